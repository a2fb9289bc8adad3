/*
 * Checks the five panel-logic modules on their own, each started on a fresh Panel with one program
 * line and driven only by typed commands, with values read right after Do returns. The selection
 * modules share one pattern: pressing a source picks it, pressing a destination copies the picked
 * code there, and feedback codes are turned back into names.
 */
namespace Tests
{
    /// <summary>The five panel-logic modules, each driven through the program loader.</summary>
    public class SelectionTests
    {
        [Fact]
        public async Task SourceSelectionSendsThePickedInputToALayerOnPressAndRelease()
        {
            var panel = new Panel("source SOURCESELECTION");
            // Input 3 is picked first, then pressing layer 2 sets its value to 3; layer 1, never
            // pressed, stays 0.
            await panel.Do("source INPUT_SELECT_CMD[3] 1", "source LAYER_SELECT_CMD[2] 1");
            Assert.Equal("3", panel.Value("source", "LAYER_INPUT_TOSEND_CMD[2]"));
            Assert.Equal("0", panel.Value("source", "LAYER_INPUT_TOSEND_CMD[1]"));

            // Releasing layer 2 (0) after picking input 5 also copies, so both press and release
            // take the current pick.
            await panel.Do("source INPUT_SELECT_CMD[5] 1", "source LAYER_SELECT_CMD[2] 0");
            Assert.Equal("5", panel.Value("source", "LAYER_INPUT_TOSEND_CMD[2]"));

            // After select-none, releasing input 5 does not bring it back: layer 1 gets 0.
            await panel.Do("source INPUT_SELECTNONE_CMD 1", "source INPUT_SELECT_CMD[5] 0", "source LAYER_SELECT_CMD[1] 1");
            Assert.Equal("0", panel.Value("source", "LAYER_INPUT_TOSEND_CMD[1]"));
        }

        [Fact]
        public async Task SourceSelectionNamesTheLayerSourceAndNoneForZero()
        {
            var panel = new Panel("source SOURCESELECTION");
            // The value runs to the end of the command, so "Camera 2" keeps its space; a layer
            // source of 2 shows input 2's name, and 0 shows None.
            await panel.Do("source INPUTNAME[2] Camera 2", "source LAYER_SOURCE_FB[1] 2");
            Assert.Equal("Camera 2", panel.Value("source", "LAYER_INPUT_NAME_FB[1]"));

            await panel.Do("source LAYER_SOURCE_FB[1] 0");
            Assert.Equal("None", panel.Value("source", "LAYER_INPUT_NAME_FB[1]"));
        }

        [Fact]
        public async Task ImageSelectionAssignsThePickedImageToAFrame()
        {
            var panel = new Panel("image IMAGESELECTION");
            // Picked image 7 goes into screen 2's background frame 3; after select-none, a
            // foreground frame gets 0 and the earlier frame keeps 7.
            await panel.Do("image IMAGE_SEL_CMD[7] 1", "image SCREEN_2_BG_IMG_CMD[3] 1");
            Assert.Equal("7", panel.Value("image", "SCREEN_2_BG_IMG_FB[3]"));

            await panel.Do("image IMAGE_SEL_NONE 1", "image SCREEN_1_FG_IMG_CMD[4] 1");
            Assert.Equal("0", panel.Value("image", "SCREEN_1_FG_IMG_FB[4]"));
            Assert.Equal("7", panel.Value("image", "SCREEN_2_BG_IMG_FB[3]"));
        }

        [Fact]
        public async Task ImageSelectionNamesTheImageInAFrame()
        {
            var panel = new Panel("image IMAGESELECTION");
            // A frame source of 7 shows image 7's name; a frame never set reads as the empty
            // string.
            await panel.Do("image IMAGENAME[7] Logo", "image SCREEN_2_BG_IMGSRC[3] 7", "image SCREEN_1_FG_IMGSRC[1] 7");
            Assert.Equal("Logo", panel.Value("image", "SCREEN_2_BG_SRCNAME_FB[3]"));
            Assert.Equal("Logo", panel.Value("image", "SCREEN_1_FG_SRCNAME_FB[1]"));
            Assert.Equal("", panel.Value("image", "SCREEN_1_BG_SRCNAME_FB[3]"));
        }

        [Fact]
        public async Task MultiviewerSourceSelectionSendsInputPreviewAndProgramCodesToAWidget()
        {
            var panel = new Panel("mv MULTIVIEWERSOURCESELECTION");
            // Program 1 is sent to the widget as 301, preview 2 as 202, input 10 as 10, and none
            // as 0.
            await panel.Do("mv INPUTPROGRAM_SELECT_CMD[1] 1", "mv WIDGET_SELECT_CMD[4] 1");
            Assert.Equal("301", panel.Value("mv", "WIDGET_INPUT_TOSEND_CMD[4]"));

            await panel.Do("mv INPUTPREVIEW_SELECT_CMD[2] 1", "mv WIDGET_SELECT_CMD[4] 0");
            Assert.Equal("202", panel.Value("mv", "WIDGET_INPUT_TOSEND_CMD[4]"));

            await panel.Do("mv INPUT_SELECT_CMD[10] 1", "mv WIDGET_SELECT_CMD[10] 1");
            Assert.Equal("10", panel.Value("mv", "WIDGET_INPUT_TOSEND_CMD[10]"));

            await panel.Do("mv INPUT_SELECTNONE_CMD 1", "mv WIDGET_SELECT_CMD[1] 1");
            Assert.Equal("0", panel.Value("mv", "WIDGET_INPUT_TOSEND_CMD[1]"));
        }

        [Fact]
        public async Task MultiviewerSourceSelectionNamesProgramPreviewInputAndNone()
        {
            var panel = new Panel("mv MULTIVIEWERSOURCESELECTION");
            // Names are looked up by the same codes: 302 is program 2, 201 is preview 1, 2 is
            // input 2, and 0 is None.
            await panel.Do("mv INPUTNAME[2] Camera", "mv PREVIEWNAME[1] Screen 1 PRW", "mv PROGRAMNAME[2] Screen 2 PGM",
                           "mv WIDGET_SOURCE_FB[1] 302", "mv WIDGET_SOURCE_FB[2] 201", "mv WIDGET_SOURCE_FB[3] 2",
                           "mv WIDGET_SOURCE_FB[4] 2", "mv WIDGET_SOURCE_FB[4] 0");
            Assert.Equal("Screen 2 PGM", panel.Value("mv", "WIDGET_INPUT_NAME_FB[1]"));
            Assert.Equal("Screen 1 PRW", panel.Value("mv", "WIDGET_INPUT_NAME_FB[2]"));
            Assert.Equal("Camera", panel.Value("mv", "WIDGET_INPUT_NAME_FB[3]"));
            Assert.Equal("None", panel.Value("mv", "WIDGET_INPUT_NAME_FB[4]"));
        }

        [Fact]
        public async Task ResizeValidationMirrorsTheRealSizeWithDefaultsForZero()
        {
            var panel = new Panel("resize RESIZEFOREGROUNDVALIDATION");
            // The real size copies the width and height feedback, but zero sizes, or a source of 0
            // even with sizes set, fall back to 480 by 270.
            await panel.Do("resize WIDTHFB 1920", "resize HEIGHTFB 1080");
            Assert.Equal("1920", panel.Value("resize", "REALWIDTH_FB"));
            Assert.Equal("1080", panel.Value("resize", "REALHEIGHT_FB"));

            await panel.Do("resize WIDTHFB 0", "resize HEIGHTFB 0");
            Assert.Equal("480", panel.Value("resize", "REALWIDTH_FB"));
            Assert.Equal("270", panel.Value("resize", "REALHEIGHT_FB"));

            await panel.Do("resize WIDTHFB 1280", "resize HEIGHTFB 720", "resize SOURCEFB 3");
            Assert.Equal("1280", panel.Value("resize", "REALWIDTH_FB"));
            await panel.Do("resize SOURCEFB 0");
            Assert.Equal("480", panel.Value("resize", "REALWIDTH_FB"));
            Assert.Equal("270", panel.Value("resize", "REALHEIGHT_FB"));
        }

        [Fact]
        public async Task ResizeValidationRejectsAResizeAndClearsItsMessage()
        {
            var panel = new Panel("resize RESIZEFOREGROUNDVALIDATION");
            await panel.Do("resize WIDTHFB 1920");
            // The command is not awaited, so the brief 0 in REALWIDTH_FB can be seen while its
            // handler runs; once it returns, the width is back at 1920 and the error message is
            // set.
            Task rejecting = panel.Loader.Command("resize WIDTHCMD 100");
            panel.Expect("resize", "REALWIDTH_FB", "0", 0.4);
            await rejecting;
            Assert.Equal("1920", panel.Value("resize", "REALWIDTH_FB"));
            Assert.Equal("Foreground image dimensions cannot be modified", panel.Value("resize", "ERRORMESSAGE"));

            // The message is still present after two seconds and is replaced by a single space
            // within the next 1.5 seconds.
            Thread.Sleep(2000);
            Assert.Equal("Foreground image dimensions cannot be modified", panel.Value("resize", "ERRORMESSAGE"));
            panel.Expect("resize", "ERRORMESSAGE", " ", 1.5);

            // A height command is rejected the same way, keeping 1080.
            await panel.Do("resize HEIGHTFB 1080", "resize HEIGHTCMD 5");
            Assert.Equal("1080", panel.Value("resize", "REALHEIGHT_FB"));
            Assert.Equal("Foreground image dimensions cannot be modified", panel.Value("resize", "ERRORMESSAGE"));
        }

        [Fact]
        public async Task AudioSourceSelectionAssignsThePickedSourceToADestination()
        {
            var panel = new Panel("audio AUDIOSOURCESELECTION");
            // A source press names a device audio source after IN_, and a destination press stores
            // its code: IN_DANTE_CH9_16 gives 102, IN_ANALOG_2 gives 202, IN7 gives 7 and IN_NONE
            // gives 0.
            await panel.Do("audio IN_IN_DANTE_CH9_16 1", "audio DANTE_CH1_8_SELECT_CMD 1");
            Assert.Equal("102", panel.Value("audio", "DANTE_CH1_8_SELECTED_FB"));

            await panel.Do("audio IN_IN_ANALOG_2 1", "audio AUX_1_AUDIOLAYER_PROG_CMD 1",
                           "audio IN_IN7 1", "audio VIDEO_OUT_3_SELECT_CMD 1",
                           "audio IN_NONE 1", "audio VIDEO_MULTIVIEWER_SELECT_CMD 1");
            Assert.Equal("202", panel.Value("audio", "AUX_1_AUDIOLAYER_PROG_SELECTED_FB"));
            Assert.Equal("7", panel.Value("audio", "VIDEO_OUT_3_SELECTED_FB"));
            Assert.Equal("0", panel.Value("audio", "VIDEO_MULTIVIEWER_SELECTED_FB"));
        }

        [Theory]
        [InlineData("0", "NONE")]
        [InlineData("3", "IN3")]
        [InlineData("104", "IN_DANTE_CH25_32")]
        [InlineData("201", "IN_ANALOG_1")]
        [InlineData("203", "")]
        [InlineData("11", "")]
        public async Task AudioSourceSelectionNamesTheRealSource(string code, string name)
        {
            // Each case turns a real-source code into its device name; 203 and 11 give the empty
            // string.
            var panel = new Panel("audio AUDIOSOURCESELECTION");
            await panel.Do("audio VIDEO_OUT_1_REAL_FB " + code);
            Assert.Equal(name, panel.Value("audio", "VIDEO_OUT_1_SELECTED_NAME"));
        }
    }
}
