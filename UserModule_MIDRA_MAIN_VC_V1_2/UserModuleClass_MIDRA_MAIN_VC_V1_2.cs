/*
 * Links a Crestron control program to a networked device through the static
 * libAnalogway.AnalogwayInterface. It connects to a configured IP address and retries the
 * connection and a license check in loops. It then polls until the device reports ready, requests
 * standby state and version data, and republishes the results as digital, analog and string
 * outputs. Control arrives three ways: signal events on the module inputs, delegates and parser
 * callbacks that FunctionMain hands to the library, and named waits that run deferred work on
 * their own threads. These paths share the RECONNECTING, TESTINGLICENSE and LICENSEOK flags and
 * the THEIPADDRESS and THELICENSE strings. LogosSplusInitialize must build the signals and wait
 * delegates before FunctionMain registers any callbacks.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MIDRA_MAIN_VC_V1_2
{
    /// <summary>
    /// Module object whose inputs, outputs and parameters are registered with the base SplusObject
    /// lists under the join constants below.
    /// </summary>
    public class UserModuleClass_MIDRA_MAIN_VC_V1_2 : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        /// <summary>
        /// Join numbers: digital inputs, string inputs, digital outputs, analog/string outputs and
        /// parameters each count from 0 on their own, so the same number in different kinds does
        /// not clash.
        /// </summary>
        const uint ENABLEMODULE__DigitalInput__ = 0;
        const uint SHUTDOWN__DigitalInput__ = 1;
        const uint REBOOT__DigitalInput__ = 2;
        const uint WAKEUP__DigitalInput__ = 3;
        const uint EXTERNIPADDRESS__AnalogSerialInput__ = 0;
        const uint EXTERNLICENSE__AnalogSerialInput__ = 1;
        const uint CONNECTED__DigitalOutput__ = 0;
        const uint DEVICEREADY__DigitalOutput__ = 1;
        const uint DEVICEISON__DigitalOutput__ = 2;
        const uint INITIALIZING_FB__DigitalOutput__ = 3;
        const uint INITPROGRESS_FB__AnalogSerialOutput__ = 0;
        const uint BIOSVERSION__AnalogSerialOutput__ = 1;
        const uint UPDATERVERSION__AnalogSerialOutput__ = 2;
        const uint WEBAPPVERSION__AnalogSerialOutput__ = 3;
        const uint DEVICEMACADDRESS__AnalogSerialOutput__ = 4;
        const uint DEVICESERIALNB__AnalogSerialOutput__ = 5;
        const uint MESSAGE__AnalogSerialOutput__ = 6;
        /// <summary>
        /// The two string parameters use joins 10 and 11 and are read once in FunctionMain as the
        /// starting IP address and license.
        /// </summary>
        const uint LICENSE__Parameter__ = 10;
        const uint IPADDRESS__Parameter__ = 11;
        DigitalInput ENABLEMODULE;
        DigitalInput SHUTDOWN;
        DigitalInput REBOOT;
        DigitalInput WAKEUP;
        StringInput EXTERNIPADDRESS;
        StringInput EXTERNLICENSE;
        DigitalOutput CONNECTED;
        DigitalOutput DEVICEREADY;
        DigitalOutput DEVICEISON;
        DigitalOutput INITIALIZING_FB;
        AnalogOutput INITPROGRESS_FB;
        StringOutput BIOSVERSION;
        StringOutput UPDATERVERSION;
        StringOutput WEBAPPVERSION;
        StringOutput DEVICEMACADDRESS;
        StringOutput DEVICESERIALNB;
        StringOutput MESSAGE;
        StringParameter LICENSE;
        StringParameter IPADDRESS;
        /// <summary>
        /// Set to 1 for the duration of a RECONNECT loop, so a second caller returns at once
        /// instead of starting a parallel connect loop.
        /// </summary>
        ushort RECONNECTING = 0;
        /// <summary>
        /// Written only by NEWLICENSESTATE and cleared on disconnect and at start; a nonzero value
        /// is the only exit from the license-check loop.
        /// </summary>
        ushort LICENSEOK = 0;
        /// <summary>
        /// Guards the license-check wait so only one check loop runs at a time; RECONNECT and
        /// FunctionMain reset it to 0.
        /// </summary>
        ushort TESTINGLICENSE = 0;
        /// <summary>
        /// 32-character ASCII buffers seeded from the parameters and replaced by the external
        /// string inputs once those carry at least 4 characters; both retry loops reread them on
        /// every pass.
        /// </summary>
        CrestronString THEIPADDRESS;
        CrestronString THELICENSE;
        /// <summary>
        /// Delegates for the named waits, bound in LogosSplusInitialize; CreateWait calls them on a
        /// separate thread after the given delay in hundredths of a second.
        /// </summary>
        WaitFunction __SPLS_TMPVAR__WAITLABEL_0___Callback;
        WaitFunction __SPLS_TMPVAR__WAITLABEL_1___Callback;
        WaitFunction __SPLS_TMPVAR__WAITLABEL_2___Callback;
        WaitFunction CLEAR_MSG_TIMER_Callback;
        WaitFunction __SPLS_TMPVAR__WAITLABEL_3___Callback;
        WaitFunction __SPLS_TMPVAR__WAITLABEL_4___Callback;
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Joins the two strings with one space and writes them to MESSAGE, so an empty COMP leaves
        /// a trailing space. It schedules no clear, so the text stays until another message or the
        /// clear timer replaces it.
        /// </summary>
        void PRINTMSG(SplusExecutionContext __context__, CrestronString TODISPLAY, CrestronString COMP)
        {
            
            __context__.SourceCodeLine = 112;
            MESSAGE  .UpdateValue ( TODISPLAY + " " + COMP  ) ; 
            
        }
        
    /// <summary>
    /// Builds "AnalogwayMain: MSG1 MSG2" in a 256-character buffer and sends it only to the trace
    /// console; for example, LOG("theIPAddress = ", ip) gives two spaces before the address because
    /// MSG1 already ends in one.
    /// </summary>
    void LOG(SplusExecutionContext __context__, CrestronString MSG1, CrestronString MSG2)
        {
        CrestronString _LogMessage__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
__context__.SourceCodeLine = 117;
        MakeString ( _LogMessage__ , "{0}: {1} {2}", "AnalogwayMain" , MSG1  , MSG2  ) ; 
        __context__.SourceCodeLine = 118;
        Trace( "{0}\r\n", _LogMessage__ ) ; 
        
        
        }
        
        /// <summary>
        /// Same format with a "-WARN" tag, but the text also goes to the library's displayMessage
        /// as well as the trace console.
        /// </summary>
        void WARN(SplusExecutionContext __context__, CrestronString MSG1, CrestronString MSG2)
        {
        CrestronString _LogMessage__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
__context__.SourceCodeLine = 123;
        MakeString ( _LogMessage__ , "{0}-WARN: {1} {2}", "AnalogwayMain" , MSG1  , MSG2  ) ; 
        __context__.SourceCodeLine = 124;
        libAnalogway.AnalogwayInterface.displayMessage( _LogMessage__.ToString() ) ; 
        __context__.SourceCodeLine = 125;
        Trace( "{0}\r\n", _LogMessage__ ) ; 
        
        
        }
        
        /// <summary>
        /// Same as WARN with an "-ERROR" tag: shown through displayMessage and traced.
        /// </summary>
        void ERR(SplusExecutionContext __context__, CrestronString MSG1, CrestronString MSG2)
        {
        CrestronString _LogMessage__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
__context__.SourceCodeLine = 130;
        MakeString ( _LogMessage__ , "{0}-ERROR: {1} {2}", "AnalogwayMain" , MSG1  , MSG2  ) ; 
        __context__.SourceCodeLine = 131;
        libAnalogway.AnalogwayInterface.displayMessage( _LogMessage__.ToString() ) ; 
        __context__.SourceCodeLine = 132;
        Trace( "{0}\r\n", _LogMessage__ ) ; 
        
        
        }
        
    /// <summary>
    /// Passes the text to the library and then pauses 1 hundredth of a second. Back-to-back calls,
    /// such as the two requests in ANALOGWAYREADYCALLBACK, are therefore at least 10 ms apart.
    /// </summary>
    void SENDTODEVICE(SplusExecutionContext __context__, CrestronString TOSEND)
        {
        
        
        libAnalogway.AnalogwayInterface.send(Functions.ToString(TOSEND ));
        
        __context__.SourceCodeLine = 139;
        Functions.Delay ( (int) ( 1 )) ; 
        
        }
        
    /// <summary>
    /// Blocking connect loop. It is called from the enable push, the IP change and the disconnect
    /// wait, and shares RECONNECTING so that only one of them loops at a time.
    /// </summary>
    void RECONNECT(SplusExecutionContext __context__)
        {
        
        
        __context__.SourceCodeLine = 143;
        // Returns early if a loop is already running or the stored address has fewer than 4
        // characters; an empty or partial address never triggers a connect attempt.
        if ( Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue( RECONNECTING ) || Functions.TestForTrue( Functions.BoolToInt(Functions.Length( THEIPADDRESS ) < 4 )))) ) ) 
            { 
            __context__.SourceCodeLine = 144;
            return ; 
            } 
        
        __context__.SourceCodeLine = 145;
        // Clearing TESTINGLICENSE here lets the license wait started by the next successful
        // connection enter its check loop.
        TESTINGLICENSE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 146;
        RECONNECTING = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 147;
        // The && short-circuits, so connect is not called once ENABLEMODULE is low. Each failed
        // attempt warns, waits 1000 hundredths (10 s) and retries with the current THEIPADDRESS,
        // so an address changed mid-loop is used on the next attempt. The port arguments are
        // passed unchanged.
        while ( Functions.TestForTrue ( Functions.BoolToInt ( ( Functions.TestForTrue( ENABLEMODULE  .Value) && Functions.TestForTrue( Functions.Not( libAnalogway.AnalogwayInterface.connect(Functions.ToString(THEIPADDRESS ) , 10606 , 20480 ) ))) ) ) ) 
            { 
            __context__.SourceCodeLine = 149;
            WARN ( __context__ , "Could not connect to" , THEIPADDRESS ) ; 
            __context__.SourceCodeLine = 150;
            Functions.Delay ( (int) ( 1000 )) ; 
            __context__.SourceCodeLine = 151;
            LOG ( __context__ , "reconnect theIPAddress= " , THEIPADDRESS ) ; 
            __context__.SourceCodeLine = 147;
            } 
        
        // Reached when the connect succeeds or the module is disabled; either way later callers
        // may start a new loop.
        __context__.SourceCodeLine = 153;
        RECONNECTING = (ushort) ( 0 ) ; 
        
        }
        
    /// <summary>
    /// Schedules the license check 50 hundredths (0.5 s) later on a wait thread, so the caller (a
    /// connection callback or the license input event) returns at once.
    /// </summary>
    void TESTLICENSECONTINUOULSY(SplusExecutionContext __context__)
        {
        
        
        __context__.SourceCodeLine = 157;
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_0__" , 50 , __SPLS_TMPVAR__WAITLABEL_0___Callback ) ;
        
        }
        
    /// <summary>
    /// License loop: it calls checkUserLicense with the current THELICENSE every 600 hundredths (6
    /// s) until NEWLICENSESTATE sets LICENSEOK. If LICENSEOK is already nonzero, the loop body
    /// never runs and the flag drops immediately.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_0___CallbackFn( object stateInfo )
    {
        
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            // Removes the finished wait from the module's pending list before its work starts.
            __LocalWait__.RemoveFromList();
            
            
            __context__.SourceCodeLine = 159;
            // The TESTINGLICENSE check keeps the second of two overlapping waits (from a reconnect
            // and a license change, say) from starting another loop.
            if ( Functions.TestForTrue ( Functions.BoolToInt( TESTINGLICENSE == 0 ) ) ) 
                { 
                __context__.SourceCodeLine = 161;
                TESTINGLICENSE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 162;
                // Only LICENSEOK ends this loop. A disconnect does not stop it directly;
                // CONNECTIONSTATE only sets LICENSEOK to 0.
                while ( Functions.TestForTrue ( Functions.Not( LICENSEOK ) ) ) 
                    { 
                    __context__.SourceCodeLine = 164;
                    libAnalogway.AnalogwayInterface.checkUserLicense(Functions.ToString(THELICENSE )); 
                    __context__.SourceCodeLine = 165;
                    Functions.Delay ( (int) ( 600 )) ; 
                    __context__.SourceCodeLine = 162;
                    } 
                
                __context__.SourceCodeLine = 167;
                TESTINGLICENSE = (ushort) ( 0 ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return; 
        
    }
    
/// <summary>
/// Bound to the library's onReady delegate. It shows a status message and starts the ready poll 20
/// hundredths (0.2 s) later so the callback thread is not held.
/// </summary>
public void REGISTRATIONDONE ( )
{
   try
{
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

__context__.SourceCodeLine = 174;
PRINTMSG (  __context__  , "Registration done ... Refresh infos", "") ; 

__context__.SourceCodeLine = 175;
CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , 20 , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ; 

}
    finally { ObjectFinallyHandler( ); }
}

/// <summary>
/// Ready poll: while enabled, it requests the ready property every 500 hundredths (5 s) until
/// DEVICEREADY goes high. ANALOGWAYREADYCALLBACK sets DEVICEREADY from the reply, and releasing
/// ENABLEMODULE also ends the loop.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn( object stateInfo )
{
    
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
        
        __context__.SourceCodeLine = 177;
        while ( Functions.TestForTrue ( Functions.BoolToInt ( ( Functions.TestForTrue( ENABLEMODULE  .Value) && Functions.TestForTrue( Functions.Not( DEVICEREADY  .Value ) )) ) ) ) 
            { 
            __context__.SourceCodeLine = 179;
            SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction("DeviceObject/system/@props/ready")) ; 
            __context__.SourceCodeLine = 180;
            Functions.Delay ( (int) ( 500 )) ; 
            __context__.SourceCodeLine = 177;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return; 
    
}

/// <summary>
/// Bound to onNewState. It copies the library's connection state onto CONNECTED and branches on the
/// result, so any nonzero state takes the connected path.
/// </summary>
public void CONNECTIONSTATE ( ushort NEWSTATE )
{
   try
{
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 186;
    CONNECTED  .Value = (ushort) ( NEWSTATE ) ; 
    __context__.SourceCodeLine = 187;
    if ( Functions.TestForTrue ( CONNECTED  .Value)  ) 
        { 
        __context__.SourceCodeLine = 189;
        PRINTMSG (  __context__  , "Connection state: ", "Connected") ; 
        __context__.SourceCodeLine = 190;
        // A new connection starts the license check; a running check loop blocks the new one
        // through TESTINGLICENSE.
        TESTLICENSECONTINUOULSY (  __context__ ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 194;
        PRINTMSG (  __context__  , "Connection state: ", "Disconnected") ; 
        __context__.SourceCodeLine = 195;
        // Forgetting the license result makes the check run again after the next connection. A
        // 100-hundredth (1 s) wait then clears the device flags and reconnects.
        LICENSEOK = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 196;
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_2__" , 100 , __SPLS_TMPVAR__WAITLABEL_2___Callback ) ; 
        } 
    
    
}
    finally { ObjectFinallyHandler( ); }
}

/// <summary>
/// Disconnect follow-up: it drops the ready and power flags so the ready poll can run again after
/// the next registration, then calls RECONNECT, which returns at once if a loop is already active.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_2___CallbackFn( object stateInfo )
{
    
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
        
        __context__.SourceCodeLine = 198;
        DEVICEREADY  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 199;
        DEVICEISON  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 200;
        RECONNECT (  __context__ ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return; 
    
}

/// <summary>
/// Bound to onInit; passes the library's initializing flag and progress value straight to the two
/// feedback outputs.
/// </summary>
public void INITPROGRESS ( ushort INITIALIZING , ushort PROGRESS )
{
   try
{
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 206;
    INITIALIZING_FB  .Value = (ushort) ( INITIALIZING ) ; 
    __context__.SourceCodeLine = 207;
    INITPROGRESS_FB  .Value = (ushort) ( PROGRESS ) ; 
    
    
}
    finally { ObjectFinallyHandler( ); }
}

    /// <summary>
    /// Starts a 900-hundredth (9 s) timer that empties MESSAGE. Callers cancel any pending timer
    /// first, so each new message gets the full 9 s.
    /// </summary>
    void CLEARMESSAGE(SplusExecutionContext __context__)
        {
        
        
        __context__.SourceCodeLine = 211;
        CreateWait ( "CLEAR_MSG_TIMER" , 900 , CLEAR_MSG_TIMER_Callback ) ;
        
        }
        
/// <summary>
/// Timer body: blanks MESSAGE after the 9 s delay unless a newer message cancelled the timer first.
/// </summary>
public void CLEAR_MSG_TIMER_CallbackFn( object stateInfo )
{
    
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
        
        __context__.SourceCodeLine = 213;
        MESSAGE  .UpdateValue ( ""  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return; 
    
}

/// <summary>
/// Bound to errorFn. It shows the second element of the response's dataElts after a fixed prefix
/// and restarts the 9 s clear timer.
/// </summary>
public void ONERROR ( libAnalogway . ResponseStruct RESP )
{
   try
{
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 218;
    CancelWait ( "CLEAR_MSG_TIMER" ) ; 
    __context__.SourceCodeLine = 219;
    MESSAGE  .UpdateValue ( "ANALOGWAY-ERROR. Msg:" + RESP . dataElts [ 1 ]  ) ; 
    __context__.SourceCodeLine = 220;
    CLEARMESSAGE (  __context__ ) ; 
    
    
}
    finally { ObjectFinallyHandler( ); }
}

/// <summary>
/// Bound to newMessageFn. The pending clear is cancelled in every case, so a PERMANENT message
/// (nonzero) is not wiped by a timer left over from an earlier message.
/// </summary>
public void ONNEWMSG ( SimplSharpString TODISPLAY , ushort PERMANENT )
{
   try
{
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 224;
    CancelWait ( "CLEAR_MSG_TIMER" ) ; 
    __context__.SourceCodeLine = 225;
    MESSAGE  .UpdateValue ( Functions.ToString(TODISPLAY )  ) ; 
    __context__.SourceCodeLine = 226;
    if ( Functions.TestForTrue ( Functions.Not( PERMANENT ) ) ) 
        {        
        __context__.SourceCodeLine = 227;
        CLEARMESSAGE (  __context__ ) ; 
        }
    
    
}
    finally { ObjectFinallyHandler( ); }
}

/// <summary>
/// Parser callback for the version-properties reply. An empty value is ignored; otherwise the JSON
/// is deserialized and its updater and webRcs fields go to UPDATERVERSION and WEBAPPVERSION.
/// </summary>
public void INFOCALLBACK ( libAnalogway . ResponseStruct RESP )
{
    libAnalogway.json.infos.InformationsValue infosValue = new libAnalogway.json.infos.InformationsValue();
    try
{
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 232;
    if ( Functions.TestForTrue ( Functions.Length( RESP.value )  ) ) 
        { 
        __context__.SourceCodeLine = 234;
        infosValue . deserialize ( Functions.ToString (  RESP.value ) ) ; 
        __context__.SourceCodeLine = 235;
        UPDATERVERSION  .UpdateValue ( infosValue.value.updater  ) ; 
        __context__.SourceCodeLine = 236;
        WEBAPPVERSION  .UpdateValue ( infosValue.value.webRcs  ) ; 
        } 
    
    
}
    finally { ObjectFinallyHandler( ); }
}

/// <summary>
/// Bound to onLicenseStatueFn. A nonzero state ends the license loop when its condition is next
/// checked, at most one 6 s delay later.
/// </summary>
public void NEWLICENSESTATE ( ushort LICENSESTATE )
{
   try
{
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 241;
    LICENSEOK = (ushort) ( LICENSESTATE ) ; 
    
    
}
    finally { ObjectFinallyHandler( ); }
}

/// <summary>
/// Parser callback for the ready-property reply. The standby-status and version requests go out on
/// every reply, including one that says not ready, before DEVICEREADY is updated.
/// </summary>
public void ANALOGWAYREADYCALLBACK ( libAnalogway . ResponseStruct RESP )
{
   try
{
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 245;
    SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction("DeviceObject/system/shutdown/standby/status/@props/isStandbyOn")) ; 
    __context__.SourceCodeLine = 246;
    SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction("DeviceObject/system/version/@props")) ; 
    __context__.SourceCodeLine = 247;
    // DEVICEREADY takes isValueTrue of the reply. A true value also ends the ready poll in the
    // wait-1 loop.
    DEVICEREADY  .Value = (ushort) ( libAnalogway.AnalogwayInterface.isValueTrue( Functions.ToString(RESP.value ))) ; 
    __context__.SourceCodeLine = 248;
    if ( Functions.TestForTrue ( DEVICEREADY  .Value)  ) 
        { 
        __context__.SourceCodeLine = 250;
        // On ready, initModules runs 1 hundredth (10 ms) later on a wait thread instead of inside
        // this parser callback.
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_3__" , 1 , __SPLS_TMPVAR__WAITLABEL_3___Callback ) ; 
        } 
    
    
}
    finally { ObjectFinallyHandler( ); }
}

/// <summary>
/// Runs the library's module initialization once the device has reported ready.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_3___CallbackFn( object stateInfo )
{
    
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
        
        libAnalogway.AnalogwayInterface.initModules(); 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return; 
    
}

/// <summary>
/// Bound to onDeviceDataFn; publishes the MAC address and serial number strings the library
/// supplies.
/// </summary>
public void RETRIEVEDEVICEINTERNALDATACALLBACK ( SimplSharpString MAC , SimplSharpString SERIALNB )
{
   try
{
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 259;
    DEVICEMACADDRESS  .UpdateValue ( Functions.ToString(MAC )  ) ; 
    __context__.SourceCodeLine = 260;
    DEVICESERIALNB  .UpdateValue ( Functions.ToString(SERIALNB )  ) ; 
    
    
}
    finally { ObjectFinallyHandler( ); }
}

 /// <summary>
 /// Parser callback for isStandbyOn. DEVICEISON is the inverse, so a true reply (standby) gives 0.
 /// The trace logs the raw result, for example "Analogway state 1" when in standby.
 /// </summary>
 public void ANALOGWAYSTATECALLBACK ( libAnalogway . ResponseStruct RESP )
{
try
{
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 265;
    DEVICEISON  .Value = (ushort) ( Functions.Not( libAnalogway.AnalogwayInterface.isValueTrue( Functions.ToString(RESP.value ))) ) ; 
    __context__.SourceCodeLine = 266;
    LOG (  __context__ , "Analogway state" , Functions.ItoA( libAnalogway.AnalogwayInterface.isValueTrue( Functions.ToString(RESP.value ))) ) ; 
    
}
    finally { ObjectFinallyHandler( ); }
}
 
 /// <summary>
 /// A rising edge on ENABLEMODULE starts the connect loop; RECONNECT's guards make it return at
 /// once if the address is too short or a loop is running.
 /// </summary>
 object ENABLEMODULE_OnPush_0 ( Object __EventInfo__ )
    { try { SignalEventArgs e = (SignalEventArgs)__EventInfo__;SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
		
		__context__.SourceCodeLine = 272;
		RECONNECT (  __context__ ) ; 
		
		
	}
	catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
	return this;
}
/// <summary>
/// Falling edge: disconnects. A running RECONNECT loop also stops at its next check because its
/// condition requires ENABLEMODULE.
/// </summary>
object ENABLEMODULE_OnRelease_1 ( Object __EventInfo__ )
    { try { SignalEventArgs e = (SignalEventArgs)__EventInfo__;SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
		
		libAnalogway.AnalogwayInterface.disconnect(); 
		
		
	}
	catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
	return this;
}
/// <summary>
/// Sends a JSON replace operation that sets the standby control request to STANDBY.
/// </summary>
object SHUTDOWN_OnPush_2 ( Object __EventInfo__ )
    { try { SignalEventArgs e = (SignalEventArgs)__EventInfo__;SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
		
		__context__.SourceCodeLine = 274;
		SENDTODEVICE (  __context__ , "{\"op\":\"replace\",\"path\":\"DeviceObject/system/shutdown/standby/control/@props/xRequest\",\"value\":\"STANDBY\"}") ; 
		
		
	}
	catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
	return this;
}
/// <summary>
/// Sends the same replace operation with WAKE_UP as the requested value.
/// </summary>
object WAKEUP_OnPush_3 ( Object __EventInfo__ )
    { try { SignalEventArgs e = (SignalEventArgs)__EventInfo__;SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
		
		__context__.SourceCodeLine = 275;
		SENDTODEVICE (  __context__ , "{\"op\":\"replace\",\"path\":\"DeviceObject/system/shutdown/standby/control/@props/xRequest\",\"value\":\"WAKE_UP\"}") ; 
		
		
	}
	catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
	return this;
}
/// <summary>
/// Writes false to xReboot now and true 10 hundredths (0.1 s) later, so each press drives the
/// property through a false-to-true change.
/// </summary>
object REBOOT_OnPush_4 ( Object __EventInfo__ )
    { try { SignalEventArgs e = (SignalEventArgs)__EventInfo__;SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
		
		__context__.SourceCodeLine = 277;
		SENDTODEVICE (  __context__ , "{\"op\":\"replace\",\"path\":\"DeviceObject/system/shutdown/@props/xReboot\", \"value\":false}") ; 
		__context__.SourceCodeLine = 278;
		CreateWait ( "__SPLS_TMPVAR__WAITLABEL_4__" , 10 , __SPLS_TMPVAR__WAITLABEL_4___Callback ) ; 
		
		
	}
	catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
	return this;
}

/// <summary>
/// Second half of the reboot sequence: sets xReboot to true.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_4___CallbackFn( object stateInfo )
{
    
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
        
        __context__.SourceCodeLine = 280;
        SENDTODEVICE (  __context__ , "{\"op\":\"replace\",\"path\":\"DeviceObject/system/shutdown/@props/xReboot\", \"value\":true}") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return; 
    
}

/// <summary>
/// Inputs under 4 characters (a cleared or partial string, say) are ignored, so the stored address
/// is kept. A valid address is stored, passed to the library and, if the module is enabled,
/// followed by a reconnect attempt.
/// </summary>
object EXTERNIPADDRESS_OnChange_5 ( Object __EventInfo__ )
    { try { SignalEventArgs e = (SignalEventArgs)__EventInfo__;SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
		
		__context__.SourceCodeLine = 285;
        if ( Functions.TestForTrue ( Functions.BoolToInt(Functions.Length( EXTERNIPADDRESS ) < 4 )) ) 
            {
            __context__.SourceCodeLine = 286;
            return this; 
            }
        
        __context__.SourceCodeLine = 287;
        THEIPADDRESS  .UpdateValue ( EXTERNIPADDRESS  ) ; 
        __context__.SourceCodeLine = 288;
        libAnalogway.AnalogwayInterface.setIPAddress(Functions.ToString(THEIPADDRESS )); 
        __context__.SourceCodeLine = 289;
        LOG (  __context__ , "theIPAddress = " , THEIPADDRESS ) ; 
        __context__.SourceCodeLine = 290;
        if ( Functions.TestForTrue ( ENABLEMODULE  .Value)  ) 
            { 
            __context__.SourceCodeLine = 291;
            RECONNECT (  __context__ ) ; 
            } 
        
        
	}
	catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
	return this;
}
/// <summary>
/// Applies the same 4-character rule. The log line masks the value, and a running check loop picks
/// up the new license on its next pass. When connected, a new check wait is scheduled;
/// TESTINGLICENSE stops it from starting a second loop.
/// </summary>
object EXTERNLICENSE_OnChange_6 ( Object __EventInfo__ )
    { try { SignalEventArgs e = (SignalEventArgs)__EventInfo__;SplusExecutionContext __context__ = SplusThreadStartCode(__EventInfo__);
		
		__context__.SourceCodeLine = 295;
        if ( Functions.TestForTrue ( Functions.BoolToInt(Functions.Length( EXTERNLICENSE ) < 4 )) ) 
            {
            __context__.SourceCodeLine = 296;
            return this;  
            }
        
        __context__.SourceCodeLine = 297;
        LOG (  __context__ , "theLicense = " , "****" ) ; 
        __context__.SourceCodeLine = 298;
        THELICENSE  .UpdateValue ( EXTERNLICENSE  ) ; 
        __context__.SourceCodeLine = 299;
        if ( Functions.TestForTrue ( CONNECTED  .Value)  ) 
            { 
            __context__.SourceCodeLine = 300;
            TESTLICENSECONTINUOULSY (  __context__ ) ; 
            } 
        
        
	}
	catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
	return this;
}

/// <summary>
/// Startup, run after LogosSplusInitialize. It seeds the strings and flags, enables library
/// logging, binds the module's methods to the library delegates and registers the three response
/// parsers. No connection is attempted here; the first one comes from the enable input or an IP
/// change.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    libAnalogway.parser.CallbackRegister CALLBACKREGISTER = new libAnalogway.parser.CallbackRegister();
    try
    {
    SplusExecutionContext __context__ = SplusFunctionMainStartCode();
    
        __context__.SourceCodeLine = 309;
        // Blocks until the module has finished initializing, so the parameter values read next are
        // available.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 310;
        CALLBACKREGISTER.name = "AnalogwayMain" ; 
        __context__.SourceCodeLine = 311;
        // The parameters only give starting values; EXTERNIPADDRESS and EXTERNLICENSE replace them
        // later when they receive at least 4 characters.
        THEIPADDRESS  .UpdateValue ( IPADDRESS  ) ; 
        __context__.SourceCodeLine = 312;
        THELICENSE  .UpdateValue ( LICENSE  ) ; 
        __context__.SourceCodeLine = 313;
        TESTINGLICENSE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 314;
        LICENSEOK = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 315;
        libAnalogway.AnalogwayInterface.enableSimplSharpLog(1);
        __context__.SourceCodeLine = 317;
        libAnalogway.AnalogwayInterface.onNewState = new libAnalogway.AnalogwayInterface.NewStatusFct( this.CONNECTIONSTATE ) ; 
        __context__.SourceCodeLine = 318;
        libAnalogway.AnalogwayInterface.errorFn = new libAnalogway.AnalogwayInterface.ErrorFct( this.ONERROR ) ; 
        __context__.SourceCodeLine = 319;
        libAnalogway.AnalogwayInterface.newMessageFn = new libAnalogway.AnalogwayInterface.StringFct( this.ONNEWMSG ) ; 
        __context__.SourceCodeLine = 320;
        libAnalogway.AnalogwayInterface.onReady = new libAnalogway.AnalogwayInterface.ReadyFct( this.REGISTRATIONDONE ) ; 
        __context__.SourceCodeLine = 321;
        libAnalogway.AnalogwayInterface.onInit = new libAnalogway.AnalogwayInterface.InitProgressFct( this.INITPROGRESS ) ; 
        __context__.SourceCodeLine = 322;
        libAnalogway.AnalogwayInterface.onLicenseStatueFn = new libAnalogway.AnalogwayInterface.NewStatusFct( this.NEWLICENSESTATE ) ; 
        __context__.SourceCodeLine = 323;
        libAnalogway.AnalogwayInterface.onDeviceDataFn = new libAnalogway.AnalogwayInterface.DeviceDataFct( this.RETRIEVEDEVICEINTERNALDATACALLBACK ) ; 
        __context__.SourceCodeLine = 325;
        // Templates and handlers are set alternately, each handler right after the template for
        // the path whose reply it parses. These paths match the requests sent by the ready poll
        // and ANALOGWAYREADYCALLBACK; keep each pair together when adding paths.
        CALLBACKREGISTER.addParserTemplate("\"DeviceObject/system/version/@props\"") ; 
        __context__.SourceCodeLine = 326;
        CALLBACKREGISTER.parserFn = new libAnalogway.parser.CallbackRegister.CallbackFunction( this.INFOCALLBACK ) ; 
        __context__.SourceCodeLine = 327;
        CALLBACKREGISTER.addParserTemplate("\"DeviceObject/system/@props/ready\"") ; 
        __context__.SourceCodeLine = 328;
        CALLBACKREGISTER.parserFn = new libAnalogway.parser.CallbackRegister.CallbackFunction( this.ANALOGWAYREADYCALLBACK ) ; 
        __context__.SourceCodeLine = 331;
        CALLBACKREGISTER.addParserTemplate("\"DeviceObject/system/shutdown/standby/status/@props/isStandbyOn\"") ; 
        __context__.SourceCodeLine = 332;
        CALLBACKREGISTER.parserFn = new libAnalogway.parser.CallbackRegister.CallbackFunction( this.ANALOGWAYSTATECALLBACK ) ; 
        __context__.SourceCodeLine = 335;
        // The register goes to the library only after all three template and handler pairs are
        // set.
        libAnalogway.AnalogwayInterface.addFunctionRegister(CALLBACKREGISTER) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__; 
    
}

/// <summary>
/// Creates the shared strings (32-character capacity), every signal and parameter, registering each
/// under its join constant. It then binds the wait delegates and attaches the input event handlers.
/// All of this must run before FunctionMain and before any event fires.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    THEIPADDRESS  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
    THELICENSE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
    ENABLEMODULE = new DigitalInput( ENABLEMODULE__DigitalInput__, this );
    m_DigitalInputList.Add( ENABLEMODULE__DigitalInput__, ENABLEMODULE );
    
    SHUTDOWN = new DigitalInput( SHUTDOWN__DigitalInput__, this );
    m_DigitalInputList.Add( SHUTDOWN__DigitalInput__, SHUTDOWN );
    
    REBOOT = new DigitalInput( REBOOT__DigitalInput__, this );
    m_DigitalInputList.Add( REBOOT__DigitalInput__, REBOOT );
    
    WAKEUP = new DigitalInput( WAKEUP__DigitalInput__, this );
    m_DigitalInputList.Add( WAKEUP__DigitalInput__, WAKEUP );
    
    CONNECTED = new DigitalOutput( CONNECTED__DigitalOutput__, this );
    m_DigitalOutputList.Add( CONNECTED__DigitalOutput__, CONNECTED );
    
    DEVICEREADY = new DigitalOutput( DEVICEREADY__DigitalOutput__, this );
    m_DigitalOutputList.Add( DEVICEREADY__DigitalOutput__, DEVICEREADY );
    
    DEVICEISON = new DigitalOutput( DEVICEISON__DigitalOutput__, this );
    m_DigitalOutputList.Add( DEVICEISON__DigitalOutput__, DEVICEISON );
    
    INITIALIZING_FB = new DigitalOutput( INITIALIZING_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( INITIALIZING_FB__DigitalOutput__, INITIALIZING_FB );
    
    INITPROGRESS_FB = new AnalogOutput( INITPROGRESS_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( INITPROGRESS_FB__AnalogSerialOutput__, INITPROGRESS_FB );
    
    EXTERNIPADDRESS = new StringInput( EXTERNIPADDRESS__AnalogSerialInput__, 32, this );
    m_StringInputList.Add( EXTERNIPADDRESS__AnalogSerialInput__, EXTERNIPADDRESS );
    
    EXTERNLICENSE = new StringInput( EXTERNLICENSE__AnalogSerialInput__, 32, this );
    m_StringInputList.Add( EXTERNLICENSE__AnalogSerialInput__, EXTERNLICENSE );
    
    BIOSVERSION = new StringOutput( BIOSVERSION__AnalogSerialOutput__, this );
    m_StringOutputList.Add( BIOSVERSION__AnalogSerialOutput__, BIOSVERSION );
    
    UPDATERVERSION = new StringOutput( UPDATERVERSION__AnalogSerialOutput__, this );
    m_StringOutputList.Add( UPDATERVERSION__AnalogSerialOutput__, UPDATERVERSION );
    
    WEBAPPVERSION = new StringOutput( WEBAPPVERSION__AnalogSerialOutput__, this );
    m_StringOutputList.Add( WEBAPPVERSION__AnalogSerialOutput__, WEBAPPVERSION );
    
    DEVICEMACADDRESS = new StringOutput( DEVICEMACADDRESS__AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICEMACADDRESS__AnalogSerialOutput__, DEVICEMACADDRESS );
    
    DEVICESERIALNB = new StringOutput( DEVICESERIALNB__AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICESERIALNB__AnalogSerialOutput__, DEVICESERIALNB );
    
    MESSAGE = new StringOutput( MESSAGE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( MESSAGE__AnalogSerialOutput__, MESSAGE );
    
    LICENSE = new StringParameter( LICENSE__Parameter__, this );
    m_ParameterList.Add( LICENSE__Parameter__, LICENSE );
    
    IPADDRESS = new StringParameter( IPADDRESS__Parameter__, this );
    m_ParameterList.Add( IPADDRESS__Parameter__, IPADDRESS );
    
    
    __SPLS_TMPVAR__WAITLABEL_0___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_0___CallbackFn );
    
    __SPLS_TMPVAR__WAITLABEL_1___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
    
    __SPLS_TMPVAR__WAITLABEL_2___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_2___CallbackFn );
    
    CLEAR_MSG_TIMER_Callback = new WaitFunction( CLEAR_MSG_TIMER_CallbackFn );
    
    __SPLS_TMPVAR__WAITLABEL_3___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_3___CallbackFn );
    
    __SPLS_TMPVAR__WAITLABEL_4___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_4___CallbackFn );
    
    
    // ENABLEMODULE has both push and release handlers; SHUTDOWN, WAKEUP and REBOOT react only to
    // push, and the two string inputs to any change.
    ENABLEMODULE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLEMODULE_OnPush_0, false ) );
    ENABLEMODULE.OnDigitalRelease.Add( new InputChangeHandlerWrapper( ENABLEMODULE_OnRelease_1, false ) );
    SHUTDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( SHUTDOWN_OnPush_2, false ) );
    WAKEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( WAKEUP_OnPush_3, false ) );
    REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_4, false ) );
    EXTERNIPADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( EXTERNIPADDRESS_OnChange_5, false ) );
    EXTERNLICENSE.OnSerialChange.Add( new InputChangeHandlerWrapper( EXTERNLICENSE_OnChange_6, false ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    
    
}

public UserModuleClass_MIDRA_MAIN_VC_V1_2 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

/// <summary>
/// Returns 1 for a null reference and 0 otherwise, as an integer rather than a bool.
/// </summary>
public int IsNull(object obj)
{
    if(obj == null)
        return 1;
    else
        return 0;
}

    
    /// <summary>
    /// Non-volatile storage structure with no fields; it is assigned to the base NVRAM property in
    /// LogosSplusInitialize.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ){}
    }
    
    /// <summary>
    /// Event wrapper that turns each bool result of the base class into 1 or 0.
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
    /// Mutex wrapper; WaitForMutex likewise returns 1 or 0 instead of a bool.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
}
}
