/*
 * Drives one aux module through a running program joined to the local Device and checks both
 * directions. Panel commands must reach the device as replace messages on the aux's paths, and
 * device changes must come back as feedbacks. Each test builds a fresh rig with Connected, which
 * returns only after the refreshes have landed. The rig is disposed at the end, so the main module
 * is disabled before the next test. Aux and Transition are the roots every expected path is built
 * from.
 */
namespace Tests
{
    /// <summary>MIDRA_AUX (aux 1) with MIDRA_MAIN, the library and the device stand-in.</summary>
    [Collection("device")]
    public class AuxTests
    {
        /// <summary>
        /// Root of the aux's own object; its presets, audio and audio control all hang below it.
        /// </summary>
        const string Aux = "DeviceObject/$auxiliaryScreen/@items/1";
        /// <summary>
        /// Root of the aux's transition object, where take, cut and toggle-mode controls are
        /// written and the transition status is read.
        /// </summary>
        const string Transition = "DeviceObject/transition/$auxiliaryScreen/@items/1";

        /// <summary>Connected, with both refreshes (the start and the transition's) done; preview is UP.</summary>
        static async Task<DeviceRig> Connected()
        {
            var rig = new DeviceRig("main MIDRA_MAIN_V1_2 IPADDRESS=127.0.0.1", "aux1 MIDRA_AUX_V1_2 AUXNAME=1");
            await rig.Connect();
            // Two gets of the audio mode mean both refreshes ran; asserting before the second one
            // would race the values it rewrites.
            rig.ExpectGets(Aux + "/audio/control/@props/mode", 2);
            // Waiting on this feedback makes sure the refresh results have reached the panel, not
            // just that the gets were sent.
            rig.Panel.Expect("aux1", "AUDIO_FB", "4");
            return rig;
        }

        [Fact]
        public async Task RefreshShowsTheLabelSourcesAndAudio()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            Assert.Equal("Aux one", panel.Value("aux1", "AUXLABEL_TXT[1]"));
            Assert.Equal("2", panel.Value("aux1", "PRVSOURCE_FB"));
            Assert.Equal("301", panel.Value("aux1", "PRGSOURCE_FB"));
            Assert.Equal("1", panel.Value("aux1", "AUDIO_PREVIEW_FB"));
            Assert.Equal("0", panel.Value("aux1", "AUDIO_PROGRAM_FB"));
            Assert.Equal("0", panel.Value("aux1", "TAKE_TOGGLEMODEENABLED_FB"));
        }

        [Fact]
        public async Task TakeAndCutAreSentAndTheAuxTransitionSwapsPreviewAndProgram()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Both commands go out in one Do; ExpectSent checks each path on its own, so the order
            // they arrive in is not tested.
            await panel.Do("aux1 TAKE_CMD 1", "aux1 CUT_CMD 1");
            rig.ExpectSent(Transition + "/control/@props/xTake", "true");
            rig.ExpectSent(Transition + "/control/@props/xCut", "true");

            rig.Device.Set("DeviceObject/transition/$screen/@items/1/status/@props/transition", "\"MOVING\"");
            rig.Device.Set(Transition + "/status/@props/transition", "\"MOVING\"");
            panel.Expect("aux1", "TAKE_FB", "1");
            // MOVING on the aux transition raised TAKE_FB; AT_UP lowers it and swaps the sources,
            // so preview now shows 301, the program it had before.
            rig.Device.Set(Transition + "/status/@props/transition", "\"AT_UP\"");
            panel.Expect("aux1", "TAKE_FB", "0");
            panel.Expect("aux1", "PRVSOURCE_FB", "301");

            // After the swap the preview lives in the DOWN preset, so this preview change is
            // written under DOWN rather than UP.
            await panel.Do("aux1 PRVSOURCE_CMD 4");
            rig.ExpectSent(Aux + "/$preset/@items/DOWN/background/source/@props/content", "\"INPUT_4\"");
        }

        [Fact]
        public async Task TheToggleModeIsSwitchedOnAndOff()
        {
            using var rig = await Connected();
            await rig.Panel.Do("aux1 TAKE_ENABLETOGGLEMODE_CMD 1");
            rig.ExpectSent(Transition + "/control/@props/enablePresetToggle", "true");
            rig.Panel.Expect("aux1", "TAKE_TOGGLEMODEENABLED_FB", "1");
            // The pair 0 then 1 ends with the mode off, so enablePresetToggle false must reach the
            // device and the feedback return to 0.
            await rig.Panel.Do("aux1 TAKE_ENABLETOGGLEMODE_CMD 0", "aux1 TAKE_ENABLETOGGLEMODE_CMD 1");
            rig.ExpectSent(Transition + "/control/@props/enablePresetToggle", "false");
            rig.Panel.Expect("aux1", "TAKE_TOGGLEMODEENABLED_FB", "0");
        }

        [Fact]
        public async Task TheBackgroundTakesAnInputAProgramOrNothing()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Worked mapping: preview 302 becomes PROGRAM_2 on the UP preset, which holds the
            // preview before any take, and program 3 becomes INPUT_3 on DOWN.
            await panel.Do("aux1 PRVSOURCE_CMD 302", "aux1 PRGSOURCE_CMD 3");
            rig.ExpectSent(Aux + "/$preset/@items/UP/background/source/@props/content", "\"PROGRAM_2\"");
            rig.ExpectSent(Aux + "/$preset/@items/DOWN/background/source/@props/content", "\"INPUT_3\"");
            // A preset xUpdate true is also sent; only its arrival is checked, not its count or
            // position.
            rig.ExpectSent("DeviceObject/preset/control/@props/xUpdate", "true");
            panel.Expect("aux1", "PRVSOURCE_FB", "302");
            panel.Expect("aux1", "PRGSOURCE_FB", "3");

            // Source 0 maps to NONE, clearing the background rather than being refused.
            await panel.Do("aux1 PRVSOURCE_CMD 0");
            rig.ExpectSent(Aux + "/$preset/@items/UP/background/source/@props/content", "\"NONE\"");
            panel.Expect("aux1", "PRVSOURCE_FB", "0");
        }

        [Fact]
        public async Task TheAuxAudioIsRoutedOrFollowsTheContentOrTheAudioLayer()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Worked codes: 101 selects direct routing with source IN_DANTE_CH1_8, 1000 selects
            // follow-content and 2000 selects follow-audio-layer.
            await panel.Do("aux1 AUDIO_CMD 101");
            rig.ExpectSent(Aux + "/audio/control/@props/mode", "\"DIRECT_ROUTING\"");
            rig.ExpectSent(Aux + "/audio/control/directRouting/@props/source", "\"IN_DANTE_CH1_8\"");
            panel.Expect("aux1", "AUDIO_FB", "101");

            await panel.Do("aux1 AUDIO_CMD 1000");
            rig.ExpectSent(Aux + "/audio/control/@props/mode", "\"FOLLOW_CONTENT\"");
            panel.Expect("aux1", "AUDIO_FB", "1000");

            await panel.Do("aux1 AUDIO_CMD 2000");
            rig.ExpectSent(Aux + "/audio/control/@props/mode", "\"FOLLOW_AUDIO_LAYER\"");
            panel.Expect("aux1", "AUDIO_FB", "2000");

            // Code 11 matches none of these, and the error shows on the main module's MESSAGE, not
            // on the aux.
            await panel.Do("aux1 AUDIO_CMD 11");
            panel.Expect("main", "MESSAGE", "Audio source not handled. please select a valid audio source.");
        }

        [Fact]
        public async Task TheAudioLayerSourceIsSetAndShownAndAFollowCodeIsRefused()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Code 202 becomes IN_ANALOG_2 on the DOWN preset's audio control, the program side.
            await panel.Do("aux1 AUDIO_PROGRAM_CMD 202");
            rig.ExpectSent(Aux + "/$preset/@items/DOWN/audio/control/@props/source", "\"IN_ANALOG_2\"");
            // AUDIO_PROGRAM_FB follows the status path, so the test writes that status itself
            // before expecting the feedback.
            rig.Device.Set(Aux + "/$preset/@items/DOWN/audio/status/@props/source", "\"IN_ANALOG_2\"");
            panel.Expect("aux1", "AUDIO_PROGRAM_FB", "202");

            // Code 1500 is refused for preview audio: a warning goes to main, and nothing is
            // written to the UP preset's audio source.
            await panel.Do("aux1 AUDIO_PREVIEW_CMD 1500");
            panel.Expect("main", "MESSAGE", "AnalogwayAux-WARN: Unhandled audio source. ");
            Assert.Empty(rig.Sent(Aux + "/$preset/@items/UP/audio/control/@props/source"));
        }
    }
}
