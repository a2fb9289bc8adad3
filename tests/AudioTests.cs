/*
 * Drives the audio module through a panel and checks two things: the messages the device receives
 * and the feedback the panel shows. Each test gets its own rig from Connected, which builds the
 * two-module program, connects it, and returns only after the main module's progress and one audio
 * feedback have been checked. Commands go in through Panel.Do as "instance SIGNAL value".
 * rig.ExpectSent checks what reached the device, and rig.Device.Set plays a change made on the
 * device itself. Routing codes map to source names: a plain number n becomes INn (6, 7, 10), 102
 * to 104 become Dante blocks of eight channels, 201 and 202 become the analog inputs, and 0
 * becomes NONE.
 */
namespace Tests
{
    /// <summary>MIDRA_AUDIO with MIDRA_MAIN, the library and the device stand-in.</summary>
    [Collection("device")]
    public class AudioTests
    {
        /// <summary>
        /// Each entry is an instance name, a module and its parameters; the instance names "main"
        /// and "audio" are the first word of every Do, Expect and Value call below.
        /// </summary>
        static readonly string[] Program = { "main MIDRA_MAIN_V1_2 IPADDRESS=127.0.0.1", "audio MIDRA_AUDIO_V1_2" };

        static async Task<DeviceRig> Connected()
        {
            var rig = new DeviceRig(Program);
            await rig.Connect();
            // The test starts only once both checks have passed: main's initialization progress
            // has reached 100, and the audio module has shown a line-out value, so its refresh has
            // run.
            rig.Panel.Expect("main", "INITPROGRESS_FB", "100");
            rig.Panel.Expect("audio", "LINEOUT_AUDIO_FB[2]", "4");
            return rig;
        }

        [Fact]
        public async Task RefreshShowsAvailabilityPresenceMutesRoutesAndModes()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // These values are the device's starting state as the audio module reports it after
            // refresh; changing that state changes what this test expects.
            Assert.Equal("1", panel.Value("audio", "IN3_SDI_EMBEDDED_AVAILABLE_FB"));
            Assert.Equal("0", panel.Value("audio", "IN_ANALOG_2_AVAILABLE_FB"));
            Assert.Equal("1", panel.Value("audio", "IN_DANTE_CH1_8_AUDIOPRESENCE_FB"));
            Assert.Equal("0", panel.Value("audio", "IN2_SDI_EMBEDDED_AUDIOPRESENCE_FB"));
            Assert.Equal("1", panel.Value("audio", "IN5_HDMI_EMBEDDED_MUTED_FB"));
            Assert.Equal("0", panel.Value("audio", "VIDEO_OUT_6_AVAILABLE_FB"));
            Assert.Equal("1", panel.Value("audio", "VIDEO_MONITORING_AVAILABLE_FB"));
            Assert.Equal("1", panel.Value("audio", "DANTE_CH9_16_MUTED_FB"));
            Assert.Equal("3", panel.Value("audio", "VIDEO_OUT_2_ROUTE_FB"));
            // Array feedbacks are 1-based, so [2] is the second Dante group; 102 is the code for
            // IN_DANTE_CH9_16.
            Assert.Equal("102", panel.Value("audio", "DANTE_AUDIOGROUP_FB[2]"));
            Assert.Equal("201", panel.Value("audio", "LINEOUT_AUDIO_FB[1]"));
            Assert.Equal("1", panel.Value("audio", "VIDEO_OUT_1_MODE_AUTO_FB"));
            Assert.Equal("1", panel.Value("audio", "VIDEO_OUT_2_MODE_DIRECTROUTING_FB"));
            Assert.Equal("1", panel.Value("audio", "VIDEO_MULTIVIEWER_MODE_AUTO_FB"));
        }

        [Fact]
        public async Task MutingAnInputSendsEveryChannelAndShowsTheMute()
        {
            using var rig = await Connected();
            await rig.Panel.Do("audio IN3_SDI_EMBEDDED_MUTE_CMD 1");
            // One input mute becomes eight messages, one for each channel from 1 to 8 under the
            // input's $channel items.
            for (int channel = 1; channel <= 8; channel++)
                rig.ExpectSent("DeviceObject/audio/$input/@items/IN3_SDI_EMBEDDED/$channel/@items/" + channel + "/control/@props/mute", "true");
            rig.Panel.Expect("audio", "IN3_SDI_EMBEDDED_MUTED_FB", "1");

            await rig.Panel.Do("audio IN3_SDI_EMBEDDED_UNMUTE_CMD 1");
            // Only channel 8 is checked for the unmute; the loop above covers all eight channels
            // for the mute.
            rig.ExpectSent("DeviceObject/audio/$input/@items/IN3_SDI_EMBEDDED/$channel/@items/8/control/@props/mute", "false");
            rig.Panel.Expect("audio", "IN3_SDI_EMBEDDED_MUTED_FB", "0");
        }

        [Fact]
        public async Task MutingAnOutputSendsEveryChannelAndShowsTheMute()
        {
            using var rig = await Connected();
            await rig.Panel.Do("audio ANALOG_2_MUTE_CMD 1");
            for (int channel = 1; channel <= 8; channel++)
                rig.ExpectSent("DeviceObject/audio/$output/@items/ANALOG_2/$channel/@items/" + channel + "/control/@props/mute", "true");
            rig.Panel.Expect("audio", "ANALOG_2_MUTED_FB", "1");
            // Muting ANALOG_2 must leave the other analog output's feedback untouched.
            Assert.Equal("0", rig.Panel.Value("audio", "ANALOG_1_MUTED_FB"));

            // DANTE_CH9_16 starts muted (see the refresh test), so the unmute moves its feedback
            // from 1 to 0.
            await rig.Panel.Do("audio DANTE_CH9_16_UNMUTE_CMD 1");
            rig.Panel.Expect("audio", "DANTE_CH9_16_MUTED_FB", "0");
        }

        [Fact]
        public async Task AnOutputsAudioModeIsSetAndShown()
        {
            using var rig = await Connected();
            await rig.Panel.Do("audio VIDEO_OUT_2_MODE_AUTO_CMD 1");
            // The mode goes out as a JSON string, quotes included. Output 2 started in direct
            // routing, so AUTO must also clear that mode's feedback.
            rig.ExpectSent("DeviceObject/$output/@items/2/audio/control/@props/mode", "\"AUTO\"");
            rig.Panel.Expect("audio", "VIDEO_OUT_2_MODE_AUTO_FB", "1");
            Assert.Equal("0", rig.Panel.Value("audio", "VIDEO_OUT_2_MODE_DIRECTROUTING_FB"));

            await rig.Panel.Do("audio VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD 1");
            // The multiviewer is item MTVW under the same $output tree, and its direct-routing
            // mode is sent as DIRECT_ROUTING.
            rig.ExpectSent("DeviceObject/$output/@items/MTVW/audio/control/@props/mode", "\"DIRECT_ROUTING\"");
            rig.Panel.Expect("audio", "VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB", "1");
            Assert.Equal("0", rig.Panel.Value("audio", "VIDEO_MULTIVIEWER_MODE_AUTO_FB"));

            // A mode set on the device side that is neither AUTO nor DIRECT_ROUTING clears output
            // 3's direct-routing feedback, while output 2's feedback keeps its earlier value.
            rig.Device.Set("DeviceObject/$output/@items/3/audio/control/@props/mode", "\"OFF\"");
            rig.Panel.Expect("audio", "VIDEO_OUT_3_MODE_DIRECTROUTING_FB", "0");
            Assert.Equal("1", rig.Panel.Value("audio", "VIDEO_OUT_2_MODE_AUTO_FB"));
        }

        [Fact]
        public async Task ASourceIsRoutedToAVideoOutputAndTheMultiviewerAndAnUnmappedCodeIsRefused()
        {
            using var rig = await Connected();
            // Commands go to each output's control/directRouting path: code 102 becomes
            // IN_DANTE_CH9_16 and code 7 becomes IN7.
            await rig.Panel.Do("audio VIDEO_OUT_2_ROUTE_CMD 102", "audio VIDEO_MULTIVIEWER_ROUTE_CMD 7");
            rig.ExpectSent("DeviceObject/$output/@items/2/audio/control/directRouting/@props/source", "\"IN_DANTE_CH9_16\"");
            rig.ExpectSent("DeviceObject/$output/@items/MTVW/audio/control/directRouting/@props/source", "\"IN7\"");

            // The route feedback is read from a different path than the command path:
            // audio/$output/@items/VIDEO_OUT_2/status. A change there sets the code back, so
            // IN_DANTE_CH9_16 becomes 102.
            rig.Device.Set("DeviceObject/audio/$output/@items/VIDEO_OUT_2/status/@props/source", "\"IN_DANTE_CH9_16\"");
            rig.Panel.Expect("audio", "VIDEO_OUT_2_ROUTE_FB", "102");

            // The count is taken before the refused command and compared only after the main
            // module's message has shown, so a stray send would have arrived by then.
            int sent = rig.Received.Count;
            await rig.Panel.Do("audio VIDEO_OUT_3_ROUTE_CMD 105");
            rig.Panel.Expect("main", "MESSAGE", "Audio source not handled. please select a valid audio source.");
            Assert.Equal(sent, rig.Received.Count);
        }

        [Fact]
        public async Task LineOutsAndDanteGroupsTakeASourceOrFollowALiveLayer()
        {
            using var rig = await Connected();
            await rig.Panel.Do("audio LINEOUT_AUDIO_CMD[2] 201");
            // A line-out source needs two messages: the mode DIRECT_ROUTING, then the source, with
            // 201 becoming IN_ANALOG_1.
            rig.ExpectSent("DeviceObject/audio/$lineOut/@items/2/control/@props/mode", "\"DIRECT_ROUTING\"");
            rig.ExpectSent("DeviceObject/audio/$lineOut/@items/2/control/directRouting/@props/source", "\"IN_ANALOG_1\"");

            // Code 1003 does not name a source; it makes the Dante group follow live layer 3.
            await rig.Panel.Do("audio DANTE_AUDIOGROUP_CMD[2] 1003");
            rig.ExpectSent("DeviceObject/audio/dante/$outputGroup/@items/2/control/@props/mode", "\"FOLLOW_LIVE_LAYER_CONTENT\"");
            rig.ExpectSent("DeviceObject/audio/dante/$outputGroup/@items/2/control/followLiveLayer/@props/layer", "\"3\"");
            var order = rig.Received.ToList();
            // The mode must reach the device before the layer. ExpectSent above has already found
            // both messages, so neither FindIndex can return -1 and make the comparison pass by
            // accident.
            Assert.True(order.FindIndex(m => m.Contains("dante/$outputGroup/@items/2/control/@props/mode")) < order.FindIndex(m => m.Contains("followLiveLayer")));
        }

        [Theory]
        [InlineData("0", "NONE")]
        [InlineData("10", "IN10")]
        [InlineData("104", "IN_DANTE_CH25_32")]
        [InlineData("202", "IN_ANALOG_2")]
        public async Task RoutingCodesBecomeSourceNames(string code, string name)
        {
            using var rig = await Connected();
            await rig.Panel.Do("audio VIDEO_OUT_3_ROUTE_CMD " + code);
            rig.ExpectSent("DeviceObject/$output/@items/3/audio/control/directRouting/@props/source", "\"" + name + "\"");
        }

        [Fact]
        public async Task SourceNamesBecomeRoutingCodesAndAnUnknownOneIsReported()
        {
            using var rig = await Connected();
            // Codes come back from names in three ranges, for example IN_DANTE_CH17_24 becomes
            // 103, IN_ANALOG_1 becomes 201 and IN6 becomes 6.
            rig.Device.Set("DeviceObject/audio/$output/@items/VIDEO_OUT_1/status/@props/source", "\"IN_DANTE_CH17_24\"");
            rig.Device.Set("DeviceObject/audio/$output/@items/VIDEO_OUT_3/status/@props/source", "\"IN_ANALOG_1\"");
            rig.Device.Set("DeviceObject/audio/$output/@items/VIDEO_OUT_4/status/@props/source", "\"IN6\"");
            rig.Panel.Expect("audio", "VIDEO_OUT_1_ROUTE_FB", "103");
            rig.Panel.Expect("audio", "VIDEO_OUT_3_ROUTE_FB", "201");
            rig.Panel.Expect("audio", "VIDEO_OUT_4_ROUTE_FB", "6");

            // A name outside the mapping is reported on main's MESSAGE, and the route feedback
            // drops to 0.
            rig.Device.Set("DeviceObject/audio/$output/@items/VIDEO_OUT_4/status/@props/source", "\"LOOP\"");
            rig.Panel.Expect("main", "MESSAGE", "Unknown audio source value");
            rig.Panel.Expect("audio", "VIDEO_OUT_4_ROUTE_FB", "0");
        }
    }
}
