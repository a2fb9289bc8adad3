/*
 * Keeps one screen's feedback outputs in step with an Analogway device by handling its responses
 * and by sending batches of read requests. Each public callback takes a
 * libAnalogway.ResponseStruct and writes to outputs or shared fields. Each one opens an execution
 * context first and calls ObjectFinallyHandler in its finally block, whether the body returns
 * early or throws. TBARSTATECALLBACK sets the shared PREVIEWPOSITION and PROGRAMPOSITION fields,
 * and on an AT_UP or AT_DOWN state it schedules a short wait that runs REFRESHINFOSFN. The source
 * and position callbacks compare the first path element with PREVIEWPOSITION to decide whether a
 * reply updates the preview (PRV) outputs or the program (PRG) outputs.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using libAnalogway;

namespace UserModule_MIDRA_SCREEN_V1_2
{
    public partial class UserModuleClass_MIDRA_SCREEN_V1_2 : SplusObject
    {
        #region FUNCTIONS

        /// <summary>
        /// Stores the reported layer count and cancels the wait named LAYER_COUNT_TIMER so that its
        /// callback does not also run. It then calls SETLAYERCOUNT. NEWLAYERCOUNT is assigned
        /// first, so it already holds the new value when SETLAYERCOUNT runs.
        /// </summary>
        public void LAYERCOUNTCALLBACK(libAnalogway.ResponseStruct RESP)
        {
            try
            {
                // The context must be obtained before any module member is touched, because this
                // method runs on a library delegate thread and not on an S+ event thread.
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                NEWLAYERCOUNT = Functions.Atoi(RESP.value);
                CancelWait("LAYER_COUNT_TIMER");
                SETLAYERCOUNT(__context__);
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        public void LABELCALLBACK(libAnalogway.ResponseStruct RESP)
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                // Only element 1 of the label output array is written. The raw response value goes
                // through extractValueString before it reaches the output.
                SCREENLABEL_TXT[1].UpdateValue(AnalogwayInterface.extractValueString(RESP.value.ToString()));
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }


        /// <summary>
        /// Sends a fixed sequence of get requests for the screen named by SCREENNAME. It first asks
        /// for layer count, canvas size, label and transition mode, then asks for each layer's
        /// infos, then the UP and DOWN preset properties, then the frame library slots. A nonzero
        /// GETTBARPOSITION adds one extra request for the transition status. The wait callback
        /// passes 0, so a refresh that follows a T-bar state change does not request the T-bar
        /// position again.
        /// </summary>
        void REFRESHINFOSFN(SplusExecutionContext __context__, ushort GETTBARPOSITION)
        {

            ushort count = 0;

            CrestronString currentLayer;
            // Holds the layer number as text for RETRIEVELAYERINFOS. It is rewritten on every loop
            // pass.
            currentLayer = new CrestronString(5, this);

            // One buffer is reused for every request. Each UpdateValue replaces the previous path
            // before the next SENDTODEVICE.
            CrestronString requestPath = new CrestronString(256, this);

            //GET THE NUMBER OF LAYERS
            requestPath.UpdateValue(
                "DeviceObject/preconfig/status/$state/@items/CURRENT/$screen/@items/" +
                SCREENNAME + "/@props/layerCount"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));

            //GET CANVAS SIZE FB
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME + "/canvas/status/size/@props"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));

            //GET SCREEN LABEL FB
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME + "/control/@props/label"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));

            //NEEDED ONLY IF EVENT COMES FROM TBAR (CATCH LATENCY BUG)
            if ((ushort)(GETTBARPOSITION) > 0)
            {

                //GET CURRENT TBAR POSITION TO DISPATCH PREVIEW AND PROGRAM INFOS
                requestPath.UpdateValue(
                "DeviceObject/transition/$screen/@items/" + SCREENNAME +
                "/status/@props/transition"
                );
                SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));
            }

            //GET TRANSITION MODE FB
            requestPath.UpdateValue(
                "DeviceObject/transition/$screen/@items/" + SCREENNAME +
                "/control/@props/enablePresetToggle"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));
            // S+ Delay counts hundredths of a second, so 70 pauses for 0.7 s. The pause sits after
            // the layerCount request and before the loop below reads LAYERCOUNT_FB.
            Functions.Delay(70);

            //GET FEEDBACKS FOR EVERY LAYER
            for (count = (ushort)(1); count <= (ushort)(LAYERCOUNT_FB.Value); count++)
            {
                currentLayer.UpdateValue(Functions.ItoA(count));
                RETRIEVELAYERINFOS(__context__, currentLayer);
            }

            //PREVIEW BACKGROUND LAYER
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/UP/background/source/@props/set"
            );
            // From here on, every property is requested for both UP and DOWN. Whether a reply
            // counts as preview or program is decided later in the callbacks, from
            // PREVIEWPOSITION, and not from which request was sent.
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));

            //PROGRAM BACKGROUND LAYER
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/DOWN/background/source/@props/set"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));


            //PREVIEW FRAME TOP
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/UP/top/source/@props/frame"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));

            //PROGRAM FRAME TOP
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/DOWN/top/source/@props/frame"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));


            //PREVIEW POSITION TOP
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/UP/top/position/@props/posV"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));

            //PROGRAM POSITION TOP
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/DOWN/top/position/@props/posV"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));

            //PREVIEW POSITION LEFT
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/UP/top/position/@props/posH"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));

            //PROGRAM POSITION LEFT
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/DOWN/top/position/@props/posH"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));


            //PREVIEW FOREGROUND WIDTH
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/UP/top/status/@props/contentWidth"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));

            //PROGRAM FOREGROUND WIDTH
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/DOWN/top/status/@props/contentWidth"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));


            //PREVIEW FOREGROUND HEIGHT
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/UP/top/status/@props/contentHeight"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));

            //PROGRAM FOREGROUND HEIGHT
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/DOWN/top/status/@props/contentHeight"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));


            //PREVIEW AUDIO SOURCE
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/UP/audio/status/@props/source"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));

            //PROGRAM AUDIO SOURCE
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/$preset/@items/DOWN/audio/status/@props/source"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));


            //SCREEN AUDIO SOURCE PRESET MODE
            requestPath.UpdateValue(
                "DeviceObject/$screen/@items/" + SCREENNAME +
                "/audio/control/@props/mode"
            );
            SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));


            //FRAMES ORDER
            for (count = (ushort)(1); count <= (ushort)(4); count++)
            {
                requestPath.UpdateValue(
                    "DeviceObject/$screen/@items/" + SCREENNAME +
                    "/$topFrame/@items/" + Functions.ItoA(count) + "/control/@props/librarySlot"
                );
                SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));

                requestPath.UpdateValue(
                    "DeviceObject/$screen/@items/" + SCREENNAME +
                    "/$backFrame/@items/" + Functions.ItoA(count) + "/control/@props/librarySlot"
                );
                SENDTODEVICE(__context__, AnalogwayInterface.buildGetFunction(requestPath.ToString()));
            }
        }


        /// <summary>
        /// Reacts to a T-bar state event. The event is used only when the path names a screen and
        /// that screen is exactly SCREENNAME. An AT_UP or AT_DOWN value swaps which preset is
        /// preview and which is program, clears TAKE_FB and schedules a full refresh. Any other
        /// value sets TAKE_FB and leaves the positions as they were.
        /// </summary>
        public void TBARSTATECALLBACK(libAnalogway.ResponseStruct RESP)
        {
            ushort REFRESHSCREEN = 0;
            CrestronString COMPLETEPATH = new CrestronString(32, this);

            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

                //GET SCREEN NAME FROM PATH
                COMPLETEPATH = RESP.dataElts[0].ToString();
                // dataElts[0] must contain "$screen". Otherwise the event belongs to some other
                // kind of object and is dropped before the later elements are read.
                if (Functions.TestForTrue(Functions.Not(Functions.Find("$screen", COMPLETEPATH))))
                    return;

                //IGNORE IF IS NOT THE RIGHT SCREEN NAME
                COMPLETEPATH = RESP.dataElts[1].ToString();
                // A Find hit combined with equal lengths means the element is exactly SCREENNAME.
                // For example, with SCREENNAME "S1" an element "S10" passes Find but fails the
                // length test (2 against 3), so it is ignored.
                if (Functions.TestForTrue(
                    Functions.BoolToInt(
                        Functions.TestForTrue(Functions.Not(
                            Functions.Find(SCREENNAME.ToString(), COMPLETEPATH)
                            )) ||
                            Functions.TestForTrue(Functions.BoolToInt(
                                !(Functions.Length(SCREENNAME.ToString()) == Functions.Length(COMPLETEPATH))
                                ))
                        )))
                { return; }

                //IS THERE AN EVENT ON "AT_UP" OR "AT_DOWN"?
                COMPLETEPATH = RESP.value.ToString();
                // AT_UP is tested first, so a value that contained both markers would be handled
                // as AT_UP.
                if (Functions.TestForTrue(Functions.Find("AT_UP", COMPLETEPATH)))
                {
                    // At AT_UP the program content is on the UP preset and preview is on DOWN.
                    // Every later source and position reply is routed by these strings.
                    PREVIEWPOSITION = "DOWN";
                    PROGRAMPOSITION = "UP";
                    REFRESHSCREEN = 1;
                    TAKE_FB.Value = 0;
                }
                else if (Functions.TestForTrue(Functions.Find("AT_DOWN", COMPLETEPATH)))
                {
                    PREVIEWPOSITION = "UP";
                    PROGRAMPOSITION = "DOWN";
                    REFRESHSCREEN = 1;
                    TAKE_FB.Value = 0;
                }
                else
                {
                    // This branch leaves PREVIEWPOSITION, PROGRAMPOSITION and REFRESHSCREEN
                    // untouched, so no refresh is scheduled.
                    TAKE_FB.Value = 1;
                }

                //REFRESH ALL INFOS
                if (Functions.TestForTrue(REFRESHSCREEN))
                {
                    // Wait times are in hundredths of a second, so the refresh starts about 10 ms
                    // later, on a wait thread and not on this delegate thread.
                    CreateWait("__SPLS_TMPVAR__WAITLABEL_6__", 1, __SPLS_TMPVAR__WAITLABEL_6___Callback);
                }
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// The wait callback for the refresh that TBARSTATECALLBACK schedules. Unlike the response
        /// callbacks, it catches exceptions and hands them to ObjectCatchHandler before the finally
        /// handler runs.
        /// </summary>
        public void __SPLS_TMPVAR__WAITLABEL_6___CallbackFn(object stateInfo)
        {
            try
            {
                try
                {
                    Wait __splspecificwaitobject = (Wait)stateInfo;
                    SplusExecutionContext __context__ = SplusThreadStartCode(__splspecificwaitobject);
                    // Takes the finished wait out of the module's wait list before the refresh
                    // runs.
                    __splspecificwaitobject.RemoveFromList();
                    // Passes 0, so the transition status request is left out of this refresh.
                    REFRESHINFOSFN(__context__, 0) ;
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        public void TAKEMODECALLBACK(libAnalogway.ResponseStruct RESP)
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                // The on/off state comes from isValueTrue applied to the value text.
                TAKE_TOGGLEMODEENABLED_FB.Value = AnalogwayInterface.isValueTrue(RESP.value.ToString());
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }


        /// <summary>
        /// Updates one layer's preview or program source output. A response with fewer than two
        /// data elements is ignored. Element 0 chooses preview or program, element 1 gives the
        /// layer index, and the value gives the source number.
        /// </summary>
        public void SOURCECALLBACK(libAnalogway.ResponseStruct RESP)
        {
            ushort sourceValue = 0;
            ushort layerNumber = 0;
            ushort positionResult = 0;
            CrestronString positionString = new CrestronString(256, this);

            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

                if (Functions.TestForTrue(Functions.BoolToInt(RESP.count >= 2)))
                {
                    //FIND \PREVIEW OR \PROGRAM IN THE PATH
                    positionString = RESP.dataElts[0].ToString();
                    // A reply counts as preview only when element 0 equals PREVIEWPOSITION. Any
                    // other string, including an empty one, is treated as program.
                    positionResult = (ushort)(Functions.BoolToInt(positionString == PREVIEWPOSITION));

                    //EXTRACT LAYER NUMBER (MIDDLE DATAELT)
                    positionString = RESP.dataElts[1].ToString();
                    // This layer number is used directly as the array index below. Layer "3"
                    // writes element 3 of PRVSOURCE_FB or PRGSOURCE_FB.
                    layerNumber = Functions.Atoi(positionString);

                    //EXTRACT FANCY SOURCE NUMBER ("CLIP" OR "COLOR" AND SOURCE NUMBER)
                    sourceValue = Functions.Atoi(RESP.value);

                    //COLOR FIX
                    //ADD 400 (MANUAL) TO SOURCE VALUE IF TYPE COLOR
                    if (Functions.TestForTrue(Functions.Find("COLOR", RESP.value)))
                    {
                        // Color sources are moved up by 400 so that they stay apart from other
                        // sources with the same number. A value containing COLOR with number 2 is
                        // output as 402, while a non-color source 2 stays 2.
                        sourceValue += 400;
                    }

                    // positionResult is 1 for preview and 0 for program.
                    if (Functions.TestForTrue(positionResult))
                    {
                        PRVSOURCE_FB[layerNumber].Value = sourceValue;
                    }
                    else
                    {
                        PRGSOURCE_FB[layerNumber].Value = sourceValue;
                    }
                }
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Sets the preview or program background source. It reads dataElts[0] without checking
        /// RESP.count first. A zero source stays 0, and any other source gets the background
        /// offset.
        /// </summary>
        public void BACKGROUNDSOURCECALLBACK(libAnalogway.ResponseStruct RESP)
        {
            CrestronString LAYERPOSITION = new CrestronString(256, this);
            ushort SOURCEVALUE = 0;
            ushort RESULT = 0;

            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

                //FIND \PREVIEW OR \PROGRAM IN THE PATH
                LAYERPOSITION = RESP.dataElts[0].ToString();
                RESULT = (ushort)(Functions.BoolToInt(LAYERPOSITION == PREVIEWPOSITION));

                //EXTRACT SOURCE NUMBER (LAST)
                SOURCEVALUE = Functions.Atoi(RESP.value);

                //ADD 150 (MANUAL) TO SOURCE VALUE IF > 0
                if (Functions.TestForTrue(SOURCEVALUE))
                {
                    // The offset applies only to a nonzero number, so 0 keeps meaning no source.
                    // For example, source 3 is output as 153.
                    SOURCEVALUE += 150;
                }

                if (Functions.TestForTrue(RESULT))
                {
                    PRVBGSOURCE_FB.Value = SOURCEVALUE;
                }
                else
                {
                    PRGBGSOURCE_FB.Value = SOURCEVALUE;
                }
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Sets the preview or program foreground source in the same way as the background
        /// callback, but with an offset of 100. FOREGROUNDTOPCALLBACK and FOREGROUNDLEFTCALLBACK
        /// later read these outputs to choose the size they convert with.
        /// </summary>
        public void FOREGROUNDSOURCECALLBACK(libAnalogway.ResponseStruct RESP)
        {
            CrestronString LAYERPOSITION = new CrestronString(256, this);
            ushort SOURCEVALUE = 0;
            ushort RESULT = 0;

            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

                //FIND \PREVIEW OR \PROGRAM IN THE PATH
                LAYERPOSITION = RESP.dataElts[0].ToString();
                RESULT = (ushort)(Functions.BoolToInt(LAYERPOSITION == PREVIEWPOSITION));

                //EXTRACT SOURCE NUMBER (LAST)
                SOURCEVALUE = Functions.Atoi(RESP.value);

                //ADD 100 (MANUAL) TO SOURCE VALUE IF > 0
                if (Functions.TestForTrue(SOURCEVALUE))
                {
                    // Source 4 is output as 104. Source 0 stays 0, which the position callbacks
                    // take as no foreground source.
                    SOURCEVALUE += 100;
                }

                //UPDATE THE VALUE FOR THE GOOD LAYER
                if (Functions.TestForTrue(RESULT))
                {
                    PRVFGSOURCE_FB.Value = SOURCEVALUE;
                }
                else
                {
                    PRGFGSOURCE_FB.Value = SOURCEVALUE;
                }
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        //FOREGROUND TOP POSITION
        public void FOREGROUNDTOPCALLBACK(libAnalogway.ResponseStruct RESP)
        {
            // Stores the raw vertical position for preview or program in FOREGROUND. It then
            // converts the position with calculatePos into the top output. The conversion uses the
            // stored content height while a foreground source is set, and the fixed value 270
            // otherwise.
            CrestronString LAYERPOSITION = new CrestronString(256, this);
            ushort RAWVALUE = 0;
            ushort RESULT = 0;

            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

                //FIND \PREVIEW OR \PROGRAM IN THE PATH
                LAYERPOSITION = RESP.dataElts[0].ToString();
                RESULT = (ushort)(Functions.BoolToInt(LAYERPOSITION == PREVIEWPOSITION));
                RAWVALUE = Functions.Atoi(RESP.value);

                //UPDATE THE VALUE FOR THE GOOD LAYER
                if (Functions.TestForTrue(RESULT))
                {
                    // Atoi yields a ushort, and the cast to short makes a value above 32767
                    // negative. For example, 65535 is stored as -1.
                    FOREGROUND.PRVTOP = (short)(RAWVALUE);

                    //concersion centre vers haut gauche
                    if (Functions.TestForTrue(PRVFGSOURCE_FB.Value))
                    {
                        // The conversion uses whatever PRVHEIGHT and PRVFGSOURCE_FB hold at this
                        // moment, so it depends on replies that have already been handled.
                        PRVFGTOP_FB.Value = (ushort)(AnalogwayInterface.calculatePos(FOREGROUND.PRVTOP, FOREGROUND.PRVHEIGHT));
                    }
                    else
                    {
                        PRVFGTOP_FB.Value = (ushort)(AnalogwayInterface.calculatePos(FOREGROUND.PRVTOP, 270));
                    }
                }
                else
                {
                    // Same as the preview branch, but it stores PRGTOP and reads the program
                    // source and height instead.
                    FOREGROUND.PRGTOP = (short)(RAWVALUE);

                    //concersion centre vers haut gauche
                    if (Functions.TestForTrue(PRGFGSOURCE_FB.Value))
                    {
                        PRGFGTOP_FB.Value = (ushort)(AnalogwayInterface.calculatePos(FOREGROUND.PRGTOP, FOREGROUND.PRGHEIGHT));
                    }
                    else
                    {
                        PRGFGTOP_FB.Value = (ushort)(AnalogwayInterface.calculatePos(FOREGROUND.PRGTOP, 270));
                    }
                }
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        //FOREGROUND LEFT POSITION
        public void FOREGROUNDLEFTCALLBACK(libAnalogway.ResponseStruct RESP)
        {
            // Does the same as the top callback for the horizontal position. It stores the raw
            // value in PRVLEFT or PRGLEFT and converts it using the stored content width, or the
            // fixed 480 when there is no foreground source.
            CrestronString LAYERPOSITION = new CrestronString(256, this);
            ushort RAWVALUE = 0;
            ushort RESULT = 0;

            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

                //FIND \PREVIEW OR \PROGRAM IN THE PATH
                LAYERPOSITION = RESP.dataElts[0].ToString();
                RESULT = (ushort)(Functions.BoolToInt(LAYERPOSITION == PREVIEWPOSITION));
                RAWVALUE = Functions.Atoi(RESP.value);

                //UPDATE THE VALUE FOR THE GOOD LAYER
                if (Functions.TestForTrue(RESULT))
                {
                    // Stored as short, like the top value, so raw values above 32767 become
                    // negative.
                    FOREGROUND.PRVLEFT = (short)(RAWVALUE);

                    //concersion centre vers haut gauche
                    if (Functions.TestForTrue(PRVFGSOURCE_FB.Value))
                    {
                        // The conversion uses the width held at the moment the left position
                        // arrives. A width that arrives later does not recompute this output.
                        PRVFGLEFT_FB.Value = (ushort)(AnalogwayInterface.calculatePos(FOREGROUND.PRVLEFT, FOREGROUND.PRVWIDTH));
                    }
                    else
                    {
                        PRVFGLEFT_FB.Value = (ushort)(AnalogwayInterface.calculatePos(FOREGROUND.PRVLEFT, 480));
                    }
                }
                else
                {
                    // Same as the preview branch, but it reads the program source and width
                    // instead.
                    FOREGROUND.PRGLEFT = (short)(RAWVALUE);

                    //concersion centre vers haut gauche
                    if (Functions.TestForTrue(PRGFGSOURCE_FB.Value))
                    {
                        PRGFGLEFT_FB.Value = (ushort)(AnalogwayInterface.calculatePos(FOREGROUND.PRGLEFT, FOREGROUND.PRGWIDTH));
                    }
                    else
                    {
                        PRGFGLEFT_FB.Value = (ushort)(AnalogwayInterface.calculatePos(FOREGROUND.PRGLEFT, 480));
                    }
                }
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        #endregion
    }
}
