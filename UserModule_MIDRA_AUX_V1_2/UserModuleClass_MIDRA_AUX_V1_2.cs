/*
 * Controls one auxiliary screen of a device reached through libAnalogway, and the AUXNAME
 * parameter is spliced into every object path. Inputs become JSON replace messages or get requests
 * sent by SENDTODEVICE. FunctionMain registers path templates so the library routes each matching
 * response to a callback, and the callback updates the feedback outputs. PREVIEWPOSITION and
 * PROGRAMPOSITION are set to UP or DOWN by TBARSTATECALLBACK, and they decide which preset layer a
 * source command targets and which feedback a source report reaches. Analog values follow one
 * numeric code: the set methods encode it and the callbacks decode it.
 */
using System;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MIDRA_AUX_V1_2
{
    /// <summary>
    /// Each instance serves one aux item and keeps all its state in instance fields. Input handlers
    /// enter through SplusThreadStartCode. Callbacks invoked by libAnalogway enter through
    /// SplusSimplSharpDelegateThreadStartCode.
    /// </summary>
    public class UserModuleClass_MIDRA_AUX_V1_2 : SplusObject
    {
        /// <summary>
        /// Static, so one instance is shared by every module instance of this class.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Each signal index constant is both the position passed to the signal's constructor and
        /// the key it is registered under in LogosSplusInitialize. Digital inputs, analog inputs,
        /// digital outputs and analog or string outputs are numbered separately, and the AUXNAME
        /// parameter uses index 10.
        /// </summary>
        const uint REFRESHINFOS__DigitalInput__ = 0;
        const uint TAKE_CMD__DigitalInput__ = 1;
        const uint CUT_CMD__DigitalInput__ = 2;
        const uint TAKE_ENABLETOGGLEMODE_CMD__DigitalInput__ = 3;
        const uint PRVSOURCE_CMD__AnalogSerialInput__ = 0;
        const uint AUDIO_CMD__AnalogSerialInput__ = 1;
        const uint AUDIO_PREVIEW_CMD__AnalogSerialInput__ = 2;
        const uint AUDIO_PROGRAM_CMD__AnalogSerialInput__ = 3;
        const uint PRGSOURCE_CMD__AnalogSerialInput__ = 4;
        const uint BUSY__DigitalOutput__ = 0;
        const uint TAKE_FB__DigitalOutput__ = 1;
        const uint IS_AVAILABLE_FB__DigitalOutput__ = 2;
        const uint TAKE_TOGGLEMODEENABLED_FB__DigitalOutput__ = 3;
        const uint PRVSOURCE_FB__AnalogSerialOutput__ = 0;
        const uint AUDIO_FB__AnalogSerialOutput__ = 1;
        const uint AUDIO_PREVIEW_FB__AnalogSerialOutput__ = 2;
        const uint AUDIO_PROGRAM_FB__AnalogSerialOutput__ = 3;
        const uint PRGSOURCE_FB__AnalogSerialOutput__ = 4;
        const uint AUXLABEL_TXT__AnalogSerialOutput__ = 5;
        const uint ERROR_TXT__AnalogSerialOutput__ = 6;
        const uint AUXNAME__Parameter__ = 10;
        
        DigitalInput REFRESHINFOS;
        DigitalInput TAKE_CMD;
        DigitalInput CUT_CMD;
        DigitalInput TAKE_ENABLETOGGLEMODE_CMD;
        /// <summary>
        /// The analog commands carry the numeric source codes that SETSOURCE, SETAUDIO and
        /// SETAUDIOLAYERSOURCE decode.
        /// </summary>
        AnalogInput PRVSOURCE_CMD;
        AnalogInput AUDIO_CMD;
        AnalogInput AUDIO_PREVIEW_CMD;
        AnalogInput AUDIO_PROGRAM_CMD;
        AnalogInput PRGSOURCE_CMD;
        DigitalOutput BUSY;
        DigitalOutput TAKE_FB;
        DigitalOutput IS_AVAILABLE_FB;
        DigitalOutput TAKE_TOGGLEMODEENABLED_FB;
        /// <summary>
        /// The source and audio feedback outputs carry the same numeric codes, produced by the
        /// response callbacks from the device's reported text values.
        /// </summary>
        AnalogOutput PRVSOURCE_FB;
        AnalogOutput AUDIO_FB;
        AnalogOutput AUDIO_PREVIEW_FB;
        AnalogOutput AUDIO_PROGRAM_FB;
        AnalogOutput PRGSOURCE_FB;
        /// <summary>
        /// These are one-element arrays indexed from 1. LABELCALLBACK writes the device label into
        /// element 1.
        /// </summary>
        InOutArray<StringOutput> AUXLABEL_TXT;
        InOutArray<StringOutput> ERROR_TXT;
        StringParameter AUXNAME;
        /// <summary>
        /// Holds the preset layer name, UP or DOWN, currently in preview, and PROGRAMPOSITION holds
        /// the one in program. Both start empty and are assigned only in TBARSTATECALLBACK, when
        /// the device reports the transition at one end.
        /// </summary>
        CrestronString PREVIEWPOSITION;
        CrestronString PROGRAMPOSITION;
        STPOSDIM[] POSDIMLIST;
        STPOSDIM FOREGROUND;
        /// <summary>
        /// Delegate for the short wait that TBARSTATECALLBACK starts, so that layer contents are
        /// re-read once the positions are known.
        /// </summary>
        WaitFunction __SPLS_TMPVAR__WAITLABEL_5___Callback;
        SplusNVRAM _SplusNVRAM;
        
        
        
        /// <summary>
        /// Requests a full refresh that includes the transition state, so the positions are derived
        /// again before layer sources are read.
        /// </summary>
        object REFRESHINFOS_OnPush_0( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // Each handler opens an execution context for its event. Exceptions go to
                // ObjectCatchHandler, and the event is released in ObjectFinallyHandler.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 492;
                REFRESHINFOSFN (  __context__ , (ushort)( 1 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sends xTake true on this aux's transition control. TAKE_FB is not touched here; it changes
    /// only when a transition state response reaches TBARSTATECALLBACK.
    /// </summary>
    object TAKE_CMD_OnPush_1( Object __EventInfo__ )
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString TOSEND;
            TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 498;
            // TOSEND has a capacity of 256 characters, so the whole message, including AUXNAME,
            // has to fit within that length.
            TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/transition/$auxiliaryScreen/@items/" + AUXNAME  + "/control/@props/xTake\", \"value\":true}" ) ; 
            __context__.SourceCodeLine = 499;
            SENDTODEVICE (  __context__ , TOSEND) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Same pattern as TAKE_CMD, but sets xCut on the same transition control.
/// </summary>
object CUT_CMD_OnPush_2( Object __EventInfo__ )
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString TOSEND;
        TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 504;
        TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/transition/$auxiliaryScreen/@items/" + AUXNAME  + "/control/@props/xCut\", \"value\":true}" ) ; 
        __context__.SourceCodeLine = 505;
        SENDTODEVICE (  __context__ , TOSEND) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Each new analog value sets the preview layer's background source through SETSOURCE; for example,
/// 3 sends INPUT_3. Until TBARSTATECALLBACK has run, PREVIEWPOSITION is empty and the path gets an
/// empty layer segment.
/// </summary>
object PRVSOURCE_CMD_OnChange_3( Object __EventInfo__ )
{
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 507;
        SETSOURCE (  __context__ , PREVIEWPOSITION, (ushort)( PRVSOURCE_CMD  .UshortValue )) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Same as the preview handler, but targets the layer held in PROGRAMPOSITION; for example, 302
/// sends PROGRAM_2.
/// </summary>
object PRGSOURCE_CMD_OnChange_4( Object __EventInfo__ )
    
    { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 508;
            SETSOURCE (  __context__ , PROGRAMPOSITION, (ushort)( PRGSOURCE_CMD  .UshortValue )) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Sets the aux audio from one code. SETAUDIO maps 1000 to follow content, 2000 to follow audio
/// layer, and values below 1000 to direct routing of a specific source.
/// </summary>
object AUDIO_CMD_OnChange_5( Object __EventInfo__ )

{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 510;
        SETAUDIO (  __context__ , (ushort)( AUDIO_CMD  .UshortValue )) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Sets the audio source of whichever layer is currently in preview, using the layer code handled
/// by SETAUDIOLAYERSOURCE.
/// </summary>
object AUDIO_PREVIEW_CMD_OnChange_6( Object __EventInfo__ )

{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 511;
        SETAUDIOLAYERSOURCE (  __context__ , PREVIEWPOSITION, (ushort)( AUDIO_PREVIEW_CMD  .UshortValue )) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Sets the audio source of whichever layer is currently in program, using the same code as the
/// preview handler.
/// </summary>
object AUDIO_PROGRAM_CMD_OnChange_7( Object __EventInfo__ )

{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 512;
        SETAUDIOLAYERSOURCE (  __context__ , PROGRAMPOSITION, (ushort)( AUDIO_PROGRAM_CMD  .UshortValue )) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
    }
    
/// <summary>
/// Each push sends the opposite of the current TAKE_TOGGLEMODEENABLED_FB, so the setting flips. The
/// feedback itself changes only when the device reports the new value to TAKEMODECALLBACK, so two
/// pushes before that report send the same value.
/// </summary>
object TAKE_ENABLETOGGLEMODE_CMD_OnPush_8( Object __EventInfo__ )

{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString FORCEDATA;
        CrestronString TOSEND;
        FORCEDATA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
        TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 519;
        if ( Functions.TestForTrue  ( ( Functions.Not( TAKE_TOGGLEMODEENABLED_FB  .Value ))  ) ) 
            { 
            __context__.SourceCodeLine = 520;
            // Feedback low sends true and feedback high sends false.
            FORCEDATA  .UpdateValue ( "true" ) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 522;
            FORCEDATA  .UpdateValue ( "false" ) ; 
            }
        
        
        __context__.SourceCodeLine = 523;
        // FORCEDATA is inserted without quotes, so the device receives a JSON boolean rather than
        // a string.
        TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/transition/$auxiliaryScreen/@items/" + AUXNAME  + "/control/@props/enablePresetToggle\", \"value\":" + FORCEDATA  + "}" ) ; 
        __context__.SourceCodeLine = 524;
        SENDTODEVICE (  __context__ , TOSEND) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Formats "AnalogwayAux: MSG1 MSG2" into a 256-character string and writes it to the trace console
/// only.
/// </summary>
void LOG (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 )
    { 
    CrestronString OUT;
    OUT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    
    __context__.SourceCodeLine = 147;
    MakeString ( OUT , "{0}: {1} {2}", "AnalogwayAux", MSG1, MSG2) ; 
    __context__.SourceCodeLine = 148;
    Trace( "{0}\r\n", OUT ) ; 
    }
    
/// <summary>
/// Works like LOG with a -WARN tag, but first passes the text to AnalogwayInterface.displayMessage
/// and then traces it.
/// </summary>
void WARN (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 )
    { 
    CrestronString OUT;
    OUT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    
    __context__.SourceCodeLine = 153;
    MakeString ( OUT , "{0}-WARN: {1} {2}", "AnalogwayAux", MSG1, MSG2) ; 
    __context__.SourceCodeLine = 154;
    libAnalogway . AnalogwayInterface . displayMessage ( OUT.ToString()) ; 
    __context__.SourceCodeLine = 155;
    Trace( "{0}\r\n", OUT ) ; 
    }
    
/// <summary>
/// Same as WARN with an -ERROR tag.
/// </summary>
void ERR (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 )
    { 
    CrestronString OUT;
    OUT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    
    __context__.SourceCodeLine = 160;
    MakeString ( OUT , "{0}-ERROR: {1} {2}", "AnalogwayAux", MSG1, MSG2) ; 
    __context__.SourceCodeLine = 161;
    libAnalogway . AnalogwayInterface . displayMessage ( OUT.ToString()) ; 
    __context__.SourceCodeLine = 162;
    Trace( "{0}\r\n", OUT ) ; 
    }
    
/// <summary>
/// Every outgoing message goes through this method. After handing the text to
/// AnalogwayInterface.send, it pauses with Delay(1), one hundredth of a second, so back-to-back
/// sends such as the refresh queries or the two-step audio routing are spaced apart.
/// </summary>
void SENDTODEVICE (  SplusExecutionContext __context__, CrestronString TOSEND )
    { 
    libAnalogway . AnalogwayInterface . send ( TOSEND .ToString()) ; 
    __context__.SourceCodeLine = 169;
    Functions.Delay ( (int) ( 1 )) ; 
    }
    
/// <summary>
/// Queries the aux label and, optionally, the transition state. After a pause it queries both
/// layers' background sources, both layers' audio sources and the audio mode. Each answer returns
/// through the callback registered for its path in FunctionMain. GETTBARPOSITION is 1 from the
/// REFRESHINFOS input and the library refresh, and 0 from the wait callback.
/// </summary>
void REFRESHINFOSFN (  SplusExecutionContext __context__, ushort GETTBARPOSITION )
    { 
    CrestronString DEVICEPATH;
    DEVICEPATH  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    
    __context__.SourceCodeLine = 180;
    DEVICEPATH  .UpdateValue ( "DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/control/@props/label" ) ; 
    __context__.SourceCodeLine = 181;
    // buildGetFunction turns the path into a get request, and the response is matched against the
    // label template registered in FunctionMain.
    SENDTODEVICE (  __context__ , libAnalogway . AnalogwayInterface . buildGetFunction( DEVICEPATH .ToString())) ; 
    __context__.SourceCodeLine = 182;
    // This query is skipped when called from the wait callback. The transition response itself
    // schedules that callback, so asking for it again here would start another refresh after every
    // answer.
    if ( Functions.TestForTrue  ( ( GETTBARPOSITION)  ) ) 
        { 
        __context__.SourceCodeLine = 185;
        DEVICEPATH  .UpdateValue ( "DeviceObject/transition/$auxiliaryScreen/@items/" + AUXNAME  + "/status/@props/transition" ) ; 
        __context__.SourceCodeLine = 186;
        SENDTODEVICE (  __context__ , libAnalogway . AnalogwayInterface . buildGetFunction( DEVICEPATH .ToString())) ; 
        }
    
    
    __context__.SourceCodeLine = 188;
    // Pauses 70 hundredths of a second before the layer queries. This gives the transition
    // response time to set PREVIEWPOSITION and PROGRAMPOSITION, which SOURCECALLBACK and
    // AUDIOLAYERCALLBACK use to decide where each answer goes.
    Functions.Delay ( (int) ( 70 )) ; 
    __context__.SourceCodeLine = 190;
    DEVICEPATH  .UpdateValue ( "DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/$preset/@items/UP/background/source/@props/content" ) ; 
    __context__.SourceCodeLine = 191;
    SENDTODEVICE (  __context__ , libAnalogway . AnalogwayInterface . buildGetFunction( DEVICEPATH .ToString())) ; 
    __context__.SourceCodeLine = 192;
    DEVICEPATH  .UpdateValue ( "DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/$preset/@items/DOWN/background/source/@props/content" ) ; 
    __context__.SourceCodeLine = 193;
    SENDTODEVICE (  __context__ , libAnalogway . AnalogwayInterface . buildGetFunction( DEVICEPATH .ToString())) ; 
    __context__.SourceCodeLine = 195;
    DEVICEPATH  .UpdateValue ( "DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/$preset/@items/UP/audio/status/@props/source" ) ; 
    __context__.SourceCodeLine = 196;
    SENDTODEVICE (  __context__ , libAnalogway . AnalogwayInterface . buildGetFunction( DEVICEPATH .ToString())) ; 
    __context__.SourceCodeLine = 197;
    DEVICEPATH  .UpdateValue ( "DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/$preset/@items/DOWN/audio/status/@props/source" ) ; 
    __context__.SourceCodeLine = 198;
    SENDTODEVICE (  __context__ , libAnalogway . AnalogwayInterface . buildGetFunction( DEVICEPATH .ToString())) ; 
    __context__.SourceCodeLine = 200;
    // The mode is queried last. When the mode is DIRECT_ROUTING, AUDIOMODECALLBACK issues one more
    // get for the routed source.
    DEVICEPATH  .UpdateValue ( "DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/audio/control/@props/mode" ) ; 
    __context__.SourceCodeLine = 201;
    SENDTODEVICE (  __context__ , libAnalogway . AnalogwayInterface . buildGetFunction( DEVICEPATH .ToString())) ; 
    }
    
/// <summary>
/// Runs when the label path is reported. extractValueString reduces the raw value text to the
/// label, which is written to the single AUXLABEL_TXT output.
/// </summary>
public void LABELCALLBACK ( libAnalogway.ResponseStruct RESP )
    {
    try
    {
        // Library callbacks have only a finally block, so ObjectFinallyHandler always runs;
        // exceptions are not passed to ObjectCatchHandler.
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 205;
        AUXLABEL_TXT [ 1 ] . UpdateValue ( libAnalogway . AnalogwayInterface . extractValueString( RESP.value.ToString())) ; 
        
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Handles transition-state reports. Its template matches any screen collection and item, so the
/// first two dataElts are checked before acting. AT_UP means program shows UP and preview DOWN;
/// AT_DOWN is the reverse. Any other value is treated as a transition in progress and raises
/// TAKE_FB. Once an end position is found, a refresh without the transition query is scheduled.
/// </summary>
public void TBARSTATECALLBACK ( libAnalogway.ResponseStruct RESP )
    {
    ushort FOUNDBAR = 0;
    CrestronString SENDERNAME;
    SENDERNAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 212;
        FOUNDBAR = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 213;
        // dataElts[0] holds the first wildcard of the template. Reports whose collection name
        // lacks $auxiliaryScreen are ignored.
        SENDERNAME  = RESP . dataElts[ 0 ]. ToString() ; 
        __context__.SourceCodeLine = 214;
        if ( Functions.TestForTrue  ( ( Functions.Not( Functions.Find( "$auxiliaryScreen" , SENDERNAME ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 215;
            return ; 
            }
        
        
        __context__.SourceCodeLine = 216;
        SENDERNAME  = RESP . dataElts[ 1 ]. ToString() ; 
        __context__.SourceCodeLine = 217;
        // Find alone would accept any item whose name contains AUXNAME. Also requiring equal
        // lengths makes this an exact match; for example, AUXNAME "Aux1" rejects a report for
        // "Aux10".
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.Not( Functions.Find( AUXNAME , SENDERNAME ) ))  ) || Functions.TestForTrue( Functions.BoolToInt ( !(  ( Functions.Length( AUXNAME ) == Functions.Length( SENDERNAME ) ) ) ))))  ) ) 
            { 
            __context__.SourceCodeLine = 218;
            return ; 
            }
        
        
        __context__.SourceCodeLine = 220;
        SENDERNAME  = RESP . value. ToString() ; 
        __context__.SourceCodeLine = 221;
        // This is a substring test, so any value containing AT_UP counts and is tested before
        // AT_DOWN.
        if ( Functions.TestForTrue  ( ( Functions.Find( "AT_UP" , SENDERNAME ))  ) ) 
            { 
            __context__.SourceCodeLine = 223;
            PREVIEWPOSITION  = "DOWN" ; 
            __context__.SourceCodeLine = 224;
            PROGRAMPOSITION  = "UP" ; 
            __context__.SourceCodeLine = 225;
            FOUNDBAR = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 226;
            // TAKE_FB is low whenever the transition rests at either end and high in between.
            TAKE_FB . Value = (ushort) ( 0 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 228;
            if ( Functions.TestForTrue  ( ( Functions.Find( "AT_DOWN" , SENDERNAME ))  ) ) 
                { 
                __context__.SourceCodeLine = 230;
                PREVIEWPOSITION  = "UP" ; 
                __context__.SourceCodeLine = 231;
                PROGRAMPOSITION  = "DOWN" ; 
                __context__.SourceCodeLine = 232;
                FOUNDBAR = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 233;
                TAKE_FB . Value = (ushort) ( 0 ) ; 
                }
            
            else 
                { 
                // Both positions keep their previous values while the transition is between its
                // ends, and no refresh is scheduled.
                __context__.SourceCodeLine = 236;
                TAKE_FB . Value = (ushort) ( 1 ) ; 
                }
            
            }
        
        
        __context__.SourceCodeLine = 238;
        if ( Functions.TestForTrue  ( ( FOUNDBAR)  ) ) 
            { 
            __context__.SourceCodeLine = 240;
            // The refresh runs later from the wait callback rather than inside this response
            // handler. Otherwise this handler's caller would be held through the refresh's 0.7 s
            // Delay.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_5__" , 1 , __SPLS_TMPVAR__WAITLABEL_5___Callback ) ;
            }
        
        
    }
    finally { ObjectFinallyHandler(); }
        
    }
        /// <summary>
        /// Wait callback. It removes the wait from the module's list and then refreshes with
        /// GETTBARPOSITION 0, so the transition state is not requested again.
        /// </summary>
        public void __SPLS_TMPVAR__WAITLABEL_5___CallbackFn( object stateInfo )
        {
        
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 242;
                REFRESHINFOSFN (  __context__ , (ushort)( 0 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
        }
        
/// <summary>
/// Decodes a reported background source into the code that SETSOURCE accepts. A value containing
/// PROGRAM gets 300 added to the number Atoi extracts; any other value gives just that number. For
/// example, PROGRAM_2 gives 302, INPUT_7 gives 7, and NONE, which has no digits, gives 0.
/// </summary>
public void SOURCECALLBACK ( libAnalogway.ResponseStruct RESP )
    {
    ushort VAL = 0;
    CrestronString SENDERNAME;
    SENDERNAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 250;
        SENDERNAME  = RESP . dataElts[ 0 ]. ToString() ; 
        __context__.SourceCodeLine = 251;
        if ( Functions.TestForTrue  ( ( Functions.Find( "PROGRAM" , RESP.value ))  ) ) 
            {
            __context__.SourceCodeLine = 252;
            VAL = (ushort) ( (300 + Functions.Atoi( RESP.value )) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 254;
            VAL = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
            }
        
        
        __context__.SourceCodeLine = 256;
        // The reporting layer comes from the template's wildcard in dataElts[0] and is compared
        // with PREVIEWPOSITION. Any other layer goes to the program feedback, as does every report
        // while PREVIEWPOSITION is still empty.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SENDERNAME  == PREVIEWPOSITION ))  ) ) 
            { 
            __context__.SourceCodeLine = 257;
            PRVSOURCE_FB . Value = (ushort) ( VAL ) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 259;
            PRGSOURCE_FB . Value = (ushort) ( VAL ) ; 
            }
        
        
    }
    finally { ObjectFinallyHandler(); }
        
    }
        
/// <summary>
/// Sets TAKE_FB by the same rule as the last branch of TBARSTATECALLBACK: high unless the value
/// mentions AT_UP or AT_DOWN. Here the match is case-insensitive, no screen or item filter is
/// applied, and the positions are not updated.
/// </summary>
public void TAKEFEEDBACKONCALLBACK ( libAnalogway.ResponseStruct RESP )
    {
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 264;
        TAKE_FB . Value = (ushort) ( Functions.Not( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.FindNoCase( "AT_UP" , RESP.value ))  ) || Functions.TestForTrue( Functions.FindNoCase ( "AT_DOWN" , RESP.value ))) ) ) ; 
        
    }
    finally { ObjectFinallyHandler(); }
        
    }
        
/// <summary>
/// Maps the reported audio mode to AUDIO_FB codes that match SETAUDIO: FOLLOW_CONTENT gives 1000
/// and FOLLOW_AUDIO_LAYER gives 2000. For DIRECT_ROUTING it leaves AUDIO_FB alone and requests the
/// direct routing source, whose answer AUDIODIRECTROUTINGCALLBACK turns into a code. Any other mode
/// leaves AUDIO_FB unchanged.
/// </summary>
public void AUDIOMODECALLBACK ( libAnalogway.ResponseStruct RESP )
    {
    ushort VAL = 0;
    CrestronString DEVICEPATH;
    DEVICEPATH  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 270;
        if ( Functions.TestForTrue  ( ( Functions.Find( "DIRECT_ROUTING" , RESP.value ))  ) ) 
            { 
            __context__.SourceCodeLine = 272;
            VAL = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 274;
            DEVICEPATH  = "DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/audio/control/directRouting/@props/source" ; 
            __context__.SourceCodeLine = 275;
            SENDTODEVICE (  __context__ , libAnalogway . AnalogwayInterface . buildGetFunction( DEVICEPATH .ToString())) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 277;
            if ( Functions.TestForTrue  ( ( Functions.Find( "FOLLOW_CONTENT" , RESP.value ))  ) ) 
                { 
                __context__.SourceCodeLine = 279;
                VAL = (ushort) ( 1000 ) ; 
                __context__.SourceCodeLine = 280;
                AUDIO_FB . Value = (ushort) ( VAL ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 282;
                if ( Functions.TestForTrue  ( ( Functions.Find( "FOLLOW_AUDIO_LAYER" , RESP.value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 284;
                    VAL = (ushort) ( 2000 ) ; 
                    __context__.SourceCodeLine = 285;
                    AUDIO_FB . Value = (ushort) ( VAL ) ; 
                    }
                
                } 
            
            }
        
        
    }
    finally { ObjectFinallyHandler(); }
        
    }
        
/// <summary>
/// Reverses the direct-routing branch of SETAUDIO. Atoi takes the first number in the value, so
/// IN_ANALOG_2 gives 202, IN_DANTE_CH9_16 reads 9 and gives 102, IN4 gives 4, and NONE gives 0.
/// </summary>
public void AUDIODIRECTROUTINGCALLBACK ( libAnalogway.ResponseStruct RESP )
    {
    ushort VAL = 0;
        
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 291;
        VAL = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
        __context__.SourceCodeLine = 292;
        // IN_ANALOG and IN_DANTE must be tested before the plain IN test further down, because
        // both contain IN.
        if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG" , RESP.value ))  ) ) 
            { 
            __context__.SourceCodeLine = 293;
            AUDIO_FB . Value = (ushort) ( (200 + VAL) ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 294;
            if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE" , RESP.value ))  ) ) 
                { 
                __context__.SourceCodeLine = 296;
                int __SPLS_TMPVAR__SWTCH_1__ = VAL;
                
                    { 
                    // Only the first channels of the four Dante groups, 1, 9, 17 and 25, map to
                    // codes 101 to 104. Any other number leaves AUDIO_FB as it was.
                    if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_1__ == 1 ) ) 
                        {
                        __context__.SourceCodeLine = 298;
                        AUDIO_FB . Value = (ushort) ( 101 ) ; 
                        }
                    
                    else if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_1__ == 9 ) ) 
                        {
                        __context__.SourceCodeLine = 299;
                        AUDIO_FB . Value = (ushort) ( 102 ) ; 
                        }
                    
                    else if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_1__ == 17 ) ) 
                        {
                        __context__.SourceCodeLine = 300;
                        AUDIO_FB . Value = (ushort) ( 103 ) ; 
                        }
                    
                    else if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_1__ == 25 ) ) 
                        {
                        __context__.SourceCodeLine = 301;
                        AUDIO_FB . Value = (ushort) ( 104 ) ; 
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 304;
                if ( Functions.TestForTrue  ( ( Functions.Find( "NONE" , RESP.value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 305;
                    AUDIO_FB . Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 306;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN" , RESP.value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 307;
                        AUDIO_FB . Value = (ushort) ( VAL ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 309;
                        // A value that matches none of the patterns leaves AUDIO_FB unchanged and
                        // only shows a message.
                        libAnalogway . AnalogwayInterface . displayMessage ( "Unknown audio source value") ; 
                        } 
                    
                    }
                
                }
            
            }
        
        
    }
    finally { ObjectFinallyHandler(); }
        
    }
        
/// <summary>
/// Reflects the reported enablePresetToggle value. isValueTrue converts the value text to a digital
/// level, and this is the only place where TAKE_TOGGLEMODEENABLED_FB is set.
/// </summary>
public void TAKEMODECALLBACK ( libAnalogway.ResponseStruct RESP )
    {
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 313;
        TAKE_TOGGLEMODEENABLED_FB . Value = (ushort) ( libAnalogway . AnalogwayInterface . isValueTrue( RESP.value.ToString()) ) ; 
        
    }
    finally { ObjectFinallyHandler(); }
        
    }
        
/// <summary>
/// Traces a response for diagnosis: the message, each of the first RESP.count data elements, the
/// value and a separator line. Everything goes through LOG, so nothing is passed to displayMessage.
/// </summary>
void DISPLAYMESSAGE (  SplusExecutionContext __context__, CrestronString MSG , libAnalogway.ResponseStruct RESP )
    { 
    ushort I = 0;
    
    
    __context__.SourceCodeLine = 320;
    LOG (  __context__, "aux-displayMessage()", MSG) ; 
    __context__.SourceCodeLine = 321;
    for ( I  = (ushort) ( 0 ); I < RESP.count; I++ ) 
        { 
        __context__.SourceCodeLine = 323;
        LOG (  __context__, "Valeur", RESP.dataElts[ I ]) ; 
        }
    
    
    __context__.SourceCodeLine = 325;
    LOG (  __context__, "resp.value = ", RESP.value) ; 
    __context__.SourceCodeLine = 326;
    LOG (  __context__, "*******************", "") ; 
    }
    
/// <summary>
/// Sends xUpdate true on the device-wide preset control. The path carries no AUXNAME, and SETSOURCE
/// and SETAUDIOLAYERSOURCE both send it after a layer change.
/// </summary>
void UPDATELAYER (  SplusExecutionContext __context__ )
    { 
    CrestronString TOSEND;
    TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    
    __context__.SourceCodeLine = 331;
    TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/preset/control/@props/xUpdate\",\"value\":true}" ) ; 
    __context__.SourceCodeLine = 332;
    SENDTODEVICE (  __context__ , TOSEND) ; 
    }
    
/// <summary>
/// Encodes a source code as the layer content string and writes it to the given preset layer of
/// this aux. Values above 300 mean program N (301 gives PROGRAM_1), 1 to 300 mean an input (300
/// itself gives INPUT_300), and 0 gives NONE. Every ushort lands in one branch, so FORCEDATA is
/// never empty.
/// </summary>
void SETSOURCE (  SplusExecutionContext __context__, CrestronString POSITION , ushort VALUE )
    { 
    CrestronString TOSEND;
    CrestronString FORCEDATA;
    TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    FORCEDATA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
    
    
    __context__.SourceCodeLine = 338;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VALUE > 300 ))  ) ) 
        { 
        __context__.SourceCodeLine = 339;
        FORCEDATA  .UpdateValue ( "PROGRAM_" + Functions.ItoA( (int)( VALUE - 300 ) ) ) ; 
        }
    
    else 
        {
        __context__.SourceCodeLine = 340;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VALUE > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 341;
            FORCEDATA  .UpdateValue ( "INPUT_" + Functions.ItoA( (int)( VALUE) ) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 342;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VALUE == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 343;
                FORCEDATA  .UpdateValue ( "NONE" ) ; 
                }
            
            }
        
        }
    
    
    // When FORCEDATA is empty, only the write is skipped; UPDATELAYER below runs either way.
    __context__.SourceCodeLine = 345;
    if ( Functions.TestForTrue  ( ( Functions.Length( FORCEDATA ))  ) ) 
        { 
        __context__.SourceCodeLine = 347;
        // The content value is wrapped in quotes, so the device receives a JSON string.
        TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/$preset/@items/" + POSITION  + "/background/source/@props/content\", \"value\":\"" + FORCEDATA  + "\"}" ) ; 
        __context__.SourceCodeLine = 348;
        SENDTODEVICE (  __context__ , TOSEND) ; 
        }
    
    
    __context__.SourceCodeLine = 350;
    UPDATELAYER (  __context__ ) ; 
    }
    
/// <summary>
/// Decodes a layer's reported audio source into the SETAUDIOLAYERSOURCE code, using the same
/// patterns as AUDIODIRECTROUTINGCALLBACK, then writes it to the preview or program audio feedback.
/// A value matching no pattern shows a message and returns before any feedback changes.
/// </summary>
public void AUDIOLAYERCALLBACK ( libAnalogway.ResponseStruct RESP )
    {
    ushort VAL = 0;
    ushort SOURCE = 0;
    CrestronString LAYER;
    LAYER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 357;
        VAL = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
        __context__.SourceCodeLine = 358;
        if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG" , RESP.value ))  ) ) 
            { 
            __context__.SourceCodeLine = 359;
            SOURCE = (ushort) ( (200 + VAL) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 360;
            if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE" , RESP.value ))  ) ) 
                { 
                __context__.SourceCodeLine = 362;
                // Unlike AUDIODIRECTROUTINGCALLBACK, a Dante number other than 1, 9, 17 or 25
                // leaves SOURCE at its initial 0, so the feedback is set to 0 rather than left
                // unchanged.
                int __SPLS_TMPVAR__SWTCH_1__ = VAL;
                
                    { 
                    if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_1__ == 1 ) ) 
                        { 
                        __context__.SourceCodeLine = 364;
                        SOURCE = (ushort) ( 101 ) ; 
                        }
                    
                    else if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_1__ == 9 ) ) 
                        { 
                        __context__.SourceCodeLine = 365;
                        SOURCE = (ushort) ( 102 ) ; 
                        }
                    
                    else if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_1__ == 17 ) ) 
                        { 
                        __context__.SourceCodeLine = 366;
                        SOURCE = (ushort) ( 103 ) ; 
                        }
                    
                    else if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_1__ == 25 ) ) 
                        {
                        __context__.SourceCodeLine = 367;
                        SOURCE = (ushort) ( 104 ) ; 
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 370;
                if ( Functions.TestForTrue  ( ( Functions.Find( "NONE" , RESP.value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 371;
                    SOURCE = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 372;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN" , RESP.value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 373;
                        SOURCE = (ushort) ( VAL ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 376;
                        libAnalogway . AnalogwayInterface . displayMessage ( "Unknown audio source value") ; 
                        __context__.SourceCodeLine = 377;
                        return ; 
                        } 
                    
                    }
                
                }
            
            }
        
        
        __context__.SourceCodeLine = 379;
        // dataElts[0] is the wildcard layer from the template, UP or DOWN.
        LAYER  = RESP . dataElts[ 0 ]. ToString() ; 
        __context__.SourceCodeLine = 380;
        // Looks for the reported layer inside PREVIEWPOSITION. While PREVIEWPOSITION is still
        // empty nothing is found, so the code goes to the program audio feedback.
        if ( Functions.TestForTrue  ( ( Functions.Find( LAYER , PREVIEWPOSITION ))  ) ) 
            { 
            __context__.SourceCodeLine = 381;
            AUDIO_PREVIEW_FB . Value = (ushort) ( SOURCE ) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 383;
            AUDIO_PROGRAM_FB . Value = (ushort) ( SOURCE ) ; 
            }
        
        
    }
    finally { ObjectFinallyHandler(); }
        
    }
        
/// <summary>
/// Encodes an audio code for one preset layer: 0 gives NONE, 1 to 10 give IN1 to IN10, 101 to 104
/// give the four Dante groups, and 201 and 202 give IN_ANALOG_1 and IN_ANALOG_2. Codes above 1000,
/// and any code without a mapping such as 50 or 203, only raise a warning. On success the source is
/// written to the layer's audio control and UPDATELAYER follows.
/// </summary>
void SETAUDIOLAYERSOURCE (  SplusExecutionContext __context__, CrestronString POSITION , ushort AUDIOSOURCE )
    { 
    ushort SEL = 0;
    CrestronString FORCEDATA;
    CrestronString TOSEND;
    FORCEDATA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
    TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    
    __context__.SourceCodeLine = 390;
    // Follow modes are handled only by SETAUDIO, so codes above 1000 stop here. 1000 itself passes
    // this test and is rejected below, because its remainder of 800 exceeds the analog range.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( AUDIOSOURCE > 1000 ))  ) ) 
        { 
        __context__.SourceCodeLine = 392;
        WARN (  __context__, "Unhandled audio source.", "") ; 
        __context__.SourceCodeLine = 393;
        return ; 
        }
    
    
    __context__.SourceCodeLine = 395;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( AUDIOSOURCE > 200 ))  ) ) 
        { 
        __context__.SourceCodeLine = 397;
        // For example, 202 gives SEL 2 and IN_ANALOG_2, while 203 gives 3 and no mapping.
        SEL = (ushort) ( (AUDIOSOURCE - 200) ) ; 
        __context__.SourceCodeLine = 398;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SEL <= 2 ))  ) ) 
            { 
            __context__.SourceCodeLine = 399;
            FORCEDATA  .UpdateValue ( "IN_ANALOG_" + Functions.ItoA( (int)( SEL) ) ) ; 
            }
        
        } 
    
    else 
        {
        __context__.SourceCodeLine = 401;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( AUDIOSOURCE > 100 ))  ) ) 
            { 
            __context__.SourceCodeLine = 403;
            // 101 to 104 select the Dante groups by number. 105 to 200 leave FORCEDATA empty.
            int __SPLS_TMPVAR__SWTCH_3__ = (AUDIOSOURCE - 100);
            
                { 
                if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_3__ == 1 ) ) 
                    { 
                    __context__.SourceCodeLine = 404;
                    FORCEDATA  .UpdateValue ( "IN_DANTE_CH1_8" ) ; 
                    }
                
                else if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_3__ == 2 ) ) 
                    { 
                    __context__.SourceCodeLine = 405;
                    FORCEDATA  .UpdateValue ( "IN_DANTE_CH9_16" ) ; 
                    }
                
                else if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_3__ == 3 ) ) 
                    { 
                    __context__.SourceCodeLine = 406;
                    FORCEDATA  .UpdateValue ( "IN_DANTE_CH17_24" ) ; 
                    }
                
                else if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_3__ == 4 ) ) 
                    {
                    __context__.SourceCodeLine = 407;
                    FORCEDATA  .UpdateValue ( "IN_DANTE_CH25_32" ) ; 
                    }
                
                } 
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 410;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( AUDIOSOURCE == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 411;
                FORCEDATA  .UpdateValue ( "NONE" ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 414;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( AUDIOSOURCE <= 10 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 415;
                    // 11 to 100 fall past this test and leave FORCEDATA empty.
                    FORCEDATA  .UpdateValue ( "IN" + Functions.ItoA( (int)( AUDIOSOURCE) ) ) ; 
                    }
                
                }
            
            }
        
        }
    
    
    __context__.SourceCodeLine = 416;
    if ( Functions.TestForTrue  ( Functions.Not( Functions.Length( FORCEDATA ) ) ) ) 
        { 
        __context__.SourceCodeLine = 416;
        WARN (  __context__, "Unhandled audio source.", "") ; 
        __context__.SourceCodeLine = 416;
        return ; 
        }
    
    __context__.SourceCodeLine = 417;
    TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/$preset/@items/" + POSITION  + "/audio/control/@props/source\", \"value\":\"" + FORCEDATA  + "\"}" ) ; 
    __context__.SourceCodeLine = 418;
    SENDTODEVICE (  __context__ , TOSEND) ; 
    __context__.SourceCodeLine = 419;
    UPDATELAYER (  __context__ ) ; 
    }
    
/// <summary>
/// Splits the code by thousands. 0 to 999 set direct routing with a source encoded as in
/// SETAUDIOLAYERSOURCE, 1000 to 1999 select FOLLOW_CONTENT, and 2000 to 2999 select
/// FOLLOW_AUDIO_LAYER. 3000 and above send nothing. Unlike the layer setters, this method does not
/// call UPDATELAYER.
/// </summary>
void SETAUDIO (  SplusExecutionContext __context__, ushort AUDIOSOURCE )
    { 
    ushort SRCSEL = 0;
    ushort SEL = 0;
    CrestronString FORCEDATA;
    CrestronString TOSEND;
    FORCEDATA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
    TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    
    __context__.SourceCodeLine = 429;
    // Integer division, so 1500 gives 1: any value in a given thousand selects that mode, and the
    // remainder is ignored.
    SRCSEL = (ushort) ( (AUDIOSOURCE / 1000) ) ; 
    __context__.SourceCodeLine = 430;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SRCSEL == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 434;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( AUDIOSOURCE > 200 ))  ) ) 
            { 
            __context__.SourceCodeLine = 436;
            SEL = (ushort) ( (AUDIOSOURCE - 200) ) ; 
            __context__.SourceCodeLine = 437;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SEL <= 2 ))  ) ) 
                { 
                __context__.SourceCodeLine = 438;
                FORCEDATA  .UpdateValue ( "IN_ANALOG_" + Functions.ItoA( (int)( SEL) ) ) ; 
                }
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 440;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( AUDIOSOURCE > 100 ))  ) ) 
                { 
                __context__.SourceCodeLine = 442;
                int __SPLS_TMPVAR__SWTCH_4__ = (AUDIOSOURCE - 100);
                
                    { 
                    if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_4__ == 1 ) ) 
                        { 
                        __context__.SourceCodeLine = 443;
                        FORCEDATA  .UpdateValue ( "IN_DANTE_CH1_8" ) ; 
                        }
                    
                    else if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_4__ == 2 ) ) 
                        { 
                        __context__.SourceCodeLine = 444;
                        FORCEDATA  .UpdateValue ( "IN_DANTE_CH9_16" ) ; 
                        }
                    
                    else if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_4__ == 3 ) ) 
                        { 
                        __context__.SourceCodeLine = 445;
                        FORCEDATA  .UpdateValue ( "IN_DANTE_CH17_24" ) ; 
                        }
                    
                    else if ( Functions.TestForTrue  ( __SPLS_TMPVAR__SWTCH_4__ == 4 ) ) 
                        {
                        __context__.SourceCodeLine = 446;
                        FORCEDATA  .UpdateValue ( "IN_DANTE_CH25_32" ) ; 
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 449;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( AUDIOSOURCE == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 450;
                    FORCEDATA  .UpdateValue ( "NONE" ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 453;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( AUDIOSOURCE <= 10 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 454;
                        FORCEDATA  .UpdateValue ( "IN" + Functions.ItoA( (int)( AUDIOSOURCE) ) ) ; 
                        }
                    
                    }
                
                }
            
            }
        
        
        __context__.SourceCodeLine = 457;
        // The mode is switched to DIRECT_ROUTING before the source is written, each in its own
        // message spaced by SENDTODEVICE. Nothing is sent when the code has no mapping; for
        // example, 150 reduces to 50, which is not a Dante group.
        if ( Functions.TestForTrue  ( ( Functions.Length( FORCEDATA ))  ) ) 
            { 
            __context__.SourceCodeLine = 460;
            TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/audio/control/@props/mode\", \"value\":\"DIRECT_ROUTING\"}" ) ; 
            __context__.SourceCodeLine = 461;
            SENDTODEVICE (  __context__ , TOSEND) ; 
            __context__.SourceCodeLine = 463;
            TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/audio/control/directRouting/@props/source\", \"value\":\"" + FORCEDATA  + "\"}" ) ; 
            __context__.SourceCodeLine = 464;
            SENDTODEVICE (  __context__ , TOSEND) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 467;
            libAnalogway . AnalogwayInterface . displayMessage ( "Audio source not handled. please select a valid audio source.") ; 
            } 
        
        } 
    
    else 
        {
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SRCSEL == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 472;
            TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/audio/control/@props/mode\", \"value\":\"FOLLOW_CONTENT\"}" ) ; 
            __context__.SourceCodeLine = 473;
            SENDTODEVICE (  __context__ , TOSEND) ; 
            }
        
        else 
            {
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SRCSEL == 2 ))  ) ) 
                { 
                __context__.SourceCodeLine = 478;
                TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/audio/control/@props/mode\", \"value\":\"FOLLOW_AUDIO_LAYER\"}" ) ; 
                __context__.SourceCodeLine = 479;
                SENDTODEVICE (  __context__ , TOSEND) ; 
                }
            
            }
        
        }
    
    }
    
/// <summary>
/// Given to the library as retrieveInfoFn in FunctionMain. It runs a full refresh that includes the
/// transition state, just as a REFRESHINFOS push does.
/// </summary>
public void REFRESHINFOSCALLBACK ( )
    {
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 485;
        REFRESHINFOSFN (  __context__ , (ushort)( 1 )) ; 
        
    }
    finally { ObjectFinallyHandler(); }
        
    }
        
/// <summary>
/// Registers this aux with libAnalogway. It names the register after AUXNAME and waits for
/// initialization. It then adds seven response templates, each followed by the parserFn that
/// handles it, sets the refresh function, and finally hands the register to addFunctionRegister.
/// Templates are quoted, as the path appears in responses, and _?_VAL_!_ marks a segment whose
/// value the callbacks read from RESP.dataElts.
/// </summary>
public override object FunctionMain (  object __obj__ )
    {
    CrestronString PREFIX;
    PREFIX  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    libAnalogway.parser.CallbackRegister CALLBACKREGISTER;
    CALLBACKREGISTER = new libAnalogway.parser.CallbackRegister();
    
    
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 536;
        CALLBACKREGISTER . name  = ( "AnalogwayAux " + AUXNAME ).ToString() ; 
        __context__.SourceCodeLine = 537;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 541;
        PREFIX  .UpdateValue ( "\"DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/control/@props/label\"" )  ; 
        __context__.SourceCodeLine = 542;
        CALLBACKREGISTER . addParserTemplate ( PREFIX .ToString() ) ; 
        __context__.SourceCodeLine = 543;
        // Each parserFn assignment follows the addParserTemplate call for its template. Keep each
        // pair together and in this order.
        CALLBACKREGISTER . parserFn  = new libAnalogway.parser.CallbackRegister.CallbackFunction(LABELCALLBACK) ; 
        __context__.SourceCodeLine = 545;
        // This is the only template with two wildcards, so it matches transition status for any
        // screen and item; TBARSTATECALLBACK filters the reports down to this aux.
        PREFIX  .UpdateValue ( "\"DeviceObject/transition/_?_VAL_!_/@items/_?_VAL_!_/status/@props/transition\""  ) ; 
        __context__.SourceCodeLine = 546;
        CALLBACKREGISTER . addParserTemplate ( PREFIX .ToString() ) ; 
        __context__.SourceCodeLine = 547;
        CALLBACKREGISTER . parserFn  = new libAnalogway.parser.CallbackRegister.CallbackFunction(TBARSTATECALLBACK) ; 
        __context__.SourceCodeLine = 549;
        // The wildcard here captures the preset layer, which SOURCECALLBACK compares with
        // PREVIEWPOSITION.
        PREFIX  .UpdateValue ( "\"DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/$preset/@items/_?_VAL_!_/background/source/@props/content\"" )  ; 
        __context__.SourceCodeLine = 550;
        CALLBACKREGISTER . addParserTemplate ( PREFIX .ToString() ) ; 
        __context__.SourceCodeLine = 551;
        CALLBACKREGISTER . parserFn  = new libAnalogway.parser.CallbackRegister.CallbackFunction(SOURCECALLBACK) ; 
        __context__.SourceCodeLine = 553;
        PREFIX  .UpdateValue ( "\"DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/audio/control/@props/mode\"" )  ; 
        __context__.SourceCodeLine = 554;
        CALLBACKREGISTER . addParserTemplate ( PREFIX .ToString() ) ; 
        __context__.SourceCodeLine = 555;
        CALLBACKREGISTER . parserFn  = new libAnalogway.parser.CallbackRegister.CallbackFunction(AUDIOMODECALLBACK) ; 
        __context__.SourceCodeLine = 557;
        PREFIX  .UpdateValue ( "\"DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/audio/control/directRouting/@props/source\""  ) ; 
        __context__.SourceCodeLine = 558;
        CALLBACKREGISTER . addParserTemplate ( PREFIX .ToString() ) ; 
        __context__.SourceCodeLine = 559;
        CALLBACKREGISTER . parserFn  = new libAnalogway.parser.CallbackRegister.CallbackFunction(AUDIODIRECTROUTINGCALLBACK) ; 
        __context__.SourceCodeLine = 561;
        PREFIX  .UpdateValue ( "\"DeviceObject/$auxiliaryScreen/@items/" + AUXNAME  + "/$preset/@items/_?_VAL_!_/audio/status/@props/source\"" )  ; 
        __context__.SourceCodeLine = 562;
        CALLBACKREGISTER . addParserTemplate ( PREFIX .ToString() ) ; 
        __context__.SourceCodeLine = 563;
        CALLBACKREGISTER . parserFn  = new libAnalogway.parser.CallbackRegister.CallbackFunction(AUDIOLAYERCALLBACK) ; 
        __context__.SourceCodeLine = 566;
        PREFIX  .UpdateValue ( "\"DeviceObject/transition/$auxiliaryScreen/@items/" + AUXNAME  + "/control/@props/enablePresetToggle\""  ) ; 
        __context__.SourceCodeLine = 567;
        CALLBACKREGISTER . addParserTemplate ( PREFIX .ToString() ) ; 
        __context__.SourceCodeLine = 568;
        CALLBACKREGISTER . parserFn  = new libAnalogway.parser.CallbackRegister.CallbackFunction(TAKEMODECALLBACK) ; 
        __context__.SourceCodeLine = 573;
        CALLBACKREGISTER . retrieveInfoFn  = new libAnalogway.parser.CallbackRegister.RetrieveInfosFunction(REFRESHINFOSCALLBACK) ; 
        __context__.SourceCodeLine = 574;
        // Registration comes last, once every template and function is set on the register.
        libAnalogway . AnalogwayInterface . addFunctionRegister ( CALLBACKREGISTER ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
    /// <summary>
    /// Creates every signal with its index constant and registers it in the matching base-class
    /// list. It also allocates the string fields and the STPOSDIM entries, creates the wait
    /// delegate and attaches the input handlers. Digital inputs react only to pushes; analog inputs
    /// react to every change.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        // A capacity of 12 holds UP or DOWN. Both strings stay empty until TBARSTATECALLBACK
        // assigns them.
        PREVIEWPOSITION  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 12, this );
        PROGRAMPOSITION  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 12, this );
        FOREGROUND  = new STPOSDIM( this, true );
        FOREGROUND .PopulateCustomAttributeList( false );
        
        POSDIMLIST  = new STPOSDIM[ 9 ];
        for( uint i = 0; i < 9; i++ )
        {
            POSDIMLIST [i] = new STPOSDIM( this, true );
            POSDIMLIST [i].PopulateCustomAttributeList( false );
        }
        
        REFRESHINFOS = new DigitalInput( REFRESHINFOS__DigitalInput__, this );
        m_DigitalInputList.Add( REFRESHINFOS__DigitalInput__, REFRESHINFOS );
        
        TAKE_CMD = new DigitalInput( TAKE_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( TAKE_CMD__DigitalInput__, TAKE_CMD );
        
        CUT_CMD = new DigitalInput( CUT_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( CUT_CMD__DigitalInput__, CUT_CMD );
        
        TAKE_ENABLETOGGLEMODE_CMD = new DigitalInput( TAKE_ENABLETOGGLEMODE_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( TAKE_ENABLETOGGLEMODE_CMD__DigitalInput__, TAKE_ENABLETOGGLEMODE_CMD );
        
        BUSY = new DigitalOutput( BUSY__DigitalOutput__, this );
        m_DigitalOutputList.Add( BUSY__DigitalOutput__, BUSY );
        
        TAKE_FB = new DigitalOutput( TAKE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( TAKE_FB__DigitalOutput__, TAKE_FB );
        
        IS_AVAILABLE_FB = new DigitalOutput( IS_AVAILABLE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( IS_AVAILABLE_FB__DigitalOutput__, IS_AVAILABLE_FB );
        
        TAKE_TOGGLEMODEENABLED_FB = new DigitalOutput( TAKE_TOGGLEMODEENABLED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( TAKE_TOGGLEMODEENABLED_FB__DigitalOutput__, TAKE_TOGGLEMODEENABLED_FB );
        
        PRVSOURCE_CMD = new AnalogInput( PRVSOURCE_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRVSOURCE_CMD__AnalogSerialInput__, PRVSOURCE_CMD );
        
        AUDIO_CMD = new AnalogInput( AUDIO_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( AUDIO_CMD__AnalogSerialInput__, AUDIO_CMD );
        
        AUDIO_PREVIEW_CMD = new AnalogInput( AUDIO_PREVIEW_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( AUDIO_PREVIEW_CMD__AnalogSerialInput__, AUDIO_PREVIEW_CMD );
        
        AUDIO_PROGRAM_CMD = new AnalogInput( AUDIO_PROGRAM_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( AUDIO_PROGRAM_CMD__AnalogSerialInput__, AUDIO_PROGRAM_CMD );
        
        PRGSOURCE_CMD = new AnalogInput( PRGSOURCE_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRGSOURCE_CMD__AnalogSerialInput__, PRGSOURCE_CMD );
        
        PRVSOURCE_FB = new AnalogOutput( PRVSOURCE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PRVSOURCE_FB__AnalogSerialOutput__, PRVSOURCE_FB );
        
        AUDIO_FB = new AnalogOutput( AUDIO_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( AUDIO_FB__AnalogSerialOutput__, AUDIO_FB );
        
        AUDIO_PREVIEW_FB = new AnalogOutput( AUDIO_PREVIEW_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( AUDIO_PREVIEW_FB__AnalogSerialOutput__, AUDIO_PREVIEW_FB );
        
        AUDIO_PROGRAM_FB = new AnalogOutput( AUDIO_PROGRAM_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( AUDIO_PROGRAM_FB__AnalogSerialOutput__, AUDIO_PROGRAM_FB );
        
        PRGSOURCE_FB = new AnalogOutput( PRGSOURCE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PRGSOURCE_FB__AnalogSerialOutput__, PRGSOURCE_FB );
        
        AUXLABEL_TXT = new InOutArray<StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            // Output arrays are indexed from 1, so element i+1 gets signal index base + i.
            AUXLABEL_TXT[i+1] = new StringOutput( AUXLABEL_TXT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( AUXLABEL_TXT__AnalogSerialOutput__ + i, AUXLABEL_TXT[i+1] );
        }
        
        ERROR_TXT = new InOutArray<StringOutput>( 1, this );
        for( uint i = 0; i < 1; i++ )
        {
            ERROR_TXT[i+1] = new StringOutput( ERROR_TXT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( ERROR_TXT__AnalogSerialOutput__ + i, ERROR_TXT[i+1] );
        }
        
        AUXNAME = new StringParameter( AUXNAME__Parameter__, this );
        m_ParameterList.Add( AUXNAME__Parameter__, AUXNAME );
        
        
        // The delegate must exist before any transition response arrives, because
        // TBARSTATECALLBACK passes it to CreateWait.
        __SPLS_TMPVAR__WAITLABEL_5___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_5___CallbackFn );
        
        REFRESHINFOS.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESHINFOS_OnPush_0, false ) );
        TAKE_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( TAKE_CMD_OnPush_1, false ) );
        CUT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( CUT_CMD_OnPush_2, false ) );
        PRVSOURCE_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRVSOURCE_CMD_OnChange_3, false ) );
        PRGSOURCE_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRGSOURCE_CMD_OnChange_4, false ) );
        AUDIO_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_CMD_OnChange_5, false ) );
        AUDIO_PREVIEW_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_PREVIEW_CMD_OnChange_6, false ) );
        AUDIO_PROGRAM_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_PROGRAM_CMD_OnChange_7, false ) );
        TAKE_ENABLETOGGLEMODE_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( TAKE_ENABLETOGGLEMODE_CMD_OnPush_8, false ) );
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public override void LogosSimplSharpInitialize()
    {        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding to the SplusObject base. Signals
    /// are set up later in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_MIDRA_AUX_V1_2 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// An empty non-volatile structure, assigned to NVRAM at the end of LogosSplusInitialize.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ){}
        
    }
    
    /// <summary>
    /// Wraps CEvent so that its boolean results come back as 1 or 0.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Wraps CMutex in the same way, returning 1 or 0 from WaitForMutex.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
     }
     
     /// <summary>
     /// Returns 1 for a null reference and 0 otherwise.
     /// </summary>
     public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
}
}
