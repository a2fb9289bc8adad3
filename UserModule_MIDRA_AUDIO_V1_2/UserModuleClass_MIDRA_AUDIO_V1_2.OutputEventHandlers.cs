/*
 * Turns incoming control signals into output commands for the module, with each handler making
 * exactly one call into a shared helper. Unmute handlers call SETOUTPUTMUTE with an output name
 * and the text "false", and mode handlers call SETOUTPUTAUDIOMODE with an output identifier and
 * either "AUTO" or "DIRECT_ROUTING". Route handlers forward a signal's current ushort value to
 * SETOUTPUTDIRECTROUTING, and two array handlers forward whichever element just changed to
 * SETAUDIO together with a path string. Every handler follows the same sequence: cast the event,
 * obtain an execution context, set a position marker, make the call, send any exception to
 * ObjectCatchHandler, run ObjectFinallyHandler and return this.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MIDRA_AUDIO_V1_2
{
    public partial class UserModuleClass_MIDRA_AUDIO_V1_2 : SplusObject
    {
        #region LOGIC FUNCTIONS
        
        /// <summary>
        /// Each handler in this region uses the same structure, so a change to one usually belongs
        /// in all of them. This one asks SETOUTPUTMUTE to unmute the output named "VIDEO_OUT_1" by
        /// passing the text "false".
        /// </summary>
        object VIDEO_OUT_1_UNMUTE_CMD_OnPush_51 ( Object __EventInfo__ )
        
        { 
            // The cast comes before the try block. If the event object is not a SignalEventArgs,
            // the InvalidCastException goes straight to the caller, and neither ObjectCatchHandler
            // nor ObjectFinallyHandler runs.
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            // Getting the context happens inside the try block, so an exception from
            // SplusThreadStartCode is caught, and ObjectFinallyHandler still receives the same
            // event args.
            try 
            {
                // The context returned here is passed as the first argument to the helper call
                // below, and the position marker is written to it. No other handler shares this
                // local.
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                // The marker is set just before the call. If SETOUTPUTMUTE throws, the context
                // still holds the marker for the step that was running when ObjectCatchHandler
                // receives the exception.
                __context__.SourceCodeLine = 895;
                // The mute state is passed as the string "false", not as a bool. The output name
                // must match the exact text SETOUTPUTMUTE expects, including case and underscores.
                SETOUTPUTMUTE (  __context__ , "VIDEO_OUT_1", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            // This handler returns the module instance whether the call succeeded or the exception
            // was handled, so a caller cannot use the return value to detect failure.
            return this;
            
        }
        
    
        /// <summary>
        /// Same pattern as the VIDEO_OUT_1 unmute handler, with the output name "VIDEO_OUT_2".
        /// </summary>
        object VIDEO_OUT_2_UNMUTE_CMD_OnPush_52 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 896;
                // Only the name literal differs between the unmute handlers. A renamed output has
                // to be changed here and wherever else the helper matches on it.
                SETOUTPUTMUTE (  __context__ , "VIDEO_OUT_2", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same unmute pattern for "VIDEO_OUT_3".
        /// </summary>
        object VIDEO_OUT_3_UNMUTE_CMD_OnPush_53 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 897;
                SETOUTPUTMUTE (  __context__ , "VIDEO_OUT_3", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same unmute pattern for "VIDEO_OUT_4".
        /// </summary>
        object VIDEO_OUT_4_UNMUTE_CMD_OnPush_54 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 898;
                SETOUTPUTMUTE (  __context__ , "VIDEO_OUT_4", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same unmute pattern for "VIDEO_OUT_5".
        /// </summary>
        object VIDEO_OUT_5_UNMUTE_CMD_OnPush_55 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 899;
                SETOUTPUTMUTE (  __context__ , "VIDEO_OUT_5", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same unmute pattern for "VIDEO_OUT_6", the last numbered video output in this family.
        /// </summary>
        object VIDEO_OUT_6_UNMUTE_CMD_OnPush_56 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 900;
                SETOUTPUTMUTE (  __context__ , "VIDEO_OUT_6", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Unmutes the output named "VIDEO_MULTIVIEWER". The mode and routing handlers further down
        /// identify this output as "MTVW" instead.
        /// </summary>
        object VIDEO_MULTIVIEWER_UNMUTE_CMD_OnPush_57 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 901;
                // The full name is used here because SETOUTPUTMUTE takes a different set of
                // identifiers from SETOUTPUTAUDIOMODE and SETOUTPUTDIRECTROUTING.
                SETOUTPUTMUTE (  __context__ , "VIDEO_MULTIVIEWER", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Unmutes the Dante group "DANTE_CH1_8". The four Dante handlers cover consecutive
        /// eight-channel ranges, one call each.
        /// </summary>
        object DANTE_CH1_8_UNMUTE_CMD_OnPush_58 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 902;
                SETOUTPUTMUTE (  __context__ , "DANTE_CH1_8", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same unmute pattern for the Dante group "DANTE_CH9_16".
        /// </summary>
        object DANTE_CH9_16_UNMUTE_CMD_OnPush_59 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 903;
                SETOUTPUTMUTE (  __context__ , "DANTE_CH9_16", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same unmute pattern for the Dante group "DANTE_CH17_24".
        /// </summary>
        object DANTE_CH17_24_UNMUTE_CMD_OnPush_60 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 904;
                SETOUTPUTMUTE (  __context__ , "DANTE_CH17_24", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same unmute pattern for the Dante group "DANTE_CH25_32", the highest range handled here.
        /// </summary>
        object DANTE_CH25_32_UNMUTE_CMD_OnPush_61 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 905;
                SETOUTPUTMUTE (  __context__ , "DANTE_CH25_32", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Unmutes "ANALOG_1". Like every unmute handler, it only ever sends "false", so nothing in
        /// this region sends a mute-on value.
        /// </summary>
        object ANALOG_1_UNMUTE_CMD_OnPush_62 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 906;
                SETOUTPUTMUTE (  __context__ , "ANALOG_1", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same unmute pattern for "ANALOG_2".
        /// </summary>
        object ANALOG_2_UNMUTE_CMD_OnPush_63 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 907;
                SETOUTPUTMUTE (  __context__ , "ANALOG_2", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Unmutes "VIDEO_MONITORING", the last of the unmute handlers in this region.
        /// </summary>
        object VIDEO_MONITORING_UNMUTE_CMD_OnPush_64 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 908;
                SETOUTPUTMUTE (  __context__ , "VIDEO_MONITORING", "false") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Sets the audio mode of output "1" to "AUTO". Mode handlers identify outputs by a bare
        /// number or "MTVW", not by the "VIDEO_OUT_n" names the unmute handlers pass.
        /// </summary>
        object VIDEO_OUT_1_MODE_AUTO_CMD_OnPush_65 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 910;
                // The output identifier and the mode are both strings. For example, the
                // VIDEO_OUT_1 auto handler sends ("1", "AUTO"), and its direct-routing counterpart
                // sends ("1", "DIRECT_ROUTING").
                SETOUTPUTAUDIOMODE (  __context__ , "1", "AUTO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same "AUTO" mode pattern for output "2".
        /// </summary>
        object VIDEO_OUT_2_MODE_AUTO_CMD_OnPush_66 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 911;
                SETOUTPUTAUDIOMODE (  __context__ , "2", "AUTO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same "AUTO" mode pattern for output "3".
        /// </summary>
        object VIDEO_OUT_3_MODE_AUTO_CMD_OnPush_67 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 912;
                SETOUTPUTAUDIOMODE (  __context__ , "3", "AUTO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same "AUTO" mode pattern for output "4".
        /// </summary>
        object VIDEO_OUT_4_MODE_AUTO_CMD_OnPush_68 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 913;
                SETOUTPUTAUDIOMODE (  __context__ , "4", "AUTO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same "AUTO" mode pattern for output "5".
        /// </summary>
        object VIDEO_OUT_5_MODE_AUTO_CMD_OnPush_69 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 914;
                SETOUTPUTAUDIOMODE (  __context__ , "5", "AUTO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same "AUTO" mode pattern for output "6".
        /// </summary>
        object VIDEO_OUT_6_MODE_AUTO_CMD_OnPush_70 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 915;
                SETOUTPUTAUDIOMODE (  __context__ , "6", "AUTO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Sets the multiviewer to "AUTO", identifying it as "MTVW", the same identifier the
        /// multiviewer routing handler uses.
        /// </summary>
        object VIDEO_MULTIVIEWER_MODE_AUTO_CMD_OnPush_71 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 916;
                SETOUTPUTAUDIOMODE (  __context__ , "MTVW", "AUTO") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Sets output "1" to "DIRECT_ROUTING". Paired with the "AUTO" handler above, this gives
        /// each output one signal per mode instead of a single value signal.
        /// </summary>
        object VIDEO_OUT_1_MODE_DIRECTROUTING_CMD_OnPush_72 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 919;
                // The mode text must match the exact string SETOUTPUTAUDIOMODE compares against.
                // "DIRECT_ROUTING" contains an underscore, unlike the DIRECTROUTING in the
                // handler's name.
                SETOUTPUTAUDIOMODE (  __context__ , "1", "DIRECT_ROUTING") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same "DIRECT_ROUTING" mode pattern for output "2".
        /// </summary>
        object VIDEO_OUT_2_MODE_DIRECTROUTING_CMD_OnPush_73 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 920;
                SETOUTPUTAUDIOMODE (  __context__ , "2", "DIRECT_ROUTING") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same "DIRECT_ROUTING" mode pattern for output "3".
        /// </summary>
        object VIDEO_OUT_3_MODE_DIRECTROUTING_CMD_OnPush_74 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 921;
                SETOUTPUTAUDIOMODE (  __context__ , "3", "DIRECT_ROUTING") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same "DIRECT_ROUTING" mode pattern for output "4".
        /// </summary>
        object VIDEO_OUT_4_MODE_DIRECTROUTING_CMD_OnPush_75 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 922;
                SETOUTPUTAUDIOMODE (  __context__ , "4", "DIRECT_ROUTING") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same "DIRECT_ROUTING" mode pattern for output "5".
        /// </summary>
        object VIDEO_OUT_5_MODE_DIRECTROUTING_CMD_OnPush_76 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 923;
                SETOUTPUTAUDIOMODE (  __context__ , "5", "DIRECT_ROUTING") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same "DIRECT_ROUTING" mode pattern for output "6".
        /// </summary>
        object VIDEO_OUT_6_MODE_DIRECTROUTING_CMD_OnPush_77 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 924;
                SETOUTPUTAUDIOMODE (  __context__ , "6", "DIRECT_ROUTING") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Sets the multiviewer, identified as "MTVW", to "DIRECT_ROUTING".
        /// </summary>
        object VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD_OnPush_78 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 925;
                SETOUTPUTAUDIOMODE (  __context__ , "MTVW", "DIRECT_ROUTING") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Runs on a change of the analog input VIDEO_OUT_1_ROUTE_CMD and forwards its value to
        /// SETOUTPUTDIRECTROUTING for output "1". No range check happens here, so 0 or any other
        /// ushort passes through unchanged.
        /// </summary>
        object VIDEO_OUT_1_ROUTE_CMD_OnChange_79 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 927;
                // The value is read from the signal object when the handler runs, not taken from
                // the event args. For example, if the input changes to 3, the call becomes
                // SETOUTPUTDIRECTROUTING(context, "1", 3).
                SETOUTPUTDIRECTROUTING (  __context__ , "1", VIDEO_OUT_1_ROUTE_CMD  .UshortValue ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same routing pattern, forwarding VIDEO_OUT_2_ROUTE_CMD for output "2".
        /// </summary>
        object VIDEO_OUT_2_ROUTE_CMD_OnChange_80 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 928;
                SETOUTPUTDIRECTROUTING (  __context__ , "2", VIDEO_OUT_2_ROUTE_CMD  .UshortValue ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same routing pattern, forwarding VIDEO_OUT_3_ROUTE_CMD for output "3".
        /// </summary>
        object VIDEO_OUT_3_ROUTE_CMD_OnChange_81 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 929;
                SETOUTPUTDIRECTROUTING (  __context__ , "3", VIDEO_OUT_3_ROUTE_CMD  .UshortValue ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same routing pattern, forwarding VIDEO_OUT_4_ROUTE_CMD for output "4".
        /// </summary>
        object VIDEO_OUT_4_ROUTE_CMD_OnChange_82 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 930;
                SETOUTPUTDIRECTROUTING (  __context__ , "4", VIDEO_OUT_4_ROUTE_CMD  .UshortValue ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same routing pattern, forwarding VIDEO_OUT_5_ROUTE_CMD for output "5".
        /// </summary>
        object VIDEO_OUT_5_ROUTE_CMD_OnChange_83 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 931;
                SETOUTPUTDIRECTROUTING (  __context__ , "5", VIDEO_OUT_5_ROUTE_CMD  .UshortValue ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same routing pattern, forwarding VIDEO_OUT_6_ROUTE_CMD for output "6".
        /// </summary>
        object VIDEO_OUT_6_ROUTE_CMD_OnChange_84 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 932;
                SETOUTPUTDIRECTROUTING (  __context__ , "6", VIDEO_OUT_6_ROUTE_CMD  .UshortValue ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Forwards VIDEO_MULTIVIEWER_ROUTE_CMD with the identifier "MTVW", matching the
        /// multiviewer mode handlers.
        /// </summary>
        object VIDEO_MULTIVIEWER_ROUTE_CMD_OnChange_85 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                
                __context__.SourceCodeLine = 933;
                SETOUTPUTDIRECTROUTING (  __context__ , "MTVW", VIDEO_MULTIVIEWER_ROUTE_CMD  .UshortValue ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// One handler serves the whole LINEOUT_AUDIO_CMD array. It finds which element changed and
        /// passes that element's index and value to SETAUDIO with the path text "$lineOut".
        /// </summary>
        object LINEOUT_AUDIO_CMD_OnChange_86 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                // The index starts at 0 and is overwritten before use, so the value that reaches
                // SETAUDIO always comes from the event args.
                ushort __locidx__ = 0;
                
                
                __context__.SourceCodeLine = 938;
                // GetLastModifiedArrayIndex reads the changed element's position from the event
                // args, and the cast narrows it to ushort. Whatever the library returns is used as
                // is, with no bounds check before the array access.
                __locidx__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __ContextArgs__ ) ) ; 
                __context__.SourceCodeLine = 939;
                // The same index serves as SETAUDIO's first argument and as the array subscript,
                // so the channel and value stay paired. For example, a change at index 2 calls
                // SETAUDIO(context, 2, LINEOUT_AUDIO_CMD[2].UshortValue, "$lineOut").
                SETAUDIO (  __context__ , __locidx__, LINEOUT_AUDIO_CMD[ __locidx__ ].UshortValue, "$lineOut") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same array pattern as the line-out handler, applied to DANTE_AUDIOGROUP_CMD. Only the
        /// path text passed to SETAUDIO differs.
        /// </summary>
        object DANTE_AUDIOGROUP_CMD_OnChange_87 ( Object __EventInfo__ )
        
        { 
            SignalEventArgs __ContextArgs__ = (SignalEventArgs)__EventInfo__; 
            try 
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__ContextArgs__);
                    
                ushort __locidx__ = 0;
                
                
                __context__.SourceCodeLine = 945;
                // The element position comes from the event args just as in the line-out handler,
                // so both array handlers stay correct as long as each is attached only to its own
                // array.
                __locidx__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __ContextArgs__ ) ) ; 
                __context__.SourceCodeLine = 946;
                // "dante/$outputGroup" is passed as a literal string. The index and the value read
                // at that index travel together, so index 4 sends
                // DANTE_AUDIOGROUP_CMD[4].UshortValue with channel 4.
                SETAUDIO (  __context__ , __locidx__, DANTE_AUDIOGROUP_CMD[ __locidx__ ].UshortValue, "dante/$outputGroup") ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __ContextArgs__ ); }
            // This returns the module instance, like every handler in this region, even if
            // SETAUDIO threw and ObjectCatchHandler handled the exception.
            return this;
            
        }
        
    
    
    #endregion
    
    
}
}
