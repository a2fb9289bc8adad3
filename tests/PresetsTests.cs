/*
 * Drives the presets module through panel commands and through values set on the rig's device,
 * then checks the device paths written and the feedback shown. Each test starts from Connected,
 * issues commands with Panel.Do, checks writes with ExpectSent or Sent, and waits with Expect for
 * feedback that can arrive after Do returns. Tests in the device collection run one after another,
 * as xUnit runs each collection's tests serially.
 */
namespace Tests
{
    /// <summary>MIDRA_PRESETS with MIDRA_MAIN, the library and the device stand-in.</summary>
    [Collection("device")]
    public class PresetsTests
    {
        /// <summary>
        /// Root of every preset path; a bank name (bank, auxBank or masterBank) and a control/load
        /// or control/save branch follow it.
        /// </summary>
        const string Preset = "DeviceObject/preset/";

        /// <summary>Connected with the refresh done (the last thing it asks is aux 5's preview modification).</summary>
        static async Task<DeviceRig> Connected(int offset = 0)
        {
            // The offset goes straight into the presets module's program line, so one helper
            // serves both the plain tests and the offset test.
            var rig = new DeviceRig("main MIDRA_MAIN_V1_2 IPADDRESS=127.0.0.1", "presets MIDRA_PRESETS_V1_2 SCREENAUXPRESETOFFSET=" + offset);
            await rig.Connect();
            rig.ExpectGets("DeviceObject/$auxiliaryScreen/@items/5/$preset/@items/UP/status/@props/isModified", 1, 20);
            // Main's INITPROGRESS_FB reaching 100 completes the ready condition, together with the
            // aux 5 query awaited above.
            rig.Panel.Expect("main", "INITPROGRESS_FB", "100");
            return rig;
        }

        static string Load(string bank, int slot, string screen, int index, string location)
        {
            return Preset + bank + "/control/load/$slot/@items/" + slot + "/" + screen + "/@items/" + index + "/$preset/@items/" + location + "/@props/xRequest";
        }

        [Fact]
        public async Task RefreshShowsPresetsLabelsSizesAndWhatEachScreenHolds()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Availability, labels and sizes are indexed by preset slot, while the PREV/PRG and
            // MODIFIED feedback below are indexed by screen: screen 1 holds 2 in preview and 5 in
            // program, and only its preview is marked modified.
            panel.Expect("presets", "SCREENPRESETSCREENWIDTH_FB[2]", "3840");
            Assert.Equal("1", panel.Value("presets", "SCREENPRESETAVAILABLE_FB[1]"));
            Assert.Equal("0", panel.Value("presets", "SCREENPRESETAVAILABLE_FB[3]"));
            Assert.Equal("Speaker", panel.Value("presets", "SCREENPRESETLABEL_FB[2]"));
            Assert.Equal("2160", panel.Value("presets", "SCREENPRESET_SCREENHEIGHT_FB[2]"));
            Assert.Equal("1", panel.Value("presets", "AUXPRESETAVAILABLE_FB[3]"));
            panel.Expect("presets", "AUXPRESETLABEL_FB[3]", "Aux camera");
            Assert.Equal("1", panel.Value("presets", "MASTERPRESETAVAILABLE_FB[3]"));
            panel.Expect("presets", "MASTERPRESETLABEL_FB[3]", "Break");
            panel.Expect("presets", "SCREENPREVPRESET_FB[1]", "2");
            panel.Expect("presets", "SCREENPRGPRESET_FB[1]", "5");
            panel.Expect("presets", "SCREENPREVIEWPRESETMODIFIED_FB[1]", "1");
            Assert.Equal("0", panel.Value("presets", "SCREENPROGRAMPRESETMODIFIED_FB[1]"));
        }

        [Fact]
        public async Task AScreenPresetIsRecalledToPreviewAndProgramAndOnePastTheMaximumIsRefused()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Preview 5 on screen 1 and program 7 on screen 2 each become one load request set to
            // true, and the feedback echoes the panel number.
            await panel.Do("presets SCREENPREVPRESET_CMD[1] 5", "presets SCREENPRGPRESET_CMD[2] 7");
            rig.ExpectSent(Load("bank", 5, "$screen", 1, "PREVIEW"), "true");
            rig.ExpectSent(Load("bank", 7, "$screen", 2, "PROGRAM"), "true");
            panel.Expect("presets", "SCREENPREVPRESET_FB[1]", "5");
            panel.Expect("presets", "SCREENPRGPRESET_FB[2]", "7");

            // The device reporting isLoading on that load raises RECALLING_FB, with no panel
            // command involved.
            rig.Device.Set(Preset + "bank/control/load/$slot/@items/5/$screen/@items/1/$preset/@items/PREVIEW/@props/isLoading", "true");
            panel.Expect("presets", "RECALLING_FB", "1");

            // Counting received messages before the out-of-range 150 shows that the refusal sends
            // nothing, only an error line in main's MESSAGE.
            int sent = rig.Received.Count;
            await panel.Do("presets SCREENPREVPRESET_CMD[1] 150");
            panel.Expect("main", "MESSAGE", "AnalogwayScreenPreset-ERROR: Preset is not available ");
            Assert.Equal(sent, rig.Received.Count);
        }

        [Fact]
        public async Task AnAuxPresetIsRecalled()
        {
            using var rig = await Connected();
            await rig.Panel.Do("presets AUXPREVPRESET_CMD[2] 3");
            rig.ExpectSent(Load("auxBank", 3, "$auxiliaryScreen", 2, "PREVIEW"), "true");
            rig.Panel.Expect("presets", "AUXPREVPRESET_FB[2]", "3");
        }

        [Fact]
        public async Task SaveModeSavesInsteadOfRecallingThenEnds()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // SAVEPRESET_CMD 1 arms save mode for a single recall: the next program command writes
            // the save request for screen 2, slot 7, instead of a load, and save mode drops back
            // to 0.
            await panel.Do("presets SAVEPRESET_CMD 1");
            Assert.Equal("1", panel.Value("presets", "SAVINGMODE_FB"));
            await panel.Do("presets SCREENPRGPRESET_CMD[2] 7");
            rig.ExpectSent(Preset + "bank/control/save/$screen/@items/2/$preset/@items/PROGRAM/$slot/@items/7/@props/xRequest", "true");
            Assert.Equal("0", panel.Value("presets", "SAVINGMODE_FB"));
            Assert.Empty(rig.Sent(Load("bank", 7, "$screen", 2, "PROGRAM")));

            // Re-arming takes a 0 and then a 1. A program command for slot 0 sends no save for
            // slot 0, and the following 6 is sent as a load, so save mode is over by then.
            await panel.Do("presets SAVEPRESET_CMD 0", "presets SAVEPRESET_CMD 1", "presets SCREENPRGPRESET_CMD[2] 0", "presets SCREENPRGPRESET_CMD[2] 6");
            rig.ExpectSent(Load("bank", 6, "$screen", 2, "PROGRAM"), "true");
            Assert.Empty(rig.Sent(Preset + "bank/control/save/$screen/@items/2/$preset/@items/PROGRAM/$slot/@items/0/@props/xRequest"));
        }

        [Fact]
        public async Task AMasterPresetIsRecalledAndSavedWithAValidMode()
        {
            using var rig = await Connected();
            var panel = rig.Panel;
            // Master presets have no screen in their path: the slot sits straight under
            // masterBank's load.
            await panel.Do("presets MASTERPREVPRESET_CMD[1] 3");
            rig.ExpectSent(Preset + "masterBank/control/load/$slot/@items/3/$preset/@items/PREVIEW/@props/xRequest", "true");
            panel.Expect("presets", "MASTERPREVIEWPRESET_FB[1]", "3");

            // A master save writes the mode as well as the slot request, SAVE_FROM_PRG for a
            // program command and SAVE_FROM_PRW for a preview one, and each save ends save mode.
            await panel.Do("presets SAVEPRESET_CMD 1", "presets MASTERPRGPRESET_CMD[1] 4");
            rig.ExpectSent(Preset + "masterBank/control/save/@props/mode", "\"SAVE_FROM_PRG\"");
            rig.ExpectSent(Preset + "masterBank/control/save/$slot/@items/4/@props/xRequest", "true");
            Assert.Equal("0", panel.Value("presets", "SAVINGMODE_FB"));
            await panel.Do("presets SAVEPRESET_CMD 0", "presets SAVEPRESET_CMD 1", "presets MASTERPREVPRESET_CMD[1] 5");
            rig.ExpectSent(Preset + "masterBank/control/save/@props/mode", "\"SAVE_FROM_PRW\"");
            Assert.Equal("0", panel.Value("presets", "SAVINGMODE_FB"));
            // The pause gives any late error line time to be printed before checking that no
            // Printed line carries ANALOGWAY-ERROR.
            Thread.Sleep(200);
            Assert.DoesNotContain(panel.Printed, line => line.Contains("ANALOGWAY-ERROR"));
        }

        [Fact]
        public async Task AMasterTakeTakesEveryScreenAndAuxInItsFilters()
        {
            using var rig = await Connected();
            // After master 3 is recalled to preview, the take covers screens 1 and 2 and aux 1 but
            // not screen 3, so what is taken follows the master preset's screen and aux filters
            // held by the device.
            await rig.Panel.Do("presets MASTERPREVPRESET_CMD[1] 3", "presets TAKEMASTERPRESET_CMD 1");
            rig.ExpectSent("DeviceObject/transition/$screen/@items/1/control/@props/xTake", "true");
            rig.ExpectSent("DeviceObject/transition/$screen/@items/2/control/@props/xTake", "true");
            rig.ExpectSent("DeviceObject/transition/$auxiliaryScreen/@items/1/control/@props/xTake", "true");
            Assert.Empty(rig.Sent("DeviceObject/transition/$screen/@items/3/control/@props/xTake"));

            // Master 1 selects another set, including screen 3 and aux 4; the take is released
            // with 0 and pressed again with 1.
            await rig.Panel.Do("presets MASTERPREVPRESET_CMD[1] 1", "presets TAKEMASTERPRESET_CMD 0", "presets TAKEMASTERPRESET_CMD 1");
            rig.ExpectSent("DeviceObject/transition/$screen/@items/3/control/@props/xTake", "true");
            rig.ExpectSent("DeviceObject/transition/$auxiliaryScreen/@items/4/control/@props/xTake", "true");
        }

        [Fact]
        public async Task TheOffsetMovesPanelPresetsToLaterSlots()
        {
            // With an offset of 20, panel preset n stands for slot 20 + n, and label feedback is
            // indexed by the panel number: index 5 shows slot 25's Extra.
            using var rig = await Connected(20);
            var panel = rig.Panel;
            panel.Expect("presets", "SCREENPRESETLABEL_FB[5]", "Extra");
            panel.Expect("presets", "AUXPRESETLABEL_FB[2]", "Aux extra");
            Assert.Equal("0", panel.Value("presets", "SCREENPRESETAVAILABLE_FB[1]"));

            // Panel preset 5 loads slot 25 (20 + 5), preset 0 sends no load of slot 20, and the
            // feedback shows the panel number 5, not 25.
            await panel.Do("presets SCREENPREVPRESET_CMD[1] 0", "presets SCREENPREVPRESET_CMD[1] 5");
            rig.ExpectSent(Load("bank", 25, "$screen", 1, "PREVIEW"), "true");
            Assert.Empty(rig.Sent(Load("bank", 20, "$screen", 1, "PREVIEW")));
            panel.Expect("presets", "SCREENPREVPRESET_FB[1]", "5");
        }

        [Fact]
        public async Task AMasterPresetOutsideOneToFiftyIsNotShown()
        {
            using var rig = await Connected();
            // Slot 51 reaches the panel only through the device; it lies outside 1 to 50, so
            // MASTERPREVIEWPRESET_FB stays 0, while slot 2 on program is shown.
            rig.Device.Set(Preset + "masterBank/control/load/$slot/@items/51/$preset/@items/PREVIEW/@props/xRequest", "true");
            rig.Device.Set(Preset + "masterBank/control/load/$slot/@items/2/$preset/@items/PROGRAM/@props/xRequest", "true");
            rig.Panel.Expect("presets", "MASTERPROGRAMPRESET_FB[1]", "2");
            Assert.Equal("0", rig.Panel.Value("presets", "MASTERPREVIEWPRESET_FB[1]"));
        }
    }
}
