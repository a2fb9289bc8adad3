/*
 * Checks the multiviewer module against the local Device. It covers refreshed widget, preset and
 * audio feedbacks, and widget enable, source, position and size commands, which are sent only for
 * enabled widgets. It also covers preset recall, limited to available presets, and the audio
 * routing and widget-follow modes. Widget is the root of the per-widget paths and Warning is the
 * prefix of every refusal shown on main. Connected returns after a preset label and a widget
 * feedback arrive, as signs that refresh results have reached the panel.
 */
namespace Tests
{
    /// <summary>MIDRA_MULTIVIEWER with MIDRA_MAIN, the library and the device stand-in.</summary>
    [Collection("device")]
    public class MultiviewerTests
    {
        const string Widget = "DeviceObject/multiviewer/$widget/@items/";
        const string Warning = "AnalogwayMultiviewer-WARN: ";

        static async Task<DeviceRig> Connected()
        {
            var rig = new DeviceRig("main MIDRA_MAIN_V1_2 IPADDRESS=127.0.0.1", "mv MIDRA_MULTIVIEWER_V1_2");
            await rig.Connect();
            rig.Panel.Expect("mv", "PRESETLABEL_FB[3]", "Layout 3");
            rig.Panel.Expect("mv", "WIDGETENABLED_FB[4]", "1");
            return rig;
        }

        [Fact]
        public async Task RefreshReadsEveryValidWidgetAndThePresets()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Widget 6's status is read and widget 7 is never asked for, so the refresh stops
            // after widget 6.
            rig.ExpectGets(Widget + "6/status/@props", 1);
            Assert.DoesNotContain(rig.Received, m => m.Contains(Widget + "7/"));
            // Widget 5 starts disabled, which is why the source command to it is refused in a
            // later test.
            Assert.Equal("0", panel.Value("mv", "WIDGETENABLED_FB[5]"));
            panel.Expect("mv", "WIDGETSOURCE_FB[6]", "701");
            Assert.Equal("201", panel.Value("mv", "WIDGETSOURCE_FB[2]"));
            Assert.Equal("301", panel.Value("mv", "WIDGETSOURCE_FB[3]"));
            Assert.Equal("1440", panel.Value("mv", "WIDGETLEFT_FB[4]"));
            Assert.Equal("480", panel.Value("mv", "WIDGETWIDTH_FB[4]"));
            // Preset 2 is available and preset 4 is not; the recall test uses both.
            Assert.Equal("1", panel.Value("mv", "PRESETAVAILABLE_FB[2]"));
            Assert.Equal("0", panel.Value("mv", "PRESETAVAILABLE_FB[4]"));
            panel.Expect("mv", "AUDIO_FB", "2");
        }

        [Fact]
        public async Task AWidgetIsEnabledDisabledAndToggled()
        {
            using var rig = await Connected();
            // Enable and disable write true and false; toggling widget 2, which was enabled at
            // refresh, writes false.
            await rig.Panel.Do("mv ENABLEWIDGET_CMD[5] 1", "mv DISABLEWIDGET_CMD[1] 1", "mv TOGGLEENABLEWIDGET_CMD[2] 1");
            rig.ExpectSent(Widget + "5/control/@props/enable", "true");
            rig.ExpectSent(Widget + "1/control/@props/enable", "false");
            rig.ExpectSent(Widget + "2/control/@props/enable", "false");

            // The feedback changes only when the Device reports the new status, not when the
            // command is sent.
            rig.Device.Set(Widget + "5/status/@props/isEnabled", "true");
            rig.Panel.Expect("mv", "WIDGETENABLED_FB[5]", "1");
            // Toggling widget 6 writes true, so it starts disabled.
            await rig.Panel.Do("mv TOGGLEENABLEWIDGET_CMD[6] 1");
            rig.ExpectSent(Widget + "6/control/@props/enable", "true");
        }

        [Fact]
        public async Task AnEnabledWidgetTakesASourceAndADisabledOneIsRefused()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Worked source codes: 202 becomes SCREEN_PRW_2, 305 becomes SCREEN_PRGM_5, 703
            // becomes TIMER_3 and 0 becomes NONE.
            await panel.Do("mv WIDGETSOURCE_CMD[4] 202", "mv WIDGETSOURCE_CMD[1] 305", "mv WIDGETSOURCE_CMD[2] 703", "mv WIDGETSOURCE_CMD[3] 0");
            rig.ExpectSent(Widget + "4/control/@props/source", "\"SCREEN_PRW_2\"");
            rig.ExpectSent(Widget + "1/control/@props/source", "\"SCREEN_PRGM_5\"");
            rig.ExpectSent(Widget + "2/control/@props/source", "\"TIMER_3\"");
            rig.ExpectSent(Widget + "3/control/@props/source", "\"NONE\"");
            panel.Expect("mv", "WIDGETSOURCE_FB[4]", "202");

            // Widget 5 is disabled, so its source is refused with a warning and nothing is
            // written.
            await panel.Do("mv WIDGETSOURCE_CMD[5] 1");
            panel.Expect("main", "MESSAGE", Warning + "Multiviewer widget 5 is not enabled or is not available ");
            Assert.Empty(rig.Sent(Widget + "5/control/@props/source"));
        }

        [Fact]
        public async Task AnEnabledWidgetIsMovedAndResized()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // TOP maps to posV, LEFT to posH, WIDTH to sizeH and HEIGHT to sizeV.
            await panel.Do("mv WIDGETTOP_CMD[1] 100", "mv WIDGETLEFT_CMD[1] 50", "mv WIDGETWIDTH_CMD[2] 640", "mv WIDGETHEIGHT_CMD[2] 360");
            rig.ExpectSent(Widget + "1/control/@props/posV", "100");
            rig.ExpectSent(Widget + "1/control/@props/posH", "50");
            rig.ExpectSent(Widget + "2/control/@props/sizeH", "640");
            rig.ExpectSent(Widget + "2/control/@props/sizeV", "360");

            // As with enable, these feedbacks follow the Device's status paths, not the commands.
            rig.Device.Set(Widget + "1/status/@props/posV", "100");
            rig.Device.Set(Widget + "2/status/@props/sizeH", "640");
            panel.Expect("mv", "WIDGETTOP_FB[1]", "100");
            panel.Expect("mv", "WIDGETWIDTH_FB[2]", "640");

            // Widget 6 is disabled, so resizing it is refused in the same way.
            await panel.Do("mv WIDGETHEIGHT_CMD[6] 100");
            panel.Expect("main", "MESSAGE", Warning + "Multiviewer widget 6 is not enabled or is not available ");
            Assert.Empty(rig.Sent(Widget + "6/control/@props/sizeV"));
        }

        [Fact]
        public async Task AnAvailablePresetIsRecalledAndAnUnavailableOneIsRefused()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Recalling preset 2 requests a load of slot 2 and records 2 in LASTPRESETCALLED_FB.
            await panel.Do("mv RECALLPRESET_CMD 2");
            rig.ExpectSent("DeviceObject/multiviewer/$bank/control/load/$slot/@items/2/@props/xRequest", "true");
            panel.Expect("mv", "LASTPRESETCALLED_FB", "2");

            await panel.Do("mv RECALLPRESET_CMD 4");
            panel.Expect("main", "MESSAGE", Warning + "Multiviewer preset 4 is not available ");
            // Preset 21 is refused with the same message; Single confirms that only the recall of
            // 2 reached the load path.
            await panel.Do("mv RECALLPRESET_CMD 21");
            panel.Expect("main", "MESSAGE", Warning + "Multiviewer preset 21 is not available ");
            Assert.Single(rig.Received, m => m.Contains("$bank/control/load"));
        }

        [Fact]
        public async Task TheMultiviewerAudioIsRoutedOrFollowsAWidget()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Code 103 selects direct routing from IN_DANTE_CH17_24.
            await panel.Do("mv AUDIO_CMD 103");
            rig.ExpectSent("DeviceObject/multiviewer/audio/control/@props/mode", "\"DIRECT_ROUTING\"");
            rig.ExpectSent("DeviceObject/multiviewer/audio/control/directRouting/@props/source", "\"IN_DANTE_CH17_24\"");
            panel.Expect("mv", "AUDIO_FB", "103");

            // Code 1003 selects follow-widget with widget 3, which is sent as the string "3".
            await panel.Do("mv AUDIO_CMD 1003");
            rig.ExpectSent("DeviceObject/multiviewer/audio/control/@props/mode", "\"FOLLOW_WIDGET\"");
            rig.ExpectSent("DeviceObject/multiviewer/audio/control/followWidget/@props/widget", "\"3\"");
            panel.Expect("mv", "AUDIO_FB", "1003");
        }
    }
}
