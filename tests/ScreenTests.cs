/*
 * Drives the screen module for screen 1 through panel commands and device changes, checking the
 * paths written under DeviceObject/$screen/@items/1 and the feedback shown. After Connected, the
 * UP preset is preview and DOWN is program; a finished transition on this screen swaps them, so a
 * later preview command targets DOWN. Positions sent to the device are centres, posH = left +
 * width/2 and posV = top + height/2, while the panel works in left and top edges. Source values
 * are codes, as the examples show: 3 is INPUT_3, 400 is COLOR, 153 is background set 3, and 103 is
 * foreground frame 3.
 */
namespace Tests
{
    /// <summary>MIDRA_SCREEN (screen 1) with MIDRA_MAIN, the library and the device stand-in.</summary>
    [Collection("device")]
    public class ScreenTests
    {
        /// <summary>
        /// Root for every screen 1 path; Layer and the background, foreground, frame and audio
        /// paths extend it.
        /// </summary>
        const string Screen = "DeviceObject/$screen/@items/1";
        /// <summary>
        /// Preset update request, expected after a layer source or an audio layer source change.
        /// </summary>
        const string Update = "DeviceObject/preset/control/@props/xUpdate";
        /// <summary>
        /// Prefix of the screen module's warnings in main's MESSAGE; the source refusals use their
        /// own message without it.
        /// </summary>
        const string Warning = "AnalogwayScreen-WARN: ";

        /// <summary>Connected, with both refreshes (the start and the transition's) done; preview is UP.</summary>
        static async Task<DeviceRig> Connected()
        {
            var rig = new DeviceRig("main MIDRA_MAIN_V1_2 IPADDRESS=127.0.0.1", "screen1 MIDRA_SCREEN_V1_2 SCREENNAME=1");
            await rig.Connect();
            rig.ExpectGets(Screen + "/$backFrame/@items/4/control/@props/librarySlot", 2);
            // LAYERCOUNT_FB at 4 and layer 4's preview left being filled in mark the layer data as
            // read.
            rig.Panel.Expect("screen1", "LAYERCOUNT_FB", "4");
            rig.Panel.Expect("screen1", "PRVLEFT_FB[4]", "0");
            return rig;
        }

        static string Layer(string preset, int layer) { return Screen + "/$preset/@items/" + preset + "/$liveLayer/@items/" + layer; }

        [Fact]
        public async Task RefreshShowsSizeLabelLayersAndAvailabilityAndFollowsTheLayerCount()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            Assert.Equal("1920", panel.Value("screen1", "SCREENWIDTH_FB"));
            Assert.Equal("1080", panel.Value("screen1", "SCREENHEIGHT_FB"));
            Assert.Equal("Main screen", panel.Value("screen1", "SCREENLABEL_TXT[1]"));
            Assert.Equal("1", panel.Value("screen1", "IS_AVAILABLE_FB"));
            // Layer 3 has no preview source (0) but input 3 in program; the background and
            // foreground feedback keep the codes that the commands take (compare 153 and 103
            // below).
            Assert.Equal("0", panel.Value("screen1", "PRVSOURCE_FB[3]"));
            Assert.Equal("3", panel.Value("screen1", "PRGSOURCE_FB[3]"));
            Assert.Equal("1920", panel.Value("screen1", "PRGWIDTH_FB[4]"));
            Assert.Equal("1", panel.Value("screen1", "PREVBORDERENABLED_FB[2]"));
            Assert.Equal("152", panel.Value("screen1", "PRGBGSOURCE_FB"));
            Assert.Equal("101", panel.Value("screen1", "PRVFGSOURCE_FB"));
            Assert.Equal("3", panel.Value("screen1", "IMG_FOREGROUND_FB[1]"));

            // Dropping the current layer count to 2 zeroes the size feedback of layers 3 and 4,
            // while layer 2 keeps its 1920 width; a count of 0 marks the screen unavailable.
            rig.Device.Set("DeviceObject/preconfig/status/$state/@items/CURRENT/$screen/@items/1/@props/layerCount", "2");
            panel.Expect("screen1", "LAYERCOUNT_FB", "2");
            Assert.Equal("0", panel.Value("screen1", "PRVWIDTH_FB[3]"));
            Assert.Equal("0", panel.Value("screen1", "PRGHEIGHT_FB[4]"));
            Assert.Equal("1920", panel.Value("screen1", "PRVWIDTH_FB[2]"));
            rig.Device.Set("DeviceObject/preconfig/status/$state/@items/CURRENT/$screen/@items/1/@props/layerCount", "0");
            panel.Expect("screen1", "IS_AVAILABLE_FB", "0");
        }

        [Fact]
        public async Task TakeAndCutAreSentAndTheTransitionOfThisScreenSwapsPreviewAndProgram()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Take and cut are one-shot requests, each written as true to this screen's transition
            // control.
            await panel.Do("screen1 TAKE_CMD 1", "screen1 CUT_CMD 1");
            rig.ExpectSent("DeviceObject/transition/$screen/@items/1/control/@props/xTake", "true");
            rig.ExpectSent("DeviceObject/transition/$screen/@items/1/control/@props/xCut", "true");

            // The device's transition status drives TAKE_FB: MOVING shows 1, and AT_UP shows 0.
            rig.Device.Set("DeviceObject/transition/$screen/@items/1/status/@props/transition", "\"MOVING\"");
            panel.Expect("screen1", "TAKE_FB", "1");
            rig.Device.Set("DeviceObject/transition/$screen/@items/1/status/@props/transition", "\"AT_UP\"");
            panel.Expect("screen1", "TAKE_FB", "0");

            // Once the transition rests at AT_UP the presets have swapped, so preview layer 1 is
            // now written under DOWN.
            await panel.Do("screen1 PRVSOURCE_CMD[1] 5");
            rig.ExpectSent(Layer("DOWN", 1) + "/source/@props/input", "\"INPUT_5\"");
        }

        [Fact]
        public async Task TheToggleModeIsSwitchedOnAndOff()
        {
            using var rig = await Connected();
            // Each press of 1 toggles the mode: the first sends enablePresetToggle true, and a
            // second press after a release with 0 sends false.
            await rig.Panel.Do("screen1 TAKE_ENABLETOGGLEMODE_CMD 1");
            rig.ExpectSent("DeviceObject/transition/$screen/@items/1/control/@props/enablePresetToggle", "true");
            rig.Panel.Expect("screen1", "TAKE_TOGGLEMODEENABLED_FB", "1");
            await rig.Panel.Do("screen1 TAKE_ENABLETOGGLEMODE_CMD 0", "screen1 TAKE_ENABLETOGGLEMODE_CMD 1");
            rig.ExpectSent("DeviceObject/transition/$screen/@items/1/control/@props/enablePresetToggle", "false");
            rig.Panel.Expect("screen1", "TAKE_TOGGLEMODEENABLED_FB", "0");
        }

        [Fact]
        public async Task ALayerSourceIsSetInPreviewAndProgramAndRefusedBeyondTheLayerCountOrOfTheWrongKind()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Preview layer 2 with input 3 is written as INPUT_3 under UP, program layer 1 with
            // 400 is written as COLOR under DOWN, and the xUpdate request is sent as well.
            await panel.Do("screen1 PRVSOURCE_CMD[2] 3", "screen1 PRGSOURCE_CMD[1] 400");
            rig.ExpectSent(Layer("UP", 2) + "/source/@props/input", "\"INPUT_3\"");
            rig.ExpectSent(Layer("DOWN", 1) + "/source/@props/input", "\"COLOR\"");
            rig.ExpectSent(Update, "true");
            panel.Expect("screen1", "PRVSOURCE_FB[2]", "3");
            panel.Expect("screen1", "PRGSOURCE_FB[1]", "400");

            // Layer 6 is beyond the current count of 4, so the warning names both numbers.
            await panel.Do("screen1 PRVSOURCE_CMD[6] 1");
            panel.Expect("main", "MESSAGE", Warning + "Layer 6 is not available in Screen/Aux 1. The number of current layer is 4 ");

            // 150 is not a layer source, so apart from the message nothing is sent (the received
            // count is unchanged) and the feedback keeps 3.
            int sent = rig.Received.Count;
            await panel.Do("screen1 PRVSOURCE_CMD[2] 150");
            panel.Expect("main", "MESSAGE", "Incompatible source assignment. Please select the right kind of source");
            Assert.Equal("3", panel.Value("screen1", "PRVSOURCE_FB[2]"));
            Assert.Equal(sent, rig.Received.Count);
        }

        [Fact]
        public async Task ResizingALayerKeepsItsLeftAndTopEdges()
        {
            using var rig = await Connected();
            // Resizing keeps the left and top edges, so the centre moves with the size: layer 1 at
            // left 0 gets width 960 and posH 0 + 960/2 = 480; layer 2 at top 0 gets height 540 and
            // posV 270.
            await rig.Panel.Do("screen1 PRVWIDTH_CMD[1] 960", "screen1 PRVHEIGHT_CMD[2] 540");
            rig.ExpectSent(Layer("UP", 1) + "/size/@props/sizeH", "960");
            rig.ExpectSent(Layer("UP", 1) + "/position/@props/posH", "480");
            rig.ExpectSent(Layer("UP", 2) + "/size/@props/sizeV", "540");
            rig.ExpectSent(Layer("UP", 2) + "/position/@props/posV", "270");
            rig.Panel.Expect("screen1", "PRVWIDTH_FB[1]", "960");
            rig.Panel.Expect("screen1", "PRVHEIGHT_FB[2]", "540");
            // The pause lets any feedback from the resize settle before checking that left and top
            // stayed at 0.
            Thread.Sleep(400);
            Assert.Equal("0", rig.Panel.Value("screen1", "PRVLEFT_FB[1]"));
            Assert.Equal("0", rig.Panel.Value("screen1", "PRVTOP_FB[2]"));
        }

        [Fact]
        public async Task MovingALayerSendsItsCentreFromItsTopLeft()
        {
            using var rig = await Connected();
            // Moving keeps the size and sends the new centre: top 100 on preview layer 1 gives
            // posV 640, which is 100 plus half of a 1080 height; left 50 on program layer 2 gives
            // posH 1010, which is 50 plus half of a 1920 width.
            await rig.Panel.Do("screen1 PRVTOP_CMD[1] 100", "screen1 PRGLEFT_CMD[2] 50");
            rig.ExpectSent(Layer("UP", 1) + "/position/@props/posV", "640");
            rig.ExpectSent(Layer("DOWN", 2) + "/position/@props/posH", "1010");
            rig.Panel.Expect("screen1", "PRVTOP_FB[1]", "100");
            rig.Panel.Expect("screen1", "PRGLEFT_FB[2]", "50");
        }

        [Fact]
        public async Task TheBackgroundSetIsChosenOrRefused()
        {
            using var rig = await Connected();
            // 153 sends background set "3" to the preview side, and 0 sends "NONE" to the program
            // side.
            await rig.Panel.Do("screen1 PRVBGSOURCE_CMD 153", "screen1 PRGBGSOURCE_CMD 0");
            rig.ExpectSent(Screen + "/$preset/@items/UP/background/source/@props/set", "\"3\"");
            rig.ExpectSent(Screen + "/$preset/@items/DOWN/background/source/@props/set", "\"NONE\"");
            rig.Panel.Expect("screen1", "PRVBGSOURCE_FB", "153");
            rig.Panel.Expect("screen1", "PRGBGSOURCE_FB", "0");

            // 120 is not a background code, so after the message only the earlier UP set write
            // exists.
            await rig.Panel.Do("screen1 PRVBGSOURCE_CMD 120");
            rig.Panel.Expect("main", "MESSAGE", "Incompatible source assignment. Please select the right kind of source");
            Assert.Single(rig.Sent(Screen + "/$preset/@items/UP/background/source/@props/set"));
        }

        [Fact]
        public async Task TheForegroundFrameIsChosenAndPlacedByItsTopLeft()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Foreground code 103 writes frame "3" to the preview top layer, and the frame's 640
            // width comes back as PRVFGWIDTH_FB.
            await panel.Do("screen1 PRVFGSOURCE_CMD 103");
            rig.ExpectSent(Screen + "/$preset/@items/UP/top/source/@props/frame", "\"3\"");
            panel.Expect("screen1", "PRVFGSOURCE_FB", "103");
            Assert.Equal("640", panel.Value("screen1", "PRVFGWIDTH_FB"));

            // As with layers, the foreground centre is sent from its top-left: preview top 100
            // gives posV 280 (100 + 180), and program left 10 gives posH 250 (10 + 240).
            await panel.Do("screen1 PRVFGTOP_CMD 100", "screen1 PRGFGLEFT_CMD 10");
            rig.ExpectSent(Screen + "/$preset/@items/UP/top/position/@props/posV", "280");
            rig.ExpectSent(Screen + "/$preset/@items/DOWN/top/position/@props/posH", "250");
            panel.Expect("screen1", "PRVFGTOP_FB", "100");
            panel.Expect("screen1", "PRGFGLEFT_FB", "10");
        }

        [Fact]
        public async Task TheScreenAudioIsRoutedOrFollowsALayerOrTheAudioLayer()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // 102 routes IN_DANTE_CH9_16 directly, 1003 follows live layer 3 and 2000 follows the
            // audio layer; each writes the mode, the first two also write their source or layer,
            // and 105 is refused.
            await panel.Do("screen1 AUDIO_CMD 102");
            rig.ExpectSent(Screen + "/audio/control/@props/mode", "\"DIRECT_ROUTING\"");
            rig.ExpectSent(Screen + "/audio/control/directRouting/@props/source", "\"IN_DANTE_CH9_16\"");
            panel.Expect("screen1", "AUDIO_FB", "102");

            await panel.Do("screen1 AUDIO_CMD 1003");
            rig.ExpectSent(Screen + "/audio/control/@props/mode", "\"FOLLOW_LIVE_LAYER_CONTENT\"");
            rig.ExpectSent(Screen + "/audio/control/followLiveLayer/@props/layer", "\"3\"");
            panel.Expect("screen1", "AUDIO_FB", "1003");

            await panel.Do("screen1 AUDIO_CMD 2000");
            rig.ExpectSent(Screen + "/audio/control/@props/mode", "\"FOLLOW_AUDIO_LAYER\"");
            panel.Expect("screen1", "AUDIO_FB", "2000");

            await panel.Do("screen1 AUDIO_CMD 105");
            panel.Expect("main", "MESSAGE", "Audio source not handled. please select a valid audio source.");
        }

        [Fact]
        public async Task TheAudioLayerSourceIsSetAndShownAndAFollowCodeIsRefused()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Input 3 on the preview audio layer is written as IN3 under UP, together with
            // xUpdate; the feedback comes from the device's audio status, where IN_ANALOG_2 reads
            // back as 202.
            await panel.Do("screen1 AUDIO_PREVIEW_CMD 3");
            rig.ExpectSent(Screen + "/$preset/@items/UP/audio/control/@props/source", "\"IN3\"");
            rig.ExpectSent(Update, "true");
            rig.Device.Set(Screen + "/$preset/@items/UP/audio/status/@props/source", "\"IN_ANALOG_2\"");
            panel.Expect("screen1", "AUDIO_PREVIEW_FB", "202");

            // A follow-layer code such as 1001 is refused for the audio layer with a warning only:
            // nothing is written under DOWN, and UP still has its single write.
            await panel.Do("screen1 AUDIO_PROGRAM_CMD 1001");
            panel.Expect("main", "MESSAGE", Warning + "Unhandled audio source. ");
            Assert.Single(rig.Sent(Screen + "/$preset/@items/UP/audio/control/@props/source"));
            Assert.Empty(rig.Sent(Screen + "/$preset/@items/DOWN/audio/control/@props/source"));
        }

        [Fact]
        public async Task ABorderIsSwitchedOnAndOffAndColouredAndABadColourIsRefused()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Enabling a border sets the edge style list to ["EDGE"]; disabling sets it to an
            // empty list.
            await panel.Do("screen1 ENABLEPREVBORDER_CMD[3] 1");
            rig.ExpectSent(Layer("UP", 3) + "/border/edge/@props/style", "[\"EDGE\"]");
            panel.Expect("screen1", "PREVBORDERENABLED_FB[3]", "1");
            await panel.Do("screen1 DISABLEPROGBORDER_CMD[2] 1");
            rig.ExpectSent(Layer("DOWN", 2) + "/border/edge/@props/style", "[]");
            panel.Expect("screen1", "PROGBORDERENABLED_FB[2]", "0");

            // The colour takes three comma-separated numbers, written under DOWN as one red, green
            // and blue object; two numbers are refused with a warning that quotes the input.
            await panel.Do("screen1 BORDERCOLOR_CMD[1] 255,0,16");
            rig.ExpectSent(Layer("DOWN", 1) + "/border/edge/color/@props", "{\"red\":255,\"green\":0,\"blue\":16}");
            await panel.Do("screen1 BORDERCOLOR_CMD[1] 255,0");
            panel.Expect("main", "MESSAGE", Warning + "Bad layer color format to apply:  255,0");
        }

        [Fact]
        public async Task LibraryImagesGoIntoForegroundAndBackgroundFrames()
        {
            using var rig = await Connected();
            // Library image commands write the slot as a string to the top frame (foreground) or
            // back frame (background) with that index, and 0 writes "NONE".
            await rig.Panel.Do("screen1 IMG_FOREGROUND_CMD[2] 7", "screen1 IMG_BACKGROUND_CMD[5] 12", "screen1 IMG_FOREGROUND_CMD[1] 0");
            rig.ExpectSent(Screen + "/$topFrame/@items/2/control/@props/librarySlot", "\"7\"");
            rig.ExpectSent(Screen + "/$backFrame/@items/5/control/@props/librarySlot", "\"12\"");
            rig.ExpectSent(Screen + "/$topFrame/@items/1/control/@props/librarySlot", "\"NONE\"");
            rig.Panel.Expect("screen1", "IMG_FOREGROUND_FB[2]", "7");
            rig.Panel.Expect("screen1", "IMG_BACKGROUND_FB[5]", "12");
            rig.Panel.Expect("screen1", "IMG_FOREGROUND_FB[1]", "0");
        }

        [Fact]
        public async Task AProgramWidthRecentresTheProgramLayer()
        {
            using var rig = await Connected();
            // Only the program side moves: width 1000 on program layer 3 at left 0 gives posH 500,
            // and nothing is written to the position of UP layer 3.
            await rig.Panel.Do("screen1 PRGWIDTH_CMD[3] 1000");
            rig.ExpectSent(Layer("DOWN", 3) + "/size/@props/sizeH", "1000");
            rig.ExpectSent(Layer("DOWN", 3) + "/position/@props/posH", "500");
            Assert.Empty(rig.Sent(Layer("UP", 3) + "/position/@props/posH"));
        }

        [Fact]
        public async Task ABackgroundImageAboveFiftySendsNothing()
        {
            using var rig = await Connected();
            // The pause gives any send time to reach the device before the received count is
            // compared.
            int sent = rig.Received.Count;
            await rig.Panel.Do("screen1 IMG_BACKGROUND_CMD[3] 51");
            Thread.Sleep(200);
            Assert.Equal(sent, rig.Received.Count);
        }
    }
}
