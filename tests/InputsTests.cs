/*
 * Checks an inputs module against the local Device. It covers refreshed availability, plug,
 * signal, format and HDCP feedbacks, and tally feedbacks built from the usage lists under Tallies.
 * It also covers HDCP commands, which are sent only for available inputs. Connected returns once
 * init progress reaches 100 and a preview tally is set, so refresh values can be read straight
 * away with panel.Value.
 */
namespace Tests
{
    /// <summary>MIDRA_INPUTS with MIDRA_MAIN, the library and the device stand-in.</summary>
    [Collection("device")]
    public class InputsTests
    {
        /// <summary>
        /// Prefix of the tally lists; each list holds input names such as INPUT_7.
        /// </summary>
        const string Tallies = "DeviceObject/tallies/inputs/@props/";

        static async Task<DeviceRig> Connected()
        {
            var rig = new DeviceRig("main MIDRA_MAIN_V1_2 IPADDRESS=127.0.0.1", "inputs MIDRA_INPUTS_V1_2");
            await rig.Connect();
            rig.Panel.Expect("main", "INITPROGRESS_FB", "100");
            rig.Panel.Expect("inputs", "USEDINPREVIEW_FB[2]", "1");
            return rig;
        }

        static string Hdcp(int input, int plug) { return "DeviceObject/$input/@items/INPUT_" + input + "/$plug/@items/" + plug + "/control/@props/enableHdcp"; }

        [Fact]
        public async Task RefreshShowsAvailabilityPlugsAndTheSignalOfTheUsedPlug()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            Assert.Equal("1", panel.Value("inputs", "AVAILABLE_FB[1]"));
            Assert.Equal("0", panel.Value("inputs", "AVAILABLE_FB[10]"));
            Assert.Equal("4", panel.Value("inputs", "PLUGUSED_FB[1]"));
            // Input 1 uses plug 4, so its signal presence follows plug 4 while plug 1 stays at 0;
            // Expect waits for the per-plug value.
            panel.Expect("inputs", "SIGNALPRESENCE_PLUG_4_FB[1]", "1");
            Assert.Equal("0", panel.Value("inputs", "SIGNALPRESENCE_PLUG_1_FB[1]"));
            Assert.Equal("1", panel.Value("inputs", "SIGNALPRESENCE_FB[1]"));
            Assert.Equal("0", panel.Value("inputs", "SIGNALPRESENCE_FB[4]"));
            Assert.Equal("2160p30", panel.Value("inputs", "FORMAT_FB[1]"));
            Assert.Equal("3840", panel.Value("inputs", "SIGNALWIDTH_FB[1]"));
            Assert.Equal("2160", panel.Value("inputs", "SIGNALHEIGHT_FB[1]"));
            Assert.Equal("1", panel.Value("inputs", "HDCP_FB[1]"));
            Assert.Equal("0", panel.Value("inputs", "HDCP_FB[3]"));

            rig.Device.Set("DeviceObject/$input/@items/INPUT_4/control/@props/label", "\"Camera 4\"");
            panel.Expect("inputs", "LABEL_FB[4]", "Camera 4");
            // Moving input 2 to plug 3 makes the module report the signal of that plug, whose
            // format here is NONE.
            rig.Device.Set("DeviceObject/$input/@items/INPUT_2/control/@props/plug", "3");
            panel.Expect("inputs", "PLUGUSED_FB[2]", "3");
            panel.Expect("inputs", "FORMAT_FB[2]", "NONE");
        }

        [Fact]
        public async Task ProgramAndPreviewTalliesComeFromTheScreenAndAuxLists()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            Assert.Equal("1", panel.Value("inputs", "USEDINPROGRAM_FB[1]"));
            Assert.Equal("1", panel.Value("inputs", "USEDINPROGRAM_FB[3]"));
            Assert.Equal("1", panel.Value("inputs", "USEDINPROGRAM_FB[5]"));
            Assert.Equal("0", panel.Value("inputs", "USEDINPROGRAM_FB[2]"));

            // Replacing the screen program list with only INPUT_7 clears inputs 1 and 3. Input 5
            // stays set, so its program tally comes from another list.
            rig.Device.Set(Tallies + "usedOnScreenPgm", "[\"INPUT_7\"]");
            panel.Expect("inputs", "USEDINPROGRAM_FB[7]", "1");
            Assert.Equal("0", panel.Value("inputs", "USEDINPROGRAM_FB[1]"));
            Assert.Equal("0", panel.Value("inputs", "USEDINPROGRAM_FB[3]"));
            Assert.Equal("1", panel.Value("inputs", "USEDINPROGRAM_FB[5]"));

            // Aux preview adds 9 and 12 while 2 stays set, so the preview tally combines the
            // screen and aux lists.
            rig.Device.Set(Tallies + "usedOnAuxPrw", "[\"INPUT_9\",\"INPUT_12\"]");
            panel.Expect("inputs", "USEDINPREVIEW_FB[12]", "1");
            Assert.Equal("1", panel.Value("inputs", "USEDINPREVIEW_FB[9]"));
            Assert.Equal("1", panel.Value("inputs", "USEDINPREVIEW_FB[2]"));

            // Emptying the screen preview list clears 2 but not 9, which is still in the aux list.
            rig.Device.Set(Tallies + "usedOnScreenPrw", "[]");
            panel.Expect("inputs", "USEDINPREVIEW_FB[2]", "0");
            Assert.Equal("1", panel.Value("inputs", "USEDINPREVIEW_FB[9]"));
        }

        [Fact]
        public async Task HdcpIsToggledOnAnAvailableInputAndRefusedOnAnUnavailableOne()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Toggling input 3 from off writes HDCP_1X_ONLY to plug 1; the next toggle, sent as 0
            // then 1, writes NONE.
            await panel.Do("inputs HDCPTOGGLE_CMD[3] 1");
            rig.ExpectSent(Hdcp(3, 1), "\"HDCP_1X_ONLY\"");
            panel.Expect("inputs", "HDCP_FB[3]", "1");
            await panel.Do("inputs HDCPTOGGLE_CMD[3] 0", "inputs HDCPTOGGLE_CMD[3] 1");
            rig.ExpectSent(Hdcp(3, 1), "\"NONE\"");
            panel.Expect("inputs", "HDCP_FB[3]", "0");

            // Input 10 is unavailable (AVAILABLE_FB[10] is 0), so an error naming it appears on
            // main and nothing is written to its plug.
            await panel.Do("inputs HDCPTOGGLE_CMD[10] 1");
            panel.Expect("main", "MESSAGE", "AnalogwayInputs-ERROR: This input is not available: Input  10");
            Assert.Empty(rig.Sent(Hdcp(10, 1)));
        }

        [Fact]
        public async Task HdcpIsResetToDefaultOnTheFourPlugs()
        {
            using var rig = await Connected();
            // One default command writes DEFAULT to each of plugs 1 to 4 of input 2.
            await rig.Panel.Do("inputs HDCPDEFAULT_CMD[2] 1");
            for (int plug = 1; plug <= 4; plug++)
                rig.ExpectSent(Hdcp(2, plug), "\"DEFAULT\"");
        }
    }
}
