/*
 * Bridges the inputs of a libAnalogway-connected device to S+ signals: sixteen numbered inputs,
 * each with availability, per-plug signal presence, HDCP, active plug, resolution, format, label
 * and program/preview tally outputs. LogosSplusInitialize builds every input and output array
 * first; FunctionMain then registers device path templates, each paired with a callback, plus a
 * refresh function, with AnalogwayInterface. Device replies come back through those callbacks,
 * which read the input (and plug) number from RESP.dataElts and write the matching 1-based array
 * element. Several outputs also act as stored state that later callbacks and push handlers read
 * back. Pushes on REFRESHINFOS and the HDCP inputs send paced requests to the device through
 * SENDTODEVICE.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using libAnalogway;
using parser = libAnalogway.parser;
namespace UserModule_MIDRA_INPUTS_V1_2
{
    public class UserModuleClass_MIDRA_INPUTS_V1_2 : SplusObject
    {
        /// <summary>
        /// Static, so one lock object is shared by every instance of this module class rather than
        /// one per instance.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Join numbers of each signal group. Each 16-wide array starts 16 after the previous one,
        /// so element n of a group sits at its constant plus n - 1, for example HDCPDEFAULT_CMD[3]
        /// at join 19.
        /// </summary>
        const uint REFRESHINFOS__DigitalInput__ = 0;
        const uint HDCPTOGGLE_CMD__DigitalInput__ = 1;
        const uint HDCPDEFAULT_CMD__DigitalInput__ = 17;
        const uint BUSY__DigitalOutput__ = 0;
        const uint AVAILABLE_FB__DigitalOutput__ = 1;
        const uint SIGNALPRESENCE_FB__DigitalOutput__ = 17;
        const uint SIGNALPRESENCE_PLUG_1_FB__DigitalOutput__ = 33;
        const uint SIGNALPRESENCE_PLUG_2_FB__DigitalOutput__ = 49;
        const uint SIGNALPRESENCE_PLUG_3_FB__DigitalOutput__ = 65;
        const uint SIGNALPRESENCE_PLUG_4_FB__DigitalOutput__ = 81;
        const uint HDCP_FB__DigitalOutput__ = 97;
        const uint USEDINPROGRAM_FB__DigitalOutput__ = 113;
        const uint USEDINPREVIEW_FB__DigitalOutput__ = 129;
        /// <summary>
        /// Analog and serial outputs share one join numbering, so width, height, format and label
        /// blocks follow one another at steps of 16 and ERROR_TXT takes the single join 80.
        /// </summary>
        const uint PLUGUSED_FB__AnalogSerialOutput__ = 0;
        const uint SIGNALWIDTH_FB__AnalogSerialOutput__ = 16;
        const uint SIGNALHEIGHT_FB__AnalogSerialOutput__ = 32;
        const uint FORMAT_FB__AnalogSerialOutput__ = 48;
        const uint LABEL_FB__AnalogSerialOutput__ = 64;
        const uint ERROR_TXT__AnalogSerialOutput__ = 80;
        
        Crestron.Logos.SplusObjects.DigitalInput REFRESHINFOS;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> HDCPTOGGLE_CMD;
        InOutArray<Crestron.Logos.SplusObjects.DigitalInput> HDCPDEFAULT_CMD;
        Crestron.Logos.SplusObjects.DigitalOutput BUSY;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> AVAILABLE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> SIGNALPRESENCE_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> SIGNALPRESENCE_PLUG_1_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> SIGNALPRESENCE_PLUG_2_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> SIGNALPRESENCE_PLUG_3_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> SIGNALPRESENCE_PLUG_4_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> HDCP_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> USEDINPROGRAM_FB;
        InOutArray<Crestron.Logos.SplusObjects.DigitalOutput> USEDINPREVIEW_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> PLUGUSED_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> SIGNALWIDTH_FB;
        InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> SIGNALHEIGHT_FB;
        InOutArray<Crestron.Logos.SplusObjects.StringOutput> FORMAT_FB;
        InOutArray<Crestron.Logos.SplusObjects.StringOutput> LABEL_FB;
        InOutArray<Crestron.Logos.SplusObjects.StringOutput> ERROR_TXT;
        /// <summary>
        /// Latest raw tally lists, one each for screen and aux in program and in preview. They
        /// persist between callbacks, so a screen update can be merged with the last aux list and
        /// the reverse.
        /// </summary>
        CrestronString SCREENTALLYPRG;
        CrestronString AUXTALLYPRG;
        CrestronString SCREENTALLYPRV;
        CrestronString AUXTALLYPRV;
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Formats "AnalogwayInputs: MSG1 MSG2" into a 256-character buffer and sends it only to
        /// Trace, unlike WARN and ERR, which also push it to the device interface's message
        /// display.
        /// </summary>
        private void LOG (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
            { 
            CrestronString logMsg;
            logMsg  = new CrestronString( 256, this );
            __context__.SourceCodeLine = 101;
            MakeString ( logMsg , "{0}: {1} {2}", "AnalogwayInputs", MSG1 ,MSG2 ) ; 
            __context__.SourceCodeLine = 102;
            Trace( "{0}\r\n", logMsg ) ; 
            
            }
            
        /// <summary>
        /// Same message layout with a "-WARN" tag; the text goes to
        /// AnalogwayInterface.displayMessage first and then to Trace.
        /// </summary>
        private void WARN (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
            { 
            CrestronString logMsg;
            logMsg  = new CrestronString( 256, this );
            __context__.SourceCodeLine = 107;
            MakeString ( logMsg , "{0}-WARN: {1} {2}", "AnalogwayInputs", MSG1 ,MSG2 ) ; 
            __context__.SourceCodeLine = 108;
            AnalogwayInterface . displayMessage ( logMsg .ToString()) ; 
            __context__.SourceCodeLine = 109;
            Trace( "{0}\r\n", logMsg ) ; 
            
            }
            
        /// <summary>
        /// Used by the HDCP push handlers when the target input is not marked available. It tags
        /// the text "-ERROR" and reports it through displayMessage and Trace.
        /// </summary>
        private void ERR (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
            { 
            CrestronString logMsg;
            logMsg  = new CrestronString( 256, this );
            __context__.SourceCodeLine = 114;
            MakeString ( logMsg , "{0}-ERROR: {1} {2}", "AnalogwayInputs", MSG1 ,MSG2 ) ; 
            __context__.SourceCodeLine = 115;
            AnalogwayInterface . displayMessage ( logMsg .ToString()) ; 
            __context__.SourceCodeLine = 116;
            Trace( "{0}\r\n", logMsg ) ; 
            
            }
            
        /// <summary>
        /// Every outgoing request in the module goes through here, so each send is followed by a
        /// one-unit Delay. That spaces out bursts such as the refresh loop and the four-plug HDCP
        /// loop.
        /// </summary>
        private void SENDTODEVICE (  SplusExecutionContext __context__, CrestronString TOSEND ) 
            { 
            AnalogwayInterface . send ( TOSEND .ToString()) ; 
            __context__.SourceCodeLine = 123;
            Functions.Delay (  (int) ( 1 ) ) ; 
            
            }
            
        /// <summary>
        /// Records one plug's signal state and then recomputes the input's combined presence flag
        /// from all four plug outputs. Any PLUGINDEX outside 1 to 4 matches no case and changes
        /// nothing but the recomputed aggregate.
        /// </summary>
        private void UPDATESIGNALPRESENCE (  SplusExecutionContext __context__, ushort INDEX , ushort PLUGINDEX , ushort VALUE ) 
            { 
            __context__.SourceCodeLine = 128;
            // PLUGINDEX picks which of the four per-plug output arrays receives VALUE at position
            // INDEX.
            switch ((int)((PLUGINDEX)))
            
                { 
                case 1 : 
                    {
                    __context__.SourceCodeLine = 130;
                    SIGNALPRESENCE_PLUG_1_FB [ (int)(INDEX) ] . Value = (ushort) ( VALUE ) ; 
                    break ; 
                    }
                
                case 2 : 
                    {
                    __context__.SourceCodeLine = 131;
                    SIGNALPRESENCE_PLUG_2_FB [ (int)(INDEX) ] . Value = (ushort) ( VALUE ) ; 
                    break ; 
                    }
                
                case 3 : 
                    {
                    __context__.SourceCodeLine = 132;
                    SIGNALPRESENCE_PLUG_3_FB [ (int)(INDEX) ] . Value = (ushort) ( VALUE ) ; 
                    break ; 
                    }
                
                case 4 : 
                    {
                    __context__.SourceCodeLine = 133;
                    SIGNALPRESENCE_PLUG_4_FB [ (int)(INDEX) ] . Value = (ushort) ( VALUE ) ; 
                    break ; 
                    }
                
                } 
            
            // Combined presence is the OR of the four plug outputs. With plug 2 at 1 and plugs 1,
            // 3 and 4 at 0 it is 1, and it returns to 0 only once plug 2 is cleared too.
            __context__.SourceCodeLine = 135;
            SIGNALPRESENCE_FB [ (int)(INDEX) ] . Value = (ushort) ( Functions.BoolToInt( ((SIGNALPRESENCE_PLUG_1_FB[ (int)(INDEX) ].Value != 0) || (SIGNALPRESENCE_PLUG_2_FB[ (int)(INDEX) ].Value != 0)) || (SIGNALPRESENCE_PLUG_3_FB[ (int)(INDEX) ].Value != 0) || (SIGNALPRESENCE_PLUG_4_FB[ (int)(INDEX) ].Value != 0) ) ) ; 
            
            }
            
        /// <summary>
        /// Handles the full signal-status object of one plug. It decodes the JSON, updates plug
        /// presence, and for available inputs with a signal refreshes HDCP, format, width and
        /// height from the same reply.
        /// </summary>
        public void SIGNALPLUGSTATECALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            ushort INDEX = 0;
            ushort PLUGINDEX = 0;
            ushort i = 0;
            
            libAnalogway.json.inputs.InputPlugStatusValue infos;
            infos  = new libAnalogway.json.inputs.InputPlugStatusValue();
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 146;
            // Replies shorter than 70 characters are ignored before any index is parsed or JSON
            // decoded, so nothing is updated from them.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( RESP .value ) < 70 ))  ) ) 
                {
                __context__.SourceCodeLine = 147;
                return ; 
                }
            
            __context__.SourceCodeLine = 149;
            // dataElts[0] and dataElts[1] hold the input and plug numbers the parser extracted
            // from the path's two wildcard positions; Atoi turns them into the array index and
            // plug index.
            INDEX = (ushort) ( Functions.Atoi( RESP.dataElts[ 0 ] .ToString() ) ) ; 
            __context__.SourceCodeLine = 150;
            PLUGINDEX = (ushort) ( Functions.Atoi( RESP.dataElts[ 1 ] .ToString() ) ) ; 
            __context__.SourceCodeLine = 151;
            // Fills infos.value from the JSON text; the fields read below (uIsValid, formatName,
            // isHdcp, formatWidth, formatHeight) come from this object.
            infos . deserialize ( RESP .value .ToString()) ; 
            __context__.SourceCodeLine = 152;
            // Presence is written before the availability check below, so the per-plug and
            // combined presence outputs still follow the device when the input is unavailable.
            UPDATESIGNALPRESENCE (  __context__ , (ushort)( INDEX ), (ushort)( PLUGINDEX ), (ushort)( infos . value . uIsValid )) ; 
            __context__.SourceCodeLine = 154;
            // Stops here when the input is flagged unavailable or has no signal on any plug, so
            // HDCP, format and resolution keep their previous values in that case.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.Not( AVAILABLE_FB[ INDEX ] .Value ) ) || Functions.TestForTrue( Functions.Not( SIGNALPRESENCE_FB[ INDEX ] .Value ) ) ))  ) ) 
                {
                __context__.SourceCodeLine = 155;
                return ; 
                }
            
            __context__.SourceCodeLine = 157;
            // The format text is taken only from the plug currently selected for this input, as
            // recorded in PLUGUSED_FB. Replies for the other plugs still update presence, HDCP and
            // resolution.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (PLUGUSED_FB[ INDEX ].Value == PLUGINDEX) ))  ) ) 
                { 
                __context__.SourceCodeLine = 159;
                FORMAT_FB [ INDEX] .UpdateValue ( infos . value . formatName  ) ; 
                } 
            
            __context__.SourceCodeLine = 162;
            // HDCP is reported on unless the isHdcp field is exactly "INACTIVE". Any other text,
            // including an empty one, sets the output to 1.
            HDCP_FB [ (int)(INDEX) ] . Value = (ushort) ( Functions.BoolToInt( infos . value . isHdcp != "INACTIVE" ) ) ; 
            __context__.SourceCodeLine = 164;
            // Only the low 16 bits of the width fit the analog output: 1920 stays 1920, while
            // 70000 would become 4464 (70000 - 65536).
            i = (ushort) ( Functions.LowWord( (uint)( infos.value.formatWidth ) ) ) ; 
            __context__.SourceCodeLine = 165;
            // Width and height are written only when they differ, so repeated identical replies do
            // not re-drive the outputs.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( SIGNALWIDTH_FB[ INDEX ] .Value == i ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 166;
                SIGNALWIDTH_FB [ (int)(INDEX) ] . Value = (ushort) ( i ) ; 
                } 
            
            __context__.SourceCodeLine = 167;
            // Height follows the same low-word conversion and change-only write as the width
            // above.
            i = (ushort) ( Functions.LowWord( (uint)( infos.value.formatHeight ) ) ) ; 
            __context__.SourceCodeLine = 168;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( SIGNALHEIGHT_FB[ INDEX ] .Value == i ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 169;
                SIGNALHEIGHT_FB [ (int)(INDEX) ] . Value = (ushort) ( i ) ; 
                } 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Handles the control property object of an input. It decodes the JSON and copies its plug
        /// field into PLUGUSED_FB for that input.
        /// </summary>
        public void SIGNALCONTROLCALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            ushort INDEX = 0;
            ushort plug = 0;
            
            libAnalogway.json.inputs.InputControlValue infos;
            infos  = new libAnalogway.json.inputs.InputControlValue();
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 176;
            INDEX = (ushort) ( Functions.Atoi( RESP.dataElts[ 0 ] .ToString() ) ) ; 
            __context__.SourceCodeLine = 177;
            infos . deserialize ( RESP .value .ToString()) ; 
            __context__.SourceCodeLine = 180;
            // The plug field is turned into text and then into a number with Atoi, so a plug
            // reported as 2 yields 2.
            plug = (ushort) ( Functions.Atoi( infos.value.plug.ToString() ) ) ; 
            __context__.SourceCodeLine = 181;
            // Writing only on change avoids re-driving the analog output on every identical reply.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( PLUGUSED_FB[ INDEX ] .Value == plug ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 182;
                PLUGUSED_FB [ INDEX] .Value = (ushort) ( plug ) ; 
                } 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Registered for the isAvailable property of each input. It sets AVAILABLE_FB, which
        /// SIGNALPLUGSTATECALLBACK and both HDCP push handlers read as a gate.
        /// </summary>
        public void SIGNALSTATECALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            ushort INDEX = 0;
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 187;
            INDEX = (ushort) ( Functions.Atoi( RESP.dataElts[ 0 ] .ToString() ) ) ; 
            __context__.SourceCodeLine = 188;
            // isValueTrue turns the reply value into the number written to the digital output.
            AVAILABLE_FB [ INDEX] .Value = (ushort) ( AnalogwayInterface.isValueTrue( RESP.value .ToString() ) ) ; 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Same conversion as SIGNALSTATECALLBACK, but it indexes AVAILABLE_FB directly with the
        /// parsed input number instead of a local variable.
        /// </summary>
        public void INPUTAVAILABLECALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 195;
            AVAILABLE_FB [ Functions.Atoi( RESP.dataElts[ 0 ] .ToString() ) ] .Value = (ushort) ( AnalogwayInterface.isValueTrue( RESP.value .ToString() ) ) ; 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Handles the isValid property of a single plug. It takes input and plug numbers from the
        /// two path wildcards and passes the decoded truth value to UPDATESIGNALPRESENCE.
        /// </summary>
        public void SIGNALPRESENCECALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            ushort INDEX = 0;
            ushort PLUGINDEX = 0;
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 201;
            INDEX = (ushort) ( Functions.Atoi( RESP.dataElts[ 0 ] .ToString() ) ) ; 
            __context__.SourceCodeLine = 202;
            PLUGINDEX = (ushort) ( Functions.Atoi( RESP.dataElts[ 1 ] .ToString() ) ) ; 
            __context__.SourceCodeLine = 203;
            // UPDATESIGNALPRESENCE both sets the plug output and recomputes SIGNALPRESENCE_FB, so
            // that aggregate is updated on every isValid reply.
            UPDATESIGNALPRESENCE (  __context__ , (ushort)( INDEX ), (ushort)( PLUGINDEX ), (ushort)( AnalogwayInterface.isValueTrue( RESP.value .ToString() ) )) ; 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Handles the enableHdcp property of plug 1 of an input.
        /// </summary>
        public void SIGNALHDCPCALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 207;
            // Find returns the position of "NONE" in the value, or 0 if it is absent, and Not
            // turns that into 1 or 0. A value containing "NONE" clears HDCP_FB, while
            // "HDCP_1X_ONLY" or "DEFAULT" sets it.
            HDCP_FB [ Functions.Atoi( RESP.dataElts[ 0 ] .ToString() ) ] .Value = (ushort) ( Functions.Not( Functions.Find( "NONE" , RESP.value ) ) ) ; 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Reacts to a change of an input's selected plug. It stores the new plug number and asks
        /// the device for that plug's format name, which arrives later in SIGNALFORMATNAMECALLBACK.
        /// </summary>
        public void PLUGCHANGEDCALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            ushort INDEX = 0;
            ushort plug = 0;
            
            CrestronString command;
            command  = new CrestronString( 256, this );
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 220;
            INDEX = (ushort) ( Functions.Atoi( RESP.dataElts[ 0 ] .ToString() ) ) ; 
            __context__.SourceCodeLine = 221;
            // The reply value itself is the plug number, for example "2" becomes 2.
            plug = (ushort) ( Functions.Atoi( RESP .value .ToString() ) ) ; 
            __context__.SourceCodeLine = 222;
            // PLUGUSED_FB must hold the new plug before the format reply arrives, because
            // SIGNALFORMATNAMECALLBACK drops replies for any other plug.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( PLUGUSED_FB[ INDEX ] .Value == plug ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 223;
                PLUGUSED_FB [ INDEX] .Value = (ushort) ( plug ) ; 
                } 
            
            __context__.SourceCodeLine = 224;
            // Builds the query path for the newly selected plug. Input 3 switching to plug 2 gives
            // ".../INPUT_3/$plug/@items/2/status/signal/@props/formatName".
            MakeString ( command , "DeviceObject/$input/@items/INPUT_{0:d}/$plug/@items/{1:d}/status/signal/@props/formatName", INDEX, plug ) ; 
            __context__.SourceCodeLine = 225;
            // buildGetFunction wraps the path into a get request, and SENDTODEVICE sends it with
            // the usual pacing delay.
            SENDTODEVICE (  __context__ , AnalogwayInterface.buildGetFunction( command .ToString() )) ; 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Writes the Atoi of the reply as the input's width. Unlike SIGNALPLUGSTATECALLBACK, it
        /// writes even when the value has not changed.
        /// </summary>
        public void SIGNALWIDTHCALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 229;
            SIGNALWIDTH_FB [ Functions.Atoi( RESP.dataElts[ 0 ] .ToString() ) ] .Value = (ushort) ( Functions.Atoi( RESP .value .ToString() ) ) ; 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Height counterpart of SIGNALWIDTHCALLBACK; the reply is converted with Atoi and cast to
        /// ushort.
        /// </summary>
        public void SIGNALHEIGHTCALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 233;
            SIGNALHEIGHT_FB [ Functions.Atoi( RESP.dataElts[ 0 ] .ToString() ) ] .Value = (ushort) ( Functions.Atoi( RESP .value .ToString() ) ) ; 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Copies an input's label into LABEL_FB, using extractValueString to pull the text out of
        /// the reply value.
        /// </summary>
        public void SIGNALLABELCALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 237;
            // UpdateValue replaces the serial output's whole string with the extracted label.
            LABEL_FB [ Functions.Atoi( RESP.dataElts[ 0 ] .ToString() ) ]  .UpdateValue ( AnalogwayInterface.extractValueString( RESP.value .ToString() )  ) ; 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Accepts a format-name reply only for the plug currently in use on that input.
        /// </summary>
        public void SIGNALFORMATNAMECALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            ushort INDEX = 0;
            ushort plug = 0;
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 243;
            INDEX = (ushort) ( Functions.Atoi( RESP.dataElts[ 0 ] .ToString() ) ) ; 
            __context__.SourceCodeLine = 244;
            plug = (ushort) ( Functions.Atoi( RESP.dataElts[ 1 ] .ToString() ) ) ; 
            __context__.SourceCodeLine = 245;
            // Requires a nonzero recorded plug that equals the reply's plug. With PLUGUSED_FB at 0
            // (nothing recorded yet), or a reply for plug 3 while plug 1 is in use, FORMAT_FB
            // stays unchanged.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.BoolToInt( !( PLUGUSED_FB[ INDEX ] .Value == 0 ) ) != 0) && (Functions.BoolToInt( PLUGUSED_FB[ INDEX ] .Value == plug ) != 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 247;
                FORMAT_FB [ INDEX] .UpdateValue ( AnalogwayInterface.extractValueString( RESP.value .ToString() )  ) ; 
                } 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Rebuilds the program tally outputs. It stores the incoming list as the screen or aux
        /// program list, clears every USEDINPROGRAM_FB element, and sets the elements named in both
        /// stored lists. An input used on either screen or aux program therefore shows 1.
        /// </summary>
        public void PRGTALLIESCALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            ushort i = 0;
            ushort tallyValue = 0;
            ushort nbValue = 0;
            
            libAnalogway.ResponseStruct DataResponse = new libAnalogway.ResponseStruct();
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 257;
            // FindNoCase returns a nonzero position when "Aux" appears anywhere in the frame, in
            // any case, so the usedOnAuxPgm reply goes to AUXTALLYPRG and usedOnScreenPgm to
            // SCREENTALLYPRG.
            if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "Aux" , RESP.frame ))  ) ) 
                { 
                __context__.SourceCodeLine = 258;
                AUXTALLYPRG  = RESP .value .ToString() ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 260;
                SCREENTALLYPRG  = RESP .value .ToString() ; 
                } 
            
            // Every element from 1 up to the array's row count is cleared first, so an input
            // missing from both lists ends at 0.
            __context__.SourceCodeLine = 261;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)Functions.GetNumArrayRows( USEDINPROGRAM_FB ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;  
            for ( i  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (i  >= __FN_FORSTART_VAL__1) && (i  <= __FN_FOREND_VAL__1) ) : ( (i  <= __FN_FORSTART_VAL__1) && (i  >= __FN_FOREND_VAL__1) ) ; i  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 262;
                USEDINPROGRAM_FB [ i] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 261;
                } 
            
            __context__.SourceCodeLine = 264;
            // Splits the stored aux list on commas into DataResponse, which the screen list split
            // reuses below.
            StringHelper.splitData ( AUXTALLYPRG .ToString(), ",", ref DataResponse )  ; 
            __context__.SourceCodeLine = 265;
            // A list of five characters or fewer is treated as empty. The count check also matters
            // because count - 1 in a ushort would wrap to 65535 when count is 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.BoolToInt( DataResponse.count != 0 ) != 0) && (Functions.BoolToInt( Functions.Length( AUXTALLYPRG ) > 5 ) != 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 267;
                // The loop runs from 0 to count - 1 inclusive, once per element; with three
                // elements nbValue is 2 and indices 0, 1, 2 are read.
                nbValue = (ushort) ( (DataResponse.count - 1) ) ; 
                __context__.SourceCodeLine = 268;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__2 = (ushort)nbValue ;
                int __FN_FORSTEP_VAL__2 = (int)1;  
                for ( i  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (i  >= __FN_FORSTART_VAL__2) && (i  <= __FN_FOREND_VAL__2) ) : ( (i  <= __FN_FORSTART_VAL__2) && (i  >= __FN_FOREND_VAL__2) ) ; i  += (ushort)__FN_FORSTEP_VAL__2) 
                    { 
                    __context__.SourceCodeLine = 270;
                    tallyValue = (ushort) ( Functions.Atoi( DataResponse.dataElts[ i ] .ToString() ) ) ; 
                    __context__.SourceCodeLine = 271;
                    // Each element's number is used directly as the output index, so an element
                    // converting to 5 sets USEDINPROGRAM_FB[5]. Example: a screen list converting
                    // to 2 and 5 and an aux list converting to 5 leave only outputs 2 and 5 at 1.
                    USEDINPROGRAM_FB [ tallyValue] .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 268;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 274;
            // The screen list is applied after the aux list. Both only set outputs to 1, so the
            // order does not change the result.
            StringHelper.splitData ( SCREENTALLYPRG .ToString(), ",", ref DataResponse )  ; 
            __context__.SourceCodeLine = 275;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.BoolToInt( DataResponse.count != 0 ) != 0) && (Functions.BoolToInt( Functions.Length( SCREENTALLYPRG ) > 5 ) != 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 277;
                nbValue = (ushort) ( (DataResponse.count - 1) ) ; 
                __context__.SourceCodeLine = 278;
                ushort __FN_FORSTART_VAL__3 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__3 = (ushort)nbValue ;
                int __FN_FORSTEP_VAL__3 = (int)1;  
                for ( i  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (i  >= __FN_FORSTART_VAL__3) && (i  <= __FN_FOREND_VAL__3) ) : ( (i  <= __FN_FORSTART_VAL__3) && (i  >= __FN_FOREND_VAL__3) ) ; i  += (ushort)__FN_FORSTEP_VAL__3) 
                    { 
                    __context__.SourceCodeLine = 280;
                    tallyValue = (ushort) ( Functions.Atoi( DataResponse.dataElts[ i ] .ToString() ) ) ; 
                    __context__.SourceCodeLine = 281;
                    USEDINPROGRAM_FB [ tallyValue] .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 278;
                    } 
                
                } 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Preview counterpart of PRGTALLIESCALLBACK. It keeps the aux and screen preview lists,
        /// clears USEDINPREVIEW_FB, and sets the elements named in either list with the same length
        /// and count rules.
        /// </summary>
        public void PRVTALLIESCALLBACK (  libAnalogway.ResponseStruct RESP )
            {
            ushort i = 0;
            ushort tallyValue = 0;
            ushort nbValue = 0;
            
            libAnalogway.ResponseStruct DataResponse = new libAnalogway.ResponseStruct();
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 292;
            // The frame decides the target the same way as for program: a match on "Aux" in any
            // case stores into AUXTALLYPRV, anything else into SCREENTALLYPRV.
            if ( Functions.TestForTrue  ( ( Functions.FindNoCase( "Aux" , RESP.frame ))  ) ) 
                { 
                __context__.SourceCodeLine = 293;
                AUXTALLYPRV  = RESP .value .ToString() ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 295;
                SCREENTALLYPRV  = RESP .value .ToString() ; 
                } 
            
            // Clearing all preview outputs before re-applying both lists means an input dropped
            // from the preview lists returns to 0.
            __context__.SourceCodeLine = 296;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)Functions.GetNumArrayRows( USEDINPREVIEW_FB ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;  
            for ( i  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (i  >= __FN_FORSTART_VAL__1) && (i  <= __FN_FOREND_VAL__1) ) : ( (i  <= __FN_FORSTART_VAL__1) && (i  >= __FN_FOREND_VAL__1) ) ; i  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 297;
                USEDINPREVIEW_FB [ i] .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 296;
                } 
            
            __context__.SourceCodeLine = 299;
            // Same split, length > 5 and count != 0 rules as the program path, applied to the
            // stored aux preview list and then the screen preview list.
            StringHelper.splitData ( AUXTALLYPRV .ToString(), ",", ref DataResponse )  ; 
            __context__.SourceCodeLine = 300;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.BoolToInt( DataResponse.count != 0 ) != 0) && (Functions.BoolToInt( Functions.Length( AUXTALLYPRV ) > 5 ) != 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 302;
                nbValue = (ushort) ( (DataResponse.count - 1) ) ; 
                __context__.SourceCodeLine = 303;
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__2 = (ushort)nbValue ;
                int __FN_FORSTEP_VAL__2 = (int)1;  
                for ( i  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (i  >= __FN_FORSTART_VAL__2) && (i  <= __FN_FOREND_VAL__2) ) : ( (i  <= __FN_FORSTART_VAL__2) && (i  >= __FN_FOREND_VAL__2) ) ; i  += (ushort)__FN_FORSTEP_VAL__2) 
                    { 
                    __context__.SourceCodeLine = 305;
                    tallyValue = (ushort) ( Functions.Atoi( DataResponse.dataElts[ i ] .ToString() ) ) ; 
                    __context__.SourceCodeLine = 306;
                    USEDINPREVIEW_FB [ tallyValue] .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 303;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 309;
            StringHelper.splitData ( SCREENTALLYPRV .ToString(), ",", ref DataResponse )  ; 
            __context__.SourceCodeLine = 310;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.BoolToInt( DataResponse.count != 0 ) != 0) && (Functions.BoolToInt( Functions.Length( SCREENTALLYPRV ) > 5 ) != 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 312;
                nbValue = (ushort) ( (DataResponse.count - 1) ) ; 
                __context__.SourceCodeLine = 313;
                ushort __FN_FORSTART_VAL__3 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__3 = (ushort)nbValue ;
                int __FN_FORSTEP_VAL__3 = (int)1;  
                for ( i  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (i  >= __FN_FORSTART_VAL__3) && (i  <= __FN_FOREND_VAL__3) ) : ( (i  <= __FN_FORSTART_VAL__3) && (i  >= __FN_FOREND_VAL__3) ) ; i  += (ushort)__FN_FORSTEP_VAL__3) 
                    { 
                    __context__.SourceCodeLine = 315;
                    tallyValue = (ushort) ( Functions.Atoi( DataResponse.dataElts[ i ] .ToString() ) ) ; 
                    __context__.SourceCodeLine = 316;
                    USEDINPREVIEW_FB [ tallyValue] .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 313;
                    } 
                
                } 
            
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
            }
            
        /// <summary>
        /// Requests a full status snapshot from the device. The replies come back through the
        /// registered callbacks rather than being returned here. It is reached both from the
        /// REFRESHINFOS push and from the refresh function registered with AnalogwayInterface.
        /// </summary>
        private void REFRESHINFOSFN (  SplusExecutionContext __context__ )
            {
            ushort i = 0;
            ushort j = 0;
            
            CrestronString command;
            command  = new CrestronString( 256, this );
            
            
            __context__.SourceCodeLine = 327;
            // Waits a random 20 to 200 Delay units before sending; the wait differs from one call
            // to the next.
            Functions.Delay (  (int) ( Functions.Random( (ushort) ( 20 ), (ushort)( 200 ) ) ) ) ; 
            __context__.SourceCodeLine = 329;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)Functions.GetNumArrayRows( AVAILABLE_FB ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;  
            // Loops over input 1 up to the number of rows GetNumArrayRows reports for
            // AVAILABLE_FB. For each input it sends six get requests: availability, control
            // properties, and one signal request per plug 1 to 4.
            for ( i  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (i  >= __FN_FORSTART_VAL__1) && (i  <= __FN_FOREND_VAL__1) ) : ( (i  <= __FN_FORSTART_VAL__1) && (i  >= __FN_FOREND_VAL__1) ) ; i  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 332;
                // The isAvailable reply is handled by SIGNALSTATECALLBACK, which sets
                // AVAILABLE_FB.
                MakeString ( command , "DeviceObject/$input/@items/INPUT_{0:d}/status/@props/isAvailable", i ) ; 
                __context__.SourceCodeLine = 333;
                SENDTODEVICE (  __context__ , AnalogwayInterface.buildGetFunction( command .ToString() )) ; 
                __context__.SourceCodeLine = 335;
                // The control properties reply goes to SIGNALCONTROLCALLBACK, which records
                // PLUGUSED_FB. It is requested before the plug signal queries that rely on
                // PLUGUSED_FB to select the format name.
                MakeString ( command , "DeviceObject/$input/@items/INPUT_{0:d}/control/@props", i ) ; 
                __context__.SourceCodeLine = 336;
                SENDTODEVICE (  __context__ , AnalogwayInterface.buildGetFunction( command .ToString() )) ; 
                __context__.SourceCodeLine = 337;
                // Plugs are queried one by one from 1 to 4, matching the four per-plug presence
                // arrays.
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__2 = (ushort) ( 4 ) ;
                int __FN_FORSTEP_VAL__2 = (int)1;  
                for ( j  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (j  >= __FN_FORSTART_VAL__2) && (j  <= __FN_FOREND_VAL__2) ) : ( (j  <= __FN_FORSTART_VAL__2) && (j  >= __FN_FOREND_VAL__2) ) ; j  += (ushort)__FN_FORSTEP_VAL__2) 
                    { 
                    __context__.SourceCodeLine = 340;
                    // Each plug's whole signal property object is requested;
                    // SIGNALPLUGSTATECALLBACK decodes it and ignores replies shorter than 70
                    // characters.
                    MakeString ( command , "DeviceObject/$input/@items/INPUT_{0:d}/$plug/@items/{1:d}/status/signal/@props", i, j ) ; 
                    __context__.SourceCodeLine = 341;
                    SENDTODEVICE (  __context__ , AnalogwayInterface.buildGetFunction( command .ToString() )) ; 
                    __context__.SourceCodeLine = 337;
                    } 
                
                __context__.SourceCodeLine = 329;
                } 
            
            // The four tally lists are requested once after all inputs. The program replies go to
            // PRGTALLIESCALLBACK and the preview replies to PRVTALLIESCALLBACK.
            __context__.SourceCodeLine = 360;
            SENDTODEVICE (  __context__ , AnalogwayInterface.buildGetFunction( "DeviceObject/tallies/inputs/@props/usedOnScreenPgm") ) ; 
            __context__.SourceCodeLine = 361;
            SENDTODEVICE (  __context__ , AnalogwayInterface.buildGetFunction( "DeviceObject/tallies/inputs/@props/usedOnScreenPrw") ) ; 
            __context__.SourceCodeLine = 362;
            SENDTODEVICE (  __context__ , AnalogwayInterface.buildGetFunction( "DeviceObject/tallies/inputs/@props/usedOnAuxPgm") ) ; 
            __context__.SourceCodeLine = 363;
            SENDTODEVICE (  __context__ , AnalogwayInterface.buildGetFunction( "DeviceObject/tallies/inputs/@props/usedOnAuxPrw") ) ; 
            
            }
            
        /// <summary>
        /// Registered in FunctionMain as the register's retrieveInfoFn. It sets up an execution
        /// context and runs the same refresh as a REFRESHINFOS push.
        /// </summary>
        public void REFRESHINFOSCALLBACK ()
            {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 365;
                REFRESHINFOSFN (  __context__  ) ; 
                
            }
            finally
            {
                ObjectFinallyHandler();
                }
            
            }
            
        /// <summary>
        /// Runs the full refresh whenever REFRESHINFOS is pushed. ObjectCatchHandler receives any
        /// exception, and the finally block releases the signal event.
        /// </summary>
        object REFRESHINFOS_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 371;
                REFRESHINFOSFN (  __context__  ) ; 
                
                }
                
            catch(System.Exception __splus_exception__) {
                this.ObjectCatchHandler(__splus_exception__);
                }
            finally {
                this.ObjectFinallyHandler(__SignalEventArg__);
                }
            return this;
            
            }
            
        /// <summary>
        /// Resets HDCP to "DEFAULT" on all four plugs of the input whose HDCPDEFAULT_CMD element
        /// was pushed.
        /// </summary>
        object HDCPDEFAULT_CMD_OnPush_1 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort INDEX = 0;
                ushort i = 0;
                
                CrestronString sendMsg;
                sendMsg  = new CrestronString( 256, this );
                
                
                __context__.SourceCodeLine = 379;
                // GetLastModifiedArrayIndex gives the 1-based position of the pushed element, so
                // pushing HDCPDEFAULT_CMD[4] targets INPUT_4.
                INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 380;
                // Nothing is sent for an input not marked available; an error naming the input
                // number is reported instead.
                if ( Functions.TestForTrue  ( ( Functions.Not( AVAILABLE_FB[ INDEX ] .Value ))  ) ) 
                    {
                    __context__.SourceCodeLine = 382;
                    ERR (  __context__ , "This input is not available: Input ", Functions.ItoA( (int)( INDEX ) ) ) ; 
                    __context__.SourceCodeLine = 383;
                    return this ; 
                    }
                
                __context__.SourceCodeLine = 385;
                // One replace operation per plug, 1 to 4, each sent separately through
                // SENDTODEVICE, so four paced messages go out per push.
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort) ( 4 ) ;
                int __FN_FORSTEP_VAL__1 = (int)1;  
                for ( i  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (i  >= __FN_FORSTART_VAL__1) && (i  <= __FN_FOREND_VAL__1) ) : ( (i  <= __FN_FORSTART_VAL__1) && (i  >= __FN_FOREND_VAL__1) ) ; i  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 387;
                    // Builds a JSON replace operation by string concatenation, with the input and
                    // plug numbers written in decimal by ItoA. For input 2, plug 3 the path is
                    // "DeviceObject/$input/@items/INPUT_2/$plug/@items/3/control/@props/enableHdcp".
                    sendMsg  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$input/@items/INPUT_" + Functions.ItoA( (int)( INDEX ) ) + "/$plug/@items/" + Functions.ItoA( (int)( i ) ) + "/control/@props/enableHdcp\", \"value\":\"DEFAULT\"}"  ) ; 
                    __context__.SourceCodeLine = 388;
                    SENDTODEVICE (  __context__ , sendMsg) ; 
                    __context__.SourceCodeLine = 385;
                    } 
                
                
                }
                
            catch(System.Exception __splus_exception__) {
                this.ObjectCatchHandler(__splus_exception__);
                }
            finally {
                this.ObjectFinallyHandler(__SignalEventArg__);
                }
            return this;
            
            }
            
        /// <summary>
        /// Toggles HDCP on plug 1 of the pushed input, based on the state currently held in
        /// HDCP_FB.
        /// </summary>
        object HDCPTOGGLE_CMD_OnPush_2 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            
            try
                {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort INDEX = 0;
                
                CrestronString sendMsg;
                sendMsg  = new CrestronString( 256, this );
                
                
                __context__.SourceCodeLine = 397;
                INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 398;
                if ( Functions.TestForTrue  ( ( Functions.Not( AVAILABLE_FB[ INDEX ] .Value ))  ) ) 
                    {
                    __context__.SourceCodeLine = 400;
                    ERR (  __context__ , "This input is not available: Input ", Functions.ItoA( (int)( INDEX ) ) ) ; 
                    __context__.SourceCodeLine = 401;
                    return this ; 
                    }
                
                __context__.SourceCodeLine = 403;
                // HDCP_FB at 1 sends "NONE" and at 0 sends "HDCP_1X_ONLY". The output itself
                // changes only when the device's reply reaches SIGNALHDCPCALLBACK or
                // SIGNALPLUGSTATECALLBACK.
                if ( Functions.TestForTrue  ( ( HDCP_FB[ INDEX ] .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 404;
                    sendMsg  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$input/@items/INPUT_" + Functions.ItoA( (int)( INDEX ) ) + "/$plug/@items/1/control/@props/enableHdcp\", \"value\":\"NONE\"}"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 406;
                    sendMsg  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$input/@items/INPUT_" + Functions.ItoA( (int)( INDEX ) ) + "/$plug/@items/1/control/@props/enableHdcp\", \"value\":\"HDCP_1X_ONLY\"}"  ) ; 
                    } 
                
                __context__.SourceCodeLine = 407;
                SENDTODEVICE (  __context__ , sendMsg) ; 
                
                }
                
            catch(System.Exception __splus_exception__) {
                this.ObjectCatchHandler(__splus_exception__);
                }
            finally {
                this.ObjectFinallyHandler(__SignalEventArg__);
                }
            return this;
            
            }
            
        /// <summary>
        /// Registers this module with AnalogwayInterface under the name "AnalogwayInputs". It pairs
        /// each device path template with the callback that handles replies for it, then hands the
        /// whole register over in one call.
        /// </summary>
        public override object FunctionMain (  object __obj__ )
            {
            parser.CallbackRegister CALLBACKREGISTER = new parser.CallbackRegister();
            
            
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 434;
                // The same name is used as the prefix in LOG, WARN and ERR messages.
                CALLBACKREGISTER . name = "AnalogwayInputs" ; 
                __context__.SourceCodeLine = 435;
                // Registration waits until initialization has completed.
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 439;
                // Templates and handler assignments alternate: each parserFn assignment directly
                // follows the template it serves, so new pairs must be added together in that
                // order. Each _?_VAL_!_ position supplies one dataElts entry, in path order.
                CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/$input/@items/_?_VAL_!_/status/@props/isAvailable\"") ; 
                __context__.SourceCodeLine = 440;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.SIGNALSTATECALLBACK ) ;
                __context__.SourceCodeLine = 442;
                // Two wildcard positions give input and plug numbers, which SIGNALPRESENCECALLBACK
                // reads as dataElts[0] and dataElts[1].
                CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/$input/@items/_?_VAL_!_/$plug/@items/_?_VAL_!_/status/signal/@props/isValid\"") ; 
                __context__.SourceCodeLine = 443;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.SIGNALPRESENCECALLBACK ) ;
                __context__.SourceCodeLine = 446;
                // This template fixes the plug at 1, so SIGNALHDCPCALLBACK only ever sees plug 1's
                // enableHdcp, matching the plug the toggle handler writes to.
                CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/$input/@items/_?_VAL_!_/$plug/@items/1/control/@props/enableHdcp\"") ; 
                __context__.SourceCodeLine = 447;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.SIGNALHDCPCALLBACK ) ;
                __context__.SourceCodeLine = 452;
                CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/$input/@items/_?_VAL_!_/$plug/@items/_?_VAL_!_/status/signal/@props/formatWidth\"") ; 
                __context__.SourceCodeLine = 453;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.SIGNALWIDTHCALLBACK ) ;
                __context__.SourceCodeLine = 455;
                CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/$input/@items/_?_VAL_!_/$plug/@items/_?_VAL_!_/status/signal/@props/formatHeight\"") ; 
                __context__.SourceCodeLine = 456;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.SIGNALHEIGHTCALLBACK ) ;
                __context__.SourceCodeLine = 458;
                CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/$input/@items/_?_VAL_!_/control/@props/label\"") ; 
                __context__.SourceCodeLine = 459;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.SIGNALLABELCALLBACK ) ;
                __context__.SourceCodeLine = 461;
                // Format-name replies, whether from the refresh or from PLUGCHANGEDCALLBACK's
                // query, land in SIGNALFORMATNAMECALLBACK with input and plug numbers.
                CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/$input/@items/_?_VAL_!_/$plug/@items/_?_VAL_!_/status/signal/@props/formatName\"") ; 
                __context__.SourceCodeLine = 462;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.SIGNALFORMATNAMECALLBACK ) ;
                __context__.SourceCodeLine = 464;
                // Screen and aux program tallies share PRGTALLIESCALLBACK, and screen and aux
                // preview share PRVTALLIESCALLBACK. The callbacks tell the pair apart by "Aux" in
                // the reply frame.
                CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/tallies/inputs/@props/usedOnScreenPgm\"") ; 
                __context__.SourceCodeLine = 465;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.PRGTALLIESCALLBACK ) ;
                __context__.SourceCodeLine = 466;
                CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/tallies/inputs/@props/usedOnScreenPrw\"") ; 
                __context__.SourceCodeLine = 467;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.PRVTALLIESCALLBACK ) ;
                __context__.SourceCodeLine = 468;
                CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/tallies/inputs/@props/usedOnAuxPgm\"") ; 
                __context__.SourceCodeLine = 469;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.PRGTALLIESCALLBACK ) ;
                __context__.SourceCodeLine = 470;
                CALLBACKREGISTER . addParserTemplate ( "\"DeviceObject/tallies/inputs/@props/usedOnAuxPrw\"") ; 
                __context__.SourceCodeLine = 471;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.PRVTALLIESCALLBACK ) ;
                __context__.SourceCodeLine = 474;
                // The last three templates are added with addParserTemplateNoRegister instead of
                // addParserTemplate, each still followed by its handler.
                CALLBACKREGISTER . addParserTemplateNoRegister ( "\"DeviceObject/$input/@items/_?_VAL_!_/control/@props/plug\"") ; 
                __context__.SourceCodeLine = 475;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.PLUGCHANGEDCALLBACK ) ;
                __context__.SourceCodeLine = 482;
                CALLBACKREGISTER . addParserTemplateNoRegister ( "\"DeviceObject/$input/@items/_?_VAL_!_/control/@props\"") ; 
                __context__.SourceCodeLine = 483;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.SIGNALCONTROLCALLBACK ) ;
                __context__.SourceCodeLine = 485;
                // The unfiltered plug signal object goes to SIGNALPLUGSTATECALLBACK, which decodes
                // the JSON and updates several outputs from one reply.
                CALLBACKREGISTER . addParserTemplateNoRegister ( "\"DeviceObject/$input/@items/_?_VAL_!_/$plug/@items/_?_VAL_!_/status/signal/@props\"") ; 
                __context__.SourceCodeLine = 486;
                CALLBACKREGISTER .parserFn = new parser.CallbackRegister.CallbackFunction(  this.SIGNALPLUGSTATECALLBACK ) ;
                __context__.SourceCodeLine = 489;
                // The refresh entry point is attached to the register, so AnalogwayInterface can
                // request a full resync through REFRESHINFOSCALLBACK.
                CALLBACKREGISTER .retrieveInfoFn = new parser.CallbackRegister.RetrieveInfosFunction(  this.REFRESHINFOSCALLBACK ) ;
                __context__.SourceCodeLine = 490;
                // The register is handed over only after every template, handler and the refresh
                // function are set.
                AnalogwayInterface . addFunctionRegister ( CALLBACKREGISTER ) ; 
                
                
            }
            catch(System.Exception __splus_exception__) {
                this.ObjectCatchHandler(__splus_exception__);
                }
            finally {
                this.ObjectFinallyHandler();
                }
            
            return __obj__;
            }
        
        /// <summary>
        /// Creates every signal of the module and records each one in the base class lists by join
        /// number, then attaches the push handlers. Arrays are filled from index 1, so element n of
        /// each array gets join constant + n - 1.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM( this );
            
            
            // Tally buffers hold up to 256 characters each; longer tally lists from the device
            // must fit in that capacity.
            SCREENTALLYPRG  = new CrestronString( 256, this );
            AUXTALLYPRG  = new CrestronString( 256, this );
            SCREENTALLYPRV  = new CrestronString( 256, this );
            AUXTALLYPRV  = new CrestronString( 256, this );
            
            REFRESHINFOS = new Crestron.Logos.SplusObjects.DigitalInput( REFRESHINFOS__DigitalInput__, this );
            m_DigitalInputList.Add( REFRESHINFOS__DigitalInput__, REFRESHINFOS );
            
            // The extra constructor argument passes the group's base join
            // HDCPTOGGLE_CMD__DigitalInput__ alongside each element's own join.
            HDCPTOGGLE_CMD = new InOutArray<DigitalInput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                HDCPTOGGLE_CMD[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( HDCPTOGGLE_CMD__DigitalInput__ + i, HDCPTOGGLE_CMD__DigitalInput__, this );
                m_DigitalInputList.Add( HDCPTOGGLE_CMD__DigitalInput__ + i, HDCPTOGGLE_CMD[i+1] );
            }
            
            // Default inputs occupy joins 17 to 32, directly after the sixteen toggle inputs at 1
            // to 16.
            HDCPDEFAULT_CMD = new InOutArray<DigitalInput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                HDCPDEFAULT_CMD[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( HDCPDEFAULT_CMD__DigitalInput__ + i, HDCPDEFAULT_CMD__DigitalInput__, this );
                m_DigitalInputList.Add( HDCPDEFAULT_CMD__DigitalInput__ + i, HDCPDEFAULT_CMD[i+1] );
            }
            
            // BUSY is created and listed like the other outputs.
            BUSY = new Crestron.Logos.SplusObjects.DigitalOutput( BUSY__DigitalOutput__, this );
            m_DigitalOutputList.Add( BUSY__DigitalOutput__, BUSY );
            
            AVAILABLE_FB = new InOutArray<DigitalOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                AVAILABLE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( AVAILABLE_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( AVAILABLE_FB__DigitalOutput__ + i, AVAILABLE_FB[i+1] );
            }
            
            SIGNALPRESENCE_FB = new InOutArray<DigitalOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                SIGNALPRESENCE_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SIGNALPRESENCE_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SIGNALPRESENCE_FB__DigitalOutput__ + i, SIGNALPRESENCE_FB[i+1] );
            }
            
            SIGNALPRESENCE_PLUG_1_FB = new InOutArray<DigitalOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                SIGNALPRESENCE_PLUG_1_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SIGNALPRESENCE_PLUG_1_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SIGNALPRESENCE_PLUG_1_FB__DigitalOutput__ + i, SIGNALPRESENCE_PLUG_1_FB[i+1] );
            }
            
            SIGNALPRESENCE_PLUG_2_FB = new InOutArray<DigitalOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                SIGNALPRESENCE_PLUG_2_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SIGNALPRESENCE_PLUG_2_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SIGNALPRESENCE_PLUG_2_FB__DigitalOutput__ + i, SIGNALPRESENCE_PLUG_2_FB[i+1] );
            }
            
            SIGNALPRESENCE_PLUG_3_FB = new InOutArray<DigitalOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                SIGNALPRESENCE_PLUG_3_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SIGNALPRESENCE_PLUG_3_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SIGNALPRESENCE_PLUG_3_FB__DigitalOutput__ + i, SIGNALPRESENCE_PLUG_3_FB[i+1] );
            }
            
            SIGNALPRESENCE_PLUG_4_FB = new InOutArray<DigitalOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                SIGNALPRESENCE_PLUG_4_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SIGNALPRESENCE_PLUG_4_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SIGNALPRESENCE_PLUG_4_FB__DigitalOutput__ + i, SIGNALPRESENCE_PLUG_4_FB[i+1] );
            }
            
            HDCP_FB = new InOutArray<DigitalOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                HDCP_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( HDCP_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( HDCP_FB__DigitalOutput__ + i, HDCP_FB[i+1] );
            }
            
            USEDINPROGRAM_FB = new InOutArray<DigitalOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                USEDINPROGRAM_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( USEDINPROGRAM_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( USEDINPROGRAM_FB__DigitalOutput__ + i, USEDINPROGRAM_FB[i+1] );
            }
            
            USEDINPREVIEW_FB = new InOutArray<DigitalOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                USEDINPREVIEW_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( USEDINPREVIEW_FB__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( USEDINPREVIEW_FB__DigitalOutput__ + i, USEDINPREVIEW_FB[i+1] );
            }
            
            PLUGUSED_FB = new InOutArray<AnalogOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                PLUGUSED_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PLUGUSED_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PLUGUSED_FB__AnalogSerialOutput__ + i, PLUGUSED_FB[i+1] );
            }
            
            SIGNALWIDTH_FB = new InOutArray<AnalogOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                SIGNALWIDTH_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SIGNALWIDTH_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( SIGNALWIDTH_FB__AnalogSerialOutput__ + i, SIGNALWIDTH_FB[i+1] );
            }
            
            SIGNALHEIGHT_FB = new InOutArray<AnalogOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                SIGNALHEIGHT_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SIGNALHEIGHT_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( SIGNALHEIGHT_FB__AnalogSerialOutput__ + i, SIGNALHEIGHT_FB[i+1] );
            }
            
            FORMAT_FB = new InOutArray<StringOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                FORMAT_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( FORMAT_FB__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( FORMAT_FB__AnalogSerialOutput__ + i, FORMAT_FB[i+1] );
            }
            
            LABEL_FB = new InOutArray<StringOutput>( 16, this );
            for( uint i = 0; i < 16; i++ )
            {
                LABEL_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( LABEL_FB__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( LABEL_FB__AnalogSerialOutput__ + i, LABEL_FB[i+1] );
            }
            
            // ERROR_TXT is a one-element array at join 80, directly after the sixteen label
            // outputs at 64 to 79.
            ERROR_TXT = new InOutArray<StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                ERROR_TXT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( ERROR_TXT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( ERROR_TXT__AnalogSerialOutput__ + i, ERROR_TXT[i+1] );
            }
            
            // Handlers are attached only after all arrays exist, since the HDCP handlers read
            // AVAILABLE_FB and HDCP_FB. Every element of an HDCP array shares one handler, which
            // finds the pushed element with GetLastModifiedArrayIndex.
            REFRESHINFOS.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESHINFOS_OnPush_0, false ) );
            for( uint i = 0; i < 16; i++ )
                HDCPDEFAULT_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( HDCPDEFAULT_CMD_OnPush_1, false ) );
            for( uint i = 0; i < 16; i++ )
                HDCPTOGGLE_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( HDCPTOGGLE_CMD_OnPush_2, false ) );
            
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        public override void LogosSimplSharpInitialize()
        {
            
            
        }
        
        
                
        /// <summary>
        /// Forwards the instance name, reference ID and string encoding to SplusObject; all signal
        /// setup happens in LogosSplusInitialize.
        /// </summary>
        public UserModuleClass_MIDRA_INPUTS_V1_2 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        /// <summary>
        /// Non-volatile storage structure for the module. It declares no fields, so nothing is kept
        /// in it.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
            
            
        }
        
        /// <summary>
        /// Returns 1 for a null reference and 0 otherwise, an integer result instead of a bool.
        /// </summary>
        public int IsNull ( object obj ){ return (obj == null) ? 1 : 0; }
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool. Wait passes
        /// its timeout through unchanged.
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
        /// Wraps CMutex the same way: WaitForMutex returns 1 on success and 0 otherwise, while
        /// Close and ReleaseMutex forward to the base.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
}
}
