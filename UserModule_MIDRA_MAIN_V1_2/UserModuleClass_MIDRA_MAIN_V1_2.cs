/*
 * Connects control-system signals to a networked device through the static
 * libAnalogway.AnalogwayInterface, and turns the device's replies back into feedback signals.
 * FunctionMain hands the library delegates for connection state, errors, messages, readiness, init
 * progress and device data. It also registers three path parsers whose replies drive the version,
 * ready and standby outputs. Raising ENABLEMODULE or supplying a new address runs RECONNECT, which
 * retries every 10 seconds while the module stays enabled. After the library reports registration,
 * the ready property is polled until DEVICEREADY rises, which triggers standby and version queries
 * and module initialisation. A disconnect clears DEVICEREADY and DEVICEISON and retries after one
 * second, while MESSAGE text is cleared by a 9-second timer unless it is marked permanent.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MIDRA_MAIN_V1_2
{
    public class UserModuleClass_MIDRA_MAIN_V1_2 : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Each constant is the index that LogosSplusInitialize uses to build a signal and add it
        /// to its list; numbering restarts at zero for each signal kind, and the two string
        /// parameters use 10 and 11.
        /// </summary>
        const uint ENABLEMODULE__DigitalInput__ = 0;
        const uint SHUTDOWN__DigitalInput__ = 1;
        const uint REBOOT__DigitalInput__ = 2;
        const uint WAKEUP__DigitalInput__ = 3;
        const uint EXTERNIPADDRESS__AnalogSerialInput__ = 0;
        const uint EXTERNMACADDRESS__AnalogSerialInput__ = 1;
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
        const uint IPADDRESS__Parameter__ = 10;
        const uint MACADDRESS__Parameter__ = 11;
        DigitalInput ENABLEMODULE;
        DigitalInput SHUTDOWN;
        DigitalInput REBOOT;
        DigitalInput WAKEUP;
        StringInput EXTERNIPADDRESS;
        StringInput EXTERNMACADDRESS;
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
        StringParameter IPADDRESS;
        StringParameter MACADDRESS;
        /// <summary>
        /// Set to 1 while RECONNECT's retry loop runs, so that a RECONNECT call arriving meanwhile
        /// (enable push, address change, disconnect) returns at once instead of starting a second
        /// loop.
        /// </summary>
        ushort RECONNECTING = 0;
        /// <summary>
        /// Holds the 32-character ASCII address used for every connect attempt; it is seeded from
        /// the IPADDRESS parameter in FunctionMain and replaced only by EXTERNIPADDRESS values of
        /// at least 4 characters.
        /// </summary>
        CrestronString THEIPADDRESS;
        /// <summary>
        /// Seeded from the MACADDRESS parameter in FunctionMain and replaced by EXTERNMACADDRESS
        /// values of at least 4 characters; shorter values leave the previous one in place.
        /// </summary>
        CrestronString THEMACADDRESS;
        /// <summary>
        /// Each delegate is bound to its matching CallbackFn in LogosSplusInitialize and passed to
        /// CreateWait under a label; CLEAR_MSG_TIMER is the only label also used with CancelWait.
        /// </summary>
        WaitFunction __SPLS_TMPVAR__WAITLABEL_0___Callback;
        WaitFunction __SPLS_TMPVAR__WAITLABEL_1___Callback;
        WaitFunction CLEAR_MSG_TIMER_Callback;
        WaitFunction __SPLS_TMPVAR__WAITLABEL_2___Callback;
        WaitFunction __SPLS_TMPVAR__WAITLABEL_3___Callback;
        /// <summary>
        /// Declares no fields, so the NVRAM object attached at the end of LogosSplusInitialize
        /// stores nothing for this module.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public new void Close() { base.Close(); }
            public new int Reset() { return base.Reset() ? 1 : 0; }
            public new int Set() { return base.Set() ? 1 : 0; }
            public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        
        /// <summary>
        /// Wraps CMutex so that WaitForMutex returns 1 or 0 instead of a bool.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
        /// <summary>
        /// Writes TODISPLAY, one space and COMP to MESSAGE without starting the clear timer, so the
        /// text stays until another write or a pending CLEAR_MSG_TIMER fires; ("Connection state:
        /// ", "Connected") shows "Connection state:  Connected" with two spaces, because the first
        /// argument already ends in one.
        /// </summary>
        void PRINTMSG (  SplusExecutionContext __context__, CrestronString TODISPLAY , CrestronString COMP ) 
            { 
            
            __context__.SourceCodeLine = 109;
            MESSAGE  .UpdateValue ( TODISPLAY  + " " + COMP  ) ; 
            
            }
            
        /// <summary>
        /// Formats "AnalogwayMain: MSG1 MSG2" into a 256-character ASCII buffer and only traces it
        /// to the console with CRLF; unlike WARN and ERR it does not go to the library's
        /// displayMessage.
        /// </summary>
        void LOG (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
            { 
            CrestronString TEMPSTR = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 114;
            MakeString ( TEMPSTR , "{0}: {1} {2}", "AnalogwayMain", MSG1 , MSG2  ) ; 
            __context__.SourceCodeLine = 115;
            Trace( "{0}\r\n", TEMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Same format as LOG with a "-WARN" tag after the name; the text goes both to the
        /// library's displayMessage and to the console trace.
        /// </summary>
        void WARN (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
            { 
            CrestronString TEMPSTR = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 120;
            MakeString ( TEMPSTR , "{0}-WARN: {1} {2}", "AnalogwayMain", MSG1 , MSG2  ) ; 
            __context__.SourceCodeLine = 121;
            libAnalogway .  AnalogwayInterface . displayMessage ( TEMPSTR .ToString() ) ; 
            __context__.SourceCodeLine = 122;
            Trace( "{0}\r\n", TEMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Same as WARN but tagged "-ERROR".
        /// </summary>
        void ERR (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
            { 
            CrestronString TEMPSTR = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 127;
            MakeString ( TEMPSTR , "{0}-ERROR: {1} {2}", "AnalogwayMain", MSG1 , MSG2  ) ; 
            __context__.SourceCodeLine = 128;
            libAnalogway .  AnalogwayInterface . displayMessage ( TEMPSTR .ToString() ) ; 
            __context__.SourceCodeLine = 129;
            Trace( "{0}\r\n", TEMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Hands the string to the library's send and then pauses one hundredth of a second, which
        /// spaces out back-to-back sends such as the pair in ANALOGWAYREADYCALLBACK by at least 10
        /// ms.
        /// </summary>
        void SENDTODEVICE (  SplusExecutionContext __context__, CrestronString TOSEND ) 
            { 
            
            __context__.SourceCodeLine = 133;
            libAnalogway . AnalogwayInterface . send ( TOSEND .ToString() ) ; 
            __context__.SourceCodeLine = 136;
            Functions.Delay ( (ushort) ( 1 ) ) ; 
            
            }
            
        /// <summary>
        /// Runs a blocking retry loop on the caller's thread; it returns when connect succeeds or
        /// when ENABLEMODULE goes low, and it clears RECONNECTING either way.
        /// </summary>
        void RECONNECT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 140;
            // Returns without doing anything if a loop is already running or the stored address is
            // shorter than 4 characters, for example while the parameter is empty and no external
            // address has arrived.
            if ( Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue( RECONNECTING  )) || (Functions.TestForTrue( Functions.BoolToInt( (Functions.Length( THEIPADDRESS ) < 4) )) ))   ) ) 
                { 
                __context__.SourceCodeLine = 141;
                return ; 
                } 
            
            __context__.SourceCodeLine = 142;
            // The flag is raised before the first connect call, so a RECONNECT triggered from
            // inside a connection callback during that call is refused.
            RECONNECTING = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 143;
            // The && evaluates left to right, so once ENABLEMODULE is low connect is not called
            // again and the loop ends; THEIPADDRESS is re-read on each pass, so an address changed
            // mid-loop is used on the next attempt. The two numeric arguments are passed as they
            // stand.
            while ( Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue( ENABLEMODULE  .Value)) && (Functions.TestForTrue( Functions.Not( libAnalogway . AnalogwayInterface . connect( THEIPADDRESS .ToString(), (ushort)(10606), (uint)(20480) ) ))) )) ) 
                { 
                __context__.SourceCodeLine = 145;
                WARN (  __context__ , "Could not connect to", THEIPADDRESS) ; 
                __context__.SourceCodeLine = 146;
                // Delay counts hundredths of a second, so 1000 gives a 10-second pause between
                // failed attempts; ENABLEMODULE going low is noticed only after this pause ends.
                Functions.Delay ( (ushort) ( 1000 ) ) ; 
                __context__.SourceCodeLine = 147;
                LOG (  __context__ , "reconnect theIPAddress= ", THEIPADDRESS) ; 
                __context__.SourceCodeLine = 143;
                } 
            
            __context__.SourceCodeLine = 149;
            // Cleared on both exits, success or module disabled, so the next RECONNECT call can
            // start a new loop.
            RECONNECTING = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Installed as the library's onReady delegate; it shows a status line and starts the ready
        /// poll after a short wait instead of polling on the library's callback thread.
        /// </summary>
        public void REGISTRATIONDONE (  ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 154;
                PRINTMSG (  __context__ , "Registration done ... Refresh infos", "") ; 
                __context__.SourceCodeLine = 155;
                // Wait times are in hundredths of a second, so 20 starts the ready poll 0.2 s
                // later.
                CreateWait ( "__SPLS_TMPVAR__WAITLABEL_0__" , 20 , __SPLS_TMPVAR__WAITLABEL_0___Callback ) ;
                
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        public void __SPLS_TMPVAR__WAITLABEL_0___CallbackFn( object stateInfo )
        {
            
                try
                {
                    Wait __LocalWait__ = (Wait)stateInfo;
                    SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                    __LocalWait__.RemoveFromList();
                    
                    __context__.SourceCodeLine = 157;
                    while ( Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue( ENABLEMODULE  .Value)) && (Functions.TestForTrue( Functions.Not( DEVICEREADY  .Value ) ))) ) ) 
                        { 
                        __context__.SourceCodeLine = 159;
                        SENDTODEVICE (  __context__ , libAnalogway . AnalogwayInterface . buildGetFunction( "DeviceObject/system/@props/ready" )) ; 
                        __context__.SourceCodeLine = 160;
                        Functions.Delay ( (ushort) ( 500 ) ) ; 
                        __context__.SourceCodeLine = 157;
                        } 
                    
                    
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Installed as onNewState; the state is mirrored raw onto CONNECTED. A true state initialises
    /// the library's parsers, and a false one schedules cleanup and a reconnect one second later.
    /// </summary>
    public void CONNECTIONSTATE (  ushort NEWSTATE ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 166;
            CONNECTED  .Value = (ushort) ( NEWSTATE ) ; 
            __context__.SourceCodeLine = 167;
            if ( Functions.TestForTrue ( CONNECTED  .Value)  ) 
                { 
                __context__.SourceCodeLine = 169;
                PRINTMSG (  __context__ , "Connection state: ", "Connected") ; 
                __context__.SourceCodeLine = 170;
                libAnalogway . AnalogwayInterface . intializeParsers ( ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 174;
                PRINTMSG (  __context__ , "Connection state: ", "Disconnected") ; 
                __context__.SourceCodeLine = 175;
                // 100 hundredths gives a one-second delay before feedback is cleared and a
                // reconnect is attempted.
                CreateWait ( "__SPLS_TMPVAR__WAITLABEL_1__" , 100 , __SPLS_TMPVAR__WAITLABEL_1___Callback ) ;
                } 
            
            
        }
        finally { ObjectFinallyHandler(); }
        }
        
    /// <summary>
    /// Clears ready and on feedback before reconnecting, so that DEVICEREADY is low again and
    /// REGISTRATIONDONE's poll loop will run after the next registration; RECONNECT then blocks
    /// this wait's thread until it connects or the module is disabled.
    /// </summary>
    public void __SPLS_TMPVAR__WAITLABEL_1___CallbackFn( object stateInfo )
    {
        
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 177;
                DEVICEREADY  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 178;
                DEVICEISON  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 179;
                RECONNECT (  __context__  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Installed as onInit; the initialising flag and progress value are copied to the feedback outputs
/// without scaling or range checks.
/// </summary>
public void INITPROGRESS (  ushort INITIALIZING , ushort PROGRESS ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 185;
        INITIALIZING_FB  .Value = (ushort) ( INITIALIZING ) ; 
        __context__.SourceCodeLine = 186;
        INITPROGRESS_FB  .Value = (ushort) ( PROGRESS ) ; 
        
        
    }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Starts a 900-hundredths (9 s) wait that blanks MESSAGE; both callers cancel any pending timer
/// first, so each new temporary message gets its full 9 seconds rather than being cleared early by
/// an older timer.
/// </summary>
void CLEARMESSAGE (  SplusExecutionContext __context__ ) 
    { 
    
    __context__.SourceCodeLine = 190;
    CreateWait ( "CLEAR_MSG_TIMER" , 900 , CLEAR_MSG_TIMER_Callback ) ;
    
    }
    
/// <summary>
/// Blanks MESSAGE when the 9-second timer set by CLEARMESSAGE expires.
/// </summary>
public void CLEAR_MSG_TIMER_CallbackFn( object stateInfo )
{
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 192;
            MESSAGE  .UpdateValue ( ""  ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Installed as errorFn; it shows "ANALOGWAY-ERROR. Msg:" followed by the second element (index 1)
/// of the reply's dataElts. Error text is always temporary and is cleared after 9 seconds.
/// </summary>
public void ONERROR (  libAnalogway.ResponseStruct RESP ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 197;
        CancelWait ( "CLEAR_MSG_TIMER" ) ; 
        __context__.SourceCodeLine = 198;
        MESSAGE  .UpdateValue ( "ANALOGWAY-ERROR. Msg:" + RESP . dataElts[ 1 ]  ) ; 
        __context__.SourceCodeLine = 199;
        CLEARMESSAGE (  __context__  ) ; 
        
        
    }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Installed as newMessageFn; the pending clear is cancelled first, so a permanent message
/// (PERMANENT nonzero) is not wiped by a timer started for an earlier one and stays until the next
/// write.
/// </summary>
public void ONNEWMSG (  SimplSharpString TODISPLAY , ushort PERMANENT ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 203;
        CancelWait ( "CLEAR_MSG_TIMER" ) ; 
        __context__.SourceCodeLine = 204;
        MESSAGE  .UpdateValue ( TODISPLAY .ToString() ) ; 
        __context__.SourceCodeLine = 205;
        if ( Functions.TestForTrue ( Functions.Not( PERMANENT ))  ) 
            { 
            __context__.SourceCodeLine = 206;
            CLEARMESSAGE (  __context__  ) ; 
            } 
        
        
    }
    finally { ObjectFinallyHandler(); }
    }
    
public void INFOCALLBACK (  libAnalogway.ResponseStruct RESP ) 
    { 
    // A fresh object is built per call, so fields from an earlier reply do not carry over.
    libAnalogway.json.infos.InformationsValue infosValue = new libAnalogway.json.infos.InformationsValue();
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 211;
        if ( Functions.TestForTrue ( Functions.Length( RESP .value ))  ) 
            { 
            __context__.SourceCodeLine = 213;
            infosValue . deserialize ( RESP . value .ToString() ) ; 
            __context__.SourceCodeLine = 215;
            UPDATERVERSION  .UpdateValue ( infosValue . value . updater  ) ; 
            __context__.SourceCodeLine = 216;
            WEBAPPVERSION  .UpdateValue ( infosValue . value . webRcs  ) ; 
            } 
        
        
    }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Parser handler for the ready path; the standby and version queries are sent on every ready
/// reply, including false ones, so they repeat about every 5 s while the poll loop runs.
/// DEVICEREADY is then set from the reply.
/// </summary>
public void ANALOGWAYREADYCALLBACK (  libAnalogway.ResponseStruct RESP ) 
    { 
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 221;
        SENDTODEVICE (  __context__ , libAnalogway . AnalogwayInterface . buildGetFunction( "DeviceObject/system/shutdown/standby/status/@props/isStandbyOn" )) ; 
        __context__.SourceCodeLine = 222;
        SENDTODEVICE (  __context__ , libAnalogway . AnalogwayInterface . buildGetFunction( "DeviceObject/system/version/@props" )) ; 
        __context__.SourceCodeLine = 223;
        // Set after the two queries, so they are already sent when the poll loop sees DEVICEREADY
        // high and stops.
        DEVICEREADY  .Value = (ushort) ( libAnalogway.AnalogwayInterface.isValueTrue( RESP . value .ToString() ) ) ; 
        __context__.SourceCodeLine = 224;
        if ( Functions.TestForTrue ( DEVICEREADY  .Value)  ) 
            {
            __context__.SourceCodeLine = 226;
            // A 1-hundredth (10 ms) wait runs initModules on the wait's own thread rather than
            // inside this parser callback, and only when the device reported ready.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_2__" , 1 , __SPLS_TMPVAR__WAITLABEL_2___Callback ) ;
            
            }
        
        
    }
    finally { ObjectFinallyHandler(); }
    }
    
public void __SPLS_TMPVAR__WAITLABEL_2___CallbackFn( object stateInfo )
{
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 228;
            libAnalogway . AnalogwayInterface . initModules ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Installed as onDeviceDataFn; the MAC and serial number received from the library are copied
/// straight to their string outputs.
/// </summary>
public void RETRIEVEDEVICEINTERNALDATACALLBACK (  SimplSharpString MAC , SimplSharpString SERIALNB ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 235;
        DEVICEMACADDRESS  .UpdateValue ( MAC .ToString() ) ; 
        __context__.SourceCodeLine = 236;
        DEVICESERIALNB  .UpdateValue ( SERIALNB .ToString() ) ; 
        
        
    }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Parser handler for isStandbyOn; DEVICEISON is the inverse of that flag, so a reply read as true
/// by isValueTrue gives DEVICEISON 0 and a false reply gives 1.
/// </summary>
public void ANALOGWAYSTATECALLBACK (  libAnalogway.ResponseStruct RESP ) 
    { 
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 241;
        DEVICEISON  .Value = (ushort) ( Functions.Not( libAnalogway.AnalogwayInterface.isValueTrue( RESP . value .ToString() ) ) ) ; 
        
        
    }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Starts a reconnect when the module is enabled; the RECONNECTING and address-length guards still
/// apply, and this handler blocks until the loop ends.
/// </summary>
object ENABLEMODULE_OnPush_0 ( Object __EventInfo__ )
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 247;
        RECONNECT (  __context__  ) ; 
        
        }
        
        catch(System.Exception e)
        { ObjectCatchHandler(e); }
        finally
        { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Disconnecting here leads to the disconnect path in CONNECTIONSTATE if the library reports it,
/// and that path's RECONNECT then stops without connecting because ENABLEMODULE is already low.
/// </summary>
object ENABLEMODULE_OnRelease_1 ( Object __EventInfo__ )
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 248;
        libAnalogway . AnalogwayInterface . disconnect ( ) ; 
        
        }
        
        catch(System.Exception e)
        { ObjectCatchHandler(e); }
        finally
        { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Sends a JSON replace operation that sets the standby control's xRequest property to "STANDBY";
/// no feedback changes here, and DEVICEISON follows only from a later isStandbyOn reply.
/// </summary>
object SHUTDOWN_OnPush_2 ( Object __EventInfo__ )
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 249;
        SENDTODEVICE (  __context__ , "{\"op\":\"replace\",\"path\":\"DeviceObject/system/shutdown/standby/control/@props/xRequest\",\"value\":\"STANDBY\"}") ; 
        
        }
        
        catch(System.Exception e)
        { ObjectCatchHandler(e); }
        finally
        { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Same replace operation as SHUTDOWN but with the value "WAKE_UP".
/// </summary>
object WAKEUP_OnPush_3 ( Object __EventInfo__ )
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 250;
        SENDTODEVICE (  __context__ , "{\"op\":\"replace\",\"path\":\"DeviceObject/system/shutdown/standby/control/@props/xRequest\",\"value\":\"WAKE_UP\"}") ; 
        
        }
        
        catch(System.Exception e)
        { ObjectCatchHandler(e); }
        finally
        { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Writes xReboot false now and, through a 10-hundredths (0.1 s) wait, true afterward, so each
/// press sends false followed by true regardless of the value a previous press left.
/// </summary>
object REBOOT_OnPush_4 ( Object __EventInfo__ )
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 252;
        SENDTODEVICE (  __context__ , "{\"op\":\"replace\",\"path\":\"DeviceObject/system/shutdown/@props/xReboot\", \"value\":false}") ; 
        __context__.SourceCodeLine = 253;
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_3__" , 10 , __SPLS_TMPVAR__WAITLABEL_3___Callback ) ;
        
        }
        
        catch(System.Exception e)
        { ObjectCatchHandler(e); }
        finally
        { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Second half of the reboot sequence, sending xReboot true once the 0.1 s wait started by
/// REBOOT_OnPush_4 has elapsed.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_3___CallbackFn( object stateInfo )
{
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 255;
            SENDTODEVICE (  __context__ , "{\"op\":\"replace\",\"path\":\"DeviceObject/system/shutdown/@props/xReboot\", \"value\":true}") ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Values shorter than 4 characters are ignored and the previous address is kept; an accepted value
/// is stored, passed to the library's setIPAddress and logged, and it triggers RECONNECT only while
/// the module is enabled. If a retry loop is already running, that loop uses the new address on its
/// next attempt.
/// </summary>
object EXTERNIPADDRESS_OnChange_5 ( Object __EventInfo__ )
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 260;
        if ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Length( EXTERNIPADDRESS ) < 4) ))  ) 
            { 
            __context__.SourceCodeLine = 261;
            return this ; 
            } 
        
        __context__.SourceCodeLine = 262;
        THEIPADDRESS  .UpdateValue ( EXTERNIPADDRESS  ) ; 
        __context__.SourceCodeLine = 263;
        libAnalogway . AnalogwayInterface . setIPAddress ( THEIPADDRESS .ToString() ) ; 
        __context__.SourceCodeLine = 264;
        LOG (  __context__ , "theIPAddress = ", THEIPADDRESS) ; 
        __context__.SourceCodeLine = 265;
        if ( Functions.TestForTrue ( ENABLEMODULE  .Value)  ) 
            { 
            __context__.SourceCodeLine = 266;
            RECONNECT (  __context__  ) ; 
            } 
        
        
        }
        
        catch(System.Exception e)
        { ObjectCatchHandler(e); }
        finally
        { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Only values of 4 or more characters replace the stored MAC address; shorter ones are dropped
/// silently.
/// </summary>
object EXTERNMACADDRESS_OnChange_6 ( Object __EventInfo__ )
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 270;
        if ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Length( EXTERNMACADDRESS ) >= 4) ))  ) 
            { 
            __context__.SourceCodeLine = 271;
            THEMACADDRESS  .UpdateValue ( EXTERNMACADDRESS  ) ; 
            } 
        
        
        }
        
        catch(System.Exception e)
        { ObjectCatchHandler(e); }
        finally
        { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Runs once at start-up; the parameters are read only after initialisation completes, and all
/// delegates and parser pairs are set before the register is handed to the library, so no reply can
/// arrive before its handler is set.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    {
        libAnalogway.parser.CallbackRegister CALLBACKREGISTER = new libAnalogway.parser.CallbackRegister();
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
            __context__.SourceCodeLine = 280;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 281;
            CALLBACKREGISTER . name = "AnalogwayMain" ; 
            __context__.SourceCodeLine = 282;
            // Parameters seed both addresses; later EXTERNIPADDRESS or EXTERNMACADDRESS changes
            // overwrite them.
            THEMACADDRESS  .UpdateValue ( MACADDRESS  ) ; 
            __context__.SourceCodeLine = 283;
            THEIPADDRESS  .UpdateValue ( IPADDRESS  ) ; 
            __context__.SourceCodeLine = 284;
            libAnalogway . AnalogwayInterface . enableSimplSharpLog ( (ushort) ( 1 ) ) ; 
            __context__.SourceCodeLine = 285;
            libAnalogway . AnalogwayInterface . initializeRestrictions ( ) ; 
            __context__.SourceCodeLine = 287;
            // Each delegate routes one kind of library event to a method in this class: connection
            // state, errors, messages, registration done, init progress and device data.
            libAnalogway . AnalogwayInterface . onNewState = new libAnalogway . AnalogwayInterface . NewStatusFct ( CONNECTIONSTATE ) ; 
            __context__.SourceCodeLine = 288;
            libAnalogway . AnalogwayInterface . errorFn = new libAnalogway . AnalogwayInterface . ErrorFct ( ONERROR ) ; 
            __context__.SourceCodeLine = 289;
            libAnalogway . AnalogwayInterface . newMessageFn = new libAnalogway . AnalogwayInterface . StringFct ( ONNEWMSG ) ; 
            __context__.SourceCodeLine = 290;
            libAnalogway . AnalogwayInterface . onReady = new libAnalogway . AnalogwayInterface . ReadyFct ( REGISTRATIONDONE ) ; 
            __context__.SourceCodeLine = 291;
            libAnalogway . AnalogwayInterface . onInit = new libAnalogway . AnalogwayInterface . InitProgressFct ( INITPROGRESS ) ; 
            __context__.SourceCodeLine = 292;
            libAnalogway . AnalogwayInterface . onDeviceDataFn = new libAnalogway . AnalogwayInterface . DeviceDataFct ( RETRIEVEDEVICEINTERNALDATACALLBACK ) ; 
            __context__.SourceCodeLine = 294;
            // Each template is followed by the parserFn for that path, pairing version with
            // INFOCALLBACK, ready with ANALOGWAYREADYCALLBACK and standby status with
            // ANALOGWAYSTATECALLBACK; the paths keep their surrounding double quotes.
            CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/system/version/@props\"" ) ; 
            __context__.SourceCodeLine = 295;
            CALLBACKREGISTER . parserFn = new libAnalogway . parser . CallbackRegister.CallbackFunction ( INFOCALLBACK ) ; 
            __context__.SourceCodeLine = 296;
            CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/system/@props/ready\"" ) ; 
            __context__.SourceCodeLine = 297;
            CALLBACKREGISTER . parserFn = new libAnalogway . parser . CallbackRegister.CallbackFunction ( ANALOGWAYREADYCALLBACK ) ; 
            __context__.SourceCodeLine = 300;
            CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/system/shutdown/standby/status/@props/isStandbyOn\"" ) ; 
            __context__.SourceCodeLine = 301;
            CALLBACKREGISTER . parserFn = new libAnalogway . parser . CallbackRegister.CallbackFunction ( ANALOGWAYSTATECALLBACK ) ; 
            __context__.SourceCodeLine = 304;
            // The register is added once, after all three template and handler pairs are in place.
            libAnalogway . AnalogwayInterface . addFunctionRegister ( CALLBACKREGISTER ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
    }
    
/// <summary>
/// Builds the address buffers and every signal from its index constant, binds the wait delegates
/// and input handlers, and attaches the empty NVRAM structure.
/// </summary>
public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Both address buffers are 32-character ASCII strings, the same capacity as the external
        // string inputs that feed them.
        THEIPADDRESS  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
        THEMACADDRESS  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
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
        
        EXTERNMACADDRESS = new StringInput( EXTERNMACADDRESS__AnalogSerialInput__, 32, this );
        m_StringInputList.Add( EXTERNMACADDRESS__AnalogSerialInput__, EXTERNMACADDRESS );
        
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
        
        IPADDRESS = new StringParameter( IPADDRESS__Parameter__, this );
        m_ParameterList.Add( IPADDRESS__Parameter__, IPADDRESS );
        
        MACADDRESS = new StringParameter( MACADDRESS__Parameter__, this );
        m_ParameterList.Add( MACADDRESS__Parameter__, MACADDRESS );
        
        // The wait delegates are created here, before any handler that calls CreateWait can run.
        __SPLS_TMPVAR__WAITLABEL_0___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_0___CallbackFn );
        __SPLS_TMPVAR__WAITLABEL_1___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_1___CallbackFn );
        CLEAR_MSG_TIMER_Callback = new WaitFunction( CLEAR_MSG_TIMER_CallbackFn );
        __SPLS_TMPVAR__WAITLABEL_2___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_2___CallbackFn );
        __SPLS_TMPVAR__WAITLABEL_3___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_3___CallbackFn );
        
        
        // ENABLEMODULE reacts to both push and release, while SHUTDOWN, WAKEUP and REBOOT act on
        // push only; both string inputs react to every serial change.
        ENABLEMODULE.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLEMODULE_OnPush_0, false ) );
        ENABLEMODULE.OnDigitalRelease.Add( new InputChangeHandlerWrapper( ENABLEMODULE_OnRelease_1, false ) );
        SHUTDOWN.OnDigitalPush.Add( new InputChangeHandlerWrapper( SHUTDOWN_OnPush_2, false ) );
        WAKEUP.OnDigitalPush.Add( new InputChangeHandlerWrapper( WAKEUP_OnPush_3, false ) );
        REBOOT.OnDigitalPush.Add( new InputChangeHandlerWrapper( REBOOT_OnPush_4, false ) );
        EXTERNIPADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( EXTERNIPADDRESS_OnChange_5, false ) );
        EXTERNMACADDRESS.OnSerialChange.Add( new InputChangeHandlerWrapper( EXTERNMACADDRESS_OnChange_6, false ) );
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
public override void LogosSimplSharpInitialize()
    {
        
    }
    
public UserModuleClass_MIDRA_MAIN_V1_2 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}



/// <summary>
/// Returns 1 for a null reference and 0 otherwise, as an integer rather than a bool.
/// </summary>
public int IsNull( object obj )
{
 return (obj == null) ? 1 : 0;
}
    
    
}
}
