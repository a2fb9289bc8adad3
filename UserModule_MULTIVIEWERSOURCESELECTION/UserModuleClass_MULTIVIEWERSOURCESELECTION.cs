/*
 * Remembers the last source button pressed and hands it to whichever multiviewer widget is
 * selected next, then turns each widget's numeric source feedback back into a display name. Source
 * pushes write one shared code into LASTSOURCE: 0 for none, 1–10 for plain inputs, 200 plus the
 * index for preview buttons and 300 plus the index for program buttons. A widget select change
 * copies that code to the analog output with the same index, so a source has to be chosen before
 * the widget. Feedback analogs are decoded by the same ranges to pick a name from the matching
 * string inputs.
 */
namespace UserModule_MULTIVIEWERSOURCESELECTION
{
    using System;
    using Crestron.SimplSharp;
    using Crestron.Logos.SplusLibrary;
    using Crestron.Logos.SplusObjects;
    using Amib.Threading.Internal;

    public class UserModuleClass_MULTIVIEWERSOURCESELECTION : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Each constant is the first signal number of its group, and arrays take consecutive
        /// numbers from it: digital inputs are 0, 1–10, 11–12, 13–14 and 15–24, and the ten widget
        /// feedback analogs (0–9) are followed by the name strings at 10–19, 20–21 and 22–23.
        /// </summary>
        const uint INPUT_SELECTNONE_CMD__DigitalInput__ = 0;
        const uint INPUT_SELECT_CMD__DigitalInput__ = 1;
        const uint INPUTPREVIEW_SELECT_CMD__DigitalInput__ = 11;
        const uint INPUTPROGRAM_SELECT_CMD__DigitalInput__ = 13;
        const uint WIDGET_SELECT_CMD__DigitalInput__ = 15;
        const uint WIDGET_SOURCE_FB__AnalogSerialInput__ = 0;
        const uint INPUTNAME__AnalogSerialInput__ = 10;
        const uint PREVIEWNAME__AnalogSerialInput__ = 20;
        const uint PROGRAMNAME__AnalogSerialInput__ = 22;
        /// <summary>
        /// Outputs pair up per widget: analog 0–9 carry the code to send and strings 10–19 carry
        /// the decoded name, both addressed by the same array index as the widget's select and
        /// feedback inputs.
        /// </summary>
        const uint WIDGET_INPUT_TOSEND_CMD__AnalogSerialOutput__ = 0;
        const uint WIDGET_INPUT_NAME_FB__AnalogSerialOutput__ = 10;
        
        DigitalInput INPUT_SELECTNONE_CMD;
        InOutArray<DigitalInput> INPUT_SELECT_CMD;
        InOutArray<DigitalInput> INPUTPREVIEW_SELECT_CMD;
        InOutArray<DigitalInput> INPUTPROGRAM_SELECT_CMD;
        InOutArray<DigitalInput> WIDGET_SELECT_CMD;
        InOutArray<AnalogInput> WIDGET_SOURCE_FB;
        InOutArray<StringInput> INPUTNAME;
        InOutArray<StringInput> PREVIEWNAME;
        InOutArray<StringInput> PROGRAMNAME;
        InOutArray<AnalogOutput> WIDGET_INPUT_TOSEND_CMD;
        InOutArray<StringOutput> WIDGET_INPUT_NAME_FB;
        /// <summary>
        /// Shared between the four push handlers, which write it, and the widget-select handler,
        /// which reads it. It keeps its value until the next source push, and starts at 0, so a
        /// widget selected before any source push receives 0.
        /// </summary>
        ushort LASTSOURCE = 0;
        
        
        
        
        
        
        
        
        object INPUT_SELECTNONE_CMD_OnPush_0 ( Object __EventInfo__ )
        
            { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                    __context__.SourceCodeLine = 106;
                    // Code 0 means no source; when it comes back as widget feedback the decoder
                    // shows "None".
                    LASTSOURCE = (ushort) ( 0 ) ; 
                    
                    
                }
                
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        object INPUT_SELECT_CMD_OnPush_1 ( Object __EventInfo__ )
        
            { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                    __context__.SourceCodeLine = 107;
                    // GetLastModifiedArrayIndex gives the 1-based position of the pressed button,
                    // so input 4 stores code 4, within the 1–10 band the decoder treats as plain
                    // inputs.
                    LASTSOURCE = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ )  ) ; 
                    
                    
                }
                
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        object INPUTPREVIEW_SELECT_CMD_OnPush_2 ( Object __EventInfo__ )
        
            { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                    __context__.SourceCodeLine = 108;
                    // The 200 offset keeps preview codes above the plain-input band so feedback
                    // can be told apart: preview button 2 stores 202.
                    LASTSOURCE = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) + 200) ) ; 
                    
                    
                }
                
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        object INPUTPROGRAM_SELECT_CMD_OnPush_3 ( Object __EventInfo__ )
        
            { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                    __context__.SourceCodeLine = 109;
                    // The 300 offset marks program selections: program button 1 stores 301, which
                    // the decoder checks before the preview band.
                    LASTSOURCE = (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) + 300) ) ; 
                    
                    
                }
                
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        /// <summary>
        /// Registered on OnDigitalChange rather than push, so it runs on both the press and the
        /// release of a widget button; both runs write the same current LASTSOURCE.
        /// </summary>
        object WIDGET_SELECT_CMD_OnChange_4 ( Object __EventInfo__ )
        
            { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                    __context__.SourceCodeLine = 114;
                    // Example: preview 1 pressed, then widget 3 selected, sets output 3 to 201.
                    // LASTSOURCE is not cleared here, so selecting several widgets in a row sends
                    // the same source to each.
                    WIDGET_INPUT_TOSEND_CMD [ Functions.GetLastModifiedArrayIndex( __SignalEventArg__ )] . Value = (ushort) ( LASTSOURCE ) ; 
                    
                    
                }
                
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        object WIDGET_SOURCE_FB_OnChange_5 ( Object __EventInfo__ )
        
            { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
                try
                {
                    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                    ushort IDX = 0;
                    
                    
                    __context__.SourceCodeLine = 121;
                    // IDX is the 1-based widget whose feedback changed; it indexes both the
                    // feedback read and the name output written below.
                    IDX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 122;
                    // The bands are tested from highest to lowest because a program code such as
                    // 302 is also greater than 200 and 0; checked in this order, 302 selects
                    // PROGRAMNAME[2].
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (WIDGET_SOURCE_FB[ IDX ].UshortValue > 300))  ) ) 
                        { 
                        __context__.SourceCodeLine = 123;
                        WIDGET_INPUT_NAME_FB [ IDX]  .UpdateValue ( PROGRAMNAME [ WIDGET_SOURCE_FB[ IDX ].UshortValue - 300]  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 124;
                        // Reached only for values up to 300; for example 201 subtracts 200 and
                        // shows PREVIEWNAME[1].
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (WIDGET_SOURCE_FB[ IDX ].UshortValue > 200))  ) ) 
                            { 
                            __context__.SourceCodeLine = 125;
                            WIDGET_INPUT_NAME_FB [ IDX]  .UpdateValue ( PREVIEWNAME [ WIDGET_SOURCE_FB[ IDX ].UshortValue - 200]  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 126;
                            // Values up to 200 index INPUTNAME directly, so feedback 7 shows
                            // INPUTNAME[7].
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (WIDGET_SOURCE_FB[ IDX ].UshortValue > 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 127;
                                WIDGET_INPUT_NAME_FB [ IDX]  .UpdateValue ( INPUTNAME [ WIDGET_SOURCE_FB[ IDX ].UshortValue]  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 129;
                                // Zero feedback, the same code written by the select-none button,
                                // shows the literal "None".
                                WIDGET_INPUT_NAME_FB [ IDX]  .UpdateValue ( "None"  ) ; 
                                }
                            
                            }
                        
                        }
                    
                    
                }
                
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Writes one trace line prefixed with the module name in brackets, followed by the two
        /// message parts separated by a space and ended with CR LF.
        /// </summary>
        private void LOG ( SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
            { 
            
            __context__.SourceCodeLine = 90;
            Trace( "[{0}]: {1} {2}\x0D\x0A", "MultiviewerSourceSelection", MSG1, MSG2) ; 
            
            }
            
        /// <summary>
        /// Same layout as LOG but with a -WARN tag and a [WARNING] marker before the message.
        /// </summary>
        private void WARN ( SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
            { 
            
            __context__.SourceCodeLine = 94;
            Trace( "[{0}-WARN] [WARNING]: {1} {2}\x0D\x0A", "MultiviewerSourceSelection", MSG1, MSG2) ; 
            
            }
            
        /// <summary>
        /// Same layout as LOG but with an -ERR tag and an [ERROR] marker before the message.
        /// </summary>
        private void ERR ( SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
            { 
            
            __context__.SourceCodeLine = 98;
            Trace( "[{0}-ERR] [ERROR]: {1} {2}\x0D\x0A", "MultiviewerSourceSelection", MSG1, MSG2) ; 
            
            }
            
            
            
            /// <summary>
            /// Startup does nothing beyond waiting for initialization to complete; all behavior
            /// happens in the event handlers.
            /// </summary>
            public override object FunctionMain (  object __obj__ ) 
            { 
                try
                {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 137;
                WaitForInitializationComplete ( ) ; 
                
                
            }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( ); }
            return __obj__;
            }
            
        /// <summary>
        /// Builds every signal, registers it in the framework's per-type list under its signal
        /// number, and only then attaches handlers, so each handler is bound to an object that
        /// already exists.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM( this );
            
            INPUT_SELECTNONE_CMD = new DigitalInput( INPUT_SELECTNONE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( INPUT_SELECTNONE_CMD__DigitalInput__, INPUT_SELECTNONE_CMD );
            
            INPUT_SELECT_CMD = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                // InOutArray is 1-based, so element i+1 gets signal number base + i, and the same
                // number is used as the list key that routes incoming events to it.
                INPUT_SELECT_CMD[i+1] = new DigitalInput( INPUT_SELECT_CMD__DigitalInput__ + i, INPUT_SELECT_CMD__DigitalInput__, this );
                m_DigitalInputList.Add( INPUT_SELECT_CMD__DigitalInput__ + i, INPUT_SELECT_CMD[i+1] );
            }
            
            INPUTPREVIEW_SELECT_CMD = new InOutArray<DigitalInput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                INPUTPREVIEW_SELECT_CMD[i+1] = new DigitalInput( INPUTPREVIEW_SELECT_CMD__DigitalInput__ + i, INPUTPREVIEW_SELECT_CMD__DigitalInput__, this );
                m_DigitalInputList.Add( INPUTPREVIEW_SELECT_CMD__DigitalInput__ + i, INPUTPREVIEW_SELECT_CMD[i+1] );
            }
            
            INPUTPROGRAM_SELECT_CMD = new InOutArray<DigitalInput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                INPUTPROGRAM_SELECT_CMD[i+1] = new DigitalInput( INPUTPROGRAM_SELECT_CMD__DigitalInput__ + i, INPUTPROGRAM_SELECT_CMD__DigitalInput__, this );
                m_DigitalInputList.Add( INPUTPROGRAM_SELECT_CMD__DigitalInput__ + i, INPUTPROGRAM_SELECT_CMD[i+1] );
            }
            
            WIDGET_SELECT_CMD = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                WIDGET_SELECT_CMD[i+1] = new DigitalInput( WIDGET_SELECT_CMD__DigitalInput__ + i, WIDGET_SELECT_CMD__DigitalInput__, this );
                m_DigitalInputList.Add( WIDGET_SELECT_CMD__DigitalInput__ + i, WIDGET_SELECT_CMD[i+1] );
            }
            
            WIDGET_SOURCE_FB = new InOutArray<AnalogInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                WIDGET_SOURCE_FB[i+1] = new AnalogInput( WIDGET_SOURCE_FB__AnalogSerialInput__ + i, WIDGET_SOURCE_FB__AnalogSerialInput__, this );
                m_AnalogInputList.Add( WIDGET_SOURCE_FB__AnalogSerialInput__ + i, WIDGET_SOURCE_FB[i+1] );
            }
            
            WIDGET_INPUT_TOSEND_CMD = new InOutArray<AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                WIDGET_INPUT_TOSEND_CMD[i+1] = new AnalogOutput( WIDGET_INPUT_TOSEND_CMD__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( WIDGET_INPUT_TOSEND_CMD__AnalogSerialOutput__ + i, WIDGET_INPUT_TOSEND_CMD[i+1] );
            }
            
            INPUTNAME = new InOutArray<StringInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                // Each name string input is created with a maximum length of 32.
                INPUTNAME[i+1] = new StringInput( INPUTNAME__AnalogSerialInput__ + i, INPUTNAME__AnalogSerialInput__, 32, this );
                m_StringInputList.Add( INPUTNAME__AnalogSerialInput__ + i, INPUTNAME[i+1] );
            }
            
            PREVIEWNAME = new InOutArray<StringInput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                PREVIEWNAME[i+1] = new StringInput( PREVIEWNAME__AnalogSerialInput__ + i, PREVIEWNAME__AnalogSerialInput__, 32, this );
                m_StringInputList.Add( PREVIEWNAME__AnalogSerialInput__ + i, PREVIEWNAME[i+1] );
            }
            
            PROGRAMNAME = new InOutArray<StringInput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                PROGRAMNAME[i+1] = new StringInput( PROGRAMNAME__AnalogSerialInput__ + i, PROGRAMNAME__AnalogSerialInput__, 32, this );
                m_StringInputList.Add( PROGRAMNAME__AnalogSerialInput__ + i, PROGRAMNAME[i+1] );
            }
            
            WIDGET_INPUT_NAME_FB = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                WIDGET_INPUT_NAME_FB[i+1] = new StringOutput( WIDGET_INPUT_NAME_FB__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( WIDGET_INPUT_NAME_FB__AnalogSerialOutput__ + i, WIDGET_INPUT_NAME_FB[i+1] );
            }
            
            
            // Push handlers are attached through OnDigitalPush, so they run only on the press of a
            // source button and not on its release.
            INPUT_SELECTNONE_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_SELECTNONE_CMD_OnPush_0, false ) );
            for( uint i = 0; i < 10; i++ )
                INPUT_SELECT_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_SELECT_CMD_OnPush_1, false ) );
            
            for( uint i = 0; i < 2; i++ )
                INPUTPREVIEW_SELECT_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUTPREVIEW_SELECT_CMD_OnPush_2, false ) );
            
            for( uint i = 0; i < 2; i++ )
                INPUTPROGRAM_SELECT_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUTPROGRAM_SELECT_CMD_OnPush_3, false ) );
            
            for( uint i = 0; i < 10; i++ )
                WIDGET_SELECT_CMD[i+1].OnDigitalChange.Add( new InputChangeHandlerWrapper( WIDGET_SELECT_CMD_OnChange_4, false ) );
            
            // Every widget feedback analog shares one handler, which finds the widget through the
            // last modified index.
            for( uint i = 0; i < 10; i++ )
                WIDGET_SOURCE_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGET_SOURCE_FB_OnChange_5, false ) );
            
            // The NVRAM structure declares no fields, so there is no non-volatile state to
            // persist.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        public override void LogosSimplSharpInitialize()
        {
            
            
        }
        
        public UserModuleClass_MULTIVIEWERSOURCESELECTION ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        /// <summary>
        /// Returns 1 for null and 0 otherwise, an integer result in place of a bool.
        /// </summary>
        public int IsNull ( object obj ){ return (obj == null) ? 1 : 0; }
        
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
            
            
        };
        
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Wraps CEvent so Reset, Set and Wait return 1 or 0 instead of a bool.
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
        /// Wraps CMutex so WaitForMutex returns 1 or 0 instead of a bool.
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
