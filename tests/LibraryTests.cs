/*
 * Checks how device messages are matched to the modules registered for them. One message must
 * reach every module whose path template matches, and messages for other items must reach none. A
 * single leaf update must still reach a props template.
 */
namespace Tests
{
    /// <summary>The library's template matching, as the device's messages reach the modules.</summary>
    [Collection("device")]
    public class LibraryTests
    {
        const string Main = "main MIDRA_MAIN_V1_2 IPADDRESS=127.0.0.1";

        [Fact]
        public async Task AMessageReachesEveryRegisterWhoseTemplateMatchesWithItsSegmentsCaptured()
        {
            // Both screens name screen 1, so both register the same templates.
            using var rig = new DeviceRig(Main, "left MIDRA_SCREEN_V1_2 SCREENNAME=1", "right MIDRA_SCREEN_V1_2 SCREENNAME=1");
            await rig.Connect();
            var panel = rig.Panel;
            panel.Expect("left", "LAYERCOUNT_FB", "4");
            panel.Expect("right", "LAYERCOUNT_FB", "4");

            // Screen 2 and aux 1 changes must not match screen 1's template; the pause gives a
            // wrong delivery time to show before the negative asserts.
            rig.Device.Set("DeviceObject/transition/$screen/@items/2/status/@props/transition", "\"MOVING\"");
            rig.Device.Set("DeviceObject/transition/$auxiliaryScreen/@items/1/status/@props/transition", "\"MOVING\"");
            Thread.Sleep(300);
            Assert.Equal("0", panel.Value("left", "TAKE_FB"));
            Assert.Equal("0", panel.Value("right", "TAKE_FB"));

            rig.Device.Set("DeviceObject/transition/$screen/@items/1/status/@props/transition", "\"MOVING\"");
            panel.Expect("left", "TAKE_FB", "1");
            panel.Expect("right", "TAKE_FB", "1");
        }

        [Fact]
        public async Task AnAnnouncedLeafReachesARegisteredPropsTemplateButNotAnExactOne()
        {
            using var rig = new DeviceRig(Main, "screen1 MIDRA_SCREEN_V1_2 SCREENNAME=1");
            await rig.Connect();
            var panel = rig.Panel;
            panel.Expect("screen1", "PRVWIDTH_FB[1]", "1920");

            // A single leaf value under a live layer updates PRVWIDTH_FB[1] from 1920 to 1280.
            rig.Device.Set("DeviceObject/$screen/@items/1/$preset/@items/UP/$liveLayer/@items/1/size/@props/sizeH", "1280");
            panel.Expect("screen1", "PRVWIDTH_FB[1]", "1280");

            rig.Device.Set("DeviceObject/$screen/@items/1/canvas/status/size/@props/sizeH", "3840");
            panel.Expect("screen1", "SCREENWIDTH_FB", "3840");
            // The pause lets any late handler print before the check that no output line reports a
            // failed deserialization.
            Thread.Sleep(300);
            Assert.DoesNotContain(panel.Printed, line => line.Contains("Could not deserialize"));
        }
    }
}
