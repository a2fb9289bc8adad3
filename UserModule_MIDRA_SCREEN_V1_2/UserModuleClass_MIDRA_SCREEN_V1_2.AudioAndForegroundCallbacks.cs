/*
 * Decodes replies from the device into feedback outputs and FOREGROUND geometry, and turns numeric
 * audio choices into outgoing JSON commands. Each public callback receives a
 * libAnalogway.ResponseStruct (a value string plus dataElts path parts), runs inside a try/finally
 * that opens an S+ execution context and always closes it, and writes to the module's outputs;
 * some callbacks also send a follow-up get request through SENDTODEVICE. SETAUDIO and
 * SETAUDIOLAYERSOURCE go the other way, mapping a number to a device source name and sending
 * replace operations. Both directions share one audio numbering: 0 none, 1–10 plain inputs,
 * 101–104 Dante channel groups, 201–202 analog inputs, 1000+n follow live layer n, and 2000 follow
 * audio layer.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_MIDRA_SCREEN_V1_2
{
    public partial class UserModuleClass_MIDRA_SCREEN_V1_2 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Handles a width reply for one foreground position. It stores the width and publishes it
        /// to the matching preview or program feedback. It then recomputes that position's left
        /// feedback through calculatePos from the stored left value. Preview and program are told
        /// apart by comparing dataElts[0] with PREVIEWPOSITION.
        /// </summary>
        public void FOREGROUNDWIDTHCALLBACK( libAnalogway.ResponseStruct RESP )
            {
            
            ushort W = 0;
            
            CrestronString LAYERPOS;
            LAYERPOS  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            ushort ISPREVIEWPOSITION = 0;
            
            try
                {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 612;
                // dataElts[0] carries the position name from the reply path, so a reply with no
                // data elements cannot be routed.
                LAYERPOS  = (RESP .dataElts [ 0 ]) . ToString () ; 
                __context__.SourceCodeLine = 613;
                // The test is an exact string equality. Any name other than PREVIEWPOSITION,
                // including an empty one, takes the program branch.
                ISPREVIEWPOSITION = (ushort)( Functions.BoolToInt ( LAYERPOS  == PREVIEWPOSITION ) ) ; 
                __context__.SourceCodeLine = 614;
                // Atoi reads the first run of digits in value, so "960" gives 960. A value with no
                // digits gives 0.
                W = (ushort) ( Functions.Atoi( RESP  .value ) ) ; 
                __context__.SourceCodeLine = 615;
                if ( Functions.TestForTrue  ( ( ISPREVIEWPOSITION )  ) ) 
                    { 
                    __context__.SourceCodeLine = 617;
                    // The width is stored before calculatePos runs so the left recalculation below
                    // reads the new value rather than the previous one. A width above 32767
                    // becomes negative when cast to short.
                    FOREGROUND . PRVWIDTH = (short) ( W ) ; 
                    __context__.SourceCodeLine = 618;
                    PRVFGWIDTH_FB  .Value = (ushort) ( W ) ; 
                    __context__.SourceCodeLine = 620;
                    // A nonzero preview foreground source feedback selects the stored width for
                    // the position calculation. Zero selects the fixed 480 instead.
                    if ( Functions.TestForTrue  ( ( PRVFGSOURCE_FB  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 621;
                        PRVFGLEFT_FB  .Value = (ushort) ( libAnalogway.AnalogwayInterface.calculatePos( FOREGROUND . PRVLEFT , (short)( FOREGROUND.PRVWIDTH ) ) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 623;
                        // With no foreground source the stored width is ignored and the constant
                        // 480 is passed. The left feedback therefore does not follow width replies
                        // while the source is zero.
                        PRVFGLEFT_FB  .Value = (ushort) ( libAnalogway.AnalogwayInterface.calculatePos( FOREGROUND . PRVLEFT , (short)( 480 ) ) ) ; 
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 627;
                    // Program branch: the same steps as preview, using the PRG fields and the
                    // program feedbacks.
                    FOREGROUND . PRGWIDTH = (short) ( W ) ; 
                    __context__.SourceCodeLine = 628;
                    PRGFGWIDTH_FB  .Value = (ushort) ( W ) ; 
                    __context__.SourceCodeLine = 630;
                    if ( Functions.TestForTrue  ( ( PRGFGSOURCE_FB  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 631;
                        PRGFGLEFT_FB  .Value = (ushort) ( libAnalogway.AnalogwayInterface.calculatePos( FOREGROUND . PRGLEFT , (short)( FOREGROUND.PRGWIDTH ) ) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 633;
                        PRGFGLEFT_FB  .Value = (ushort) ( libAnalogway.AnalogwayInterface.calculatePos( FOREGROUND . PRGLEFT , (short)( 480 ) ) ) ; 
                        }
                    
                    }
                
                }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Height counterpart of FOREGROUNDWIDTHCALLBACK. It stores the height for preview or
        /// program, publishes it, and recomputes the matching top feedback from the stored top
        /// value. The stored height is used when that side's foreground source feedback is nonzero,
        /// otherwise the constant 270.
        /// </summary>
        public void FOREGROUNDHEIGHTCALLBACK( libAnalogway.ResponseStruct RESP )
            {
            
            ushort H = 0;
            
            CrestronString LAYERPOS;
            LAYERPOS  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            ushort ISPREVIEWPOSITION = 0;
            
            try
                {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 641;
                LAYERPOS  = (RESP .dataElts [ 0 ]) . ToString () ; 
                __context__.SourceCodeLine = 642;
                ISPREVIEWPOSITION = (ushort)( Functions.BoolToInt ( LAYERPOS  == PREVIEWPOSITION ) ) ; 
                __context__.SourceCodeLine = 643;
                H = (ushort) ( Functions.Atoi( RESP  .value ) ) ; 
                __context__.SourceCodeLine = 644;
                if ( Functions.TestForTrue  ( ( ISPREVIEWPOSITION )  ) ) 
                    { 
                    __context__.SourceCodeLine = 646;
                    // Stored first so that calculatePos below sees this reply's height.
                    FOREGROUND . PRVHEIGHT = (short) ( H ) ; 
                    __context__.SourceCodeLine = 647;
                    PRVFGHEIGHT_FB  .Value = (ushort) ( H ) ; 
                    __context__.SourceCodeLine = 649;
                    // Source zero falls back to 270, so a height reply only moves the top feedback
                    // while a foreground source is set.
                    if ( Functions.TestForTrue  ( ( PRVFGSOURCE_FB  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 650;
                        PRVFGTOP_FB  .Value = (ushort) ( libAnalogway.AnalogwayInterface.calculatePos( FOREGROUND . PRVTOP , (short)( FOREGROUND.PRVHEIGHT ) ) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 652;
                        // Same fallback as the width callback, with 270 in place of 480.
                        PRVFGTOP_FB  .Value = (ushort) ( libAnalogway.AnalogwayInterface.calculatePos( FOREGROUND . PRVTOP , (short)( 270 ) ) ) ; 
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 656;
                    // Program branch mirrors the preview branch using PRGHEIGHT, PRGTOP and the
                    // program feedbacks.
                    FOREGROUND . PRGHEIGHT = (short) ( H ) ; 
                    __context__.SourceCodeLine = 657;
                    PRGFGHEIGHT_FB  .Value = (ushort) ( H ) ; 
                    __context__.SourceCodeLine = 659;
                    if ( Functions.TestForTrue  ( ( PRGFGSOURCE_FB  .Value)  ) ) 
                        { 
                        __context__.SourceCodeLine = 660;
                        PRGFGTOP_FB  .Value = (ushort) ( libAnalogway.AnalogwayInterface.calculatePos( FOREGROUND . PRGTOP , (short)( FOREGROUND.PRGHEIGHT ) ) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 662;
                        PRGFGTOP_FB  .Value = (ushort) ( libAnalogway.AnalogwayInterface.calculatePos( FOREGROUND . PRGTOP , (short)( 270 ) ) ) ; 
                        }
                    
                    }
                
                }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Interprets the screen's audio mode string. Follow-live-layer and follow-audio-layer
        /// write their base code (1000 or 2000) to AUDIO_FB. The two modes that need a detail value
        /// also send a get request for that detail, so a later reply can refine the feedback. A
        /// mode string matching none of the three tests changes nothing.
        /// </summary>
        public void AUDIOMODECALLBACK( libAnalogway.ResponseStruct RESP )
            {
            
            ushort VAL = 0;
            
            CrestronString STR;
            STR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            try
                {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 669;
                // Find returns the 1-based match position or 0, so any nonzero result counts as a
                // match anywhere in value.
                if ( Functions.TestForTrue  ( ( Functions.Find( "DIRECT_ROUTING" , RESP .value ))  ) ) 
                    {
                    __context__.SourceCodeLine = 671;
                    // VAL is set here but never written in this branch. AUDIO_FB keeps its old
                    // value until the direct-routing source is known.
                    VAL = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 673;
                    // The query path is built around SCREENNAME. buildGetFunction turns it into
                    // the request that SENDTODEVICE sends.
                    STR  = ( "DeviceObject/$screen/@items/" + SCREENNAME + "/audio/control/directRouting/@props/source" ) . ToString () ; 
                    __context__.SourceCodeLine = 674;
                    SENDTODEVICE (  __context__ , ( libAnalogway.AnalogwayInterface.buildGetFunction( STR  .ToString())) ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 676;
                    // FOLLOW_LIVE_LAYER_CONTENT and FOLLOW_AUDIO_LAYER share no substring with
                    // each other or with DIRECT_ROUTING, so the order of these tests does not
                    // change the result.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "FOLLOW_LIVE_LAYER_CONTENT" , RESP .value ))  ) ) 
                        {
                        __context__.SourceCodeLine = 678;
                        // 1000 is the base code for follow-live-layer. AUDIOFOLLOWLAYERCALLBACK
                        // adds the layer number once the layer reply arrives.
                        VAL = (ushort) ( 1000 ) ; 
                        __context__.SourceCodeLine = 679;
                        AUDIO_FB  .Value = (ushort) ( VAL ) ; 
                        __context__.SourceCodeLine = 681;
                        STR  = ( "DeviceObject/$screen/@items/" + SCREENNAME + "/audio/control/followLiveLayer/@props/layer" ) . ToString () ; 
                        __context__.SourceCodeLine = 682;
                        // Asks for the followed layer so the feedback can become 1000 plus that
                        // layer.
                        SENDTODEVICE (  __context__ , ( libAnalogway.AnalogwayInterface.buildGetFunction( STR  .ToString())) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 684;
                        // Follow-audio-layer needs no detail value, so no request is sent.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "FOLLOW_AUDIO_LAYER" , RESP .value ))  ) ) 
                            {
                            __context__.SourceCodeLine = 686;
                            // 2000 is what SETAUDIO decodes back to the follow-audio-layer mode
                            // (2000 / 1000 = 2).
                            VAL = (ushort) ( 2000 ) ; 
                            __context__.SourceCodeLine = 687;
                            AUDIO_FB  .Value = (ushort) ( VAL ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Converts a direct-routing source name from the device into the shared audio code and
        /// writes it to AUDIO_FB. Names are recognised by substring and the number by Atoi, so the
        /// branch order below decides the result.
        /// </summary>
        public void AUDIODIRECTROUTINGCALLBACK( libAnalogway.ResponseStruct RESP )
            {
            
            ushort VAL = 0;
            
            try
                {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 693;
                // Atoi takes the first digits in the string: "IN_ANALOG_2" gives 2,
                // "IN_DANTE_CH9_16" gives 9, "IN3" gives 3, and "NONE" gives 0.
                VAL = (ushort) ( Functions.Atoi( RESP  .value ) ) ; 
                __context__.SourceCodeLine = 694;
                // IN_ANALOG and IN_DANTE must be tested before the plain "IN" test below, because
                // "IN" also matches both of them. Example: "IN_ANALOG_1" gives 200 + 1 = 201.
                if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG" , RESP .value ))  ) ) 
                    {
                    __context__.SourceCodeLine = 695;
                    AUDIO_FB  .Value = (ushort) ( ( 200 + VAL ) ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 696;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE" , RESP .value ))  ) ) 
                        {
                        __context__.SourceCodeLine = 698;
                        // For Dante names VAL is the first channel of the group. 1, 9, 17 and 25
                        // map to 101 to 104, the codes SETAUDIO turns back into IN_DANTE_CH1_8
                        // through IN_DANTE_CH25_32. Any other first channel leaves AUDIO_FB
                        // unchanged.
                        int __SPLS_TMPVAR__SWTCH_1__ = ((int)VAL);
                        
                            { 
                            if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 1))  ) 
                                {
                                __context__.SourceCodeLine = 700;
                                AUDIO_FB  .Value = (ushort) ( 101 ) ; 
                                }
                            
                            else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 9))  ) 
                                {
                                __context__.SourceCodeLine = 701;
                                AUDIO_FB  .Value = (ushort) ( 102 ) ; 
                                }
                            
                            else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 17))  ) 
                                {
                                __context__.SourceCodeLine = 702;
                                AUDIO_FB  .Value = (ushort) ( 103 ) ; 
                                }
                            
                            else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 25))  ) 
                                {
                                __context__.SourceCodeLine = 703;
                                AUDIO_FB  .Value = (ushort) ( 104 ) ; 
                                }
                            
                            } 
                            
                        
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 706;
                        // "NONE" does not contain "IN", so its position in the chain is not
                        // order-sensitive. It maps to code 0.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "NONE" , RESP .value ))  ) ) 
                            {
                            __context__.SourceCodeLine = 707;
                            AUDIO_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 708;
                            // Remaining names containing "IN" use their number directly, for
                            // example "IN4" gives 4, within the 1–10 range SETAUDIO sends as "IN"
                            // plus the number.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN" , RESP .value ))  ) ) 
                                {
                                __context__.SourceCodeLine = 709;
                                AUDIO_FB  .Value = (ushort) ( VAL ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 711;
                                // Unrecognised names are only reported. AUDIO_FB keeps its
                                // previous value.
                                libAnalogway.AnalogwayInterface.displayMessage( "Unknown audio source value") ; 
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Decodes an audio source name for a layer position into the shared audio code, using the
        /// same branch order as AUDIODIRECTROUTINGCALLBACK. The code goes to the preview or program
        /// audio feedback depending on the position in dataElts[0]. Unknown names write neither
        /// feedback.
        /// </summary>
        public void AUDIOLAYERCALLBACK( libAnalogway.ResponseStruct RESP )
            {
            
            ushort VAL = 0;
            
            ushort SOURCE = 0;
            
            CrestronString LAYER;
            // 32 characters is the capacity for the position name read from dataElts[0].
            LAYER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            
            try
                {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 718;
                // Same first-digits parse as the direct-routing callback, for example
                // "IN_DANTE_CH17_24" gives 17.
                VAL = (ushort) ( Functions.Atoi( RESP  .value ) ) ; 
                __context__.SourceCodeLine = 719;
                // Analog first, because the later "IN" test would also match "IN_ANALOG_…".
                if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG" , RESP .value ))  ) ) 
                    {
                    __context__.SourceCodeLine = 720;
                    SOURCE = (ushort) ( ( 200 + VAL ) ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 721;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE" , RESP .value ))  ) ) 
                        {
                        __context__.SourceCodeLine = 723;
                        // First-channel-to-code table: 1→101, 9→102, 17→103, 25→104. An unlisted
                        // value leaves SOURCE at 0, so the feedback below is written as 0, the
                        // same as NONE.
                        int __SPLS_TMPVAR__SWTCH_2__ = ((int)VAL);
                        
                            { 
                            if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_2__ == 1))  ) 
                                {
                                __context__.SourceCodeLine = 725;
                                SOURCE = (ushort) ( 101 ) ; 
                                }
                            
                            else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_2__ == 9))  ) 
                                {
                                __context__.SourceCodeLine = 726;
                                SOURCE = (ushort) ( 102 ) ; 
                                }
                            
                            else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_2__ == 17))  ) 
                                {
                                __context__.SourceCodeLine = 727;
                                SOURCE = (ushort) ( 103 ) ; 
                                }
                            
                            else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_2__ == 25))  ) 
                                {
                                __context__.SourceCodeLine = 728;
                                SOURCE = (ushort) ( 104 ) ; 
                                }
                            
                            } 
                            
                        
                        }
                    
                    else 
                        {
                        // NONE sets code 0 explicitly, matching what SETAUDIOLAYERSOURCE sends
                        // back as "NONE".
                        __context__.SourceCodeLine = 731;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "NONE" , RESP .value ))  ) ) 
                            {
                            __context__.SourceCodeLine = 732;
                            SOURCE = (ushort) ( 0 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 733;
                            // Plain inputs keep their parsed number, for example "IN7" gives 7.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN" , RESP .value ))  ) ) 
                                {
                                __context__.SourceCodeLine = 734;
                                SOURCE = (ushort) ( VAL ) ; 
                                }
                            
                            else 
                                {
                                // This branch returns before the feedback step, so neither
                                // AUDIO_PREVIEW_FB nor AUDIO_PROGRAM_FB changes. The finally block
                                // still runs ObjectFinallyHandler on this early exit.
                                __context__.SourceCodeLine = 737;
                                libAnalogway.AnalogwayInterface.displayMessage( "Unknown audio source value") ; 
                                __context__.SourceCodeLine = 738;
                                return ; 
                                }
                            
                            }
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 740;
                // The position is read only after decoding, so the early return above never
                // touches dataElts.
                LAYER  = (RESP .dataElts [ 0 ]) . ToString () ; 
                __context__.SourceCodeLine = 741;
                // Unlike the foreground callbacks this is a substring test: preview is chosen when
                // the reply's layer name occurs anywhere inside PREVIEWPOSITION, not only when the
                // two are equal.
                if ( Functions.TestForTrue  ( ( Functions.Find( LAYER , PREVIEWPOSITION ))  ) ) 
                    {
                    __context__.SourceCodeLine = 742;
                    AUDIO_PREVIEW_FB  .Value = (ushort) ( SOURCE ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 744;
                    AUDIO_PROGRAM_FB  .Value = (ushort) ( SOURCE ) ; 
                    }
                
                }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Completes the follow-live-layer code started by AUDIOMODECALLBACK. A layer reply of "3"
        /// gives AUDIO_FB = 1000 + 3 = 1003, which SETAUDIO decodes back to mode 1, layer "3". A
        /// reply with no digits leaves the base 1000.
        /// </summary>
        public void AUDIOFOLLOWLAYERCALLBACK( libAnalogway.ResponseStruct RESP )
            {
            
            try
                {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 748;
                AUDIO_FB  .Value = (ushort) ( ( 1000 + Functions.Atoi( RESP  .value ) ) ) ; 
                }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Sends a fixed JSON replace operation setting the preset control's xUpdate property to
        /// true. SETAUDIOLAYERSOURCE calls it right after writing a layer's audio source.
        /// </summary>
        private void UPDATELAYER (  SplusExecutionContext __context__ ) 
            { 
            CrestronString TMP;
            TMP  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 754;
            // The operation is a literal JSON string sent as-is, not built with buildGetFunction
            // like the queries in the callbacks.
            TMP  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/preset/control/@props/xUpdate\",\"value\":true}"  ) ; 
            __context__.SourceCodeLine = 755;
            SENDTODEVICE (  __context__ , ( TMP  ) ) ; 
            
            }
            
        /// <summary>
        /// Applies a screen-level audio choice given in the shared numbering. Integer division by
        /// 1000 selects the mode: 0 direct routing, 1 follow live layer, 2 follow audio layer.
        /// Within mode 0 the remainder picks the direct source. Codes of 3000 and above match no
        /// case and send nothing, with no message.
        /// </summary>
        private void SETAUDIO (  SplusExecutionContext __context__, ushort AUDIOSOURCE ) 
            { 
            ushort NEWAUDIO = 0;
            ushort MODE = 0;
            
            CrestronString SOURCE;
            CrestronString BODY;
            CrestronString STR;
            SOURCE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            BODY  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            STR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            
            
            __context__.SourceCodeLine = 766;
            // Examples: 104 / 1000 = 0 (direct), 1005 / 1000 = 1 (follow live layer 5), 2000 /
            // 1000 = 2.
            MODE = (ushort) ( AUDIOSOURCE / 1000 ) ; 
            __context__.SourceCodeLine = 767;
            int __SPLS_TMPVAR__SWTCH_3__ = ((int)MODE);
            
                { 
                // Direct routing: the range tests run from the highest band down, so each code
                // lands in exactly one band. Any value that yields no name leaves SOURCE empty and
                // is rejected after the chain.
                if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_3__ == 0))  ) 
                    { 
                    __context__.SourceCodeLine = 771;
                    // Above 200 is the analog band. Only 201 and 202 give a name ("IN_ANALOG_1",
                    // "IN_ANALOG_2"); 203 to 999 leave SOURCE empty.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt( AUDIOSOURCE > 200 ))  ) 
                        { 
                        __context__.SourceCodeLine = 773;
                        NEWAUDIO = (ushort) ( AUDIOSOURCE - 200 ) ; 
                        __context__.SourceCodeLine = 774;
                        if ( Functions.TestForTrue  ( Functions.BoolToInt( NEWAUDIO <= 2 ))  ) 
                            { 
                            __context__.SourceCodeLine = 775;
                            SOURCE  .UpdateValue ( "IN_ANALOG_" + Functions.ItoA (  (int) ( NEWAUDIO ) )  ) ; 
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 777;
                        // 101 to 200 is the Dante band. Only 101 to 104 map to a channel group, so
                        // for example 150 yields no name.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt( AUDIOSOURCE > 100 ))  ) 
                            { 
                            __context__.SourceCodeLine = 779;
                            // The offset from 100 picks the group: 101 → IN_DANTE_CH1_8, 102 →
                            // CH9_16, 103 → CH17_24, 104 → CH25_32.
                            int __SPLS_TMPVAR__SWTCH_4__ = ((int)( AUDIOSOURCE - 100 ));
                            
                                { 
                                if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_4__ == 1))  ) 
                                    { 
                                    __context__.SourceCodeLine = 780;
                                    SOURCE  .UpdateValue ( "IN_DANTE_CH1_8"  ) ; 
                                    } 
                                
                                else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_4__ == 2))  ) 
                                    { 
                                    __context__.SourceCodeLine = 781;
                                    SOURCE  .UpdateValue ( "IN_DANTE_CH9_16"  ) ; 
                                    } 
                                
                                else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_4__ == 3))  ) 
                                    { 
                                    __context__.SourceCodeLine = 782;
                                    SOURCE  .UpdateValue ( "IN_DANTE_CH17_24"  ) ; 
                                    } 
                                
                                else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_4__ == 4))  ) 
                                    { 
                                    __context__.SourceCodeLine = 783;
                                    SOURCE  .UpdateValue ( "IN_DANTE_CH25_32"  ) ; 
                                    } 
                                
                                } 
                                
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 786;
                            // Code 0 means no audio and is sent as "NONE" rather than rejected.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt( AUDIOSOURCE == 0 ))  ) 
                                { 
                                __context__.SourceCodeLine = 787;
                                SOURCE  .UpdateValue ( "NONE"  ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 790;
                                // 1 to 10 become "IN1" to "IN10". Values 11 to 100 fall through
                                // with SOURCE empty.
                                if ( Functions.TestForTrue  ( Functions.BoolToInt( AUDIOSOURCE <= 10 ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 791;
                                    SOURCE  .UpdateValue ( "IN" + Functions.ItoA (  (int) ( AUDIOSOURCE ) )  ) ; 
                                    } 
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 794;
                    // Length is 0 only when no branch above produced a name. That single test
                    // rejects every unmapped code in mode 0.
                    if ( Functions.TestForTrue  ( Functions.Length( SOURCE ) )  ) 
                        { 
                        __context__.SourceCodeLine = 797;
                        // The mode is switched to DIRECT_ROUTING before the source is written.
                        // Both are separate replace operations on the screen's audio control, sent
                        // in this order.
                        BODY  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME + "/audio/control/@props/mode\", \"value\":\"DIRECT_ROUTING\"}"  ) ; 
                        __context__.SourceCodeLine = 798;
                        SENDTODEVICE (  __context__ , ( BODY  ) ) ; 
                        __context__.SourceCodeLine = 800;
                        BODY  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME + "/audio/control/directRouting/@props/source\", \"value\":\"" + SOURCE + "\"}"  ) ; 
                        __context__.SourceCodeLine = 801;
                        SENDTODEVICE (  __context__ , ( BODY  ) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 804;
                        libAnalogway.AnalogwayInterface.displayMessage( "Audio source not handled. please select a valid audio source.") ; 
                        } 
                    
                    } 
                
                else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_3__ == 1))  ) 
                    { 
                    // Mode 1: the remainder is the live layer number, for example 1005 gives 5 and
                    // is sent as the string "5".
                    __context__.SourceCodeLine = 808;
                    NEWAUDIO = (ushort) ( AUDIOSOURCE - 1000 ) ; 
                    __context__.SourceCodeLine = 809;
                    // Layers above 8 are rejected. 1000 itself gives 0, which passes this check
                    // and is sent as "0".
                    if ( Functions.TestForTrue  ( Functions.BoolToInt( NEWAUDIO <= 8 ))  ) 
                        { 
                        __context__.SourceCodeLine = 810;
                        SOURCE  .UpdateValue ( Functions.ItoA (  (int) ( NEWAUDIO ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 811;
                        libAnalogway.AnalogwayInterface.displayMessage( "Audio source not handled. please select a valid audio source.") ; 
                        // Returns before any command, so an out-of-range layer leaves the device's
                        // mode untouched.
                        return ; 
                        } 
                    
                    __context__.SourceCodeLine = 812;
                    BODY  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME + "/audio/control/@props/mode\", \"value\":\"FOLLOW_LIVE_LAYER_CONTENT\"}"  ) ; 
                    __context__.SourceCodeLine = 813;
                    SENDTODEVICE (  __context__ , ( BODY  ) ) ; 
                    __context__.SourceCodeLine = 814;
                    // Delay counts in hundredths of a second, so there is a short pause between
                    // the mode switch and the layer write.
                    Functions.Delay (  (int) ( 3 ) ) ; 
                    __context__.SourceCodeLine = 816;
                    // The layer value is written as a quoted string inside the JSON, for example
                    // "value":"5".
                    BODY  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME + "/audio/control/followLiveLayer/@props/layer\", \"value\":\"" + SOURCE + "\"}"  ) ; 
                    __context__.SourceCodeLine = 817;
                    SENDTODEVICE (  __context__ , ( BODY  ) ) ; 
                    } 
                
                else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_3__ == 2))  ) 
                    { 
                    // Mode 2 only changes the mode. No layer or source value accompanies
                    // FOLLOW_AUDIO_LAYER.
                    __context__.SourceCodeLine = 822;
                    BODY  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME + "/audio/control/@props/mode\", \"value\":\"FOLLOW_AUDIO_LAYER\"}"  ) ; 
                    __context__.SourceCodeLine = 823;
                    SENDTODEVICE (  __context__ , ( BODY  ) ) ; 
                    } 
                
                } 
                
            
            
            }
            
        /// <summary>
        /// Sets the audio source of one preset layer, named by POSITION, using the same
        /// direct-source bands as SETAUDIO's mode 0. On success it sends the replace operation and
        /// then calls UPDATELAYER. Every rejected code only produces a warning and sends nothing.
        /// </summary>
        private void SETAUDIOLAYERSOURCE (  SplusExecutionContext __context__, CrestronString POSITION , ushort AUDIOSOURCE ) 
            { 
            ushort NEWAUDIO = 0;
            
            CrestronString SOURCE;
            CrestronString BODY;
            SOURCE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            BODY  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 833;
            // Codes above 1000 are refused outright. 1000 itself passes here but then lands in the
            // analog band as 800 and is refused by the empty-source check.
            if ( Functions.TestForTrue  ( Functions.BoolToInt( AUDIOSOURCE > 1000 ))  ) 
                { 
                __context__.SourceCodeLine = 835;
                WARN (  __context__ , "Unhandled audio source.", "") ; 
                __context__.SourceCodeLine = 836;
                return ; 
                } 
            
            __context__.SourceCodeLine = 838;
            // Analog band: 201 → "IN_ANALOG_1", 202 → "IN_ANALOG_2". Higher values up to 1000
            // leave SOURCE empty.
            if ( Functions.TestForTrue  ( Functions.BoolToInt( AUDIOSOURCE > 200 ))  ) 
                { 
                __context__.SourceCodeLine = 840;
                NEWAUDIO = (ushort) ( AUDIOSOURCE - 200 ) ; 
                __context__.SourceCodeLine = 841;
                if ( Functions.TestForTrue  ( Functions.BoolToInt( NEWAUDIO <= 2 ))  ) 
                    { 
                    __context__.SourceCodeLine = 842;
                    SOURCE  .UpdateValue ( "IN_ANALOG_" + Functions.ItoA (  (int) ( NEWAUDIO ) )  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 844;
                if ( Functions.TestForTrue  ( Functions.BoolToInt( AUDIOSOURCE > 100 ))  ) 
                    { 
                    __context__.SourceCodeLine = 846;
                    // 101 to 104 map to the four Dante groups. 105 to 200 leave SOURCE empty.
                    int __SPLS_TMPVAR__SWTCH_5__ = ((int)( AUDIOSOURCE - 100 ));
                    
                        { 
                        if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_5__ == 1))  ) 
                            { 
                            __context__.SourceCodeLine = 847;
                            SOURCE  .UpdateValue ( "IN_DANTE_CH1_8"  ) ; 
                            } 
                        
                        else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_5__ == 2))  ) 
                            { 
                            __context__.SourceCodeLine = 848;
                            SOURCE  .UpdateValue ( "IN_DANTE_CH9_16"  ) ; 
                            } 
                        
                        else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_5__ == 3))  ) 
                            { 
                            __context__.SourceCodeLine = 849;
                            SOURCE  .UpdateValue ( "IN_DANTE_CH17_24"  ) ; 
                            } 
                        
                        else if ( Functions.TestForTrue  ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_5__ == 4))  ) 
                            { 
                            __context__.SourceCodeLine = 850;
                            SOURCE  .UpdateValue ( "IN_DANTE_CH25_32"  ) ; 
                            } 
                        
                        } 
                        
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 853;
                    // Zero is a valid choice here as well and is sent as "NONE".
                    if ( Functions.TestForTrue  ( Functions.BoolToInt( AUDIOSOURCE == 0 ))  ) 
                        { 
                        __context__.SourceCodeLine = 854;
                        SOURCE  .UpdateValue ( "NONE"  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 857;
                        // Plain inputs 1 to 10 become "IN1" to "IN10"; 11 to 100 fall through
                        // unnamed.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt( AUDIOSOURCE <= 10 ))  ) 
                            { 
                            __context__.SourceCodeLine = 858;
                            SOURCE  .UpdateValue ( "IN" + Functions.ItoA (  (int) ( AUDIOSOURCE ) )  ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                }
            
            __context__.SourceCodeLine = 859;
            // Every code that reached no named branch is caught here, before anything is sent.
            if ( Functions.TestForTrue  ( Functions.Not( Functions.Length( SOURCE ) ) ) ) 
                { 
                __context__.SourceCodeLine = 859;
                WARN (  __context__ , "Unhandled audio source.", "") ; 
                __context__.SourceCodeLine = 859;
                return ; 
                } 
            
            __context__.SourceCodeLine = 860;
            // POSITION is inserted into the preset item path exactly as passed, so it must match
            // the device's item name for that layer.
            BODY  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME + "/$preset/@items/" + POSITION + "/audio/control/@props/source\", \"value\":\"" + SOURCE + "\"}"  ) ; 
            __context__.SourceCodeLine = 861;
            SENDTODEVICE (  __context__ , ( BODY  ) ) ; 
            __context__.SourceCodeLine = 862;
            // UPDATELAYER follows the source write so the xUpdate replace is always sent after it,
            // never on a rejected code.
            UPDATELAYER (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Records which frame a layer uses. dataElts[0] says whether the reply concerns the top or
        /// back frame, dataElts[1] gives the layer index, and value gives the frame number. The
        /// matching IMG_*_FB entry for that layer is set.
        /// </summary>
        public void FRAMEASSIGNCALLBACK( libAnalogway.ResponseStruct RESP )
            {
            
            ushort LAYER = 0;
            
            
            ushort FRAME = 0;
            
            try
                {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 869;
                // The layer number is parsed with Atoi and used directly as the index into the
                // feedback arrays.
                LAYER = (ushort) ( Functions.Atoi( RESP  .dataElts[ 1 ] ) ) ; 
                __context__.SourceCodeLine = 870;
                FRAME = (ushort) ( Functions.Atoi( RESP  .value ) ) ; 
                __context__.SourceCodeLine = 871;
                // Both tests are independent ifs rather than else-if. A path naming neither frame
                // updates nothing.
                if ( Functions.TestForTrue  ( ( Functions.Find( "$topFrame" , RESP .dataElts [ 0 ] ))  ) ) 
                    {
                    __context__.SourceCodeLine = 872;
                    IMG_FOREGROUND_FB [ LAYER]  .Value = (ushort) ( FRAME ) ; 
                    }
                
                __context__.SourceCodeLine = 873;
                if ( Functions.TestForTrue  ( ( Functions.Find( "$backFrame" , RESP .dataElts [ 0 ] ))  ) ) 
                    {
                    __context__.SourceCodeLine = 874;
                    IMG_BACKGROUND_FB [ LAYER]  .Value = (ushort) ( FRAME ) ; 
                    }
                
                }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Logging helper: writes MSG and then each data element of RESP, its value and a separator
        /// line through LOG. Nothing is sent to the device and no feedback changes.
        /// </summary>
        private void DISPLAYMESSAGE (  SplusExecutionContext __context__, CrestronString MSG , libAnalogway.ResponseStruct RESP ) 
            { 
            ushort CPT = 0;
            
            
            __context__.SourceCodeLine = 880;
            LOG (  __context__ , "screen-displayMessage()", MSG) ; 
            __context__.SourceCodeLine = 881;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
            // The loop runs over indices 0 to count − 1 of dataElts. With count 3 it logs
            // dataElts[0], [1] and [2].
            ushort __FN_FOREND_VAL__1 = (ushort)( (RESP .count - 1) ) ;
            int __FN_FORSTEP_VAL__1 = (int)1 ;
            for ( CPT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (CPT  >= __FN_FORSTART_VAL__1) && (CPT  <= __FN_FOREND_VAL__1) ) : ( (CPT  <= __FN_FORSTART_VAL__1) && (CPT  >= __FN_FOREND_VAL__1) ) ; CPT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 883;
                // Each element is logged under the same "Valeur" label, so the log order is the
                // only way to tell them apart.
                LOG (  __context__ , "Valeur", (RESP.dataElts[ CPT ])) ; 
                __context__.SourceCodeLine = 881;
                } 
            
            __context__.SourceCodeLine = 885;
            // The value is logged after all path elements, and the asterisk line marks the end of
            // one response's block.
            LOG (  __context__ , "resp.value = ", (RESP .value)) ; 
            __context__.SourceCodeLine = 886;
            LOG (  __context__ , "*******************", "") ; 
            
            }
            
        }
    
}
