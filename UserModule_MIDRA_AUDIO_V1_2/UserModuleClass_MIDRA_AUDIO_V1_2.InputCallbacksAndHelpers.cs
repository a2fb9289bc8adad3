/*
 * Handles the audio side of a link to an Analogway device through the libAnalogway interface. Two
 * public callbacks take a device response and convert its value with isValueTrue. Each writes that
 * value to the single availability or audio-presence feedback output whose input name appears in
 * the response's first data element. Private helpers build outgoing mute commands as JSON replace
 * operations and pass each through SENDTODEVICE, which pauses after every send. Two converters map
 * between numeric audio-source codes (0, 1–10, 101–104, 201–202) and their text names. LOG, WARN
 * and ERR share one message format tagged AnalogwayAudio: LOG only traces, while WARN and ERR also
 * pass the text to displayMessage.
 */
namespace UserModule_MIDRA_AUDIO_V1_2
{
    using Crestron.Logos.SplusLibrary;
    using Crestron.Logos.SplusObjects;
    using Crestron.SimplSharp;

    public partial class UserModuleClass_MIDRA_AUDIO_V1_2 : SplusObject
    {
        /// <summary>
        /// Runs when the interface reports whether an input is available. Because the interface
        /// invokes it with only the response, it sets up its own execution context. It reads
        /// RESP.value as a flag and writes it to at most one *_AVAILABLE_FB output, chosen from the
        /// eighteen input names tested against RESP.dataElts[0]. A response whose first element
        /// matches none of them changes no output. Example: dataElts[0] "IN5_HDMI_EMBEDDED" sets
        /// IN5_HDMI_EMBEDDED_AVAILABLE_FB to the converted value and leaves every other output as
        /// it was.
        /// </summary>
        public void INPUTAVAILABLECALLBACK ( libAnalogway.ResponseStruct RESP )
        {
            // VALUE starts at 0 but is overwritten before any output is touched, so every branch
            // writes the converted response value and never this default.
            ushort VALUE = 0;
            try
            {
                // The callback thread comes from the interface rather than from an S+ event, so
                // the context is obtained here. The matching ObjectFinallyHandler call in the
                // finally block runs whether the body completes or throws.
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 407;
                // isValueTrue receives the response value as text. Its numeric result is cast to
                // ushort so it can be assigned directly to a feedback output's Value.
                VALUE = (ushort) ( libAnalogway.AnalogwayInterface.isValueTrue( RESP.value.ToString() ) ) ; 
                __context__.SourceCodeLine = 409;
                // Find returns the 1-based position of the name inside the element, or 0 when it
                // is absent. TestForTrue therefore succeeds when the name appears anywhere in the
                // string, not only on an exact match. Tests run top to bottom and stop at the
                // first hit, so if one name were ever a substring of another, the earlier test
                // would win.
                if ( Functions.TestForTrue  ( ( Functions.Find( "IN1_SDI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 410;
                    IN1_SDI_EMBEDDED_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 411;
                    // The HDMI and SDI variants of an input are separate names, so IN1 needs two
                    // tests, and a response for one variant never updates the other variant's
                    // feedback.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN1_HDMI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 412;
                        IN1_HDMI_EMBEDDED_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 413;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN2_SDI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 414;
                            IN2_SDI_EMBEDDED_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 415;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN2_HDMI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 416;
                                IN2_HDMI_EMBEDDED_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 417;
                                if ( Functions.TestForTrue  ( ( Functions.Find( "IN3_SDI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 418;
                                    IN3_SDI_EMBEDDED_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 419;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN4_SDI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 420;
                                        IN4_SDI_EMBEDDED_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 421;
                                        // From IN5 onward each input number has a single connector
                                        // name (HDMI up to IN8, DP for IN9 and IN10), so each
                                        // needs only one test.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN5_HDMI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 422;
                                            IN5_HDMI_EMBEDDED_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 423;
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN6_HDMI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 424;
                                                IN6_HDMI_EMBEDDED_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 425;
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "IN7_HDMI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 426;
                                                    IN7_HDMI_EMBEDDED_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 427;
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN8_HDMI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 428;
                                                        IN8_HDMI_EMBEDDED_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 429;
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN9_DP_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 430;
                                                            IN9_DP_EMBEDDED_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 431;
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN10_DP_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 432;
                                                                IN10_DP_EMBEDDED_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 433;
                                                                // The four Dante names each cover a block of eight
                                                                // channels and have their own feedback output.
                                                                // GETDIRECTROUTINGAUDIONAMEFROMVALUE produces the
                                                                // same names for source codes 101 to 104.
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE_CH1_8" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 434;
                                                                    IN_DANTE_CH1_8_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 435;
                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE_CH9_16" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 436;
                                                                        IN_DANTE_CH9_16_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 437;
                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE_CH17_24" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 438;
                                                                            IN_DANTE_CH17_24_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 439;
                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE_CH25_32" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 440;
                                                                                IN_DANTE_CH25_32_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                                                                } 
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 441;
                                                                                // The two analog inputs are tested last. They
                                                                                // correspond to source codes 201 and 202 in the
                                                                                // routing converters.
                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG_1" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 442;
                                                                                    IN_ANALOG_1_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                                                                    } 
                                                                                
                                                                                else 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 443;
                                                                                    // This is the final test: if it also fails, the
                                                                                    // callback returns with no output changed and
                                                                                    // nothing logged.
                                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG_2" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 444;
                                                                                        IN_ANALOG_2_AVAILABLE_FB.Value = (ushort) ( VALUE ) ; 
                                                                                        }
                                                                                    
                                                                                    }
                                                                                
                                                                                }
                                                                            
                                                                            }
                                                                        
                                                                        }
                                                                    
                                                                    }
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Builds "AnalogwayAudio: MSG1 MSG2" and writes it to the trace output only, unlike WARN and
    /// ERR, which also show it through the interface. Example: MSG1 "Connect", MSG2 "ok" traces
    /// "AnalogwayAudio: Connect ok". The caller passes in its own execution context.
    /// </summary>
    private void LOG (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
        { 
        CrestronString MESSAGE;
        // The 256-character buffer is a local allocated on each call, so calls from different
        // threads never share it.
        MESSAGE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 297;
        MakeString ( MESSAGE , "{0}: {1} {2}", "AnalogwayAudio", MSG1 , MSG2 ) ; 
        __context__.SourceCodeLine = 298;
        // The formatted message carries no line ending, so CR LF is appended here to end the line
        // in the trace output.
        Trace( "{0}\r\n", MESSAGE ) ; 
        
        }
        
    /// <summary>
    /// Uses the same format as LOG with "-WARN" after the tag; for example, MSG1 "Timeout" and MSG2
    /// "retry" give "AnalogwayAudio-WARN: Timeout retry". The text is shown through displayMessage
    /// first and then traced.
    /// </summary>
    private void WARN (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
        { 
        CrestronString MESSAGE;
        MESSAGE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 303;
        MakeString ( MESSAGE , "{0}-WARN: {1} {2}", "AnalogwayAudio", MSG1 , MSG2 ) ; 
        __context__.SourceCodeLine = 304;
        // displayMessage takes a plain string, so the buffer is converted with ToString before the
        // call.
        libAnalogway.AnalogwayInterface.displayMessage( MESSAGE .ToString() ) ; 
        __context__.SourceCodeLine = 305;
        Trace( "{0}\r\n", MESSAGE ) ; 
        
        }
        
    /// <summary>
    /// Identical to WARN apart from the "-ERROR" tag, with the same order: display first, then
    /// trace.
    /// </summary>
    private void ERR (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
        { 
        CrestronString MESSAGE;
        MESSAGE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 310;
        MakeString ( MESSAGE , "{0}-ERROR: {1} {2}", "AnalogwayAudio", MSG1 , MSG2 ) ; 
        __context__.SourceCodeLine = 311;
        libAnalogway.AnalogwayInterface.displayMessage( MESSAGE .ToString() ) ; 
        __context__.SourceCodeLine = 312;
        Trace( "{0}\r\n", MESSAGE ) ; 
        
        }
        
    /// <summary>
    /// Every outgoing command in this file passes through here: the text goes to the interface's
    /// send, and then the thread waits. Both mute helpers call it once per channel.
    /// </summary>
    private void SENDTODEVICE (  SplusExecutionContext __context__, CrestronString TOSEND ) 
        { 
        
        libAnalogway.AnalogwayInterface.send( TOSEND .ToString() ) ; 
        __context__.SourceCodeLine = 319;
        // Delay counts in hundredths of a second, so this pause is 10 ms after each send. A mute
        // helper's eight sends therefore take at least 80 ms in total.
        Functions.Delay (  (int) ( 1 ) ) ; 
        
        }
        
    /// <summary>
    /// Mutes or unmutes all eight channels of one audio input by sending eight JSON replace
    /// operations, one per channel, in order 1 to 8. TOMUTE is inserted as the input's item key.
    /// VALUE is inserted unquoted as the JSON value, so it must already be JSON text such as true
    /// or false. The loop bounds fix the channel count at eight.
    /// </summary>
    private void SETINPUTMUTE (  SplusExecutionContext __context__, CrestronString TOMUTE , CrestronString VALUE ) 
        { 
        ushort I = 0;
        
        CrestronString CMD;
        // One buffer serves every channel: UpdateValue replaces its contents on each pass instead
        // of appending.
        CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 326;
        ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
        ushort __FN_FOREND_VAL__1 = (ushort)( 8 ) ;
        int __FN_FORSTEP_VAL__1 = (int)1; 
        for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 328;
            // Example: TOMUTE "IN_ANALOG_1", VALUE "true", I = 3 gives
            // {"op":"replace","path":"DeviceObject/audio/$input/@items/IN_ANALOG_1/$channel/@items/3/control/@props/mute","value":true}.
            // The fixed text is about 106 characters, leaving roughly 150 in the 256-character
            // buffer for TOMUTE and VALUE.
            CMD .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/audio/$input/@items/" + TOMUTE + "/$channel/@items/" + Functions.ItoA (  (int) ( I ) ) + "/control/@props/mute\",\"value\":" + VALUE + "}"  ) ; 
            __context__.SourceCodeLine = 329;
            SENDTODEVICE (  __context__ , CMD) ; 
            __context__.SourceCodeLine = 326;
            }
        
        
        }
        
    /// <summary>
    /// Works the same way as SETINPUTMUTE but addresses the $output collection, so TOMUTE must be
    /// an output's item key. It also covers channels 1 to 8 only.
    /// </summary>
    private void SETOUTPUTMUTE (  SplusExecutionContext __context__, CrestronString TOMUTE , CrestronString VALUE ) 
        { 
        ushort I = 0;
        
        CrestronString CMD;
        CMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 337;
        ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
        ushort __FN_FOREND_VAL__1 = (ushort)( 8 ) ;
        int __FN_FORSTEP_VAL__1 = (int)1; 
        for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 339;
            // Apart from $output, the path and value layout match the input command, so a change
            // to the device path format affects both helpers alike.
            CMD .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/audio/$output/@items/" + TOMUTE + "/$channel/@items/" + Functions.ItoA (  (int) ( I ) ) + "/control/@props/mute\",\"value\":" + VALUE + "}"  ) ; 
            __context__.SourceCodeLine = 340;
            SENDTODEVICE (  __context__ , CMD) ; 
            __context__.SourceCodeLine = 337;
            }
        
        
        }
        
    /// <summary>
    /// Converts a numeric audio-source code into its name. Ranges are checked from the top: above
    /// 200 is analog, 101 to 200 is Dante, 0 is NONE, and 1 to 10 is a plain input. Codes with no
    /// name (11 to 100, 105 to 200, and 203 or above) return an empty string. Examples: 7 gives
    /// "IN7", 103 gives "IN_DANTE_CH17_24", 202 gives "IN_ANALOG_2", and 150 gives "".
    /// </summary>
    private CrestronString GETDIRECTROUTINGAUDIONAMEFROMVALUE (  SplusExecutionContext __context__, ushort AUDIOSOURCE ) 
        { 
        ushort ANASRC = 0;
        
        CrestronString AUDIONAMESTR;
        // 32 characters comfortably hold the longest name produced here, "IN_DANTE_CH25_32", which
        // is 16 characters.
        AUDIONAMESTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, this );
        
        
        __context__.SourceCodeLine = 348;
        // Starting from empty makes the empty string the result for any code that no branch names.
        AUDIONAMESTR .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 349;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIOSOURCE > 200 ) )  ) ) 
            { 
            __context__.SourceCodeLine = 351;
            // The subtraction cannot wrap because this branch only runs for codes above 200: 201
            // gives 1, 202 gives 2, and 203 or more fails the next test and leaves the name empty.
            ANASRC = (ushort) ( (AUDIOSOURCE - 200) ) ; 
            __context__.SourceCodeLine = 352;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ANASRC <= 2 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 353;
                AUDIONAMESTR .UpdateValue ( "IN_ANALOG_" + Functions.ItoA (  (int) ( ANASRC ) )  ) ; 
                } 
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 355;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIOSOURCE > 100 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 357;
                // Each Dante code stands for a block of eight channels: 101 is channels 1 to 8,
                // 102 is 9 to 16, 103 is 17 to 24, and 104 is 25 to 32. Other offsets match no
                // case.
                int __SPLS_TMPVAR__SWITCHVAL__1 = ((int)AUDIOSOURCE - 100);
                
                if ( (__SPLS_TMPVAR__SWITCHVAL__1 == 1) ) 
                    { 
                    __context__.SourceCodeLine = 358;
                    AUDIONAMESTR .UpdateValue ( "IN_DANTE_CH1_8"  ) ; 
                    } 
                
                else if ( (__SPLS_TMPVAR__SWITCHVAL__1 == 2) ) 
                    { 
                    __context__.SourceCodeLine = 359;
                    AUDIONAMESTR .UpdateValue ( "IN_DANTE_CH9_16"  ) ; 
                    } 
                
                else if ( (__SPLS_TMPVAR__SWITCHVAL__1 == 3) ) 
                    { 
                    __context__.SourceCodeLine = 360;
                    AUDIONAMESTR .UpdateValue ( "IN_DANTE_CH17_24"  ) ; 
                    } 
                
                else if ( (__SPLS_TMPVAR__SWITCHVAL__1 == 4) ) 
                    { 
                    __context__.SourceCodeLine = 361;
                    AUDIONAMESTR .UpdateValue ( "IN_DANTE_CH25_32"  ) ; 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 364;
                // Zero must be tested before the plain-input range, because 0 also satisfies "10
                // or less" and would otherwise become "IN0".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIOSOURCE == 0 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 365;
                    AUDIONAMESTR .UpdateValue ( "NONE"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 368;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIOSOURCE <= 10 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 369;
                        // ItoA writes the number without padding, so 3 becomes "IN3", not "IN03".
                        AUDIONAMESTR .UpdateValue ( "IN" + Functions.ItoA (  (int) ( AUDIOSOURCE ) )  ) ; 
                        }
                    
                    }
                
                }
            
            }
        
        __context__.SourceCodeLine = 371;
        return ( AUDIONAMESTR ) ; 
        
        }
        
    /// <summary>
    /// Reverses GETDIRECTROUTINGAUDIONAMEFROMVALUE, turning a source name back into its code. Atoi
    /// reads the first run of digits in the name, and substring tests decide whether that number is
    /// offset, mapped or used as is. Examples: "IN_ANALOG_2" gives 202, "IN_DANTE_CH9_16" gives
    /// 102, "IN7" gives 7, and "NONE" gives 0.
    /// </summary>
    private ushort GETDIRECTROUTINGAUDIOVALFROMNAME (  SplusExecutionContext __context__, CrestronString AUDIONAME ) 
        { 
        ushort INTNAME = 0;
        
        ushort AUDIONAMEVALUE = 0;
        
        
        __context__.SourceCodeLine = 377;
        // Only the first number in the name is read, so "IN_DANTE_CH17_24" yields 17 and the
        // trailing 24 is ignored. A name with no digits yields 0.
        INTNAME = (ushort) ( Functions.Atoi( AUDIONAME ) ) ; 
        __context__.SourceCodeLine = 378;
        // The specific prefixes are tested before the bare "IN" test, because every analog and
        // Dante name also contains "IN" and would otherwise be read as a plain input number. Find
        // is case-sensitive, so lowercase names match none of these tests.
        if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG" , AUDIONAME ) )  ) ) 
            { 
            __context__.SourceCodeLine = 379;
            // Example: "IN_ANALOG_1" gives INTNAME 1 and code 201.
            AUDIONAMEVALUE = (ushort) ( (200 + INTNAME) ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 380;
            if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE" , AUDIONAME ) )  ) ) 
                { 
                __context__.SourceCodeLine = 382;
                // Only the starting channels 1, 9, 17 and 25 are recognised. A Dante name with any
                // other first number leaves the code at 0, the same as NONE, and shows no message.
                int __SPLS_TMPVAR__SWITCHVAL__2 = ((int)INTNAME);
                
                if ( (__SPLS_TMPVAR__SWITCHVAL__2 == 1) ) 
                    { 
                    __context__.SourceCodeLine = 384;
                    AUDIONAMEVALUE = (ushort) ( 101 ) ; 
                    } 
                
                else if ( (__SPLS_TMPVAR__SWITCHVAL__2 == 9) ) 
                    { 
                    __context__.SourceCodeLine = 385;
                    AUDIONAMEVALUE = (ushort) ( 102 ) ; 
                    } 
                
                else if ( (__SPLS_TMPVAR__SWITCHVAL__2 == 17) ) 
                    { 
                    __context__.SourceCodeLine = 386;
                    AUDIONAMEVALUE = (ushort) ( 103 ) ; 
                    } 
                
                else if ( (__SPLS_TMPVAR__SWITCHVAL__2 == 25) ) 
                    { 
                    __context__.SourceCodeLine = 387;
                    AUDIONAMEVALUE = (ushort) ( 104 ) ; 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 390;
                // NONE is checked before the bare "IN" test. Since "NONE" contains no digits, its
                // Atoi result would be 0 in any case.
                if ( Functions.TestForTrue  ( ( Functions.Find( "NONE" , AUDIONAME ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 391;
                    AUDIONAMEVALUE = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 392;
                    // Any other name containing "IN" returns its first number as the code, with no
                    // range check in this method; for example, "IN12" gives 12.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN" , AUDIONAME ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 393;
                        AUDIONAMEVALUE = (ushort) ( INTNAME ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 395;
                        // A name that matches none of the tests produces this message through the
                        // interface and returns 0, so the result alone does not distinguish it
                        // from NONE.
                        libAnalogway.AnalogwayInterface.displayMessage( "Unknown audio source value" ) ; 
                        }
                    
                    }
                
                }
            
            }
        
        __context__.SourceCodeLine = 397;
        return (ushort)( AUDIONAMEVALUE) ; 
        
        }
        
    /// <summary>
    /// Uses the same dispatch as INPUTAVAILABLECALLBACK, over the same eighteen names in the same
    /// order, but writes the *_AUDIOPRESENCE_FB outputs. A response updates at most one presence
    /// output, and an unmatched name leaves every output unchanged.
    /// </summary>
    public void INPUTAUDIOPRESENCECALLBACK ( libAnalogway.ResponseStruct RESP )
    {
        ushort VALUE = 0;
        try
        {
            // Context setup is the same as in the availability callback, with ObjectFinallyHandler
            // in the finally block as its pair.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 450;
            // The conversion is identical to the availability callback, so availability and
            // presence feedback follow one value convention.
            VALUE = (ushort) ( libAnalogway.AnalogwayInterface.isValueTrue( RESP.value.ToString() ) ) ; 
            __context__.SourceCodeLine = 452;
            // Matching uses Find as a substring test, and the first match wins. Keeping the test
            // order the same as INPUTAVAILABLECALLBACK makes both callbacks resolve a given name
            // to the same input.
            if ( Functions.TestForTrue  ( ( Functions.Find( "IN1_SDI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                { 
                __context__.SourceCodeLine = 453;
                IN1_SDI_EMBEDDED_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 454;
                if ( Functions.TestForTrue  ( ( Functions.Find( "IN1_HDMI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 455;
                    IN1_HDMI_EMBEDDED_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 456;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN2_SDI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 457;
                        IN2_SDI_EMBEDDED_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 458;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN2_HDMI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 459;
                            IN2_HDMI_EMBEDDED_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 460;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN3_SDI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 461;
                                IN3_SDI_EMBEDDED_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 462;
                                if ( Functions.TestForTrue  ( ( Functions.Find( "IN4_SDI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 463;
                                    IN4_SDI_EMBEDDED_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 464;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN5_HDMI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 465;
                                        IN5_HDMI_EMBEDDED_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 466;
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN6_HDMI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 467;
                                            IN6_HDMI_EMBEDDED_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 468;
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN7_HDMI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 469;
                                                IN7_HDMI_EMBEDDED_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 470;
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "IN8_HDMI_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 471;
                                                    IN8_HDMI_EMBEDDED_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 472;
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN9_DP_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 473;
                                                        IN9_DP_EMBEDDED_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 474;
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN10_DP_EMBEDDED" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 475;
                                                            IN10_DP_EMBEDDED_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 476;
                                                            // The Dante blocks and then the two analog inputs
                                                            // follow, as in the availability callback.
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE_CH1_8" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 477;
                                                                IN_DANTE_CH1_8_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 478;
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE_CH9_16" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 479;
                                                                    IN_DANTE_CH9_16_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 480;
                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE_CH17_24" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 481;
                                                                        IN_DANTE_CH17_24_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 482;
                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE_CH25_32" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 483;
                                                                            IN_DANTE_CH25_32_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 484;
                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG_1" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 485;
                                                                                IN_ANALOG_1_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                                                                } 
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 486;
                                                                                // If this final test also fails, nothing is written
                                                                                // and the callback ends through the finally block.
                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG_2" , RESP.dataElts[ 0 ] ) )  ) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 487;
                                                                                    IN_ANALOG_2_AUDIOPRESENCE_FB.Value = (ushort) ( VALUE ) ; 
                                                                                    }
                                                                                
                                                                                }
                                                                            
                                                                            }
                                                                        
                                                                        }
                                                                    
                                                                    }
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                
            
                }
        }
        finally { ObjectFinallyHandler(); }
        
    }
    
    }
}
