/*
 * Turns panel events into JSON "replace" operations on one screen's data tree on the device and
 * sends them through SENDTODEVICE. Each private setter builds a single command whose path starts
 * at the screen named by SCREENNAME and picks the preset by TBARPOS, which is the preview or
 * program position string. Live-layer setters also add the layer number. Each setter then sends
 * the command and calls UPDATELAYER. The change handlers find which array element changed and
 * check it against LAYERCOUNT_FB. They then call the setters, moving the position when a size
 * changes, and send out-of-range layers to DISPLAYLAYERCOUNTWARNING. Take, cut and toggle-mode
 * pushes write to the screen's transition control, and the refresh push and callback both call
 * REFRESHINFOSFN with 1.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MIDRA_SCREEN_V1_2
{
    public partial class UserModuleClass_MIDRA_SCREEN_V1_2 : SplusObject
    {
        /// <summary>
        /// Sets the vertical size (sizeV) of one live layer in the preset chosen by TBARPOS. INDEX
        /// goes into the path as given, so it must be the layer number the device expects. VALUE is
        /// written as a bare JSON number.
        /// </summary>
        private void SETLAYERHEIGHT( SplusExecutionContext __context__, CrestronString TBARPOS , ushort INDEX , ushort VALUE ) 
            { 
            CrestronString CMD;
            // The buffer holds up to 256 characters, and the whole JSON text, including SCREENNAME
            // and TBARPOS, has to fit in it.
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            __context__.SourceCodeLine = 1163;
            // Example: with SCREENNAME "S1", TBARPOS "P", INDEX 2 and VALUE 540, the path ends in
            // "/S1/$preset/@items/P/$liveLayer/@items/2/size/@props/sizeV" and the text ends in
            // "\"value\":540}".
            CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/" + TBARPOS  + "/$liveLayer/@items/" + Functions.ItoA (  (int) ( INDEX ) ) + "/size/@props/sizeV\",\"value\":" + Functions.ItoA (  (int) ( VALUE ) ) + "}"  ) ; 
            __context__.SourceCodeLine = 1164;
            SENDTODEVICE ( __context__ , CMD ) ; 
            __context__.SourceCodeLine = 1165;
            // UPDATELAYER runs after every send, so a handler that calls two setters in a row
            // triggers it twice.
            UPDATELAYER ( __context__ ) ; 
            
            }
            
        private void SETLAYERTOP( SplusExecutionContext __context__, CrestronString TBARPOS , ushort INDEX , short VALUE ) 
            { 
            CrestronString CMD;
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 1170;
            CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/" + TBARPOS  + "/$liveLayer/@items/" + Functions.ItoA (  (int) ( INDEX ) ) + "/position/@props/posV\",\"value\":" + Functions.ItoA (  (int) ( VALUE ) ) + "}"  ) ; 
            __context__.SourceCodeLine = 1171;
            SENDTODEVICE ( __context__ , CMD ) ; 
            __context__.SourceCodeLine = 1172;
            UPDATELAYER ( __context__ ) ; 
            
            }
            
        /// <summary>
        /// Mirrors SETLAYERTOP for the horizontal position (posH). It also takes a signed value, so
        /// the caller's computed left may be negative.
        /// </summary>
        private void SETLAYERLEFT( SplusExecutionContext __context__, CrestronString TBARPOS , ushort INDEX , short VALUE ) 
            { 
            CrestronString CMD;
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 1177;
            CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/" + TBARPOS  + "/$liveLayer/@items/" + Functions.ItoA (  (int) ( INDEX ) ) + "/position/@props/posH\",\"value\":" + Functions.ItoA (  (int) ( VALUE ) ) + "}"  ) ; 
            __context__.SourceCodeLine = 1178;
            SENDTODEVICE ( __context__ , CMD ) ; 
            __context__.SourceCodeLine = 1179;
            UPDATELAYER ( __context__ ) ; 
            
            }
            
        /// <summary>
        /// VALUE is placed between square brackets with no quoting or escaping. The caller must
        /// therefore pass text that is already valid JSON array content for the border edge style.
        /// </summary>
        private void SETBORDER( SplusExecutionContext __context__, CrestronString TBARPOS , ushort INDEX , CrestronString VALUE ) 
            { 
            CrestronString CMD;
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 1184;
            // Unlike the numeric setters, the brackets make the value a JSON array.
            CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/" + TBARPOS  + "/$liveLayer/@items/" + Functions.ItoA (  (int) ( INDEX ) ) + "/border/edge/@props/style\",\"value\":[" + VALUE + "]}"  ) ; 
            __context__.SourceCodeLine = 1185;
            SENDTODEVICE ( __context__ , CMD ) ; 
            __context__.SourceCodeLine = 1186;
            UPDATELAYER ( __context__ ) ; 
            
            }
            
        /// <summary>
        /// Picks a background source for the preset named by TBARPOS. VALUE 0 clears it, and 151 to
        /// 199 selects source VALUE - 150. Any other value is rejected with a message and a refresh
        /// of the matching feedback output. UPDATELAYER runs in every case.
        /// </summary>
        private void SETBACKGROUNDSOURCE( SplusExecutionContext __context__, CrestronString TBARPOS , ushort VALUE ) 
            { 
            // Holds the feedback value while the output is briefly forced to 0 and then restored.
            ushort TEMPFB = 0;
            
            CrestronString CMD;
            CrestronString PARAMETER;
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            // The parameter only ever holds "NONE" or a number of at most two digits, so 32
            // characters is ample.
            PARAMETER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            
            
            __context__.SourceCodeLine = 1193;
            // Zero means no source and is sent as the text "NONE".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 1195;
                PARAMETER  .UpdateValue ( "NONE"  ) ; 
                __context__.SourceCodeLine = 1196;
                // The value is quoted, so the device receives a JSON string even when it is a
                // number.
                CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/" + TBARPOS  + "/background/source/@props/set\",\"value\":\"" + PARAMETER + "\"}"  ) ; 
                __context__.SourceCodeLine = 1197;
                SENDTODEVICE ( __context__ , CMD ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 1199;
                // Strict bounds: 151 to 199 is accepted and 150 or 200 is not. Example: 153 gives
                // PARAMETER "3".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt ( VALUE > 150 ))&& Functions.TestForTrue( Functions.BoolToInt ( VALUE < 200 )))) ) ) 
                    { 
                    __context__.SourceCodeLine = 1201;
                    PARAMETER  .UpdateValue ( Functions.ItoA (  (int) ( VALUE - 150 ) )  ) ; 
                    __context__.SourceCodeLine = 1202;
                    CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/" + TBARPOS  + "/background/source/@props/set\",\"value\":\"" + PARAMETER + "\"}"  ) ; 
                    __context__.SourceCodeLine = 1203;
                    SENDTODEVICE ( __context__ , CMD ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1207;
                    // No command is sent on this path. Only the message is shown through the
                    // library call.
                    libAnalogway.AnalogwayInterface.displayMessage( "Incompatible source assignment. Please select the right kind of source") ; 
                    __context__.SourceCodeLine = 1208;
                    // Any TBARPOS that does not equal PREVIEWPOSITION is treated as program, so
                    // the program feedback is the one refreshed.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TBARPOS == PREVIEWPOSITION ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1210;
                        // Saves the current preview background feedback so it can be put back
                        // after the pulse.
                        TEMPFB = (ushort) ( PRVBGSOURCE_FB.Value ) ; 
                        __context__.SourceCodeLine = 1211;
                        // Functions.Delay counts in hundredths of a second, so each wait here is
                        // 50 ms.
                        Functions.Delay (  (int) ( 5 ) ) ; 
                        __context__.SourceCodeLine = 1212;
                        // Driving the output to 0 and then back makes the feedback visibly change
                        // and settle on the stored value. The rejected choice is not left showing
                        // on a panel.
                        PRVBGSOURCE_FB.Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1213;
                        Functions.Delay (  (int) ( 5 ) ) ; 
                        __context__.SourceCodeLine = 1214;
                        PRVBGSOURCE_FB.Value = (ushort) ( TEMPFB ) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1218;
                        // The same save, zero and restore pulse, applied to the program background
                        // feedback.
                        TEMPFB = (ushort) ( PRGBGSOURCE_FB.Value ) ; 
                        __context__.SourceCodeLine = 1219;
                        Functions.Delay (  (int) ( 5 ) ) ; 
                        __context__.SourceCodeLine = 1220;
                        PRGBGSOURCE_FB.Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1221;
                        Functions.Delay (  (int) ( 5 ) ) ; 
                        __context__.SourceCodeLine = 1222;
                        PRGBGSOURCE_FB.Value = (ushort) ( TEMPFB ) ; 
                        } 
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 1225;
            // Runs in all three branches, including the rejected one where nothing was sent.
            UPDATELAYER ( __context__ ) ; 
            
            }
            
        private void SETFOREGROUNDSOURCE( SplusExecutionContext __context__, CrestronString TBARPOS , ushort VALUE ) 
            { 
            ushort TEMPFB = 0;
            
            CrestronString CMD;
            CrestronString PARAMETER;
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            PARAMETER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            
            
            __context__.SourceCodeLine = 1232;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 1234;
                PARAMETER  .UpdateValue ( "NONE"  ) ; 
                __context__.SourceCodeLine = 1235;
                CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/" + TBARPOS  + "/top/source/@props/frame\",\"value\":\"" + PARAMETER + "\"}"  ) ; 
                __context__.SourceCodeLine = 1236;
                SENDTODEVICE ( __context__ , CMD ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 1238;
                // Example: 104 sends "4". Values from 150 up are rejected here, which includes the
                // whole range SETBACKGROUNDSOURCE accepts.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt ( VALUE > 100 ))&& Functions.TestForTrue( Functions.BoolToInt ( VALUE < 150 )))) ) ) 
                    { 
                    __context__.SourceCodeLine = 1240;
                    PARAMETER  .UpdateValue ( Functions.ItoA (  (int) ( VALUE - 100 ) )  ) ; 
                    __context__.SourceCodeLine = 1241;
                    CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/" + TBARPOS  + "/top/source/@props/frame\",\"value\":\"" + PARAMETER + "\"}"  ) ; 
                    __context__.SourceCodeLine = 1242;
                    SENDTODEVICE ( __context__ , CMD ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1246;
                    // Same message as the background setter. No command is sent.
                    libAnalogway.AnalogwayInterface.displayMessage( "Incompatible source assignment. Please select the right kind of source") ; 
                    __context__.SourceCodeLine = 1247;
                    // Chooses between the preview and program foreground feedback in the same way
                    // as the background setter.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TBARPOS == PREVIEWPOSITION ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1249;
                        // Save, zero, wait 50 ms and restore force a visible change so the
                        // feedback returns to its previous value.
                        TEMPFB = (ushort) ( PRVFGSOURCE_FB.Value ) ; 
                        __context__.SourceCodeLine = 1250;
                        Functions.Delay (  (int) ( 5 ) ) ; 
                        __context__.SourceCodeLine = 1251;
                        PRVFGSOURCE_FB.Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1252;
                        Functions.Delay (  (int) ( 5 ) ) ; 
                        __context__.SourceCodeLine = 1253;
                        PRVFGSOURCE_FB.Value = (ushort) ( TEMPFB ) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1257;
                        // Program-side copy of the same pulse on PRGFGSOURCE_FB.
                        TEMPFB = (ushort) ( PRGFGSOURCE_FB.Value ) ; 
                        __context__.SourceCodeLine = 1258;
                        Functions.Delay (  (int) ( 5 ) ) ; 
                        __context__.SourceCodeLine = 1259;
                        PRGFGSOURCE_FB.Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1260;
                        Functions.Delay (  (int) ( 5 ) ) ; 
                        __context__.SourceCodeLine = 1261;
                        PRGFGSOURCE_FB.Value = (ushort) ( TEMPFB ) ; 
                        } 
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 1264;
            // Called whether or not a command was sent.
            UPDATELAYER ( __context__ ) ; 
            
            }
            
        /// <summary>
        /// Sets the vertical position of the preset's top element. There is no layer index in this
        /// path, and VALUE is unsigned, so it cannot go below zero.
        /// </summary>
        private void SETFOREGROUNDTOP( SplusExecutionContext __context__, CrestronString TBARPOS , ushort VALUE ) 
            { 
            CrestronString CMD;
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 1269;
            CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/" + TBARPOS  + "/top/position/@props/posV\",\"value\":" + Functions.ItoA (  (int) ( VALUE ) ) + "}"  ) ; 
            __context__.SourceCodeLine = 1270;
            SENDTODEVICE ( __context__ , CMD ) ; 
            __context__.SourceCodeLine = 1271;
            UPDATELAYER ( __context__ ) ; 
            
            }
            
        private void SETFOREGROUNDLEFT( SplusExecutionContext __context__, CrestronString TBARPOS , ushort VALUE ) 
            { 
            CrestronString CMD;
            CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 1276;
            CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/" + TBARPOS  + "/top/position/@props/posH\",\"value\":" + Functions.ItoA (  (int) ( VALUE ) ) + "}"  ) ; 
            __context__.SourceCodeLine = 1277;
            SENDTODEVICE ( __context__ , CMD ) ; 
            __context__.SourceCodeLine = 1278;
            UPDATELAYER ( __context__ ) ; 
            
            }
            
        /// <summary>
        /// Public entry point for a .NET delegate. It gets its execution context from
        /// SplusSimplSharpDelegateThreadStartCode rather than from a signal event. There is no
        /// catch block, so an exception from REFRESHINFOSFN reaches the caller after
        /// ObjectFinallyHandler has run.
        /// </summary>
        public void REFRESHINFOSCALLBACK ( )
            {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 1282;
                // Passes the same argument, 1, as the REFRESHINFOS push handler, so both paths
                // refresh the same way.
                REFRESHINFOSFN ( __context__ , (ushort)( 1 )) ;
                
            }
            finally
            {
                ObjectFinallyHandler();
            }
            
        }
        
    /// <summary>
    /// Push handler for the refresh input. Unlike the callback, it routes exceptions to
    /// ObjectCatchHandler, and like every handler here it returns this.
    /// </summary>
    private object REFRESHINFOS_OnPush_0 ( Object __EventInfo__ )
    { Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 1289;
        REFRESHINFOSFN ( __context__ , (ushort)( 1 )) ;
        
        
    }
    catch( Exception __splus_exception__ ) { ObjectCatchHandler( __splus_exception__ ) ; }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Writes xTake = true under DeviceObject/transition/$screen rather than the preset tree. Only
/// SCREENNAME varies in the command.
/// </summary>
private object TAKE_CMD_OnPush_1 ( Object __EventInfo__ )
{ Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        __context__.SourceCodeLine = 1295;
        // The value is the JSON literal true, not a string.
        CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/transition/$screen/@items/" + SCREENNAME  + "/control/@props/xTake\", \"value\":true}"  ) ; 
        __context__.SourceCodeLine = 1296;
        SENDTODEVICE ( __context__ , CMD ) ; 
        
        
    }
    catch( Exception __splus_exception__ ) { ObjectCatchHandler( __splus_exception__ ) ; }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same as TAKE_CMD_OnPush_1 but sets xCut on the screen's transition control.
/// </summary>
private object CUT_CMD_OnPush_2 ( Object __EventInfo__ )
{ Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        __context__.SourceCodeLine = 1301;
        CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/transition/$screen/@items/" + SCREENNAME  + "/control/@props/xCut\", \"value\":true}"  ) ; 
        __context__.SourceCodeLine = 1302;
        SENDTODEVICE ( __context__ , CMD ) ; 
        
        
    }
    catch( Exception __splus_exception__ ) { ObjectCatchHandler( __splus_exception__ ) ; }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips preset toggle mode by sending the opposite of what TAKE_TOGGLEMODEENABLED_FB reports. The
/// feedback is not changed here, so a second push before that feedback updates sends the same value
/// again.
/// </summary>
private object TAKE_ENABLETOGGLEMODE_CMD_OnPush_3 ( Object __EventInfo__ )
{ Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        CrestronString CMD;
        CrestronString PARAMETER;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        PARAMETER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
        
        __context__.SourceCodeLine = 1308;
        // When the feedback is 0, Not yields true and "true" is sent. Any non-zero feedback sends
        // "false".
        if ( Functions.TestForTrue  ( ( Functions.Not( TAKE_TOGGLEMODEENABLED_FB .Value ))  ) ) 
            {
            __context__.SourceCodeLine = 1309;
            PARAMETER  .UpdateValue ( "true"  ) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 1311;
            PARAMETER  .UpdateValue ( "false"  ) ; 
            }
        
        __context__.SourceCodeLine = 1312;
        // PARAMETER is inserted unquoted, so the device receives a JSON boolean.
        CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/transition/$screen/@items/" + SCREENNAME  + "/control/@props/enablePresetToggle\", \"value\":" + PARAMETER + "}"  ) ; 
        __context__.SourceCodeLine = 1313;
        SENDTODEVICE ( __context__ , CMD ) ; 
        
        
    }
    catch( Exception __splus_exception__ ) { ObjectCatchHandler( __splus_exception__ ) ; }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Reacts to a change on one element of the preview source input array and applies it to the
/// preview preset.
/// </summary>
private object PRVSOURCE_CMD_OnChange_4 ( Object __EventInfo__ )
{ Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        ushort INDEX = 0;
        
        __context__.SourceCodeLine = 1318;
        // The changed element's position in the array is also used as the layer number in the
        // command path.
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1319;
        // Only an upper bound is checked. INDEX equal to LAYERCOUNT_FB is accepted, and a higher
        // one triggers the warning instead of a command.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INDEX <= LAYERCOUNT_FB .Value ))  ) ) 
            { 
            __context__.SourceCodeLine = 1320;
            // The source value is read from the same array element that changed.
            SETLAYERSOURCE ( __context__ , PREVIEWPOSITION, (ushort)( INDEX ), (ushort)( PRVSOURCE_CMD[ INDEX ] .UshortValue )) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 1322;
            DISPLAYLAYERCOUNTWARNING ( __context__ , (ushort)( INDEX )) ; 
            }
        
        
    }
    catch( Exception __splus_exception__ ) { ObjectCatchHandler( __splus_exception__ ) ; }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Program-side mirror of the preview source handler. It uses PROGRAMPOSITION and PRGSOURCE_CMD.
/// </summary>
private object PRGSOURCE_CMD_OnChange_5 ( Object __EventInfo__ )
{ Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        ushort INDEX = 0;
        
        __context__.SourceCodeLine = 1327;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1328;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INDEX <= LAYERCOUNT_FB .Value ))  ) ) 
            { 
            __context__.SourceCodeLine = 1329;
            SETLAYERSOURCE ( __context__ , PROGRAMPOSITION, (ushort)( INDEX ), (ushort)( PRGSOURCE_CMD[ INDEX ] .UshortValue )) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 1331;
            DISPLAYLAYERCOUNTWARNING ( __context__ , (ushort)( INDEX )) ; 
            }
        
        
    }
    catch( Exception __splus_exception__ ) { ObjectCatchHandler( __splus_exception__ ) ; }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Applies a new preview width for one layer and then adjusts its horizontal position. The edge
/// given by PRVLEFT - PRVWIDTH/2 stays where it was.
/// </summary>
private object PRVWIDTH_CMD_OnChange_6 ( Object __EventInfo__ )
{ Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        ushort INDEX = 0;
        ushort CENTEREDLEFT = 0;
        
        __context__.SourceCodeLine = 1337;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1338;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INDEX <= LAYERCOUNT_FB .Value ))  ) ) 
            { 
            __context__.SourceCodeLine = 1340;
            // The position moves by half the change in width. Example: PRVLEFT 960, PRVWIDTH 400
            // and a new width of 600 give 960 - 200 + 300 = 1060. Each halving drops any
            // remainder, so a width of 401 counts as 200.
            CENTEREDLEFT = (ushort) ( (POSDIMLIST[ INDEX ].PRVLEFT - (POSDIMLIST[ INDEX ].PRVWIDTH / 2)) + (PRVWIDTH_CMD[ INDEX ] .UshortValue / 2) ) ; 
            __context__.SourceCodeLine = 1341;
            // Width is sent before position. Each call sends its own command and runs UPDATELAYER.
            SETLAYERWIDTH ( __context__ , PREVIEWPOSITION, (ushort)( INDEX ), (ushort)( PRVWIDTH_CMD[ INDEX ] .UshortValue )) ; 
            __context__.SourceCodeLine = 1342;
            // The ushort result is cast to short for SETLAYERLEFT, so values above 32767 arrive as
            // negative numbers.
            SETLAYERLEFT ( __context__ , PREVIEWPOSITION, (ushort)( INDEX ), (short)( CENTEREDLEFT )) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 1345;
            DISPLAYLAYERCOUNTWARNING ( __context__ , (ushort)( INDEX )) ; 
            }
        
        
    }
    catch( Exception __splus_exception__ ) { ObjectCatchHandler( __splus_exception__ ) ; }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Program-side mirror of the preview width handler. It uses the PRGLEFT and PRGWIDTH entries of
/// POSDIMLIST and PRGWIDTH_CMD.
/// </summary>
private object PRGWIDTH_CMD_OnChange_7 ( Object __EventInfo__ )
{ Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        ushort INDEX = 0;
        ushort CENTEREDLEFT = 0;
        
        __context__.SourceCodeLine = 1351;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1352;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INDEX <= LAYERCOUNT_FB .Value ))  ) ) 
            { 
            __context__.SourceCodeLine = 1354;
            // Same arithmetic as the preview case. Example: PRGLEFT 500, PRGWIDTH 200 and a new
            // width of 100 give 500 - 100 + 50 = 450.
            CENTEREDLEFT = (ushort) ( (POSDIMLIST[ INDEX ].PRGLEFT - (POSDIMLIST[ INDEX ].PRGWIDTH / 2)) + (PRGWIDTH_CMD[ INDEX ] .UshortValue / 2) ) ; 
            __context__.SourceCodeLine = 1355;
            SETLAYERWIDTH ( __context__ , PROGRAMPOSITION, (ushort)( INDEX ), (ushort)( PRGWIDTH_CMD[ INDEX ] .UshortValue )) ; 
            __context__.SourceCodeLine = 1356;
            SETLAYERLEFT ( __context__ , PROGRAMPOSITION, (ushort)( INDEX ), (short)( CENTEREDLEFT )) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 1359;
            DISPLAYLAYERCOUNTWARNING ( __context__ , (ushort)( INDEX )) ; 
            }
        
        
    }
    catch( Exception __splus_exception__ ) { ObjectCatchHandler( __splus_exception__ ) ; }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Applies a new preview height and then adjusts the vertical position. The edge given by PRVTOP -
/// PRVHEIGHT/2 stays fixed.
/// </summary>
private object PRVHEIGHT_CMD_OnChange_8 ( Object __EventInfo__ )
{ Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        ushort INDEX = 0;
        ushort CENTEREDTOP = 0;
        
        __context__.SourceCodeLine = 1365;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1366;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INDEX <= LAYERCOUNT_FB .Value ))  ) ) 
            { 
            __context__.SourceCodeLine = 1368;
            // Example: PRVTOP 540, PRVHEIGHT 300 and a new height of 500 give 540 - 150 + 250 =
            // 640.
            CENTEREDTOP = (ushort) ( (POSDIMLIST[ INDEX ].PRVTOP - (POSDIMLIST[ INDEX ].PRVHEIGHT / 2)) + (PRVHEIGHT_CMD[ INDEX ] .UshortValue / 2) ) ; 
            __context__.SourceCodeLine = 1369;
            // Height is sent first and top second, each followed by UPDATELAYER.
            SETLAYERHEIGHT ( __context__ , PREVIEWPOSITION, (ushort)( INDEX ), (ushort)( PRVHEIGHT_CMD[ INDEX ] .UshortValue )) ; 
            __context__.SourceCodeLine = 1370;
            SETLAYERTOP ( __context__ , PREVIEWPOSITION, (ushort)( INDEX ), (short)( CENTEREDTOP )) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 1373;
            DISPLAYLAYERCOUNTWARNING ( __context__ , (ushort)( INDEX )) ; 
            }
        
        
    }
    catch( Exception __splus_exception__ ) { ObjectCatchHandler( __splus_exception__ ) ; }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Program height handler. Unlike the preview one, it sends only the new height and does not
/// recompute the vertical position.
/// </summary>
private object PRGHEIGHT_CMD_OnChange_9 ( Object __EventInfo__ )
{ Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        ushort INDEX = 0;
        
        __context__.SourceCodeLine = 1379;
        // Waits 50 ms before reading which element changed and checking it against the layer
        // count.
        Functions.Delay (  (int) ( 5 ) ) ; 
        __context__.SourceCodeLine = 1380;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1381;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INDEX <= LAYERCOUNT_FB .Value ))  ) ) 
            { 
            __context__.SourceCodeLine = 1384;
            SETLAYERHEIGHT ( __context__ , PROGRAMPOSITION, (ushort)( INDEX ), (ushort)( PRGHEIGHT_CMD[ INDEX ] .UshortValue )) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1387;
            DISPLAYLAYERCOUNTWARNING ( __context__ , (ushort)( INDEX )) ; 
            }
        
        
    }
    catch( Exception __splus_exception__ ) { ObjectCatchHandler( __splus_exception__ ) ; }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sets a preview layer's vertical position from a requested top value. It first waits 50 ms, then
/// checks INDEX against LAYERCOUNT_FB.
/// </summary>
private object PRVTOP_CMD_OnChange_10 ( Object __EventInfo__ )
{ Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        ushort INDEX = 0;
        
        __context__.SourceCodeLine = 1392;
        Functions.Delay (  (int) ( 5 ) ) ; 
        __context__.SourceCodeLine = 1393;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 1394;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INDEX <= LAYERCOUNT_FB .Value ))  ) ) 
            { 
            __context__.SourceCodeLine = 1395;
            // Sends the requested top plus half the current height feedback. Example: top 100 with
            // PRVHEIGHT_FB 400 sends posV 100 + 200 = 300. The half-height drops any remainder.
            SETLAYERTOP ( __context__ , PREVIEWPOSITION, (ushort)( INDEX ), (short)( (PRVTOP_CMD[ INDEX ] .ShortValue + (PRVHEIGHT_FB[ INDEX ] .Value / 2)) )) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 1397;
            DISPLAYLAYERCOUNTWARNING ( __context__ , (ushort)( INDEX )) ; 
            }
        
        
    }
    catch( Exception __splus_exception__ ) { ObjectCatchHandler( __splus_exception__ ) ; }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

}
}
