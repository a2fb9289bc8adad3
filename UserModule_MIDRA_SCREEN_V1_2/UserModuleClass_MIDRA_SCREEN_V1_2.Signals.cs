/*
 * Links a control program to a screen device reached through libAnalogway.AnalogwayInterface. Join
 * constants and signal fields map the module's inputs and outputs. Logging helpers format and emit
 * messages, SENDTODEVICE pushes request strings, and response callbacks turn device replies into
 * feedback outputs. Every request path is built from SCREENNAME and the PREVIEWPOSITION or
 * PROGRAMPOSITION preset segment. Layer-count changes are deferred: SETLAYERCOUNT starts a timer,
 * and its callback compares NEWLAYERCOUNT with LAYERCOUNT_FB to request details for added layers
 * or zero size feedback for removed ones, and only then publishes the new count.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MIDRA_SCREEN_V1_2
{
    public partial class UserModuleClass_MIDRA_SCREEN_V1_2 : SplusObject
    {
        /// <summary>
        /// Join indices per signal kind. For an array signal, the gap to the next constant of the
        /// same kind is the number of joins it spans: ENABLEPREVBORDER_CMD at 4 and
        /// DISABLEPREVBORDER_CMD at 12 leave eight, so each border array covers eight joins.
        /// </summary>
        private const uint REFRESHINFOS__DigitalInput__ = 0;
        private const uint TAKE_CMD__DigitalInput__ = 1;
        private const uint CUT_CMD__DigitalInput__ = 2;
        private const uint TAKE_ENABLETOGGLEMODE_CMD__DigitalInput__ = 3;
        private const uint ENABLEPREVBORDER_CMD__DigitalInput__ = 4;
        private const uint DISABLEPREVBORDER_CMD__DigitalInput__ = 12;
        private const uint ENABLEPROGBORDER_CMD__DigitalInput__ = 20;
        private const uint DISABLEPROGBORDER_CMD__DigitalInput__ = 28;
        private const uint PRVBGSOURCE_CMD__AnalogSerialInput__ = 0;
        private const uint PRVFGSOURCE_CMD__AnalogSerialInput__ = 1;
        private const uint PRVFGTOP_CMD__AnalogSerialInput__ = 2;
        private const uint PRVFGLEFT_CMD__AnalogSerialInput__ = 3;
        private const uint PRGBGSOURCE_CMD__AnalogSerialInput__ = 4;
        private const uint PRGFGSOURCE_CMD__AnalogSerialInput__ = 5;
        private const uint PRGFGTOP_CMD__AnalogSerialInput__ = 6;
        private const uint PRGFGLEFT_CMD__AnalogSerialInput__ = 7;
        private const uint AUDIO_CMD__AnalogSerialInput__ = 8;
        private const uint AUDIO_PREVIEW_CMD__AnalogSerialInput__ = 9;
        private const uint AUDIO_PROGRAM_CMD__AnalogSerialInput__ = 10;
        /// <summary>
        /// From PRVSOURCE_CMD at 11 onward, the per-layer analog command arrays step by eight (11,
        /// 19, 27, … 83), one join per layer slot.
        /// </summary>
        private const uint PRVSOURCE_CMD__AnalogSerialInput__ = 11;
        private const uint PRVWIDTH_CMD__AnalogSerialInput__ = 19;
        private const uint PRVHEIGHT_CMD__AnalogSerialInput__ = 27;
        private const uint PRVTOP_CMD__AnalogSerialInput__ = 35;
        private const uint PRVLEFT_CMD__AnalogSerialInput__ = 43;
        private const uint PRGSOURCE_CMD__AnalogSerialInput__ = 51;
        private const uint PRGWIDTH_CMD__AnalogSerialInput__ = 59;
        private const uint PRGHEIGHT_CMD__AnalogSerialInput__ = 67;
        private const uint PRGTOP_CMD__AnalogSerialInput__ = 75;
        private const uint PRGLEFT_CMD__AnalogSerialInput__ = 83;
        /// <summary>
        /// The step narrows here: IMG_FOREGROUND_CMD at 91 and IMG_BACKGROUND_CMD at 95 give the
        /// foreground array four joins, while the background array runs eight joins up to
        /// BORDERCOLOR_CMD at 103.
        /// </summary>
        private const uint IMG_FOREGROUND_CMD__AnalogSerialInput__ = 91;
        private const uint IMG_BACKGROUND_CMD__AnalogSerialInput__ = 95;
        private const uint BORDERCOLOR_CMD__AnalogSerialInput__ = 103;
        private const uint BUSY__DigitalOutput__ = 0;
        private const uint TAKE_FB__DigitalOutput__ = 1;
        private const uint IS_AVAILABLE_FB__DigitalOutput__ = 2;
        private const uint TAKE_TOGGLEMODEENABLED_FB__DigitalOutput__ = 3;
        private const uint PREVBORDERENABLED_FB__DigitalOutput__ = 4;
        private const uint PROGBORDERENABLED_FB__DigitalOutput__ = 12;
        private const uint SCREENWIDTH_FB__AnalogSerialOutput__ = 0;
        private const uint SCREENHEIGHT_FB__AnalogSerialOutput__ = 1;
        private const uint LAYERCOUNT_FB__AnalogSerialOutput__ = 2;
        private const uint PRVBGSOURCE_FB__AnalogSerialOutput__ = 3;
        private const uint PRGBGSOURCE_FB__AnalogSerialOutput__ = 4;
        private const uint PRVFGSOURCE_FB__AnalogSerialOutput__ = 5;
        private const uint PRGFGSOURCE_FB__AnalogSerialOutput__ = 6;
        private const uint PRVFGTOP_FB__AnalogSerialOutput__ = 7;
        private const uint PRGFGTOP_FB__AnalogSerialOutput__ = 8;
        private const uint PRVFGLEFT_FB__AnalogSerialOutput__ = 9;
        private const uint PRGFGLEFT_FB__AnalogSerialOutput__ = 10;
        private const uint PRVFGWIDTH_FB__AnalogSerialOutput__ = 11;
        private const uint PRGFGWIDTH_FB__AnalogSerialOutput__ = 12;
        private const uint PRVFGHEIGHT_FB__AnalogSerialOutput__ = 13;
        private const uint PRGFGHEIGHT_FB__AnalogSerialOutput__ = 14;
        private const uint AUDIO_FB__AnalogSerialOutput__ = 15;
        private const uint AUDIO_PREVIEW_FB__AnalogSerialOutput__ = 16;
        private const uint AUDIO_PROGRAM_FB__AnalogSerialOutput__ = 17;
        /// <summary>
        /// Output arrays follow the same pattern from 18 in steps of eight, so PRVSOURCE_FB covers
        /// 18 to 25, PRVWIDTH_FB 26 to 33, and so on.
        /// </summary>
        private const uint PRVSOURCE_FB__AnalogSerialOutput__ = 18;
        private const uint PRVWIDTH_FB__AnalogSerialOutput__ = 26;
        private const uint PRVHEIGHT_FB__AnalogSerialOutput__ = 34;
        private const uint PRVTOP_FB__AnalogSerialOutput__ = 42;
        private const uint PRVLEFT_FB__AnalogSerialOutput__ = 50;
        private const uint PRGSOURCE_FB__AnalogSerialOutput__ = 58;
        private const uint PRGWIDTH_FB__AnalogSerialOutput__ = 66;
        private const uint PRGHEIGHT_FB__AnalogSerialOutput__ = 74;
        private const uint PRGTOP_FB__AnalogSerialOutput__ = 82;
        private const uint PRGLEFT_FB__AnalogSerialOutput__ = 90;
        /// <summary>
        /// IMG_FOREGROUND_FB spans four joins (98 to 101) and IMG_BACKGROUND_FB eight (102 to 109),
        /// ending where the single-join text outputs begin at 110 and 111.
        /// </summary>
        private const uint IMG_FOREGROUND_FB__AnalogSerialOutput__ = 98;
        private const uint IMG_BACKGROUND_FB__AnalogSerialOutput__ = 102;
        private const uint SCREENLABEL_TXT__AnalogSerialOutput__ = 110;
        private const uint ERROR_TXT__AnalogSerialOutput__ = 111;
        private const uint SCREENNAME__Parameter__ = 10;
        
        private DigitalInput REFRESHINFOS;
        private DigitalInput TAKE_CMD;
        private DigitalInput CUT_CMD;
        private DigitalInput TAKE_ENABLETOGGLEMODE_CMD;
        private InOutArray<DigitalInput> ENABLEPREVBORDER_CMD;
        private InOutArray<DigitalInput> DISABLEPREVBORDER_CMD;
        private InOutArray<DigitalInput> ENABLEPROGBORDER_CMD;
        private InOutArray<DigitalInput> DISABLEPROGBORDER_CMD;
        private AnalogInput PRVBGSOURCE_CMD;
        private AnalogInput PRVFGSOURCE_CMD;
        private AnalogInput PRVFGTOP_CMD;
        private AnalogInput PRVFGLEFT_CMD;
        private AnalogInput PRGBGSOURCE_CMD;
        private AnalogInput PRGFGSOURCE_CMD;
        private AnalogInput PRGFGTOP_CMD;
        private AnalogInput PRGFGLEFT_CMD;
        private AnalogInput AUDIO_CMD;
        private AnalogInput AUDIO_PREVIEW_CMD;
        private AnalogInput AUDIO_PROGRAM_CMD;
        private InOutArray<AnalogInput> PRVSOURCE_CMD;
        private InOutArray<AnalogInput> PRVWIDTH_CMD;
        private InOutArray<AnalogInput> PRVHEIGHT_CMD;
        private InOutArray<AnalogInput> PRVTOP_CMD;
        private InOutArray<AnalogInput> PRVLEFT_CMD;
        private InOutArray<AnalogInput> PRGSOURCE_CMD;
        private InOutArray<AnalogInput> PRGWIDTH_CMD;
        private InOutArray<AnalogInput> PRGHEIGHT_CMD;
        private InOutArray<AnalogInput> PRGTOP_CMD;
        private InOutArray<AnalogInput> PRGLEFT_CMD;
        private InOutArray<AnalogInput> IMG_FOREGROUND_CMD;
        private InOutArray<AnalogInput> IMG_BACKGROUND_CMD;
        private InOutArray<StringInput> BORDERCOLOR_CMD;
        private DigitalOutput BUSY;
        private DigitalOutput TAKE_FB;
        private DigitalOutput IS_AVAILABLE_FB;
        private DigitalOutput TAKE_TOGGLEMODEENABLED_FB;
        private InOutArray<DigitalOutput> PREVBORDERENABLED_FB;
        private InOutArray<DigitalOutput> PROGBORDERENABLED_FB;
        private AnalogOutput SCREENWIDTH_FB;
        private AnalogOutput SCREENHEIGHT_FB;
        private AnalogOutput LAYERCOUNT_FB;
        private AnalogOutput PRVBGSOURCE_FB;
        private AnalogOutput PRGBGSOURCE_FB;
        private AnalogOutput PRVFGSOURCE_FB;
        private AnalogOutput PRGFGSOURCE_FB;
        private AnalogOutput PRVFGTOP_FB;
        private AnalogOutput PRGFGTOP_FB;
        private AnalogOutput PRVFGLEFT_FB;
        private AnalogOutput PRGFGLEFT_FB;
        private AnalogOutput PRVFGWIDTH_FB;
        private AnalogOutput PRGFGWIDTH_FB;
        private AnalogOutput PRVFGHEIGHT_FB;
        private AnalogOutput PRGFGHEIGHT_FB;
        private AnalogOutput AUDIO_FB;
        private AnalogOutput AUDIO_PREVIEW_FB;
        private AnalogOutput AUDIO_PROGRAM_FB;
        private InOutArray<AnalogOutput> PRVSOURCE_FB;
        private InOutArray<AnalogOutput> PRVWIDTH_FB;
        private InOutArray<AnalogOutput> PRVHEIGHT_FB;
        private InOutArray<AnalogOutput> PRVTOP_FB;
        private InOutArray<AnalogOutput> PRVLEFT_FB;
        private InOutArray<AnalogOutput> PRGSOURCE_FB;
        private InOutArray<AnalogOutput> PRGWIDTH_FB;
        private InOutArray<AnalogOutput> PRGHEIGHT_FB;
        private InOutArray<AnalogOutput> PRGTOP_FB;
        private InOutArray<AnalogOutput> PRGLEFT_FB;
        private InOutArray<AnalogOutput> IMG_FOREGROUND_FB;
        private InOutArray<AnalogOutput> IMG_BACKGROUND_FB;
        private InOutArray<StringOutput> SCREENLABEL_TXT;
        private InOutArray<StringOutput> ERROR_TXT;
        /// <summary>
        /// Concatenated into every device request path and into the layer warning text, so its
        /// value must match the screen's item name on the device.
        /// </summary>
        private StringParameter SCREENNAME;
        /// <summary>
        /// Target layer count read by the LAYER_COUNT_TIMER callback when the timer fires, not when
        /// SETLAYERCOUNT is called; a later value set before the timer fires replaces an earlier
        /// one.
        /// </summary>
        private ushort NEWLAYERCOUNT;
        /// <summary>
        /// Preset path segments that pick which preset item a request addresses. RETRIEVELAYERINFOS
        /// sends each query once with PREVIEWPOSITION and once with PROGRAMPOSITION.
        /// </summary>
        private CrestronString PREVIEWPOSITION;
        private CrestronString PROGRAMPOSITION;
        private STPOSDIM[] POSDIMLIST;
        private STPOSDIM FOREGROUND;
        /// <summary>
        /// Delegate handed to CreateWait in SETLAYERCOUNT; it runs LAYER_COUNT_TIMER_CallbackFn
        /// when the wait expires.
        /// </summary>
        private SplusObject.WaitFunction LAYER_COUNT_TIMER_Callback;
        private SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_6___Callback;
        private SplusObject.WaitFunction CHECK_LAYER_POS_TIMER_Callback;
        private SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Trace-only logging: prefixes the two message parts with "AnalogwayScreen" and writes
        /// them to the console. Unlike WARN and ERR, it does not call displayMessage.
        /// </summary>
        private void LOG (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
            { 
            CrestronString TMPSTR;
            // The formatted text is held in a 256-character ASCII string, so a longer combined
            // message is limited to that capacity.
            TMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            __context__.SourceCodeLine = 250;
            MakeString ( TMPSTR , "{0}: {1} {2}", "AnalogwayScreen", MSG1 , MSG2 ) ; 
            __context__.SourceCodeLine = 251;
            Trace( "{0}\r\n", TMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Formats with a "-WARN" tag, sends the text to the library's displayMessage, and then
        /// also traces it.
        /// </summary>
        private void WARN (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
            { 
            CrestronString TMPSTR;
            TMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            __context__.SourceCodeLine = 256;
            MakeString ( TMPSTR , "{0}-WARN: {1} {2}", "AnalogwayScreen", MSG1 , MSG2 ) ; 
            __context__.SourceCodeLine = 257;
            libAnalogway . AnalogwayInterface . displayMessage ( TMPSTR .ToString()) ; 
            __context__.SourceCodeLine = 258;
            Trace( "{0}\r\n", TMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Same flow as WARN but tagged "-ERROR"; the callbacks use it to report responses that
        /// fail to deserialize.
        /// </summary>
        private void ERR (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
            { 
            CrestronString TMPSTR;
            TMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            __context__.SourceCodeLine = 263;
            MakeString ( TMPSTR , "{0}-ERROR: {1} {2}", "AnalogwayScreen", MSG1 , MSG2 ) ; 
            __context__.SourceCodeLine = 264;
            libAnalogway . AnalogwayInterface . displayMessage ( TMPSTR .ToString()) ; 
            __context__.SourceCodeLine = 265;
            Trace( "{0}\r\n", TMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Single exit for outgoing requests. It passes the string to the library's send and then
        /// calls Delay(1) before returning, so consecutive calls, such as the eight in
        /// RETRIEVELAYERINFOS, are spaced apart rather than issued back to back.
        /// </summary>
        private void SENDTODEVICE (  SplusExecutionContext __context__, CrestronString TOSEND ) 
            { 
            libAnalogway . AnalogwayInterface . send ( TOSEND .ToString()) ; 
            __context__.SourceCodeLine = 272;
            Functions . Delay ( (int) ( 1 ) ) ; 
            
            }
            
        /// <summary>
        /// Builds a warning naming the requested layer, the screen and the current LAYERCOUNT_FB
        /// value. For example, INDEX 5 with a count of 3 gives "Layer 5 is not available in
        /// Screen/Aux &lt;name&gt;. The number of current layer is 3".
        /// </summary>
        private void DISPLAYLAYERCOUNTWARNING (  SplusExecutionContext __context__, ushort INDEX ) 
            { 
            CrestronString TMPSTR;
            TMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 277;
            TMPSTR  .UpdateValue ( "Layer "  + Functions.ItoA (  (int) ( INDEX ) ) + " is not available in Screen/Aux " + SCREENNAME + ". The number of current layer is "  + Functions.ItoA (  (int) ( LAYERCOUNT_FB  .Value ) )  ) ; 
            __context__.SourceCodeLine = 278;
            WARN (  __context__ , TMPSTR, "") ; 
            
            }
            
        /// <summary>
        /// Issues eight get requests for one layer, given as decimal text in INDEXSTR: source
        /// input, position, size and border edge, each for the preview preset and then the program
        /// preset. It only sends the requests and does not wait for or read any reply.
        /// </summary>
        private void RETRIEVELAYERINFOS (  SplusExecutionContext __context__, CrestronString INDEXSTR ) 
            { 
            CrestronString DEVICEOBJECTBASE;
            DEVICEOBJECTBASE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 283;
            // Path layout is screen item, then preset item, then live layer item, then property;
            // only the preset segment and the trailing property change between the eight requests.
            DEVICEOBJECTBASE  .UpdateValue ( "DeviceObject/$screen/@items/"  + SCREENNAME + "/$preset/@items/"  + PREVIEWPOSITION + "/$liveLayer/@items/"  + INDEXSTR + "/source/@props/input"  ) ; 
            __context__.SourceCodeLine = 284;
            SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( DEVICEOBJECTBASE .ToString() )) ; 
            __context__.SourceCodeLine = 285;
            DEVICEOBJECTBASE  .UpdateValue ( "DeviceObject/$screen/@items/"  + SCREENNAME + "/$preset/@items/"  + PROGRAMPOSITION + "/$liveLayer/@items/"  + INDEXSTR + "/source/@props/input"  ) ; 
            __context__.SourceCodeLine = 286;
            SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( DEVICEOBJECTBASE .ToString() )) ; 
            __context__.SourceCodeLine = 287;
            DEVICEOBJECTBASE  .UpdateValue ( "DeviceObject/$screen/@items/"  + SCREENNAME + "/$preset/@items/"  + PREVIEWPOSITION + "/$liveLayer/@items/"  + INDEXSTR + "/position/@props"  ) ; 
            __context__.SourceCodeLine = 288;
            SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( DEVICEOBJECTBASE .ToString() )) ; 
            __context__.SourceCodeLine = 289;
            DEVICEOBJECTBASE  .UpdateValue ( "DeviceObject/$screen/@items/"  + SCREENNAME + "/$preset/@items/"  + PROGRAMPOSITION + "/$liveLayer/@items/"  + INDEXSTR + "/position/@props"  ) ; 
            __context__.SourceCodeLine = 290;
            SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( DEVICEOBJECTBASE .ToString() )) ; 
            __context__.SourceCodeLine = 291;
            DEVICEOBJECTBASE  .UpdateValue ( "DeviceObject/$screen/@items/"  + SCREENNAME + "/$preset/@items/"  + PREVIEWPOSITION + "/$liveLayer/@items/"  + INDEXSTR + "/size/@props"  ) ; 
            __context__.SourceCodeLine = 292;
            SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( DEVICEOBJECTBASE .ToString() )) ; 
            __context__.SourceCodeLine = 293;
            DEVICEOBJECTBASE  .UpdateValue ( "DeviceObject/$screen/@items/"  + SCREENNAME + "/$preset/@items/"  + PROGRAMPOSITION + "/$liveLayer/@items/"  + INDEXSTR + "/size/@props"  ) ; 
            __context__.SourceCodeLine = 294;
            SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( DEVICEOBJECTBASE .ToString() )) ; 
            __context__.SourceCodeLine = 295;
            DEVICEOBJECTBASE  .UpdateValue ( "DeviceObject/$screen/@items/"  + SCREENNAME + "/$preset/@items/"  + PREVIEWPOSITION + "/$liveLayer/@items/"  + INDEXSTR + "/border/edge/@props"  ) ; 
            __context__.SourceCodeLine = 296;
            SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( DEVICEOBJECTBASE .ToString() )) ; 
            __context__.SourceCodeLine = 297;
            DEVICEOBJECTBASE  .UpdateValue ( "DeviceObject/$screen/@items/"  + SCREENNAME + "/$preset/@items/"  + PROGRAMPOSITION + "/$liveLayer/@items/"  + INDEXSTR + "/border/edge/@props"  ) ; 
            __context__.SourceCodeLine = 298;
            SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( DEVICEOBJECTBASE .ToString() )) ; 
            
            }
            
        /// <summary>
        /// Defers the layer-count update by a named wait of 70 S+ time units (hundredths of a
        /// second) instead of applying it at once. The callback reads NEWLAYERCOUNT and
        /// LAYERCOUNT_FB at expiry, so set NEWLAYERCOUNT before or during the wait.
        /// </summary>
        private void SETLAYERCOUNT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 302;
            CreateWait ( "LAYER_COUNT_TIMER" , 70 , LAYER_COUNT_TIMER_Callback ) ;
            
            }
            
        /// <summary>
        /// Reconciles feedback with NEWLAYERCOUNT. Layers added beyond the current count get their
        /// details requested from the device, and layers dropped have their width and height
        /// feedback zeroed. The published count changes last, and availability is derived from it.
        /// </summary>
        public void LAYER_COUNT_TIMER_CallbackFn ( object stateInfo )
        {
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                // Removes the fired wait from the module's wait list before doing any work, then
                // runs the body under a fresh execution context.
                __LocalWait__.RemoveFromList();
                
                ushort LOOPLAYER = 0;
                
                
                __context__.SourceCodeLine = 305;
                // Both branches treat LAYERCOUNT_FB as the old count, so they must run before the
                // count is updated further down; updating it first would make both loops empty.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYERCOUNT_FB  .Value < NEWLAYERCOUNT ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 307;
                    // Growth case: for example, a current count of 2 and a target of 4 loop over
                    // layers 3 and 4 only, so existing layers are not queried again. The bounds
                    // are fixed before the loop starts.
                    ushort __FN_FORSTART_VAL__1 = (ushort) ((LAYERCOUNT_FB  .Value + 1)) ;
                    ushort __FN_FOREND_VAL__1 = (ushort)NEWLAYERCOUNT;
                    int __FN_FORSTEP_VAL__1 = (int)1;
                    for ( LOOPLAYER  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (LOOPLAYER  >= __FN_FORSTART_VAL__1) && (LOOPLAYER  <= __FN_FOREND_VAL__1) ) : ( (LOOPLAYER  <= __FN_FORSTART_VAL__1) && (LOOPLAYER  >= __FN_FOREND_VAL__1) ) ; LOOPLAYER  += (ushort)(__FN_FORSTEP_VAL__1)) 
                        { 
                        __context__.SourceCodeLine = 308;
                        RETRIEVELAYERINFOS (  __context__ , Functions.ItoA( (int)( LOOPLAYER ) )) ; 
                        __context__.SourceCodeLine = 307;
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 310;
                    // Shrink case: for example, a current count of 3 and a target of 1 zero layers
                    // 2 and 3. Because the start is always a count plus one, index 0 is never
                    // written.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYERCOUNT_FB  .Value > NEWLAYERCOUNT ) ))  ) 
                        { 
                        __context__.SourceCodeLine = 312;
                        ushort __FN_FORSTART_VAL__2 = (ushort) ((NEWLAYERCOUNT + 1)) ;
                        ushort __FN_FOREND_VAL__2 = (ushort)LAYERCOUNT_FB  .Value;
                        int __FN_FORSTEP_VAL__2 = (int)1;
                        for ( LOOPLAYER  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (LOOPLAYER  >= __FN_FORSTART_VAL__2) && (LOOPLAYER  <= __FN_FOREND_VAL__2) ) : ( (LOOPLAYER  <= __FN_FORSTART_VAL__2) && (LOOPLAYER  >= __FN_FOREND_VAL__2) ) ; LOOPLAYER  += (ushort)(__FN_FORSTEP_VAL__2)) 
                            { 
                            __context__.SourceCodeLine = 314;
                            // Only the preview and program width and height are cleared; source,
                            // top and left feedback for removed layers keep their last values.
                            PRVWIDTH_FB [ LOOPLAYER] . Value = (ushort) (0) ; 
                            __context__.SourceCodeLine = 315;
                            PRVHEIGHT_FB [ LOOPLAYER] . Value = (ushort) (0) ; 
                            __context__.SourceCodeLine = 316;
                            PRGWIDTH_FB [ LOOPLAYER] . Value = (ushort) (0) ; 
                            __context__.SourceCodeLine = 317;
                            PRGHEIGHT_FB [ LOOPLAYER] . Value = (ushort) (0) ; 
                            __context__.SourceCodeLine = 312;
                            }
                        
                        } 
                    
                    }
                
                __context__.SourceCodeLine = 320;
                // Writes the count only when it differs, so equal counts raise no new output
                // change.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LAYERCOUNT_FB  .Value != NEWLAYERCOUNT ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 321;
                    LAYERCOUNT_FB . Value = (ushort) (NEWLAYERCOUNT) ; 
                    } 
                
                __context__.SourceCodeLine = 323;
                // The digital availability output takes the layer count, so a count of zero clears
                // it and any other count sets it.
                IS_AVAILABLE_FB . Value = (ushort) (LAYERCOUNT_FB  .Value) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Handles a JSON screen-size reply and writes its horizontal and vertical sizes to the width
    /// and height feedback. On a failed parse, it reports through ERR and leaves both outputs
    /// unchanged.
    /// </summary>
    public void SCREENSIZECALLBACK ( libAnalogway.ResponseStruct RESP )
        {
        libAnalogway.json.screens.ScreenSizeValue VALUEJSON = new libAnalogway.json.screens.ScreenSizeValue();
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 330;
            VALUEJSON . deserialize ( RESP.value.ToString() ) ; 
            __context__.SourceCodeLine = 331;
            // A null value after deserialize is treated as a parse failure; returning here keeps
            // the previous size feedback.
            if ( Functions.TestForTrue  ( ( IsNull( VALUEJSON . value ) ))  ) 
                { 
                __context__.SourceCodeLine = 333;
                ERR (  __context__ , "screenSizeCallback().", "Could not deserialize response") ; 
                __context__.SourceCodeLine = 334;
                return ; 
                } 
            
            __context__.SourceCodeLine = 336;
            // LowWord keeps the low 16 bits to fit the analog output: 1920 stays 1920, while 70000
            // would become 4464.
            SCREENWIDTH_FB . Value = (ushort) (Functions.LowWord( (uint) ( VALUEJSON.value.sizeH ) )) ; 
            __context__.SourceCodeLine = 337;
            SCREENHEIGHT_FB . Value = (ushort) (Functions.LowWord( (uint) ( VALUEJSON.value.sizeV ) )) ; 
            
            
        }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Handles a screen control-state reply and publishes the screen label to the first SCREENLABEL_TXT
/// output.
/// </summary>
public void SCREENCONTROLSTATECALLBACK ( libAnalogway.ResponseStruct RESP )
        {
        libAnalogway.json.screens.ScreenControlValue VALUEJSON = new libAnalogway.json.screens.ScreenControlValue();
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 343;
            // Replies shorter than 40 characters are dropped silently, without an ERR message and
            // before any parse is attempted.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( RESP.value ) < 40 ))  ) ) 
                { 
                __context__.SourceCodeLine = 344;
                return ; 
                } 
            
            __context__.SourceCodeLine = 345;
            VALUEJSON . deserialize ( RESP.value.ToString() ) ; 
            __context__.SourceCodeLine = 346;
            if ( Functions.TestForTrue  ( ( IsNull( VALUEJSON . value ) ))  ) 
                { 
                __context__.SourceCodeLine = 348;
                ERR (  __context__ , "screenControlStateCallback().", "Could not deserialize response") ; 
                __context__.SourceCodeLine = 349;
                return ; 
                } 
            
            __context__.SourceCodeLine = 351;
            // Only element 1 of the label output array is written.
            SCREENLABEL_TXT[ 1 ] . UpdateValue ( VALUEJSON . value . props.label ) ; 
            
            
        }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Unlike SCREENSIZECALLBACK, this expects the reply value as plain numeric text, converted with
/// Atoi. Both write SCREENWIDTH_FB, so whichever reply arrives last sets the width.
/// </summary>
public void SCREENWIDTHCALLBACK ( libAnalogway.ResponseStruct RESP )
        {
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 357;
            SCREENWIDTH_FB . Value = (ushort) (Functions.Atoi( RESP.value )) ; 
            
            
        }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Height counterpart of SCREENWIDTHCALLBACK: it converts numeric reply text with Atoi and
/// overwrites SCREENHEIGHT_FB, the same output SCREENSIZECALLBACK writes.
/// </summary>
public void SCREENHEIGHTCALLBACK ( libAnalogway.ResponseStruct RESP )
        {
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 361;
            SCREENHEIGHT_FB . Value = (ushort) (Functions.Atoi( RESP.value )) ; 
            
            
        }
        finally { ObjectFinallyHandler(); }
        
    }
    }
}
