/*
 * Sets the module up once: it fills two name tables, builds a callback register named
 * "AnalogwayAudio" with path templates and handlers, then passes it to the shared Analogway
 * interface. INPUTTABLE receives 18 audio input names and OUTPUTTABLE receives 14 output names,
 * each filled from slot 1. After the initialization wait, the code sets parserFn right after each
 * addParserTemplate call, so every template is directly followed by its handler. The refresh
 * function is set last, and the register is handed over only once every field is filled in.
 */
using System;
using Crestron.Logos.SplusObjects;

namespace UserModule_MIDRA_AUDIO_V1_2
{
    public partial class UserModuleClass_MIDRA_AUDIO_V1_2 : SplusObject
    {
        public override object FunctionMain (object __obj__)
        {
            // The register is created before the try block, so it stays in scope for the whole
            // body; an exception thrown by this constructor would not reach ObjectCatchHandler.
            libAnalogway.parser.CallbackRegister CALLBACKREGISTER = new libAnalogway.parser.CallbackRegister();
            try
            {
                // The number assigned to SourceCodeLine before each statement tags the step being
                // run in this execution context.
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                
                __context__.SourceCodeLine = 957;
                // Both tables are filled from slot 1 upward, and slot 0 is never written here; in
                // INPUTTABLE, slots 1 to 12 hold the embedded audio of the SDI, HDMI and DP
                // inputs.
                INPUTTABLE [ 1 ] .UpdateValue ( "IN1_SDI_EMBEDDED" ) ; 
                __context__.SourceCodeLine = 958;
                INPUTTABLE [ 2 ] .UpdateValue ( "IN1_HDMI_EMBEDDED" ) ; 
                __context__.SourceCodeLine = 959;
                INPUTTABLE [ 3 ] .UpdateValue ( "IN2_SDI_EMBEDDED" ) ; 
                __context__.SourceCodeLine = 960;
                INPUTTABLE [ 4 ] .UpdateValue ( "IN2_HDMI_EMBEDDED" ) ; 
                __context__.SourceCodeLine = 961;
                INPUTTABLE [ 5 ] .UpdateValue ( "IN3_SDI_EMBEDDED" ) ; 
                __context__.SourceCodeLine = 962;
                INPUTTABLE [ 6 ] .UpdateValue ( "IN4_SDI_EMBEDDED" ) ; 
                __context__.SourceCodeLine = 963;
                INPUTTABLE [ 7 ] .UpdateValue ( "IN5_HDMI_EMBEDDED" ) ; 
                __context__.SourceCodeLine = 964;
                INPUTTABLE [ 8 ] .UpdateValue ( "IN6_HDMI_EMBEDDED" ) ; 
                __context__.SourceCodeLine = 965;
                INPUTTABLE [ 9 ] .UpdateValue ( "IN7_HDMI_EMBEDDED" ) ; 
                __context__.SourceCodeLine = 966;
                INPUTTABLE [ 10 ] .UpdateValue ( "IN8_HDMI_EMBEDDED" ) ; 
                __context__.SourceCodeLine = 967;
                INPUTTABLE [ 11 ] .UpdateValue ( "IN9_DP_EMBEDDED" ) ; 
                __context__.SourceCodeLine = 968;
                INPUTTABLE [ 12 ] .UpdateValue ( "IN10_DP_EMBEDDED" ) ; 
                __context__.SourceCodeLine = 969;
                // Slots 13 to 16 split the Dante inputs into four groups of eight channels, from
                // 1–8 up to 25–32, and slots 17 and 18 hold the two analog inputs.
                INPUTTABLE [ 13 ] .UpdateValue ( "IN_DANTE_CH1_8" ) ; 
                __context__.SourceCodeLine = 970;
                INPUTTABLE [ 14 ] .UpdateValue ( "IN_DANTE_CH9_16" ) ; 
                __context__.SourceCodeLine = 971;
                INPUTTABLE [ 15 ] .UpdateValue ( "IN_DANTE_CH17_24" ) ; 
                __context__.SourceCodeLine = 972;
                INPUTTABLE [ 16 ] .UpdateValue ( "IN_DANTE_CH25_32" ) ; 
                __context__.SourceCodeLine = 973;
                INPUTTABLE [ 17 ] .UpdateValue ( "IN_ANALOG_1" ) ; 
                __context__.SourceCodeLine = 974;
                INPUTTABLE [ 18 ] .UpdateValue ( "IN_ANALOG_2" ) ; 
                __context__.SourceCodeLine = 976;
                // Output slots 1 to 7 hold the video outputs and the multiviewer, slots 8 to 11
                // the Dante groups, slots 12 and 13 the analog outputs, and slot 14 the monitoring
                // output.
                OUTPUTTABLE [ 1 ] .UpdateValue ( "VIDEO_OUT_1" ) ; 
                __context__.SourceCodeLine = 977;
                OUTPUTTABLE [ 2 ] .UpdateValue ( "VIDEO_OUT_2" ) ; 
                __context__.SourceCodeLine = 978;
                OUTPUTTABLE [ 3 ] .UpdateValue ( "VIDEO_OUT_3" ) ; 
                __context__.SourceCodeLine = 979;
                OUTPUTTABLE [ 4 ] .UpdateValue ( "VIDEO_OUT_4" ) ; 
                __context__.SourceCodeLine = 980;
                OUTPUTTABLE [ 5 ] .UpdateValue ( "VIDEO_OUT_5" ) ; 
                __context__.SourceCodeLine = 981;
                OUTPUTTABLE [ 6 ] .UpdateValue ( "VIDEO_OUT_6" ) ; 
                __context__.SourceCodeLine = 982;
                OUTPUTTABLE [ 7 ] .UpdateValue ( "VIDEO_MULTIVIEWER" ) ; 
                __context__.SourceCodeLine = 983;
                OUTPUTTABLE [ 8 ] .UpdateValue ( "DANTE_CH1_8" ) ; 
                __context__.SourceCodeLine = 984;
                OUTPUTTABLE [ 9 ] .UpdateValue ( "DANTE_CH9_16" ) ; 
                __context__.SourceCodeLine = 985;
                OUTPUTTABLE [ 10 ] .UpdateValue ( "DANTE_CH17_24" ) ; 
                __context__.SourceCodeLine = 986;
                OUTPUTTABLE [ 11 ] .UpdateValue ( "DANTE_CH25_32" ) ; 
                __context__.SourceCodeLine = 987;
                OUTPUTTABLE [ 12 ] .UpdateValue ( "ANALOG_1" ) ; 
                __context__.SourceCodeLine = 988;
                OUTPUTTABLE [ 13 ] .UpdateValue ( "ANALOG_2" ) ; 
                __context__.SourceCodeLine = 989;
                OUTPUTTABLE [ 14 ] .UpdateValue ( "VIDEO_MONITORING" ) ; 
                __context__.SourceCodeLine = 991;
                CALLBACKREGISTER.name = "AnalogwayAudio" ; 
                __context__.SourceCodeLine = 992;
                // All table filling happens before this wait, and all template and handler setup
                // happens after it.
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 995;
                // The escaped quotes put literal double quotes at both ends of the stored
                // template. The _?_VAL_!_ token sits in the position of the @items key, so one
                // template covers every input.
                CALLBACKREGISTER.addParserTemplate(("\"DeviceObject/audio/$input/@items/_?_VAL_!_/status/@props/isAvailable\""));
                __context__.SourceCodeLine = 996;
                
                
                // INPUTAVAILABLECALLBACK is assigned right after the isAvailable input template,
                // pairing the two; the same add-then-assign order repeats for each template below.
                CALLBACKREGISTER.parserFn = new libAnalogway.parser.CallbackRegister.CallbackFunction(INPUTAVAILABLECALLBACK);
                __context__.SourceCodeLine = 998;
                CALLBACKREGISTER.addParserTemplate(("\"DeviceObject/audio/$input/@items/_?_VAL_!_/status/@props/isAudioDetected\""));
                __context__.SourceCodeLine = 999;
                
                
                CALLBACKREGISTER.parserFn = new libAnalogway.parser.CallbackRegister.CallbackFunction(INPUTAUDIOPRESENCECALLBACK);
                __context__.SourceCodeLine = 1001;
                // This path has two _?_VAL_!_ tokens, one for the input item and one for its
                // channel item, so the mute template spans every channel of every input.
                CALLBACKREGISTER.addParserTemplate(("\"DeviceObject/audio/$input/@items/_?_VAL_!_/$channel/@items/_?_VAL_!_/control/@props/mute\""));
                __context__.SourceCodeLine = 1002;
                
                
                CALLBACKREGISTER.parserFn = new libAnalogway.parser.CallbackRegister.CallbackFunction(INPUTMUTEDCALLBACK);
                __context__.SourceCodeLine = 1004;
                CALLBACKREGISTER.addParserTemplate(("\"DeviceObject/audio/$output/@items/_?_VAL_!_/status/@props/isAvailable\""));
                __context__.SourceCodeLine = 1005;
                
                
                CALLBACKREGISTER.parserFn = new libAnalogway.parser.CallbackRegister.CallbackFunction(OUTPUTAVAILABLECALLBACK);
                __context__.SourceCodeLine = 1007;
                CALLBACKREGISTER.addParserTemplate(("\"DeviceObject/audio/$output/@items/_?_VAL_!_/$channel/@items/_?_VAL_!_/control/@props/mute\""));
                __context__.SourceCodeLine = 1008;
                
                
                CALLBACKREGISTER.parserFn = new libAnalogway.parser.CallbackRegister.CallbackFunction(OUTPUTMUTEDCALLBACK);
                __context__.SourceCodeLine = 1032;
                
                
                // Unlike the other templates, this path starts at DeviceObject/$output rather than
                // DeviceObject/audio/$output, and it reads the audio control mode of an output.
                CALLBACKREGISTER.addParserTemplate(("\"DeviceObject/$output/@items/_?_VAL_!_/audio/control/@props/mode\""));
                __context__.SourceCodeLine = 1033;
                
                
                CALLBACKREGISTER.parserFn = new libAnalogway.parser.CallbackRegister.CallbackFunction(OUTPUTMODECALLBACK);
                __context__.SourceCodeLine = 1038;
                // The output's status source property is paired with OUTPUTAUTOMODECALLBACK, not
                // with a separate source handler.
                CALLBACKREGISTER.addParserTemplate(("\"DeviceObject/audio/$output/@items/_?_VAL_!_/status/@props/source\""));
                __context__.SourceCodeLine = 1039;
                CALLBACKREGISTER.parserFn = new libAnalogway.parser.CallbackRegister.CallbackFunction(OUTPUTAUTOMODECALLBACK);
                __context__.SourceCodeLine = 1044;
                
                
                // The refresh function uses its own delegate type, RetrieveInfosFunction, and is
                // set without any template.
                CALLBACKREGISTER.retrieveInfoFn = new libAnalogway.parser.CallbackRegister.RetrieveInfosFunction(REFRESHINFOSCALLBACK);
                __context__.SourceCodeLine = 1045;
                // The register is passed on only after its name, all seven template and handler
                // pairs, and the refresh function are set.
                libAnalogway.AnalogwayInterface.addFunctionRegister( CALLBACKREGISTER) ; 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            // __obj__ is returned unchanged, whether or not an exception was caught above.
            return __obj__;
            
        }
    }
}
