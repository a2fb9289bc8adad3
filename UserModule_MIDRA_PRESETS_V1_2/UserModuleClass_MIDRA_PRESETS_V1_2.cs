/*
 * Bridges a Crestron SIMPL+ program and a video processor reached through the libAnalogway
 * interface. It recalls and saves screen, auxiliary-screen and master presets, and mirrors their
 * state onto output signals. Panel inputs become JSON replace messages (op, path, value) sent
 * through SENDTODEVICE. Device replies come back through path templates registered in FunctionMain
 * to the public callbacks, which check indexes and write feedback outputs. A refresh queries every
 * slot's isValid flag, and each valid slot triggers follow-up label and size queries, so one
 * refresh fans out into a chain of callbacks. Shared state is the SAVINGMODE_FB toggle, the
 * per-screen T-bar tables and MAXSCREENPRESET, which stays 0 until FunctionMain sets it.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;
using Amib.Threading.Internal;
using libAnalogway;

namespace UserModule_MIDRA_PRESETS_V1_2
{
    public class UserModuleClass_MIDRA_PRESETS_V1_2 : SplusObject
    {
        /// <summary>
        /// Digital input numbers. Each constant is the signal index the S+ runtime uses when the
        /// input is created in LogosSplusInitialize and added to m_DigitalInputList.
        /// </summary>
        const uint REFRESHINFOS__DigitalInput__ = 0;
        const uint TAKEMASTERPRESET_CMD__DigitalInput__ = 1;
        const uint SAVEPRESET_CMD__DigitalInput__ = 2;
        /// <summary>
        /// Analog input runs start at these constants: screen preview 0-3, screen program 4-7, aux
        /// preview 8-12, aux program 13-17, master preview 18 and master program 19. Resizing an
        /// array in LogosSplusInitialize means shifting every later constant so the runs stay
        /// apart.
        /// </summary>
        const uint SCREENPREVPRESET_CMD__AnalogSerialInput__ = 0;
        const uint SCREENPRGPRESET_CMD__AnalogSerialInput__ = 4;
        const uint AUXPREVPRESET_CMD__AnalogSerialInput__ = 8;
        const uint AUXPRGPRESET_CMD__AnalogSerialInput__ = 13;
        const uint MASTERPREVPRESET_CMD__AnalogSerialInput__ = 18;
        const uint MASTERPRGPRESET_CMD__AnalogSerialInput__ = 19;
        /// <summary>
        /// Digital outputs: BUSY, RECALLING_FB and SAVINGMODE_FB take 0-2. The availability blocks
        /// of 100, 100 and 50 take 3-102, 103-202 and 203-252. The modified flags take 253-256,
        /// 257-260, 261-265 and 266-270, matching 4 screens and 5 auxiliary screens.
        /// </summary>
        const uint BUSY__DigitalOutput__ = 0;
        const uint RECALLING_FB__DigitalOutput__ = 1;
        const uint SAVINGMODE_FB__DigitalOutput__ = 2;
        const uint SCREENPRESETAVAILABLE_FB__DigitalOutput__ = 3;
        const uint AUXPRESETAVAILABLE_FB__DigitalOutput__ = 103;
        const uint MASTERPRESETAVAILABLE_FB__DigitalOutput__ = 203;
        const uint SCREENPREVIEWPRESETMODIFIED_FB__DigitalOutput__ = 253;
        const uint SCREENPROGRAMPRESETMODIFIED_FB__DigitalOutput__ = 257;
        const uint AUXPREVIEWPRESETMODIFIED_FB__DigitalOutput__ = 261;
        const uint AUXPROGRAMPRESETMODIFIED_FB__DigitalOutput__ = 266;
        /// <summary>
        /// Analog and string outputs share one numbering. Preset feedback takes 0-19 and the four
        /// 100-wide size blocks take 20-419. The label blocks start at 420, 520 and 620, so the 50
        /// master labels end at 669.
        /// </summary>
        const uint SCREENPREVPRESET_FB__AnalogSerialOutput__ = 0;
        const uint SCREENPRGPRESET_FB__AnalogSerialOutput__ = 4;
        const uint AUXPREVPRESET_FB__AnalogSerialOutput__ = 8;
        const uint AUXPROGRAMPRESET_FB__AnalogSerialOutput__ = 13;
        const uint MASTERPREVIEWPRESET_FB__AnalogSerialOutput__ = 18;
        const uint MASTERPROGRAMPRESET_FB__AnalogSerialOutput__ = 19;
        const uint SCREENPRESETSCREENWIDTH_FB__AnalogSerialOutput__ = 20;
        const uint SCREENPRESET_SCREENHEIGHT_FB__AnalogSerialOutput__ = 120;
        const uint AUXPRESETSCREENWIDTH_FB__AnalogSerialOutput__ = 220;
        const uint AUXPRESET_SCREENHEIGHT_FB__AnalogSerialOutput__ = 320;
        const uint SCREENPRESETLABEL_FB__AnalogSerialOutput__ = 420;
        const uint AUXPRESETLABEL_FB__AnalogSerialOutput__ = 520;
        const uint MASTERPRESETLABEL_FB__AnalogSerialOutput__ = 620;
        /// <summary>
        /// Parameter index for SCREENAUXPRESETOFFSET. The parameter value is added to panel preset
        /// numbers to form device slot numbers, and subtracted from device slot numbers before they
        /// index the feedback arrays.
        /// </summary>
        const uint SCREENAUXPRESETOFFSET__Parameter__ = 10;
        Crestron.Logos.SplusObjects.DigitalInput REFRESHINFOS;
        Crestron.Logos.SplusObjects.DigitalInput TAKEMASTERPRESET_CMD;
        Crestron.Logos.SplusObjects.DigitalInput SAVEPRESET_CMD;
        InOutArray<AnalogInput> SCREENPREVPRESET_CMD;
        InOutArray<AnalogInput> SCREENPRGPRESET_CMD;
        InOutArray<AnalogInput> AUXPREVPRESET_CMD;
        InOutArray<AnalogInput> AUXPRGPRESET_CMD;
        InOutArray<AnalogInput> MASTERPREVPRESET_CMD;
        InOutArray<AnalogInput> MASTERPRGPRESET_CMD;
        Crestron.Logos.SplusObjects.DigitalOutput BUSY;
        Crestron.Logos.SplusObjects.DigitalOutput RECALLING_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SAVINGMODE_FB;
        InOutArray<DigitalOutput> SCREENPRESETAVAILABLE_FB;
        InOutArray<DigitalOutput> AUXPRESETAVAILABLE_FB;
        InOutArray<DigitalOutput> MASTERPRESETAVAILABLE_FB;
        InOutArray<DigitalOutput> SCREENPREVIEWPRESETMODIFIED_FB;
        InOutArray<DigitalOutput> SCREENPROGRAMPRESETMODIFIED_FB;
        InOutArray<DigitalOutput> AUXPREVIEWPRESETMODIFIED_FB;
        InOutArray<DigitalOutput> AUXPROGRAMPRESETMODIFIED_FB;
        InOutArray<AnalogOutput> SCREENPREVPRESET_FB;
        InOutArray<AnalogOutput> SCREENPRGPRESET_FB;
        InOutArray<AnalogOutput> AUXPREVPRESET_FB;
        InOutArray<AnalogOutput> AUXPROGRAMPRESET_FB;
        InOutArray<AnalogOutput> MASTERPREVIEWPRESET_FB;
        InOutArray<AnalogOutput> MASTERPROGRAMPRESET_FB;
        InOutArray<AnalogOutput> SCREENPRESETSCREENWIDTH_FB;
        InOutArray<AnalogOutput> SCREENPRESET_SCREENHEIGHT_FB;
        InOutArray<AnalogOutput> AUXPRESETSCREENWIDTH_FB;
        InOutArray<AnalogOutput> AUXPRESET_SCREENHEIGHT_FB;
        InOutArray<StringOutput> SCREENPRESETLABEL_FB;
        InOutArray<StringOutput> AUXPRESETLABEL_FB;
        InOutArray<StringOutput> MASTERPRESETLABEL_FB;
        UShortParameter SCREENAUXPRESETOFFSET;
        /// <summary>
        /// Per-screen T-bar state for screens 1-4; element 0 is not used. TBARSTATECALLBACK stores
        /// which preset layer, UP or DOWN, is currently preview and which is program.
        /// PRESETMODIFICATIONCALLBACK and LASTPRESETCALLEDCALLBACK read it to sort their replies.
        /// </summary>
        STTBAR [] SCREENTBARPOSITIONLIST;
        /// <summary>
        /// The same T-bar table for auxiliary screens 1-5, so it has six elements with element 0
        /// unused.
        /// </summary>
        STTBAR [] AUXTBARPOSITIONLIST;
        /// <summary>
        /// Highest device slot accepted for the screen and aux banks. It stays 0 until FunctionMain
        /// sets it, and every slot check rejects index &gt; MAXSCREENPRESET, so no slot passes
        /// before then.
        /// </summary>
        ushort MAXSCREENPRESET = 0;
        SplusNVRAM _SplusNVRAM = null;
        /// <summary>
        /// Formats a trace line, prefixed with the module tag, into a 256-character buffer and
        /// writes it with Trace only. Unlike WARN and ERR, it does not call displayMessage.
        /// </summary>
        private void LOG (SplusExecutionContext __context__, CrestronString MSG1, CrestronString MSG2 )
        
            { 
            CrestronString MESSAGE;
            MESSAGE  = new CrestronString( 256, this );
            
            
            __context__.SourceCodeLine = 159;
            MakeString ( MESSAGE , "{0}: {1} {2}", "AnalogwayScreenPreset" , MSG1 , MSG2  ) ; 
            __context__.SourceCodeLine = 160;
            Trace( "{0}\r\n", MESSAGE ) ; 
            
            
            }
            
        /// <summary>
        /// Builds the same tagged line with a -WARN marker, hands it to libAnalogway displayMessage
        /// and also traces it, so warnings reach both the library's display and the console.
        /// </summary>
        private void WARN (  SplusExecutionContext __context__, CrestronString MSG1, CrestronString MSG2 )
        
            { 
            CrestronString MESSAGE;
            MESSAGE  = new CrestronString( 256, this );
            
            
            __context__.SourceCodeLine = 165;
            MakeString ( MESSAGE , "{0}-WARN: {1} {2}", "AnalogwayScreenPreset" , MSG1 , MSG2  ) ; 
            __context__.SourceCodeLine = 166;
            libAnalogway . AnalogwayInterface . displayMessage ( MESSAGE .ToString() ) ; 
            __context__.SourceCodeLine = 167;
            Trace( "{0}\r\n", MESSAGE ) ; 
            
            
            }
            
        /// <summary>
        /// Same as WARN but with an -ERROR marker. APPLYRECALLPRESET and APPLYSAVEPRESET call it
        /// when a slot falls outside the accepted window.
        /// </summary>
        private void ERR (  SplusExecutionContext __context__, CrestronString MSG1, CrestronString MSG2 )
        
            { 
            CrestronString MESSAGE;
            MESSAGE  = new CrestronString( 256, this );
            
            
            __context__.SourceCodeLine = 172;
            MakeString ( MESSAGE , "{0}-ERROR: {1} {2}", "AnalogwayScreenPreset" , MSG1 , MSG2  ) ; 
            __context__.SourceCodeLine = 173;
            libAnalogway . AnalogwayInterface . displayMessage ( MESSAGE .ToString() ) ; 
            __context__.SourceCodeLine = 174;
            Trace( "{0}\r\n", MESSAGE ) ; 
            
            
            }
            
        /// <summary>
        /// Single path for every outgoing message. It passes the text to libAnalogway send, then
        /// pauses with Delay(1). A run of sends, such as the refresh loops, is therefore spaced out
        /// rather than issued back to back.
        /// </summary>
        private void SENDTODEVICE (  SplusExecutionContext __context__, CrestronString TOSEND )
        
            { 
            
            // TOSEND is converted to a plain string here. Callers pass either a JSON replace body
            // built in place or the result of buildGetFunction for a property path.
            libAnalogway . AnalogwayInterface . send ( TOSEND .ToString() ) ; 
            __context__.SourceCodeLine = 181;
            Functions.Delay (  (int) ( 1 ) ) ; 
            
            
            }
            
        /// <summary>
        /// Handles replies matching the screen/aux load template. Its captured segments arrive in
        /// dataElts in template order: [0] bank name, [1] slot, [2] screen kind, [3] screen number,
        /// [4] preset location. It turns the slot back into a panel number and stores it on the
        /// preview or program feedback of that screen.
        /// </summary>
        public void PRESETCALLEDCALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            ushort INDEXOUT = 0;
            ushort SCREENINDEX = 0;
            
            try
            {
            // The library calls these callbacks from its own threads. Each one therefore sets up
            // an S+ execution context first and releases it in finally; unlike the input handlers,
            // none has a catch block.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 190;
            // Replies with fewer than two captured segments are ignored entirely.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RESP .count >= 2 ))  ) ) 
                { 
                __context__.SourceCodeLine = 192;
                // INDEXOUT takes the screen number (element 3) and SCREENINDEX takes the device
                // slot (element 1). INDEXOUT then indexes the per-screen feedback arrays.
                INDEXOUT = (ushort) ( Functions.Atoi( RESP.dataElts[ 3 ] ) ) ; 
                __context__.SourceCodeLine = 193;
                SCREENINDEX = (ushort) ( Functions.Atoi( RESP.dataElts[ 1 ] ) ) ; 
                __context__.SourceCodeLine = 194;
                // Slots at or below the offset, or above MAXSCREENPRESET, are dropped. With offset
                // 10 and MAXSCREENPRESET 110, slots 10 and 111 are ignored while 11-110 pass.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SCREENINDEX <= SCREENAUXPRESETOFFSET.Value) || Functions.BoolToInt ( SCREENINDEX > MAXSCREENPRESET ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 195;
                    return;
                    
                    }
                
                __context__.SourceCodeLine = 196;
                // Slot 15 with offset 10 becomes 5, the same number the panel sent to recall it,
                // because the input handlers add the offset.
                SCREENINDEX = (ushort) ( (SCREENINDEX - SCREENAUXPRESETOFFSET.Value) ) ; 
                __context__.SourceCodeLine = 196;
                // The preset location segment picks the target: text containing PREVIEW goes to
                // preview feedback, anything else goes to program.
                if ( Functions.TestForTrue  ( ( Functions.Find( "PREVIEW" , RESP.dataElts [ 4 ])   )  ) ) 
                    { 
                    __context__.SourceCodeLine = 198;
                    // auxBank is tested before bank. A bank name matching neither leaves every
                    // output untouched.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "auxBank" , RESP.dataElts [ 0 ])   )  ) ) 
                        { 
                        __context__.SourceCodeLine = 199;
                        AUXPREVPRESET_FB [ INDEXOUT]. Value = (ushort) ( SCREENINDEX ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 200;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "bank" , RESP.dataElts [ 0 ])   )  ) ) 
                            {
                            __context__.SourceCodeLine = 201;
                            // Screen preview feedback holds the panel-side preset number for
                            // screen INDEXOUT (1-4).
                            SCREENPREVPRESET_FB [ INDEXOUT]. Value = (ushort) ( SCREENINDEX ) ; 
                            }
                        
                        }
                    
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 205;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "auxBank" , RESP.dataElts [ 0 ])   )  ) ) 
                        { 
                        __context__.SourceCodeLine = 206;
                        // The program path mirrors the preview path: aux replies go to
                        // AUXPROGRAMPRESET_FB and screen replies to SCREENPRGPRESET_FB.
                        AUXPROGRAMPRESET_FB [ INDEXOUT]. Value = (ushort) ( SCREENINDEX ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 207;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "bank" , RESP.dataElts [ 0 ])   )  ) ) 
                            {
                            __context__.SourceCodeLine = 208;
                            SCREENPRGPRESET_FB [ INDEXOUT]. Value = (ushort) ( SCREENINDEX ) ; 
                            }
                        
                        }
                    
                    }
                
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Handles the master load template, whose two captures are the master slot ([0]) and the
        /// preset location ([1]). Only slots 1-50 are reported, matching the 50 master availability
        /// and label outputs. No offset applies, since master slots are used as the panel sends
        /// them.
        /// </summary>
        public void MASTERPRESETCALLEDCALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            ushort SCREENINDEX = 0;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 216;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RESP .count >= 2 ))  ) ) 
                { 
                __context__.SourceCodeLine = 218;
                SCREENINDEX = (ushort) ( Functions.Atoi( RESP.dataElts[ 0 ] ) ) ; 
                __context__.SourceCodeLine = 219;
                // Slot 0 and anything above 50 are dropped without a warning.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (0 == SCREENINDEX) || Functions.BoolToInt ( SCREENINDEX > 50 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 220;
                    return;
                    
                    }
                
                __context__.SourceCodeLine = 221;
                // Master feedback has one element, so both branches write index 1. Any location
                // not containing PREVIEW counts as program.
                if ( Functions.TestForTrue  ( ( Functions.Find( "PREVIEW" , RESP.dataElts [ 1 ])   )  ) ) 
                    { 
                    __context__.SourceCodeLine = 222;
                    MASTERPREVIEWPRESET_FB [ 1]. Value = (ushort) ( SCREENINDEX ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 224;
                    MASTERPROGRAMPRESET_FB [ 1]. Value = (ushort) ( SCREENINDEX ) ; 
                    }
                
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Handles isModified replies for a screen's UP or DOWN preset layer. Captures are [0]
        /// screen kind, [1] screen number and [2] layer. The T-bar table for that screen says
        /// whether the layer is currently preview, and the flag goes to the preview or program
        /// modified output to match.
        /// </summary>
        public void PRESETMODIFICATIONCALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            ushort PRESETINDEX = 0;
            
            ushort VALUE = 0;
            
            ushort ISSCREEN = 0;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 232;
            // Any screen kind not containing $auxiliaryScreen is treated as a main screen.
            ISSCREEN = (ushort) ( Functions.Not( Functions.Find( "$auxiliaryScreen" , RESP.dataElts [ 0 ]) ) ) ; 
            __context__.SourceCodeLine = 233;
            // isValueTrue turns the reply value into the 0/1 written to the outputs. It is read
            // before the count check, which only gates the output writes.
            VALUE = (ushort) ( libAnalogway.AnalogwayInterface.isValueTrue( RESP.value .ToString()) ) ; 
            __context__.SourceCodeLine = 234;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RESP .count >= 2 ))  ) ) 
                { 
                __context__.SourceCodeLine = 236;
                // PRESETINDEX is the screen or aux screen number. It indexes both the T-bar table
                // and the modified outputs.
                PRESETINDEX = (ushort) ( Functions.Atoi( RESP.dataElts[ 1 ] ) ) ; 
                __context__.SourceCodeLine = 237;
                if ( Functions.TestForTrue  ( ISSCREEN ) ) 
                    { 
                    __context__.SourceCodeLine = 239;
                    // Find looks for the reported layer inside the stored preview layer name. If
                    // the table holds UP as preview and the reply is for UP, the preview flag is
                    // set; a DOWN reply then goes to program.
                    if ( Functions.TestForTrue  ( ( Functions.Find( RESP.dataElts [ 2 ] , SCREENTBARPOSITIONLIST[ PRESETINDEX ].PREVIEW)   )  ) ) 
                        { 
                        __context__.SourceCodeLine = 240;
                        SCREENPREVIEWPRESETMODIFIED_FB [ PRESETINDEX]. Value = (ushort) ( VALUE ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 242;
                        SCREENPROGRAMPRESETMODIFIED_FB [ PRESETINDEX]. Value = (ushort) ( VALUE ) ; 
                        }
                    
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 246;
                    // The same rule applies for auxiliary screens, using AUXTBARPOSITIONLIST and
                    // the aux modified outputs.
                    if ( Functions.TestForTrue  ( ( Functions.Find( RESP.dataElts [ 2 ] , AUXTBARPOSITIONLIST[ PRESETINDEX ].PREVIEW)   )  ) ) 
                        { 
                        __context__.SourceCodeLine = 247;
                        AUXPREVIEWPRESETMODIFIED_FB [ PRESETINDEX]. Value = (ushort) ( VALUE ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 249;
                        AUXPROGRAMPRESETMODIFIED_FB [ PRESETINDEX]. Value = (ushort) ( VALUE ) ; 
                        }
                    
                    }
                
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Handles isValid replies produced by REFRESHINFOSFN; captures are [0] bank name and [1]
        /// slot. The flag is stored on the bank's availability output. For a valid slot, follow-up
        /// GETs go out: the label for aux and master slots, and label, screenWidth and screenHeight
        /// for screen slots. Those replies land in LABELCALLBACK, WIDTHCALLBACK and HEIGHTCALLBACK.
        /// </summary>
        public void ISVALIDCALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            ushort INDEXOUT = 0;
            
            ushort SCREENINDEX = 0;
            
            CrestronString LOCSTR;
            LOCSTR  = new CrestronString( 256, this );
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 258;
            INDEXOUT = (ushort) ( Functions.Atoi( RESP.dataElts[ 1 ] ) ) ; 
            __context__.SourceCodeLine = 259;
            // Computed before any range check: slot 15 with offset 10 gives 5. Only the aux and
            // screen branches use it, and only after their checks pass. The master branch keeps
            // the raw slot.
            SCREENINDEX = (ushort) ( (INDEXOUT - SCREENAUXPRESETOFFSET.Value) ) ; 
            __context__.SourceCodeLine = 260;
            if ( Functions.TestForTrue  ( ( Functions.Find( "auxBank" , RESP.dataElts [ 0 ])   )  ) ) 
                { 
                __context__.SourceCodeLine = 262;
                // Same window as elsewhere: offset < slot <= MAXSCREENPRESET.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INDEXOUT <= SCREENAUXPRESETOFFSET.Value) || Functions.BoolToInt ( INDEXOUT > MAXSCREENPRESET ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 263;
                    return;
                    
                    }
                
                __context__.SourceCodeLine = 264;
                // The availability output is written first and then read back, so the follow-up
                // query depends on the stored 0/1 rather than on the raw reply text.
                AUXPRESETAVAILABLE_FB [ SCREENINDEX]. Value = (ushort) ( libAnalogway.AnalogwayInterface.isValueTrue( RESP.value .ToString()) ) ; 
                __context__.SourceCodeLine = 266;
                if ( Functions.TestForTrue  ( AUXPRESETAVAILABLE_FB[ SCREENINDEX ].Value ) ) 
                    { 
                    __context__.SourceCodeLine = 268;
                    // The query uses the device slot (INDEXOUT), not the panel number. The reply
                    // path therefore carries the device slot, and LABELCALLBACK subtracts the
                    // offset again.
                    MakeString ( LOCSTR , "DeviceObject/preset/auxBank/$slot/@items/{0:d}/control/@props/label", (short)INDEXOUT) ; 
                    __context__.SourceCodeLine = 269;
                    SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOCSTR .ToString())) ; 
                    }
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 272;
                if ( Functions.TestForTrue  ( ( Functions.Find( "bank" , RESP.dataElts [ 0 ])   )  ) ) 
                    { 
                    __context__.SourceCodeLine = 274;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INDEXOUT <= SCREENAUXPRESETOFFSET.Value) || Functions.BoolToInt ( INDEXOUT > MAXSCREENPRESET ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 275;
                        return;
                        
                        }
                    
                    __context__.SourceCodeLine = 276;
                    // Screen bank availability is stored at slot minus offset: slot 11 with offset
                    // 10 lands on output 1.
                    SCREENPRESETAVAILABLE_FB [ SCREENINDEX]. Value = (ushort) ( libAnalogway.AnalogwayInterface.isValueTrue( RESP.value .ToString()) ) ; 
                    __context__.SourceCodeLine = 277;
                    if ( Functions.TestForTrue  ( SCREENPRESETAVAILABLE_FB[ SCREENINDEX ].Value ) ) 
                        { 
                        __context__.SourceCodeLine = 280;
                        // Three GETs per valid screen slot, each paced by SENDTODEVICE. Their
                        // replies fill the label, width and height outputs for the same shifted
                        // index.
                        MakeString ( LOCSTR , "DeviceObject/preset/bank/$slot/@items/{0:d}/control/@props/label", (short)INDEXOUT) ; 
                        __context__.SourceCodeLine = 281;
                        SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOCSTR .ToString())) ; 
                        __context__.SourceCodeLine = 283;
                        MakeString ( LOCSTR , "DeviceObject/preset/bank/$slot/@items/{0:d}/status/@props/screenWidth", (short)INDEXOUT) ; 
                        __context__.SourceCodeLine = 284;
                        SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOCSTR .ToString())) ; 
                        __context__.SourceCodeLine = 286;
                        MakeString ( LOCSTR , "DeviceObject/preset/bank/$slot/@items/{0:d}/status/@props/screenHeight", (short)INDEXOUT) ; 
                        __context__.SourceCodeLine = 287;
                        SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOCSTR .ToString())) ; 
                        }
                    
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 290;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "masterBank" , RESP.dataElts [ 0 ])   )  ) ) 
                        { 
                        __context__.SourceCodeLine = 292;
                        // Master slots must be 1-50 to index the 50 MASTERPRESETAVAILABLE_FB
                        // outputs. Anything else is warned about and dropped.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INDEXOUT == 0) || Functions.BoolToInt ( INDEXOUT > 50 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 294;
                            WARN (  __context__ , "Bad master preset index:", Functions.ItoA( (short)( INDEXOUT ) )) ; 
                            __context__.SourceCodeLine = 295;
                            return;
                            
                            }
                        
                        __context__.SourceCodeLine = 297;
                        // Master availability is indexed by the raw slot, since no offset applies
                        // to the master bank.
                        MASTERPRESETAVAILABLE_FB [ INDEXOUT]. Value = (ushort) ( libAnalogway.AnalogwayInterface.isValueTrue( RESP.value .ToString()) ) ; 
                        __context__.SourceCodeLine = 299;
                        if ( Functions.TestForTrue  ( MASTERPRESETAVAILABLE_FB[ INDEXOUT ].Value ) ) 
                            { 
                            __context__.SourceCodeLine = 301;
                            MakeString ( LOCSTR , "DeviceObject/preset/masterBank/$slot/@items/{0:d}/control/@props/label", (short)INDEXOUT) ; 
                            __context__.SourceCodeLine = 302;
                            SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOCSTR .ToString())) ; 
                            __context__.SourceCodeLine = 303;
                            // Traces the GET just sent. buildGetFunction is called a second time
                            // only to produce the logged text.
                            LOG (  __context__ , "MasterPreset Cmd:%s", libAnalogway.AnalogwayInterface.buildGetFunction( LOCSTR .ToString())) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Writes preset labels; captures are [0] bank name and [1] slot, and extractValueString
        /// pulls the text from the reply value. Screen and aux slots are range-checked and shifted
        /// by the offset, so slot 12 with offset 10 fills label output 2. Master slots are used as
        /// they arrive.
        /// </summary>
        public void LABELCALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            ushort INDEXOUT = 0;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 311;
            INDEXOUT = (ushort) ( Functions.Atoi( RESP.dataElts[ 1 ] ) ) ; 
            __context__.SourceCodeLine = 314;
            if ( Functions.TestForTrue  ( ( Functions.Find( "auxBank" , RESP.dataElts [ 0 ])   )  ) ) 
                { 
                __context__.SourceCodeLine = 316;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INDEXOUT <= SCREENAUXPRESETOFFSET.Value) || Functions.BoolToInt ( INDEXOUT > MAXSCREENPRESET ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 317;
                    return;
                    
                    }
                
                __context__.SourceCodeLine = 318;
                // The shift happens only after the range check, so the result is always 1 to
                // MAXSCREENPRESET minus the offset, at most 100.
                INDEXOUT = (ushort) ( (INDEXOUT - SCREENAUXPRESETOFFSET.Value) ) ; 
                __context__.SourceCodeLine = 319;
                AUXPRESETLABEL_FB [ INDEXOUT] . UpdateValue ( libAnalogway.AnalogwayInterface.extractValueString( RESP.value .ToString())  ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 321;
                if ( Functions.TestForTrue  ( ( Functions.Find( "bank" , RESP.dataElts [ 0 ])   )  ) ) 
                    { 
                    __context__.SourceCodeLine = 323;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INDEXOUT <= SCREENAUXPRESETOFFSET.Value) || Functions.BoolToInt ( INDEXOUT > MAXSCREENPRESET ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 324;
                        return;
                        
                        }
                    
                    __context__.SourceCodeLine = 325;
                    INDEXOUT = (ushort) ( (INDEXOUT - SCREENAUXPRESETOFFSET.Value) ) ; 
                    __context__.SourceCodeLine = 326;
                    SCREENPRESETLABEL_FB [ INDEXOUT] . UpdateValue ( libAnalogway.AnalogwayInterface.extractValueString( RESP.value .ToString())  ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 328;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "masterBank" , RESP.dataElts [ 0 ])   )  ) ) 
                        { 
                        __context__.SourceCodeLine = 329;
                        // Master slot numbers index the label outputs directly. The master label
                        // requests come from ISVALIDCALLBACK, which sends them only for slots
                        // 1-50.
                        MASTERPRESETLABEL_FB [ INDEXOUT] . UpdateValue ( libAnalogway.AnalogwayInterface.extractValueString( RESP.value .ToString())  ) ; 
                        }
                    
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Stores a preset's screenWidth. The range check and offset subtraction happen before the
        /// bank test, so one shifted index serves both the aux and the screen outputs. Atoi
        /// converts the reply value to the number written out.
        /// </summary>
        public void WIDTHCALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            ushort INDEXOUT = 0;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 334;
            INDEXOUT = (ushort) ( Functions.Atoi( RESP.dataElts[ 1 ] ) ) ; 
            __context__.SourceCodeLine = 335;
            // A reply for a slot outside the window, including any master bank reply, is discarded
            // before the bank name is examined.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INDEXOUT <= SCREENAUXPRESETOFFSET.Value) || Functions.BoolToInt ( INDEXOUT > MAXSCREENPRESET ))  ) ) 
                { 
                __context__.SourceCodeLine = 336;
                return;
                
                }
            
            __context__.SourceCodeLine = 337;
            INDEXOUT = (ushort) ( (INDEXOUT - SCREENAUXPRESETOFFSET.Value) ) ; 
            __context__.SourceCodeLine = 338;
            if ( Functions.TestForTrue  ( ( Functions.Find( "auxBank" , RESP.dataElts [ 0 ])   )  ) ) 
                { 
                __context__.SourceCodeLine = 339;
                AUXPRESETSCREENWIDTH_FB [ INDEXOUT]. Value = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 340;
                if ( Functions.TestForTrue  ( ( Functions.Find( "bank" , RESP.dataElts [ 0 ])   )  ) ) 
                    {
                    __context__.SourceCodeLine = 341;
                    SCREENPRESETSCREENWIDTH_FB [ INDEXOUT]. Value = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Mirror of WIDTHCALLBACK for screenHeight. It writes to the aux or screen height outputs
        /// at slot minus offset.
        /// </summary>
        public void HEIGHTCALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            ushort INDEXOUT = 0;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 346;
            INDEXOUT = (ushort) ( Functions.Atoi( RESP.dataElts[ 1 ] ) ) ; 
            __context__.SourceCodeLine = 347;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INDEXOUT <= SCREENAUXPRESETOFFSET.Value) || Functions.BoolToInt ( INDEXOUT > MAXSCREENPRESET ))  ) ) 
                { 
                __context__.SourceCodeLine = 348;
                return;
                
                }
            
            __context__.SourceCodeLine = 349;
            INDEXOUT = (ushort) ( (INDEXOUT - SCREENAUXPRESETOFFSET.Value) ) ; 
            __context__.SourceCodeLine = 350;
            if ( Functions.TestForTrue  ( ( Functions.Find( "auxBank" , RESP.dataElts [ 0 ])   )  ) ) 
                { 
                __context__.SourceCodeLine = 351;
                AUXPRESET_SCREENHEIGHT_FB [ INDEXOUT]. Value = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 352;
                if ( Functions.TestForTrue  ( ( Functions.Find( "bank" , RESP.dataElts [ 0 ])   )  ) ) 
                    {
                    __context__.SourceCodeLine = 353;
                    SCREENPRESET_SCREENHEIGHT_FB [ INDEXOUT]. Value = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Copies the isLoading property of any screen or aux load request to the single
        /// RECALLING_FB output. Reports for different screens overwrite each other, so the output
        /// shows the most recent one.
        /// </summary>
        public void RECALLINGCALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 357;
            RECALLING_FB.Value = (ushort) ( libAnalogway.AnalogwayInterface.isValueTrue( RESP .value .ToString()) ) ; 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Records the T-bar position per screen; captures are [0] screen kind and [1] screen
        /// number. Position 0 marks UP as preview and DOWN as program; any other value marks the
        /// reverse. PRESETMODIFICATIONCALLBACK and LASTPRESETCALLEDCALLBACK read the filled table,
        /// which is why REFRESHINFOSFN queries the T-bar before the layer properties.
        /// </summary>
        public void TBARSTATECALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            ushort INDEXOUT = 0;
            
            ushort ISSCREEN = 0;
            
            ushort POSITION = 0;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 364;
            INDEXOUT = (ushort) ( Functions.Atoi( RESP.dataElts[ 1 ] ) ) ; 
            __context__.SourceCodeLine = 365;
            // A screen kind containing aux selects the auxiliary table; $screen does not contain
            // it, so main screens use SCREENTBARPOSITIONLIST.
            ISSCREEN = (ushort) ( Functions.Not( Functions.Find( "aux" , RESP.dataElts [ 0 ]) ) ) ; 
            __context__.SourceCodeLine = 366;
            // Index 0 is rejected with a warning showing the raw frame, since element 0 of both
            // tables is never used.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INDEXOUT == 0)) ) ) 
                { 
                __context__.SourceCodeLine = 368;
                WARN (  __context__ , "Tbar state index is 0", RESP.frame ) ; 
                __context__.SourceCodeLine = 369;
                return;
                
                }
            
            __context__.SourceCodeLine = 371;
            // Example: a reply value of 0 gives preview UP and program DOWN. A value of 100 gives
            // preview DOWN and program UP.
            POSITION = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
            __context__.SourceCodeLine = 372;
            if ( Functions.TestForTrue  ( ISSCREEN ) ) 
                { 
                __context__.SourceCodeLine = 374;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (POSITION == 0)) ) ) 
                    { 
                    __context__.SourceCodeLine = 376;
                    // Both fields are written together, so PREVIEW and PROGRAM always name
                    // opposite layers once a reply has arrived.
                    SCREENTBARPOSITIONLIST[ INDEXOUT] . PREVIEW  .UpdateValue ( "UP"  ) ; 
                    __context__.SourceCodeLine = 377;
                    SCREENTBARPOSITIONLIST[ INDEXOUT] . PROGRAM  .UpdateValue ( "DOWN"  ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 381;
                    SCREENTBARPOSITIONLIST[ INDEXOUT] . PREVIEW  .UpdateValue ( "DOWN"  ) ; 
                    __context__.SourceCodeLine = 382;
                    SCREENTBARPOSITIONLIST[ INDEXOUT] . PROGRAM  .UpdateValue ( "UP"  ) ; 
                    }
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 387;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (POSITION == 0)) ) ) 
                    { 
                    __context__.SourceCodeLine = 389;
                    AUXTBARPOSITIONLIST[ INDEXOUT] . PREVIEW  .UpdateValue ( "UP"  ) ; 
                    __context__.SourceCodeLine = 390;
                    AUXTBARPOSITIONLIST[ INDEXOUT] . PROGRAM  .UpdateValue ( "DOWN"  ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 394;
                    AUXTBARPOSITIONLIST[ INDEXOUT] . PREVIEW  .UpdateValue ( "DOWN"  ) ; 
                    __context__.SourceCodeLine = 395;
                    AUXTBARPOSITIONLIST[ INDEXOUT] . PROGRAM  .UpdateValue ( "UP"  ) ; 
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Handles memoryId replies for a screen's UP or DOWN layer, which report the slot number
        /// that layer holds. The layer name in [2] is compared with the stored preview layer to
        /// pick preview or program feedback. The result therefore depends on TBARSTATECALLBACK
        /// having run for that screen.
        /// </summary>
        public void LASTPRESETCALLEDCALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            ushort INDEXOUT = 0;
            
            ushort ISSCREEN = 0;
            
            ushort ISPREVIEW = 0;
            
            ushort SIGNEDVALUE = 0;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 407;
            // Same screen-kind test as PRESETMODIFICATIONCALLBACK: anything not containing
            // $auxiliaryScreen is a main screen.
            ISSCREEN = (ushort) ( Functions.Not( Functions.Find( "$auxiliaryScreen" , RESP.dataElts [ 0 ]) ) ) ; 
            __context__.SourceCodeLine = 409;
            INDEXOUT = (ushort) ( Functions.Atoi( RESP.dataElts[ 1 ] ) ) ; 
            __context__.SourceCodeLine = 410;
            // Values longer than six characters are skipped before conversion.
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.Length( RESP .value ) >6 ))  ) 
                { 
                __context__.SourceCodeLine = 411;
                return;
                
                }
            
            __context__.SourceCodeLine = 412;
            // getSignedValueFromString turns the reply text into a number, which is written
            // directly to the chosen feedback output.
            SIGNEDVALUE = (ushort) ( libAnalogway.AnalogwayInterface.getSignedValueFromString( RESP.value .ToString()) ) ; 
            __context__.SourceCodeLine = 413;
            if ( Functions.TestForTrue  ( ISSCREEN ) ) 
                { 
                __context__.SourceCodeLine = 415;
                // Unlike PRESETMODIFICATIONCALLBACK, this uses exact equality between the stored
                // preview layer and the reported one.
                ISPREVIEW = (ushort) ( Functions.BoolToInt( SCREENTBARPOSITIONLIST[ INDEXOUT ] . PREVIEW == RESP.dataElts [ 2 ] ) ) ; 
                __context__.SourceCodeLine = 416;
                if ( Functions.TestForTrue  ( ISPREVIEW ) ) 
                    { 
                    __context__.SourceCodeLine = 417;
                    // A match means the layer is on preview: if preview is UP and the reply is for
                    // UP, its number goes to SCREENPREVPRESET_FB; a DOWN reply goes to program.
                    SCREENPREVPRESET_FB [ INDEXOUT]. Value = (ushort) ( SIGNEDVALUE ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 419;
                    SCREENPRGPRESET_FB [ INDEXOUT]. Value = (ushort) ( SIGNEDVALUE ) ; 
                    }
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 423;
                ISPREVIEW = (ushort) ( Functions.BoolToInt( AUXTBARPOSITIONLIST[ INDEXOUT ] . PREVIEW == RESP.dataElts [ 2 ] ) ) ; 
                __context__.SourceCodeLine = 424;
                if ( Functions.TestForTrue  ( ISPREVIEW ) ) 
                    { 
                    __context__.SourceCodeLine = 425;
                    AUXPREVPRESET_FB [ INDEXOUT]. Value = (ushort) ( SIGNEDVALUE ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 427;
                    AUXPROGRAMPRESET_FB [ INDEXOUT]. Value = (ushort) ( SIGNEDVALUE ) ; 
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Second step of a master take. Given the isShadow answer, it asks for the master slot's
        /// screenFilter and auxFilter: under status/shadow for a shadow preset, under status
        /// otherwise. The slot number is reread from MASTERPREVPRESET_CMD[1], not taken from the
        /// reply, so that input must keep its value until both filter replies are in.
        /// </summary>
        public void PRESETISSHADOWCALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            CrestronString LOCSTR;
            LOCSTR  = new CrestronString( 256, this );
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 435;
            if ( Functions.TestForTrue  ( libAnalogway.AnalogwayInterface.isValueTrue( RESP .value .ToString())  ) ) 
                { 
                __context__.SourceCodeLine = 437;
                // Both GETs target the same slot. Their replies match separate templates and reach
                // PRESETSCREENFILTERCALLBACK and PRESETAUXFILTERCALLBACK.
                LOCSTR  .UpdateValue ( "DeviceObject/preset/masterBank/$slot/@items/" + Functions.ItoA (  MASTERPREVPRESET_CMD[ 1 ].UshortValue ) + "/status/shadow/@props/screenFilter"  ) ; 
                __context__.SourceCodeLine = 438;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOCSTR .ToString())) ; 
                __context__.SourceCodeLine = 439;
                LOCSTR  .UpdateValue ( "DeviceObject/preset/masterBank/$slot/@items/" + Functions.ItoA (  MASTERPREVPRESET_CMD[ 1 ].UshortValue ) + "/status/shadow/@props/auxFilter"  ) ; 
                __context__.SourceCodeLine = 440;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOCSTR .ToString())) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 444;
                // The non-shadow form drops the shadow segment. FunctionMain registers both forms
                // to the same two filter callbacks.
                LOCSTR  .UpdateValue ( "DeviceObject/preset/masterBank/$slot/@items/" + Functions.ItoA (  MASTERPREVPRESET_CMD[ 1 ].UshortValue ) + "/status/@props/screenFilter"  ) ; 
                __context__.SourceCodeLine = 445;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOCSTR .ToString())) ; 
                __context__.SourceCodeLine = 446;
                LOCSTR  .UpdateValue ( "DeviceObject/preset/masterBank/$slot/@items/" + Functions.ItoA (  MASTERPREVPRESET_CMD[ 1 ].UshortValue ) + "/status/@props/auxFilter"  ) ; 
                __context__.SourceCodeLine = 447;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOCSTR .ToString())) ; 
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Last step of a master take for main screens. The reply value is a list of screen
        /// numbers, and each one gets an xTake replace message. The callback is registered for both
        /// the status and the status/shadow screenFilter templates.
        /// </summary>
        public void PRESETSCREENFILTERCALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            
            libAnalogway.ResponseStruct FILTER;
            FILTER  = new libAnalogway.ResponseStruct();
            
            ushort i = 0;
            
            ushort LEN = 0;
            
            CrestronString LOCSTR;
            LOCSTR  = new CrestronString( 256, this );
            
            // Parsed into FILTER before the try. FILTER.count is then the number of listed
            // screens, and getElt returns them by 0-based position.
            libAnalogway.StringHelper.extractStringArrayFromValue(RESP.value.ToString(), ref FILTER);
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 458;
            // The zero check is needed: with count 0, count - 1 as a ushort would be 65535 and the
            // loop would run far past the list.
            if ( Functions.TestForTrue  ( FILTER.count)  ) 
                { 
                __context__.SourceCodeLine = 460;
                LEN = (ushort) ( (FILTER.count - 1) ) ; 
                __context__.SourceCodeLine = 461;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)LEN; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for ( i  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (i  >= __FN_FORSTART_VAL__1) && (i  <= __FN_FOREND_VAL__1) ) : ( (i  <= __FN_FORSTART_VAL__1) && (i  >= __FN_FOREND_VAL__1) ) ; i  += (ushort)__FN_FORSTEP_VAL__1)
                    { 
                    __context__.SourceCodeLine = 463;
                    // Example: a filter of three screens gives elements 0-2 and three messages,
                    // each setting xTake true on DeviceObject/transition/$screen/@items/<element>.
                    LOCSTR  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/transition/$screen/@items/" + FILTER . getElt ( i ) + "/control/@props/xTake\", \"value\":true}"  ) ; 
                    __context__.SourceCodeLine = 464;
                    SENDTODEVICE (  __context__ , LOCSTR ) ; 
                    __context__.SourceCodeLine = 461;
                    } 
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Same as PRESETSCREENFILTERCALLBACK for the auxFilter list. It sends xTake to
        /// $auxiliaryScreen items and is registered for both the status and status/shadow auxFilter
        /// templates.
        /// </summary>
        public void PRESETAUXFILTERCALLBACK (  libAnalogway.ResponseStruct  RESP )
        
            { 
            
            libAnalogway.ResponseStruct FILTER;
            FILTER  = new libAnalogway.ResponseStruct();
            
            ushort i = 0;
            
            ushort LEN = 0;
            
            CrestronString LOCSTR;
            LOCSTR  = new CrestronString( 256, this );
            
            libAnalogway.StringHelper.extractStringArrayFromValue(RESP.value.ToString(), ref FILTER);
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 476;
            // Same empty-list guard as the screen version, for the same ushort wraparound reason.
            if ( Functions.TestForTrue  ( FILTER.count)  ) 
                { 
                __context__.SourceCodeLine = 478;
                LEN = (ushort) ( (FILTER.count - 1) ) ; 
                __context__.SourceCodeLine = 479;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)LEN; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for ( i  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (i  >= __FN_FORSTART_VAL__1) && (i  <= __FN_FOREND_VAL__1) ) : ( (i  <= __FN_FORSTART_VAL__1) && (i  >= __FN_FOREND_VAL__1) ) ; i  += (ushort)__FN_FORSTEP_VAL__1)
                    { 
                    __context__.SourceCodeLine = 481;
                    LOCSTR  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/transition/$auxiliaryScreen/@items/" + FILTER . getElt ( i ) + "/control/@props/xTake\", \"value\":true}"  ) ; 
                    __context__.SourceCodeLine = 482;
                    SENDTODEVICE (  __context__ , LOCSTR ) ; 
                    __context__.SourceCodeLine = 479;
                    } 
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        private void APPLYRECALLPRESET (  SplusExecutionContext __context__, ushort ISSCREEN, ushort SCREENINDEX, ushort PRESETINDEX, CrestronString LOCATION ) 
            { 
            CrestronString LOC;
            LOC  = new CrestronString( 256, this );
            
            
            __context__.SourceCodeLine = 492;
            // A panel value of 0 yields a slot equal to the offset and is refused here. So is any
            // value above MAXSCREENPRESET minus the offset.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PRESETINDEX <= SCREENAUXPRESETOFFSET.Value) || Functions.BoolToInt ( PRESETINDEX > MAXSCREENPRESET ))  ) ) 
                { 
                __context__.SourceCodeLine = 494;
                ERR (  __context__ , "Preset is not available", "") ; 
                __context__.SourceCodeLine = 495;
                return;
                
                }
            
            __context__.SourceCodeLine = 497;
            if ( Functions.TestForTrue  ( ISSCREEN ) ) 
                { 
                __context__.SourceCodeLine = 498;
                // The JSON body is assembled by concatenation into a 256-character buffer, with
                // ItoA for the numbers and LOCATION inserted as given.
                LOC  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/preset/bank/control/load/$slot/@items/" + Functions.ItoA (  PRESETINDEX ) + "/$screen/@items/" + Functions.ItoA (  SCREENINDEX ) + "/$preset/@items/" + LOCATION + "/@props/xRequest\", \"value\":true}"  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 500;
                LOC  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/preset/auxBank/control/load/$slot/@items/" + Functions.ItoA (  PRESETINDEX ) + "/$auxiliaryScreen/@items/" + Functions.ItoA (  SCREENINDEX ) + "/$preset/@items/" + LOCATION + "/@props/xRequest\", \"value\":true}"  ) ; 
                }
            
            __context__.SourceCodeLine = 501;
            SENDTODEVICE (  __context__ , LOC ) ; 
            
            }
            
        private void APPLYSAVEPRESET (  SplusExecutionContext __context__, ushort ISSCREEN, ushort SCREENINDEX, ushort PRESETINDEX, CrestronString LOCATION ) 
            { 
            CrestronString LOC;
            LOC  = new CrestronString( 256, this );
            
            
            __context__.SourceCodeLine = 507;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PRESETINDEX <= SCREENAUXPRESETOFFSET.Value) || Functions.BoolToInt ( PRESETINDEX > MAXSCREENPRESET ))  ) ) 
                { 
                __context__.SourceCodeLine = 509;
                ERR (  __context__ , "Preset is not available", "") ; 
                __context__.SourceCodeLine = 510;
                return;
                
                }
            
            __context__.SourceCodeLine = 512;
            if ( Functions.TestForTrue  ( ISSCREEN ) ) 
                { 
                __context__.SourceCodeLine = 513;
                // The screen branch uses bank and $screen; the aux branch uses auxBank and
                // $auxiliaryScreen. Otherwise the paths are identical.
                LOC  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/preset/bank/control/save/$screen/@items/" + Functions.ItoA (  SCREENINDEX ) + "/$preset/@items/" + LOCATION + "/$slot/@items/" + Functions.ItoA (  PRESETINDEX ) + "/@props/xRequest\", \"value\":true}"  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 515;
                LOC  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/preset/auxBank/control/save/$auxiliaryScreen/@items/" + Functions.ItoA (  SCREENINDEX ) + "/$preset/@items/" + LOCATION + "/$slot/@items/" + Functions.ItoA (  PRESETINDEX ) + "/@props/xRequest\", \"value\":true}"  ) ; 
                }
            
            __context__.SourceCodeLine = 516;
            SENDTODEVICE (  __context__ , LOC ) ; 
            
            }
            
        /// <summary>
        /// Full state poll. It queries isValid for every screen and aux slot from offset+1 to
        /// MAXSCREENPRESET, then isValid for master slots 1-50. Next, for screens 1-4 and aux
        /// screens 1-5, it queries the T-bar position, then memoryId and isModified of the DOWN and
        /// UP layers. With offset 10 that is 200 + 50 + 20 + 25 = 295 GETs, each followed by
        /// SENDTODEVICE's pause.
        /// </summary>
        private void REFRESHINFOSFN (  SplusExecutionContext __context__ ) 
            { 
            ushort i = 0;
            
            ushort AUXOFFSET = 0;
            
            CrestronString LOC;
            LOC  = new CrestronString( 256, this );
            
            
            __context__.SourceCodeLine = 525;
            // Starting at offset+1 matches the lower bound every callback enforces; with offset 10
            // the loop covers slots 11-110.
            AUXOFFSET = (ushort) ( (SCREENAUXPRESETOFFSET.Value + 1) ) ; 
            __context__.SourceCodeLine = 526;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( AUXOFFSET ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)MAXSCREENPRESET; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            // Screen and aux banks share one loop because both use the same slot window. Each slot
            // gets one GET per bank.
            for ( i  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (i  >= __FN_FORSTART_VAL__1) && (i  <= __FN_FOREND_VAL__1) ) : ( (i  <= __FN_FORSTART_VAL__1) && (i  >= __FN_FOREND_VAL__1) ) ; i  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 528;
                MakeString ( LOC , "DeviceObject/preset/bank/$slot/@items/{0:d}/status/@props/isValid", (short)i) ; 
                __context__.SourceCodeLine = 529;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 530;
                MakeString ( LOC , "DeviceObject/preset/auxBank/$slot/@items/{0:d}/status/@props/isValid", (short)i) ; 
                __context__.SourceCodeLine = 531;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 526;
                } 
            
            __context__.SourceCodeLine = 534;
            ushort __FN_FORSTART_VALIN__2 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VALIN__2 = (ushort)50; 
            int __FN_FORSTEP_VALIN__2 = (int)1; 
            for ( i  = __FN_FORSTART_VALIN__2; (__FN_FORSTEP_VALIN__2 > 0)  ? ( (i  >= __FN_FORSTART_VALIN__2) && (i  <= __FN_FOREND_VALIN__2) ) : ( (i  <= __FN_FORSTART_VALIN__2) && (i  >= __FN_FOREND_VALIN__2) ) ; i  += (ushort)__FN_FORSTEP_VALIN__2)
                { 
                __context__.SourceCodeLine = 536;
                // Master slots are polled over the fixed 1-50 range, independent of the offset.
                MakeString ( LOC , "DeviceObject/preset/masterBank/$slot/@items/{0:d}/status/@props/isValid", (short)i) ; 
                __context__.SourceCodeLine = 537;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 534;
                } 
            
            __context__.SourceCodeLine = 540;
            ushort __FN_FORSTART_VAL__3 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__3 = (ushort)4; 
            int __FN_FORSTEP_VAL__3 = (int)1; 
            for ( i  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (i  >= __FN_FORSTART_VAL__3) && (i  <= __FN_FOREND_VAL__3) ) : ( (i  <= __FN_FORSTART_VAL__3) && (i  >= __FN_FOREND_VAL__3) ) ; i  += (ushort)__FN_FORSTEP_VAL__3)
                { 
                __context__.SourceCodeLine = 543;
                // Four main screens are polled, matching the four-element screen feedback arrays
                // and the five-element T-bar table.
                MakeString ( LOC , "DeviceObject/transition/$screen/@items/{0:d}/status/@props/tbarPosition", (short)i) ; 
                __context__.SourceCodeLine = 544;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 545;
                // A longer pause after the T-bar query lets its reply update the T-bar table
                // before the memoryId and isModified replies for the same screen are sorted by it.
                Functions.Delay (  (int) ( 20 ) ) ; 
                __context__.SourceCodeLine = 546;
                // Layer paths use DeviceObject/$screen/... with no transition segment. Their
                // replies match the memoryId and isModified templates registered in FunctionMain.
                LOC  .UpdateValue ( "DeviceObject/$screen/@items/" + Functions.ItoA (  i ) + "/$preset/@items/DOWN/status/@props/memoryId"  ) ; 
                __context__.SourceCodeLine = 547;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 548;
                LOC  .UpdateValue ( "DeviceObject/$screen/@items/" + Functions.ItoA (  i ) + "/$preset/@items/UP/status/@props/memoryId"  ) ; 
                __context__.SourceCodeLine = 549;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 550;
                LOC  .UpdateValue ( "DeviceObject/$screen/@items/" + Functions.ItoA (  i ) + "/$preset/@items/DOWN/status/@props/isModified"  ) ; 
                __context__.SourceCodeLine = 551;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 552;
                LOC  .UpdateValue ( "DeviceObject/$screen/@items/" + Functions.ItoA (  i ) + "/$preset/@items/UP/status/@props/isModified"  ) ; 
                __context__.SourceCodeLine = 553;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 540;
                } 
            
            __context__.SourceCodeLine = 555;
            ushort __FN_FORSTART_VAL__4 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__4 = (ushort)5; 
            int __FN_FORSTEP_VAL__4 = (int)1; 
            // Auxiliary screens 1-5, mirroring the screen loop, including the pause after the
            // T-bar query.
            for ( i  = __FN_FORSTART_VAL__4; (__FN_FORSTEP_VAL__4 > 0)  ? ( (i  >= __FN_FORSTART_VAL__4) && (i  <= __FN_FOREND_VAL__4) ) : ( (i  <= __FN_FORSTART_VAL__4) && (i  >= __FN_FOREND_VAL__4) ) ; i  += (ushort)__FN_FORSTEP_VAL__4)
                { 
                __context__.SourceCodeLine = 558;
                MakeString ( LOC , "DeviceObject/transition/$auxiliaryScreen/@items/{0:d}/status/@props/tbarPosition", (short)i) ; 
                __context__.SourceCodeLine = 559;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 560;
                Functions.Delay (  (int) ( 20 ) ) ; 
                __context__.SourceCodeLine = 561;
                LOC  .UpdateValue ( "DeviceObject/$auxiliaryScreen/@items/" + Functions.ItoA (  i ) + "/$preset/@items/DOWN/status/@props/memoryId"  ) ; 
                __context__.SourceCodeLine = 562;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 563;
                LOC  .UpdateValue ( "DeviceObject/$auxiliaryScreen/@items/" + Functions.ItoA (  i ) + "/$preset/@items/UP/status/@props/memoryId"  ) ; 
                __context__.SourceCodeLine = 564;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 565;
                LOC  .UpdateValue ( "DeviceObject/$auxiliaryScreen/@items/" + Functions.ItoA (  i ) + "/$preset/@items/DOWN/status/@props/isModified"  ) ; 
                __context__.SourceCodeLine = 566;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 567;
                LOC  .UpdateValue ( "DeviceObject/$auxiliaryScreen/@items/" + Functions.ItoA (  i ) + "/$preset/@items/UP/status/@props/isModified"  ) ; 
                __context__.SourceCodeLine = 568;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOC .ToString())) ; 
                __context__.SourceCodeLine = 555;
                } 
            
            
            }
            
        /// <summary>
        /// Entry point handed to libAnalogway as retrieveInfoFn, so the library can start the same
        /// poll as the REFRESHINFOS input. It sets up its own execution context because it is
        /// called from outside the S+ event system.
        /// </summary>
        public void REFRESHINFOSCALLBACK (  )
        
            {
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 571;
            REFRESHINFOSFN (  __context__  ) ; 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// A rising edge on REFRESHINFOS runs the full poll on the event's own thread context;
        /// exceptions go to ObjectCatchHandler.
        /// </summary>
        object REFRESHINFOS_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 577;
                REFRESHINFOSFN (  __context__  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Each press toggles save mode: one press arms it, and a second press before any preset change
    /// disarms it. Every preset input handler clears it after use, so each arming produces one
    /// save.
    /// </summary>
    object SAVEPRESET_CMD_OnPush_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 581;
            SAVINGMODE_FB.Value = (ushort) ( Functions.Not( SAVINGMODE_FB .Value ) ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// First step of a master take. When a master preview slot is set (nonzero), it asks the device
/// whether that slot is a shadow. The reply drives PRESETISSHADOWCALLBACK and then the filter
/// callbacks that send the per-screen takes.
/// </summary>
object TAKEMASTERPRESET_CMD_OnPush_2 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString LOCSTR;
        LOCSTR  = new CrestronString( 256, this );
        
        __context__.SourceCodeLine = 586;
        if ( Functions.TestForTrue  ( MASTERPREVPRESET_CMD[ 1 ].UshortValue)  ) 
            { 
            __context__.SourceCodeLine = 588;
            LOCSTR  .UpdateValue ( "DeviceObject/preset/masterBank/$slot/@items/" + Functions.ItoA (  MASTERPREVPRESET_CMD[ 1 ].UshortValue ) + "/status/@props/isShadow"  ) ; 
            __context__.SourceCodeLine = 589;
            SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( LOCSTR .ToString())) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Screen preview change. GetLastModifiedArrayIndex gives the 1-based element that changed, which
/// is the screen number 1-4. The panel value plus the offset is the device slot. Save mode selects
/// save over recall and is cleared first.
/// </summary>
object SCREENPREVPRESET_CMD_OnChange_3 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort IDX = 0;
        ushort SLOTIDX = 0;
        
        __context__.SourceCodeLine = 596;
        IDX = (ushort) ( GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 597;
        // Example: value 5 on element 3 with offset 10 gives slot 15 for screen 3.
        SLOTIDX = (ushort) ( (SCREENPREVPRESET_CMD[ IDX ] .UshortValue + SCREENAUXPRESETOFFSET.Value) ) ; 
        __context__.SourceCodeLine = 598;
        if ( Functions.TestForTrue  ( SAVINGMODE_FB.Value)  ) 
            { 
            __context__.SourceCodeLine = 600;
            // Cleared before the save is sent, so the feedback drops even if APPLYSAVEPRESET then
            // refuses the slot.
            SAVINGMODE_FB.Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 601;
            APPLYSAVEPRESET (  __context__ , (ushort)( 1 ), (ushort)( IDX ), (ushort)( SLOTIDX ), "PREVIEW") ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 604;
            APPLYRECALLPRESET (  __context__ , (ushort)( 1 ), (ushort)( IDX ), (ushort)( SLOTIDX ), "PREVIEW") ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Same as the preview handler, but for screen program, targeting the PROGRAM location.
/// </summary>
object SCREENPRGPRESET_CMD_OnChange_4 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort IDX = 0;
        ushort SLOTIDX = 0;
        
        __context__.SourceCodeLine = 610;
        IDX = (ushort) ( GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 611;
        SLOTIDX = (ushort) ( (SCREENPRGPRESET_CMD[ IDX ] .UshortValue + SCREENAUXPRESETOFFSET.Value) ) ; 
        __context__.SourceCodeLine = 612;
        if ( Functions.TestForTrue  ( SAVINGMODE_FB.Value)  ) 
            { 
            __context__.SourceCodeLine = 614;
            SAVINGMODE_FB.Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 615;
            APPLYSAVEPRESET (  __context__ , (ushort)( 1 ), (ushort)( IDX ), (ushort)( SLOTIDX ), "PROGRAM") ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 618;
            APPLYRECALLPRESET (  __context__ , (ushort)( 1 ), (ushort)( IDX ), (ushort)( SLOTIDX ), "PROGRAM") ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Aux preview handler. ISSCREEN 0 routes to the auxBank paths, and the element number 1-5 is the
/// auxiliary screen.
/// </summary>
object AUXPREVPRESET_CMD_OnChange_5 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort IDX = 0;
        ushort SLOTIDX = 0;
        
        __context__.SourceCodeLine = 624;
        IDX = (ushort) ( GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 625;
        SLOTIDX = (ushort) ( (AUXPREVPRESET_CMD[ IDX ] .UshortValue + SCREENAUXPRESETOFFSET.Value) ) ; 
        __context__.SourceCodeLine = 626;
        if ( Functions.TestForTrue  ( SAVINGMODE_FB.Value)  ) 
            { 
            __context__.SourceCodeLine = 628;
            SAVINGMODE_FB.Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 629;
            APPLYSAVEPRESET (  __context__ , (ushort)( 0 ), (ushort)( IDX ), (ushort)( SLOTIDX ), "PREVIEW") ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 632;
            APPLYRECALLPRESET (  __context__ , (ushort)( 0 ), (ushort)( IDX ), (ushort)( SLOTIDX ), "PREVIEW") ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Aux program handler, the PROGRAM counterpart of the aux preview handler.
/// </summary>
object AUXPRGPRESET_CMD_OnChange_6 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort IDX = 0;
        ushort SLOTIDX = 0;
        
        __context__.SourceCodeLine = 638;
        IDX = (ushort) ( GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 639;
        SLOTIDX = (ushort) ( (AUXPRGPRESET_CMD[ IDX ] .UshortValue + SCREENAUXPRESETOFFSET.Value) ) ; 
        __context__.SourceCodeLine = 640;
        if ( Functions.TestForTrue  ( SAVINGMODE_FB.Value)  ) 
            { 
            __context__.SourceCodeLine = 642;
            SAVINGMODE_FB.Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 643;
            APPLYSAVEPRESET (  __context__ , (ushort)( 0 ), (ushort)( IDX ), (ushort)( SLOTIDX ), "PROGRAM") ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 646;
            APPLYRECALLPRESET (  __context__ , (ushort)( 0 ), (ushort)( IDX ), (ushort)( SLOTIDX ), "PROGRAM") ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Master preview. In save mode it sends two messages: first the save mode SAVE_FROM_PRW, then the
/// xRequest on the slot, in that order so the mode is set before the request. Otherwise it loads
/// the slot into PREVIEW. The slot is the panel value as is; no offset is added to master slots.
/// </summary>
object MASTERPREVPRESET_CMD_OnChange_7 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString LOCSTR;
        LOCSTR  = new CrestronString( 256, this );
        
        __context__.SourceCodeLine = 652;
        if ( Functions.TestForTrue  ( SAVINGMODE_FB.Value)  ) 
            { 
            __context__.SourceCodeLine = 653;
            SAVINGMODE_FB.Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 654;
            LOCSTR  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/preset/masterBank/control/save/@props/mode\", \"value\":\"SAVE_FROM_PRW\"}"  ) ; 
            __context__.SourceCodeLine = 655;
            SENDTODEVICE (  __context__ , LOCSTR ) ; 
            __context__.SourceCodeLine = 656;
            LOCSTR  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/preset/masterBank/control/save/$slot/@items/" + Functions.ItoA (  MASTERPREVPRESET_CMD[ 1 ].UshortValue ) + "/@props/xRequest\", \"value\":true}"  ) ; 
            __context__.SourceCodeLine = 657;
            SENDTODEVICE (  __context__ , LOCSTR ) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 661;
            // The load path for master slots has only slot and location segments, unlike the
            // screen and aux loads, which also name a screen.
            LOCSTR  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/preset/masterBank/control/load/$slot/@items/" + Functions.ItoA (  MASTERPREVPRESET_CMD[ 1 ].UshortValue ) + "/$preset/@items/PREVIEW/@props/xRequest\", \"value\":true}"  ) ; 
            __context__.SourceCodeLine = 662;
            SENDTODEVICE (  __context__ , LOCSTR ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Master program: the same as master preview, but with SAVE_FROM_PRG and the PROGRAM location. The
/// array has one element, so IDX is always 1.
/// </summary>
object MASTERPRGPRESET_CMD_OnChange_8 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort IDX = 0;
        CrestronString LOCSTR;
        LOCSTR  = new CrestronString( 256, this );
        
        __context__.SourceCodeLine = 670;
        IDX = (ushort) ( GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 671;
        if ( Functions.TestForTrue  ( SAVINGMODE_FB.Value)  ) 
            { 
            __context__.SourceCodeLine = 672;
            SAVINGMODE_FB.Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 673;
            LOCSTR  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/preset/masterBank/control/save/@props/mode\", \"value\":\"SAVE_FROM_PRG\"}"  ) ; 
            __context__.SourceCodeLine = 674;
            SENDTODEVICE (  __context__ , LOCSTR ) ; 
            __context__.SourceCodeLine = 675;
            LOCSTR  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/preset/masterBank/control/save/$slot/@items/" + Functions.ItoA (  MASTERPRGPRESET_CMD[ IDX ] .UshortValue ) + "/@props/xRequest\", \"value\":true}"  ) ; 
            __context__.SourceCodeLine = 676;
            SENDTODEVICE (  __context__ , LOCSTR ) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 680;
            LOCSTR  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/preset/masterBank/control/load/$slot/@items/" + Functions.ItoA (  MASTERPRGPRESET_CMD[ IDX ] .UshortValue ) + "/$preset/@items/PROGRAM/@props/xRequest\", \"value\":true}"  ) ; 
            __context__.SourceCodeLine = 681;
            SENDTODEVICE (  __context__ , LOCSTR ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Startup. It waits for initialization so the offset parameter is available, then derives
/// MAXSCREENPRESET. It then registers one path template per reply type with its callback and hands
/// the whole register, with the refresh entry point, to libAnalogway.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    CrestronString FILTER;
    FILTER  = new CrestronString( 256, this );
    
    libAnalogway.parser.CallbackRegister CALLBACKREGISTER;
    CALLBACKREGISTER  = new libAnalogway.parser.CallbackRegister();
    
    
    try
    {
    SplusExecutionContext __context__ = SplusFunctionMainStartCode();
    
        __context__.SourceCodeLine = 693;
        // The register name matches the tag that LOG, WARN and ERR put on their messages.
        CALLBACKREGISTER . name  = "AnalogwayScreenPreset" ; 
        __context__.SourceCodeLine = 694;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 696;
        // Cap of offset + 100 slots, never above 200. Offset 10 gives 110, so slots 11-110 feed
        // outputs 1-100. Offset 150 gives 200, so only outputs 1-50 can be filled.
        MAXSCREENPRESET = (ushort) ( Functions.Min( (SCREENAUXPRESETOFFSET.Value + 100), 200 ) ) ; 
        __context__.SourceCodeLine = 700;
        // Each _?_VAL_!_ marks a segment that the callback later reads from dataElts in
        // left-to-right order. Each template is immediately followed by the parserFn that handles
        // it, so keep those pairs together when adding or reordering.
        FILTER  .UpdateValue ( "\"DeviceObject/preset/masterBank/control/load/$slot/@items/_?_VAL_!_/$preset/@items/_?_VAL_!_/@props/xRequest\""  ) ; 
        __context__.SourceCodeLine = 701;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 702;
        CALLBACKREGISTER . parserFn  =  MASTERPRESETCALLEDCALLBACK;
        __context__.SourceCodeLine = 705;
        // Five captures (bank, slot, screen kind, screen number, location), read by
        // PRESETCALLEDCALLBACK at indexes 0, 1, 3 and 4.
        FILTER  .UpdateValue ( "\"DeviceObject/preset/_?_VAL_!_/control/load/$slot/@items/_?_VAL_!_/_?_VAL_!_/@items/_?_VAL_!_/$preset/@items/_?_VAL_!_/@props/xRequest\""  ) ; 
        __context__.SourceCodeLine = 706;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 707;
        CALLBACKREGISTER . parserFn  =  PRESETCALLEDCALLBACK;
        __context__.SourceCodeLine = 710;
        // Also matches the isModified GETs sent by REFRESHINFOSFN, whose paths are
        // DeviceObject/<kind>/@items/<n>/$preset/@items/<layer>.
        FILTER  .UpdateValue ( "\"DeviceObject/_?_VAL_!_/@items/_?_VAL_!_/$preset/@items/_?_VAL_!_/status/@props/isModified\""  ) ; 
        __context__.SourceCodeLine = 711;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 712;
        CALLBACKREGISTER . parserFn  =  PRESETMODIFICATIONCALLBACK;
        __context__.SourceCodeLine = 714;
        // isValid replies for all three banks arrive here; ISVALIDCALLBACK tells them apart by the
        // bank name in the first capture.
        FILTER  .UpdateValue ( "\"DeviceObject/preset/_?_VAL_!_/$slot/@items/_?_VAL_!_/status/@props/isValid\""  ) ; 
        __context__.SourceCodeLine = 715;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 716;
        CALLBACKREGISTER . parserFn  =  ISVALIDCALLBACK;
        __context__.SourceCodeLine = 718;
        FILTER  .UpdateValue ( "\"DeviceObject/preset/_?_VAL_!_/$slot/@items/_?_VAL_!_/control/@props/label\""  ) ; 
        __context__.SourceCodeLine = 719;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 720;
        CALLBACKREGISTER . parserFn  =  LABELCALLBACK;
        __context__.SourceCodeLine = 722;
        FILTER  .UpdateValue ( "\"DeviceObject/preset/_?_VAL_!_/$slot/@items/_?_VAL_!_/status/@props/screenWidth\""  ) ; 
        __context__.SourceCodeLine = 723;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 724;
        CALLBACKREGISTER . parserFn  =  WIDTHCALLBACK;
        __context__.SourceCodeLine = 726;
        FILTER  .UpdateValue ( "\"DeviceObject/preset/_?_VAL_!_/$slot/@items/_?_VAL_!_/status/@props/screenHeight\""  ) ; 
        __context__.SourceCodeLine = 727;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 728;
        CALLBACKREGISTER . parserFn  =  HEIGHTCALLBACK;
        __context__.SourceCodeLine = 730;
        // The isLoading template for screen and aux loads; RECALLINGCALLBACK ignores the captures
        // and uses only the value.
        FILTER  .UpdateValue ( "\"DeviceObject/preset/_?_VAL_!_/control/load/$slot/@items/_?_VAL_!_/$screen/@items/_?_VAL_!_/$preset/@items/_?_VAL_!_/@props/isLoading\""  ) ; 
        __context__.SourceCodeLine = 731;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 732;
        CALLBACKREGISTER . parserFn  =  RECALLINGCALLBACK;
        __context__.SourceCodeLine = 735;
        FILTER  .UpdateValue ( "\"DeviceObject/preset/masterBank/$slot/@items/_?_VAL_!_/status/@props/isShadow\""  ) ; 
        __context__.SourceCodeLine = 736;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 737;
        CALLBACKREGISTER . parserFn  =  PRESETISSHADOWCALLBACK;
        __context__.SourceCodeLine = 739;
        // Both the status and the status/shadow form of each filter route to the same callbacks,
        // since PRESETISSHADOWCALLBACK may ask for either.
        FILTER  .UpdateValue ( "\"DeviceObject/preset/masterBank/$slot/@items/_?_VAL_!_/status/@props/screenFilter\""  ) ; 
        __context__.SourceCodeLine = 740;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 741;
        CALLBACKREGISTER . parserFn  =  PRESETSCREENFILTERCALLBACK;
        __context__.SourceCodeLine = 743;
        FILTER  .UpdateValue ( "\"DeviceObject/preset/masterBank/$slot/@items/_?_VAL_!_/status/@props/auxFilter\""  ) ; 
        __context__.SourceCodeLine = 744;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 745;
        CALLBACKREGISTER . parserFn  =  PRESETAUXFILTERCALLBACK;
        __context__.SourceCodeLine = 747;
        FILTER  .UpdateValue ( "\"DeviceObject/preset/masterBank/$slot/@items/_?_VAL_!_/status/shadow/@props/screenFilter\""  ) ; 
        __context__.SourceCodeLine = 748;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 749;
        CALLBACKREGISTER . parserFn  =  PRESETSCREENFILTERCALLBACK;
        __context__.SourceCodeLine = 751;
        FILTER  .UpdateValue ( "\"DeviceObject/preset/masterBank/$slot/@items/_?_VAL_!_/status/shadow/@props/auxFilter\""  ) ; 
        __context__.SourceCodeLine = 752;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 753;
        CALLBACKREGISTER . parserFn  =  PRESETAUXFILTERCALLBACK;
        __context__.SourceCodeLine = 756;
        // The T-bar template captures the screen kind and number, covering both $screen and
        // $auxiliaryScreen items.
        FILTER  .UpdateValue ( "\"DeviceObject/transition/_?_VAL_!_/@items/_?_VAL_!_/status/@props/tbarPosition\""  ) ; 
        __context__.SourceCodeLine = 757;
        CALLBACKREGISTER . addParserTemplate (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 758;
        CALLBACKREGISTER . parserFn  =  TBARSTATECALLBACK;
        __context__.SourceCodeLine = 762;
        FILTER  .UpdateValue ( "\"DeviceObject/_?_VAL_!_/@items/_?_VAL_!_/$preset/@items/_?_VAL_!_/status/@props/memoryId\""  ) ; 
        __context__.SourceCodeLine = 763;
        // memoryId is added with addParserTemplateNoRegister, the only template here that does not
        // use addParserTemplate.
        CALLBACKREGISTER . addParserTemplateNoRegister (  FILTER . ToString ( )) ; 
        __context__.SourceCodeLine = 764;
        CALLBACKREGISTER . parserFn  =  LASTPRESETCALLEDCALLBACK;
        __context__.SourceCodeLine = 767;
        // retrieveInfoFn lets the library call REFRESHINFOSCALLBACK. The register is submitted
        // only after every template and this function are set.
        CALLBACKREGISTER . retrieveInfoFn  =  REFRESHINFOSCALLBACK;
        __context__.SourceCodeLine = 768;
        libAnalogway.AnalogwayInterface.addFunctionRegister(CALLBACKREGISTER);
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__; 
    }
    
/// <summary>
/// Creates every signal object and registers it with the runtime under the index constants above,
/// allocates the T-bar tables and attaches the push and change handlers. InOutArray elements are
/// 1-based, so element i+1 gets signal constant + i.
/// </summary>
public override void LogosSplusInitialize()
{
    
    _SplusNVRAM = new SplusNVRAM( this );
    // Five and six elements let screens 1-4 and aux screens 1-5 be indexed directly by their
    // device numbers.
    SCREENTBARPOSITIONLIST  = new STTBAR[ 5 ];
    for( uint i = 0; i < 5; i++ )
    {
        SCREENTBARPOSITIONLIST [i] = new STTBAR( this, true );
        SCREENTBARPOSITIONLIST [i].PopulateCustomAttributeList( false );
        
    }
    AUXTBARPOSITIONLIST  = new STTBAR[ 6 ];
    for( uint i = 0; i < 6; i++ )
    {
        AUXTBARPOSITIONLIST [i] = new STTBAR( this, true );
        AUXTBARPOSITIONLIST [i].PopulateCustomAttributeList( false );
        
    }
    
    REFRESHINFOS = new Crestron.Logos.SplusObjects.DigitalInput( REFRESHINFOS__DigitalInput__, this );
    m_DigitalInputList.Add( REFRESHINFOS__DigitalInput__, REFRESHINFOS );
    
    TAKEMASTERPRESET_CMD = new Crestron.Logos.SplusObjects.DigitalInput( TAKEMASTERPRESET_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( TAKEMASTERPRESET_CMD__DigitalInput__, TAKEMASTERPRESET_CMD );
    
    SAVEPRESET_CMD = new Crestron.Logos.SplusObjects.DigitalInput( SAVEPRESET_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( SAVEPRESET_CMD__DigitalInput__, SAVEPRESET_CMD );
    
    // Four screen inputs per direction match the four screens polled in REFRESHINFOSFN and the
    // four-element feedback arrays.
    SCREENPREVPRESET_CMD = new InOutArray<AnalogInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREENPREVPRESET_CMD[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( SCREENPREVPRESET_CMD__AnalogSerialInput__ + i, SCREENPREVPRESET_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SCREENPREVPRESET_CMD__AnalogSerialInput__ + i, SCREENPREVPRESET_CMD[i+1] );
    }
    
    SCREENPRGPRESET_CMD = new InOutArray<AnalogInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREENPRGPRESET_CMD[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( SCREENPRGPRESET_CMD__AnalogSerialInput__ + i, SCREENPRGPRESET_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SCREENPRGPRESET_CMD__AnalogSerialInput__ + i, SCREENPRGPRESET_CMD[i+1] );
    }
    
    // Five aux inputs per direction match the five auxiliary screens and the five-element aux
    // feedback arrays.
    AUXPREVPRESET_CMD = new InOutArray<AnalogInput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        AUXPREVPRESET_CMD[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( AUXPREVPRESET_CMD__AnalogSerialInput__ + i, AUXPREVPRESET_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( AUXPREVPRESET_CMD__AnalogSerialInput__ + i, AUXPREVPRESET_CMD[i+1] );
    }
    
    AUXPRGPRESET_CMD = new InOutArray<AnalogInput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        AUXPRGPRESET_CMD[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( AUXPRGPRESET_CMD__AnalogSerialInput__ + i, AUXPRGPRESET_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( AUXPRGPRESET_CMD__AnalogSerialInput__ + i, AUXPRGPRESET_CMD[i+1] );
    }
    
    MASTERPREVPRESET_CMD = new InOutArray<AnalogInput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        MASTERPREVPRESET_CMD[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( MASTERPREVPRESET_CMD__AnalogSerialInput__ + i, MASTERPREVPRESET_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( MASTERPREVPRESET_CMD__AnalogSerialInput__ + i, MASTERPREVPRESET_CMD[i+1] );
    }
    
    MASTERPRGPRESET_CMD = new InOutArray<AnalogInput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        MASTERPRGPRESET_CMD[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( MASTERPRGPRESET_CMD__AnalogSerialInput__ + i, MASTERPRGPRESET_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( MASTERPRGPRESET_CMD__AnalogSerialInput__ + i, MASTERPRGPRESET_CMD[i+1] );
    }
    
    BUSY = new Crestron.Logos.SplusObjects.DigitalOutput( BUSY__DigitalOutput__, this );
    m_DigitalOutputList.Add( BUSY__DigitalOutput__, BUSY );
    
    RECALLING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RECALLING_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( RECALLING_FB__DigitalOutput__, RECALLING_FB );
    
    SAVINGMODE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SAVINGMODE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SAVINGMODE_FB__DigitalOutput__, SAVINGMODE_FB );
    
    // 100 availability outputs per bank match the 100 slots between offset+1 and offset+100.
    SCREENPRESETAVAILABLE_FB = new InOutArray<DigitalOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        SCREENPRESETAVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCREENPRESETAVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( SCREENPRESETAVAILABLE_FB__DigitalOutput__ + i, SCREENPRESETAVAILABLE_FB[i+1] );
    }
    
    AUXPRESETAVAILABLE_FB = new InOutArray<DigitalOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        AUXPRESETAVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( AUXPRESETAVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( AUXPRESETAVAILABLE_FB__DigitalOutput__ + i, AUXPRESETAVAILABLE_FB[i+1] );
    }
    
    // 50 master outputs match the master slot range 1-50 checked in ISVALIDCALLBACK and
    // MASTERPRESETCALLEDCALLBACK.
    MASTERPRESETAVAILABLE_FB = new InOutArray<DigitalOutput>( 50, this );
    for( uint i = 0; i < 50; i++ )
    {
        MASTERPRESETAVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( MASTERPRESETAVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MASTERPRESETAVAILABLE_FB__DigitalOutput__ + i, MASTERPRESETAVAILABLE_FB[i+1] );
    }
    
    SCREENPREVIEWPRESETMODIFIED_FB = new InOutArray<DigitalOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREENPREVIEWPRESETMODIFIED_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCREENPREVIEWPRESETMODIFIED_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( SCREENPREVIEWPRESETMODIFIED_FB__DigitalOutput__ + i, SCREENPREVIEWPRESETMODIFIED_FB[i+1] );
    }
    
    SCREENPROGRAMPRESETMODIFIED_FB = new InOutArray<DigitalOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREENPROGRAMPRESETMODIFIED_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCREENPROGRAMPRESETMODIFIED_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( SCREENPROGRAMPRESETMODIFIED_FB__DigitalOutput__ + i, SCREENPROGRAMPRESETMODIFIED_FB[i+1] );
    }
    
    AUXPREVIEWPRESETMODIFIED_FB = new InOutArray<DigitalOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        AUXPREVIEWPRESETMODIFIED_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( AUXPREVIEWPRESETMODIFIED_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( AUXPREVIEWPRESETMODIFIED_FB__DigitalOutput__ + i, AUXPREVIEWPRESETMODIFIED_FB[i+1] );
    }
    
    AUXPROGRAMPRESETMODIFIED_FB = new InOutArray<DigitalOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        AUXPROGRAMPRESETMODIFIED_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( AUXPROGRAMPRESETMODIFIED_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( AUXPROGRAMPRESETMODIFIED_FB__DigitalOutput__ + i, AUXPROGRAMPRESETMODIFIED_FB[i+1] );
    }
    
    SCREENPREVPRESET_FB = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREENPREVPRESET_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCREENPREVPRESET_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( SCREENPREVPRESET_FB__AnalogSerialOutput__ + i, SCREENPREVPRESET_FB[i+1] );
    }
    
    SCREENPRGPRESET_FB = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREENPRGPRESET_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCREENPRGPRESET_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( SCREENPRGPRESET_FB__AnalogSerialOutput__ + i, SCREENPRGPRESET_FB[i+1] );
    }
    
    AUXPREVPRESET_FB = new InOutArray<AnalogOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        AUXPREVPRESET_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( AUXPREVPRESET_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( AUXPREVPRESET_FB__AnalogSerialOutput__ + i, AUXPREVPRESET_FB[i+1] );
    }
    
    AUXPROGRAMPRESET_FB = new InOutArray<AnalogOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        AUXPROGRAMPRESET_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( AUXPROGRAMPRESET_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( AUXPROGRAMPRESET_FB__AnalogSerialOutput__ + i, AUXPROGRAMPRESET_FB[i+1] );
    }
    
    MASTERPREVIEWPRESET_FB = new InOutArray<AnalogOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        MASTERPREVIEWPRESET_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( MASTERPREVIEWPRESET_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( MASTERPREVIEWPRESET_FB__AnalogSerialOutput__ + i, MASTERPREVIEWPRESET_FB[i+1] );
    }
    
    MASTERPROGRAMPRESET_FB = new InOutArray<AnalogOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        MASTERPROGRAMPRESET_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( MASTERPROGRAMPRESET_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( MASTERPROGRAMPRESET_FB__AnalogSerialOutput__ + i, MASTERPROGRAMPRESET_FB[i+1] );
    }
    
    // Size outputs are indexed by slot minus offset, like the availability and label outputs, so
    // index n in each block refers to the same preset.
    SCREENPRESETSCREENWIDTH_FB = new InOutArray<AnalogOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        SCREENPRESETSCREENWIDTH_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCREENPRESETSCREENWIDTH_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( SCREENPRESETSCREENWIDTH_FB__AnalogSerialOutput__ + i, SCREENPRESETSCREENWIDTH_FB[i+1] );
    }
    
    SCREENPRESET_SCREENHEIGHT_FB = new InOutArray<AnalogOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        SCREENPRESET_SCREENHEIGHT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCREENPRESET_SCREENHEIGHT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( SCREENPRESET_SCREENHEIGHT_FB__AnalogSerialOutput__ + i, SCREENPRESET_SCREENHEIGHT_FB[i+1] );
    }
    
    AUXPRESETSCREENWIDTH_FB = new InOutArray<AnalogOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        AUXPRESETSCREENWIDTH_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( AUXPRESETSCREENWIDTH_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( AUXPRESETSCREENWIDTH_FB__AnalogSerialOutput__ + i, AUXPRESETSCREENWIDTH_FB[i+1] );
    }
    
    AUXPRESET_SCREENHEIGHT_FB = new InOutArray<AnalogOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        AUXPRESET_SCREENHEIGHT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( AUXPRESET_SCREENHEIGHT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( AUXPRESET_SCREENHEIGHT_FB__AnalogSerialOutput__ + i, AUXPRESET_SCREENHEIGHT_FB[i+1] );
    }
    
    SCREENPRESETLABEL_FB = new InOutArray<StringOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        SCREENPRESETLABEL_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCREENPRESETLABEL_FB__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( SCREENPRESETLABEL_FB__AnalogSerialOutput__ + i, SCREENPRESETLABEL_FB[i+1] );
    }
    
    AUXPRESETLABEL_FB = new InOutArray<StringOutput>( 100, this );
    for( uint i = 0; i < 100; i++ )
    {
        AUXPRESETLABEL_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( AUXPRESETLABEL_FB__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( AUXPRESETLABEL_FB__AnalogSerialOutput__ + i, AUXPRESETLABEL_FB[i+1] );
    }
    
    MASTERPRESETLABEL_FB = new InOutArray<StringOutput>( 50, this );
    for( uint i = 0; i < 50; i++ )
    {
        MASTERPRESETLABEL_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( MASTERPRESETLABEL_FB__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( MASTERPRESETLABEL_FB__AnalogSerialOutput__ + i, MASTERPRESETLABEL_FB[i+1] );
    }
    
    // Registered with the other signals; its value is read only after
    // WaitForInitializationComplete in FunctionMain.
    SCREENAUXPRESETOFFSET = new Crestron.Logos.SplusObjects.UShortParameter( SCREENAUXPRESETOFFSET__Parameter__, this );
    m_ParameterList.Add( SCREENAUXPRESETOFFSET__Parameter__, SCREENAUXPRESETOFFSET );
    
    
    // Push handlers run on rising edges only; releasing an input does nothing.
    REFRESHINFOS.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESHINFOS_OnPush_0, false ) );
    SAVEPRESET_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( SAVEPRESET_CMD_OnPush_1, false ) );
    TAKEMASTERPRESET_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( TAKEMASTERPRESET_CMD_OnPush_2, false ) );
    // One handler per array is attached to every element; the handler finds the changed element
    // through GetLastModifiedArrayIndex.
    for( uint i = 0; i < 4; i++ )
        SCREENPREVPRESET_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( SCREENPREVPRESET_CMD_OnChange_3, false ) );
        
    for( uint i = 0; i < 4; i++ )
        SCREENPRGPRESET_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( SCREENPRGPRESET_CMD_OnChange_4, false ) );
        
    for( uint i = 0; i < 5; i++ )
        AUXPREVPRESET_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( AUXPREVPRESET_CMD_OnChange_5, false ) );
        
    for( uint i = 0; i < 5; i++ )
        AUXPRGPRESET_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( AUXPRGPRESET_CMD_OnChange_6, false ) );
        
    for( uint i = 0; i < 1; i++ )
        MASTERPREVPRESET_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( MASTERPREVPRESET_CMD_OnChange_7, false ) );
        
    for( uint i = 0; i < 1; i++ )
        MASTERPRGPRESET_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( MASTERPRGPRESET_CMD_OnChange_8, false ) );
        
    
    // The NVRAM structure has no fields, so nothing is kept across restarts.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference and string encoding to SplusObject; all setup happens in
/// LogosSplusInitialize and FunctionMain.
/// </summary>
public UserModuleClass_MIDRA_PRESETS_V1_2 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


/// <summary>
/// Returns 1 for null and 0 otherwise, the integer-as-boolean style S+ code expects.
/// </summary>
public int IsNull(object obj)
{
    return (obj == null) ? 1 : 0;
}
private static CCriticalSection g_criticalSection = new CCriticalSection();
/// <summary>
/// Empty NVRAM structure, attached to the module at the end of LogosSplusInitialize.
/// </summary>
[SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {

        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
/// <summary>
/// Wraps CEvent so Reset, Set and Wait return 1 or 0 instead of bool.
/// </summary>
public class __CEvent__ : CEvent
{
	public __CEvent__() : base() {}
	public new void Close() { base.Close(); }
	public new int Reset() { return base.Reset() ? 1 : 0; }
	public new int Set() { return base.Set() ? 1 : 0; }
	public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }

}

/// <summary>
/// Wraps CMutex the same way, with WaitForMutex returning 1 or 0.
/// </summary>
public class __CMutex__ : CMutex
{
	public __CMutex__() : base() {}
	public new void Close() { base.Close(); }
	public new void ReleaseMutex() { base.ReleaseMutex(); }
	public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }

}


}

}
