using System.Collections.Concurrent;
using libAnalogway;
using libAnalogway.parser;

namespace Tests
{
    /// <summary>The library's template matching, as the device's messages reach the modules.</summary>
    [Collection("device")]
    public class LibraryTests
    {
        const string Main = "main MIDRA_MAIN_V1_2 IPADDRESS=127.0.0.1 MACADDRESS=00:00:00:00:00:00";

        static ConcurrentQueue<ResponseStruct> Add(CallbackRegister register, string template, bool registered = true)
        {
            var received = new ConcurrentQueue<ResponseStruct>();
            if (registered)
                register.addParserTemplate(template);
            else
                register.addParserTemplateNoRegister(template);
            register.parserFn = received.Enqueue;
            return received;
        }

        static void Await(Func<bool> condition)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(5);
            while (!condition() && DateTime.UtcNow < end)
                Thread.Sleep(10);
            Assert.True(condition());
        }

        [Fact]
        public async Task EachWildcardCapturesOneSegmentAndEveryMatchingRegisterIsCalled()
        {
            using var rig = new DeviceRig(Main);
            var screens = new CallbackRegister { name = "Test transitions" };
            var any = Add(screens, "\"DeviceObject/transition/_?_VAL_!_/@items/_?_VAL_!_/status/@props/transition\"");
            var aux = new CallbackRegister { name = "Test aux" };
            var auxOnly = Add(aux, "\"DeviceObject/transition/$auxiliaryScreen/@items/_?_VAL_!_/status/@props/transition\"");
            AnalogwayInterface.addFunctionRegister(screens);
            AnalogwayInterface.addFunctionRegister(aux);
            await rig.Connect();

            rig.Device.Set("DeviceObject/transition/$auxiliaryScreen/@items/3/status/@props/transition", "\"AT_UP\"");
            Await(() => any.Count == 1 && auxOnly.Count == 1);
            any.TryDequeue(out ResponseStruct both);
            Assert.Equal(2, both.count);
            Assert.Equal(new[] { "$auxiliaryScreen", "3" }, both.dataElts.Take(2));
            Assert.Equal("\"AT_UP\"", both.value);
            Assert.Contains("DeviceObject/transition/$auxiliaryScreen/@items/3/status", both.frame);
            auxOnly.TryDequeue(out ResponseStruct one);
            Assert.Equal(1, one.count);
            Assert.Equal("3", one.getElt(0));

            rig.Device.Set("DeviceObject/transition/$screen/@items/1/status/@props/transition", "\"AT_DOWN\"");
            rig.Device.Set("DeviceObject/transition/$screen/@items/1/extra/status/@props/transition", "\"AT_DOWN\"");
            Await(() => any.Count == 1);
            Thread.Sleep(200);
            Assert.Single(any);
            Assert.Empty(auxOnly);
        }

        [Fact]
        public async Task AnAnnouncedLeafReachesARegisteredPropsTemplateButNotAnExactOne()
        {
            using var rig = new DeviceRig(Main);
            var register = new CallbackRegister { name = "Test props" };
            var withLeaves = Add(register, "\"DeviceObject/system/version/@props\"");
            var exact = Add(register, "\"DeviceObject/system/version/@props\"", false);
            AnalogwayInterface.addFunctionRegister(register);
            await rig.Connect();
            Await(() => withLeaves.Count == 1 && exact.Count == 1);
            Assert.True(exact.TryDequeue(out ResponseStruct whole));
            Assert.Equal("{\"updater\":\"1.2.3\",\"webRcs\":\"4.5.6\"}", whole.value);
            withLeaves.Clear();

            rig.Device.Set("DeviceObject/system/version/@props/updater", "\"2.0\"");
            Await(() => withLeaves.Count == 1);
            withLeaves.TryDequeue(out ResponseStruct leaf);
            Assert.Equal("\"2.0\"", leaf.value);
            Assert.Contains("updater", leaf.frame);
            Assert.Empty(exact);
        }
    }
}
