/*
 * Remembers which of ten inputs was last chosen and, when one of two layer lines changes, sends
 * that input number to the matching layer output. It also turns each layer's reported input number
 * into a name. The push handlers for the ten select lines and the "none" line write the shared
 * LASTSOURCE value, and the layer-select change handler reads it, so a select press must come
 * before the layer change for that layer to get the input. Separately, a change on a layer's
 * feedback analog looks up that input's text in INPUTNAME and writes it to the layer's name
 * output, or writes "None" for zero. LogosSplusInitialize builds every signal and attaches the
 * handlers, and FunctionMain only waits for initialization to finish.
 */
using System;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_SOURCESELECTION
{
    public class UserModuleClass_SOURCESELECTION : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /********************************************************************************************************
        * Digital Input Signals
        ********************************************************************************************************/
        const uint INPUT_SELECTNONE_CMD__DigitalInput__ = 0;
        /// <summary>
        /// The ten select lines take digital numbers 1 through 10, directly after the "none" line
        /// at 0, so the two layer lines start at 11.
        /// </summary>
        const uint INPUT_SELECT_CMD__DigitalInput__ = 1;
        const uint LAYER_SELECT_CMD__DigitalInput__ = 11;
        
        /********************************************************************************************************
        * Analog Input Signals
        ********************************************************************************************************/
        const uint LAYER_SOURCE_FB__AnalogSerialInput__ = 0;
        /// <summary>
        /// Layer feedback takes analog/serial inputs 0 and 1, so the ten input names take 2 through
        /// 11.
        /// </summary>
        const uint INPUTNAME__AnalogSerialInput__ = 2;

        /********************************************************************************************************
        * Analog Output Signals
        ********************************************************************************************************/
        const uint LAYER_INPUT_TOSEND_CMD__AnalogSerialOutput__ = 0;
        /// <summary>
        /// The two layer commands are analog outputs 0 and 1, and the two name feedbacks follow at
        /// 2 and 3.
        /// </summary>
        const uint LAYER_INPUT_NAME_FB__AnalogSerialOutput__ = 2;
        
        /********************************************************************************************************
        * Inputs
        ********************************************************************************************************/
        DigitalInput INPUT_SELECTNONE_CMD;
        /// <summary>
        /// These arrays are indexed from 1, so the index a handler reads from the event is the same
        /// number used as a source or layer number.
        /// </summary>
        InOutArray<DigitalInput> INPUT_SELECT_CMD;
        InOutArray<DigitalInput> LAYER_SELECT_CMD;
        InOutArray<AnalogInput> LAYER_SOURCE_FB;
        InOutArray<StringInput> INPUTNAME;
        
        /********************************************************************************************************
        * Outputs
        ********************************************************************************************************/
        InOutArray<AnalogOutput> LAYER_INPUT_TOSEND_CMD;
        InOutArray<StringOutput> LAYER_INPUT_NAME_FB;
        
        /********************************************************************************************************
        * Global Variables
        ********************************************************************************************************/
        ushort LASTSOURCE = 0;
        
        /// <summary>
        /// The structure it points to declares no fields of its own.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /********************************************************************************************************
        * Functions
        ********************************************************************************************************/
        void LOG (SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 )
        {
            __context__.SourceCodeLine = 78;
            // Writes one trace line with the module tag, e.g. "[SourceSelection]: a b" for MSG1
            // "a" and MSG2 "b"; WARN and ERR below differ only in the prefix.
            Trace( "[{0}]: {1} {2}\r\n", "SourceSelection" , MSG1 , MSG2 ) ; 
        }
        
        void WARN (SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 )
        {
            __context__.SourceCodeLine = 82;
            Trace( "[{0}-WARN] [WARNING]: {1} {2}\r\n", "SourceSelection" , MSG1 , MSG2 ) ; 
        }
        
        void ERR (SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 )
        {
            __context__.SourceCodeLine = 86;
            Trace( "[{0}-ERR] [ERROR]: {1} {2}\r\n", "SourceSelection" , MSG1 , MSG2 ) ; 
        }
        
        /// <summary>
        /// Runs on the press of any of the ten select lines; it writes no output and only records
        /// the choice for the next layer change.
        /// </summary>
        object INPUT_SELECT_CMD_OnPush_0 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 96;
                // The modified index is 1-based, so pressing the third select line stores 3, and 0
                // stays free to mean no source.
                LASTSOURCE = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    object INPUT_SELECTNONE_CMD_OnPush_1 ( Object __EventInfo__ )
    
        { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 100;
                // Zero is the same value the feedback handler shows as "None", so a layer changed
                // after this press is sent no source.
                LASTSOURCE = (ushort) ( 0 ) ; 
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Registered on OnDigitalChange, so both the rise and the fall of a layer line run it, and
    /// each writes the current LASTSOURCE again.
    /// </summary>
    object LAYER_SELECT_CMD_OnChange_2 ( Object __EventInfo__ )
    
        { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 104;
                LAYER_INPUT_TOSEND_CMD[ Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] .Value = (ushort) ( LASTSOURCE ) ; 
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
    /// <summary>
    /// Maps the number a layer reports back to the name entered for that input, so the name
    /// feedback follows the feedback analog rather than the last command sent.
    /// </summary>
    object LAYER_SOURCE_FB_OnChange_3 ( Object __EventInfo__ )
    
        { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort LAYER = 0;
                
                
                __context__.SourceCodeLine = 110;
                LAYER = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 111;
                // Zero means no input, and INPUTNAME has no element 0, so zero goes to the else
                // branch.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LAYER_SOURCE_FB[ LAYER ] .UshortValue > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 112;
                    // Example: LAYER_SOURCE_FB[1] becoming 4 copies the current text of
                    // INPUTNAME[4] to LAYER_INPUT_NAME_FB[1]; a later edit of that name is not
                    // copied until the feedback value changes again.
                    LAYER_INPUT_NAME_FB [ LAYER ]  .UpdateValue ( INPUTNAME [ LAYER_SOURCE_FB[ LAYER ] .UshortValue ]  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 114;
                    LAYER_INPUT_NAME_FB [ LAYER ]  .UpdateValue ( "None"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Waits for the runtime to finish initialization and then returns; all further work is
        /// done by the input handlers.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 122;
                WaitForInitializationComplete ( ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( ); }
            return __obj__;
            
        }
        
    
    
    
    /// <summary>
    /// Creates each signal with its number from the constants above and adds it to the matching
    /// lookup list, then attaches the handlers once every signal is built.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        
        INPUT_SELECTNONE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_SELECTNONE_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( INPUT_SELECTNONE_CMD__DigitalInput__, INPUT_SELECTNONE_CMD );
        
        // Ten select lines here; the arrays below hold two layer lines, two feedback analogs, ten
        // names and two of each output.
        INPUT_SELECT_CMD = new InOutArray<DigitalInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            // Each element gets its own number (base + i) and the array's base number, and is
            // stored at i+1 to keep indexing 1-based.
            INPUT_SELECT_CMD[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( INPUT_SELECT_CMD__DigitalInput__ + i, INPUT_SELECT_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( INPUT_SELECT_CMD__DigitalInput__ + i, INPUT_SELECT_CMD[i+1] );
        }
        
        LAYER_SELECT_CMD = new InOutArray<DigitalInput>( 2, this );
        for( uint i = 0; i < 2; i++ )
        {
            LAYER_SELECT_CMD[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LAYER_SELECT_CMD__DigitalInput__ + i, LAYER_SELECT_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( LAYER_SELECT_CMD__DigitalInput__ + i, LAYER_SELECT_CMD[i+1] );
        }
        
        LAYER_SOURCE_FB = new InOutArray<AnalogInput>( 2, this );
        for( uint i = 0; i < 2; i++ )
        {
            LAYER_SOURCE_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LAYER_SOURCE_FB__AnalogSerialInput__ + i, LAYER_SOURCE_FB__AnalogSerialInput__, this );
            m_AnalogInputList.Add( LAYER_SOURCE_FB__AnalogSerialInput__ + i, LAYER_SOURCE_FB[i+1] );
        }
        
        LAYER_INPUT_TOSEND_CMD = new InOutArray<AnalogOutput>( 2, this );
        for( uint i = 0; i < 2; i++ )
        {
            LAYER_INPUT_TOSEND_CMD[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LAYER_INPUT_TOSEND_CMD__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( LAYER_INPUT_TOSEND_CMD__AnalogSerialOutput__ + i, LAYER_INPUT_TOSEND_CMD[i+1] );
        }
        
        INPUTNAME = new InOutArray<StringInput>( 10, this );
        for( uint i = 0; i < 10; i++ )
        {
            // Each name input holds up to 32 characters.
            INPUTNAME[i+1] = new Crestron.Logos.SplusObjects.StringInput( INPUTNAME__AnalogSerialInput__ + i, INPUTNAME__AnalogSerialInput__, 32, this );
            m_StringInputList.Add( INPUTNAME__AnalogSerialInput__ + i, INPUTNAME[i+1] );
        }
        
        LAYER_INPUT_NAME_FB = new InOutArray<StringOutput>( 2, this );
        for( uint i = 0; i < 2; i++ )
        {
            LAYER_INPUT_NAME_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( LAYER_INPUT_NAME_FB__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( LAYER_INPUT_NAME_FB__AnalogSerialOutput__ + i, LAYER_INPUT_NAME_FB[i+1] );
        }
        
        
        // All ten select lines share one handler, which tells them apart by the index of the
        // modified element.
        for( uint i = 0; i < 10; i++ )
            INPUT_SELECT_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_SELECT_CMD_OnPush_0, false ) );
            
        INPUT_SELECTNONE_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_SELECTNONE_CMD_OnPush_1, false ) );
        
        // The layer lines use change events rather than push, so a release also resends the
        // current source.
        for( uint i = 0; i < 2; i++ )
            LAYER_SELECT_CMD[i+1].OnDigitalChange.Add( new InputChangeHandlerWrapper( LAYER_SELECT_CMD_OnChange_2, false ) );
            
        // Change events fire on every new value, including a drop to 0, so each one refreshes the
        // name output.
        for( uint i = 0; i < 2; i++ )
            LAYER_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( LAYER_SOURCE_FB_OnChange_3, false ) );
            
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    public UserModuleClass_SOURCESELECTION ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, as an integer rather than a bool.
    /// </summary>
    public int IsNull ( object obj )
    { 
    return ( (obj == null) ? 1 : 0 ) ; 
    
    }
    
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
    }
    
    /// <summary>
    /// Wraps the event so that Reset, Set and Wait return 1 or 0 instead of a bool; Wait gives 1
    /// when base.Wait returns true within timeOutInMs.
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
    /// Uses the same pattern for a mutex: WaitForMutex returns 1 when the base wait succeeds and 0
    /// otherwise.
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
