using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_RESIZEFOREGROUNDVALIDATION
{
    /// <summary>
    /// Holds the real width and height outputs at the reported foreground size. It answers any size
    /// command by restoring that size and showing a timed message.
    /// </summary>
    public class UserModuleClass_RESIZEFOREGROUNDVALIDATION : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        Crestron.Logos.SplusObjects.AnalogInput WIDTHCMD;
        Crestron.Logos.SplusObjects.AnalogInput HEIGHTCMD;
        Crestron.Logos.SplusObjects.AnalogInput WIDTHFB;
        Crestron.Logos.SplusObjects.AnalogInput HEIGHTFB;
        Crestron.Logos.SplusObjects.AnalogInput SOURCEFB;
        Crestron.Logos.SplusObjects.AnalogOutput REALWIDTH_FB;
        Crestron.Logos.SplusObjects.AnalogOutput REALHEIGHT_FB;
        Crestron.Logos.SplusObjects.StringOutput ERRORMESSAGE;
        /// <summary>
        /// Clears the error message when ERROR_DISPLAY_WAIT expires.
        /// </summary>
        private WaitFunction ERROR_DISPLAY_WAIT_Callback;
        SplusNVRAM _SplusNVRAM = null;
        
        const uint WIDTHCMD__AnalogSerialInput__ = 0;
        const uint HEIGHTCMD__AnalogSerialInput__ = 1;
        const uint WIDTHFB__AnalogSerialInput__ = 2;
        const uint HEIGHTFB__AnalogSerialInput__ = 3;
        const uint SOURCEFB__AnalogSerialInput__ = 4;
        const uint REALWIDTH_FB__AnalogSerialOutput__ = 0;
        const uint REALHEIGHT_FB__AnalogSerialOutput__ = 1;
        const uint ERRORMESSAGE__AnalogSerialOutput__ = 2;
        
        /// <summary>
        /// Shows the message and starts the timer that blanks it. The wait length is in hundredths
        /// of a second, so 250 is about 2.5 s.
        /// </summary>
        private void DISPLAYMESSAGE (  SplusExecutionContext __context__ )
        {
            
            __context__.SourceCodeLine = 67;
            ERRORMESSAGE  .UpdateValue ( "Foreground image dimensions cannot be modified"  ) ; 
            __context__.SourceCodeLine = 68;
            CreateWait ( "ERROR_DISPLAY_WAIT" , 250 , ERROR_DISPLAY_WAIT_Callback ) ; 
            
            
        }
        
    /// <summary>
    /// Runs once when ERROR_DISPLAY_WAIT expires, unless it was cancelled first.
    /// </summary>
    public void ERROR_DISPLAY_WAIT_CallbackFn( object stateInfo )
    {
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            // Takes this wait off the list, so a later CreateWait under the same name starts
            // fresh.
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 69;
            // The message is cleared by writing a single space.
            ERRORMESSAGE  .UpdateValue ( " "  ) ; 
            
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
    
    
    }
                    
        /// <summary>
        /// A reported width of 0 falls back to 480. Any other value passes through unchanged.
        /// </summary>
        object WIDTHFB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = null;
            try
            {
                __context__ = SplusThreadStartCode( __SignalEventArg__ );
                
                __context__.SourceCodeLine = 78;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (WIDTHFB  .UshortValue > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 79;
                    REALWIDTH_FB  .Value = (ushort) ( WIDTHFB  .UshortValue ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 81;
                    REALWIDTH_FB  .Value = (ushort) ( 480 ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// A reported height of 0 falls back to 270, pairing with the 480 width default.
        /// </summary>
        object HEIGHTFB_OnChange_1 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = null;
            try
            {
                __context__ = SplusThreadStartCode( __SignalEventArg__ );
                
                __context__.SourceCodeLine = 85;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (HEIGHTFB  .UshortValue > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 86;
                    REALHEIGHT_FB  .Value = (ushort) ( HEIGHTFB  .UshortValue ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 88;
                    REALHEIGHT_FB  .Value = (ushort) ( 270 ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// A width command is never applied. The output is pulled to 0, then restored from
        /// feedback, or 480 if feedback is 0.
        /// </summary>
        object WIDTHCMD_OnChange_2 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = null;
            try
            {
                __context__ = SplusThreadStartCode( __SignalEventArg__ );
                
                __context__.SourceCodeLine = 93;
                // Writing 0 first means the restore below always changes the output, even when the
                // restored width equals the old one.
                REALWIDTH_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 94;
                // Holds the 0 for about 0.5 s in hundredths of a second. Feedback arriving in the
                // meantime may update REALWIDTH_FB through the feedback handler.
                Functions.Delay (  (int) ( 50 ) ) ; 
                __context__.SourceCodeLine = 95;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (WIDTHFB  .UshortValue > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 95;
                    REALWIDTH_FB  .Value = (ushort) ( WIDTHFB  .UshortValue ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 95;
                    REALWIDTH_FB  .Value = (ushort) ( 480 ) ; 
                    } 
                
                __context__.SourceCodeLine = 96;
                // Cancelling before DISPLAYMESSAGE restarts the 2.5 s window. An earlier timer
                // then cannot blank a message just written by a repeat command.
                CancelWait ( "ERROR_DISPLAY_WAIT" ) ; 
                __context__.SourceCodeLine = 97;
                DISPLAYMESSAGE (  __context__  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same reject-and-restore sequence as the width command, with a 270 default.
        /// </summary>
        object HEIGHTCMD_OnChange_3 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = null;
            try
            {
                __context__ = SplusThreadStartCode( __SignalEventArg__ );
                
                __context__.SourceCodeLine = 102;
                REALHEIGHT_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 103;
                Functions.Delay (  (int) ( 50 ) ) ; 
                __context__.SourceCodeLine = 104;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (HEIGHTFB  .UshortValue > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 104;
                    REALHEIGHT_FB  .Value = (ushort) ( HEIGHTFB  .UshortValue ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 104;
                    REALHEIGHT_FB  .Value = (ushort) ( 270 ) ; 
                    } 
                
                __context__.SourceCodeLine = 105;
                CancelWait ( "ERROR_DISPLAY_WAIT" ) ; 
                __context__.SourceCodeLine = 106;
                DISPLAYMESSAGE (  __context__  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Only source 0 forces the 480 x 270 defaults. A nonzero source leaves the size to the
        /// size feedback handlers.
        /// </summary>
        object SOURCEFB_OnChange_4 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = null;
            try
            {
                __context__ = SplusThreadStartCode( __SignalEventArg__ );
                
                __context__.SourceCodeLine = 110;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SOURCEFB  .UshortValue == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 112;
                    REALWIDTH_FB  .Value = (ushort) ( 480 ) ; 
                    __context__.SourceCodeLine = 113;
                    REALHEIGHT_FB  .Value = (ushort) ( 270 ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Blocks until signals are initialised. All later work happens in the change handlers.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 123;
            WaitForInitializationComplete ( ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
        return __obj__;
        }
        
        
    public override void LogosSplusInitialize()
    {
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        WIDTHCMD = new Crestron.Logos.SplusObjects.AnalogInput( WIDTHCMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( WIDTHCMD__AnalogSerialInput__, WIDTHCMD );
        
        HEIGHTCMD = new Crestron.Logos.SplusObjects.AnalogInput( HEIGHTCMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( HEIGHTCMD__AnalogSerialInput__, HEIGHTCMD );
        
        WIDTHFB = new Crestron.Logos.SplusObjects.AnalogInput( WIDTHFB__AnalogSerialInput__, this );
        m_AnalogInputList.Add( WIDTHFB__AnalogSerialInput__, WIDTHFB );
        
        HEIGHTFB = new Crestron.Logos.SplusObjects.AnalogInput( HEIGHTFB__AnalogSerialInput__, this );
        m_AnalogInputList.Add( HEIGHTFB__AnalogSerialInput__, HEIGHTFB );
        
        SOURCEFB = new Crestron.Logos.SplusObjects.AnalogInput( SOURCEFB__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SOURCEFB__AnalogSerialInput__, SOURCEFB );
        
        REALWIDTH_FB = new Crestron.Logos.SplusObjects.AnalogOutput( REALWIDTH_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( REALWIDTH_FB__AnalogSerialOutput__, REALWIDTH_FB );
        
        REALHEIGHT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( REALHEIGHT_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( REALHEIGHT_FB__AnalogSerialOutput__, REALHEIGHT_FB );
        
        ERRORMESSAGE = new Crestron.Logos.SplusObjects.StringOutput( ERRORMESSAGE__AnalogSerialOutput__, this );
        m_StringOutputList.Add( ERRORMESSAGE__AnalogSerialOutput__, ERRORMESSAGE );
        
        
        // Must be built before any handler can call DISPLAYMESSAGE, which passes this callback to
        // CreateWait.
        ERROR_DISPLAY_WAIT_Callback = new WaitFunction( ERROR_DISPLAY_WAIT_CallbackFn );
        
        WIDTHFB.OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDTHFB_OnChange_0, false ) );
        HEIGHTFB.OnAnalogChange.Add( new InputChangeHandlerWrapper( HEIGHTFB_OnChange_1, false ) );
        WIDTHCMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDTHCMD_OnChange_2, false ) );
        HEIGHTCMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( HEIGHTCMD_OnChange_3, false ) );
        SOURCEFB.OnAnalogChange.Add( new InputChangeHandlerWrapper( SOURCEFB_OnChange_4, false ) );
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    public UserModuleClass_RESIZEFOREGROUNDVALIDATION ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    

    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }

/// <summary>
/// Returns 1 or 0 instead of bool, matching integer truth values.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
	public new void Close () { base.Close(); }
	public new int Reset () { return base.Reset () ? 1 : 0; }
	public new int Set () { return base.Set () ? 1 : 0; }
	public new int Wait ( int timeOutInMs ) { return base.Wait ( timeOutInMs ) ? 1 : 0; }
};
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
	public new void Close () { base.Close(); }
	public new void ReleaseMutex () { base.ReleaseMutex(); }
	public new int WaitForMutex () { return base.WaitForMutex () ? 1 : 0; }
};
/// <summary>
/// Has no members, so this module keeps nothing across restarts.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
};

}
}
