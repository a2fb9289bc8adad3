/*
 * Event handlers that turn this module's signal changes into commands for layer position,
 * background and foreground source, audio, layer borders, border colour and image slots. Each
 * handler casts the event info to SignalEventArgs, opens an execution context with
 * SplusThreadStartCode and passes the input value to a helper defined elsewhere in the class.
 * Handlers on array inputs use GetLastModifiedArrayIndex to find which element changed and use
 * that index as the layer or frame number. Position handlers add half of a fed-back width or
 * height, or a fixed offset, to the value before sending it. The border colour and image handlers
 * build JSON "replace" operations containing SCREENNAME and pass them to SENDTODEVICE. Every
 * handler sends exceptions to ObjectCatchHandler, always runs ObjectFinallyHandler in its finally
 * block, and returns this.
 */
using System;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using libAnalogway;
namespace UserModule_MIDRA_SCREEN_V1_2
{
    public partial class UserModuleClass_MIDRA_SCREEN_V1_2 : SplusObject
    {
        /// <summary>
        /// Handles a change on one element of the PRGTOP_CMD array: it pauses, finds which layer
        /// changed, and either sends a new top position for that layer in PROGRAMPOSITION or shows
        /// a layer-count warning.
        /// </summary>
        private object PRGTOP_CMD_OnChange_11(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
                ushort I = 0;
                
                
                __context__.SourceCodeLine = 1402;
                // The pause comes before the index and PRGHEIGHT_FB are read, so both are read
                // after the delay.
                Functions.Delay ( (int) ( 5 )) ; 
                __context__.SourceCodeLine = 1403;
                // GetLastModifiedArrayIndex returns the array slot that raised this event, which
                // is also used as the layer number in the command.
                I = (ushort) ( uint) ( GetLastModifiedArrayIndex( __SignalEventArgs__ ) ); 
                __context__.SourceCodeLine = 1404;
                // Indexes above the reported layer count are not sent; the equality case is still
                // sent, so a count of 4 accepts indexes up to and including 4.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I <= LAYERCOUNT_FB.Value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1405;
                    // The value sent is the requested top plus half the layer's fed-back height,
                    // for example 100 + 300 / 2 = 250; ShortValue keeps negative tops, so -100 +
                    // 150 gives 50 before the cast to short.
                    SETLAYERTOP (  __context__ , PROGRAMPOSITION, (ushort)( I ), (short)( (PRGTOP_CMD[ I ].ShortValue + (PRGHEIGHT_FB[ I ].Value / 2)) )) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1407;
                    DISPLAYLAYERCOUNTWARNING (  __context__ , (ushort)( I )) ; 
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same pattern as the program top handler, applied to the left edge of a preview layer and
    /// using PRVWIDTH_FB in place of a height.
    /// </summary>
    private object PRVLEFT_CMD_OnChange_12(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 1412;
            // As in the top handlers, the pause comes before the index and PRVWIDTH_FB are read.
            Functions.Delay ( (int) ( 5 )) ; 
            __context__.SourceCodeLine = 1413;
            I = (ushort) ( uint) ( GetLastModifiedArrayIndex( __SignalEventArgs__ ) ); 
            __context__.SourceCodeLine = 1414;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I <= LAYERCOUNT_FB.Value ))  ) ) 
                { 
                __context__.SourceCodeLine = 1415;
                // Sends the requested left position plus half the fed-back preview width, for
                // example 40 + 200 / 2 = 140, as a signed short.
                SETLAYERLEFT (  __context__ , PREVIEWPOSITION, (ushort)( I ), (short)( (PRVLEFT_CMD[ I ].ShortValue + (PRVWIDTH_FB[ I ].Value / 2)) )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1417;
                DISPLAYLAYERCOUNTWARNING (  __context__ , (ushort)( I )) ; 
                } 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
        return this;
        
    }
    
/// <summary>
/// Sets the left edge of a program layer. Unlike the other position handlers, it reads the changed
/// index before the pause, so only PRGWIDTH_FB is read after the delay.
/// </summary>
private object PRGLEFT_CMD_OnChange_13(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 1422;
        I = (ushort) ( uint) ( GetLastModifiedArrayIndex( __SignalEventArgs__ ) ); 
        __context__.SourceCodeLine = 1423;
        Functions.Delay ( (int) ( 5 )) ; 
        __context__.SourceCodeLine = 1424;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I <= LAYERCOUNT_FB.Value ))  ) ) 
            { 
            __context__.SourceCodeLine = 1425;
            // Adds half the fed-back program width to the requested left position, for example 0 +
            // 1920 / 2 = 960, before passing it to SETLAYERLEFT.
            SETLAYERLEFT (  __context__ , PROGRAMPOSITION, (ushort)( I ), (short)( (PRGLEFT_CMD[ I ].ShortValue + (PRGWIDTH_FB[ I ].Value / 2)) )) ; 
            } 
        
        else 
            { 
            // Reached when the index is above LAYERCOUNT_FB, so no position command is sent for
            // that layer.
            __context__.SourceCodeLine = 1427;
            DISPLAYLAYERCOUNTWARNING (  __context__ , (ushort)( I )) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Forwards the analog value straight to SETBACKGROUNDSOURCE for the preview position, with no
/// range check in this handler.
/// </summary>
private object PRVBGSOURCE_CMD_OnChange_14(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1429;
        SETBACKGROUNDSOURCE (  __context__ , PREVIEWPOSITION, (ushort)( PRVBGSOURCE_CMD . UshortValue )) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Program-position version of the background source handler; the value goes straight to
/// SETBACKGROUNDSOURCE.
/// </summary>
private object PRGBGSOURCE_CMD_OnChange_15(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1430;
        SETBACKGROUNDSOURCE (  __context__ , PROGRAMPOSITION, (ushort)( PRGBGSOURCE_CMD . UshortValue )) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Forwards the preview foreground source number to SETFOREGROUNDSOURCE without a range check.
/// </summary>
private object PRVFGSOURCE_CMD_OnChange_16(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1431;
        SETFOREGROUNDSOURCE (  __context__ , PREVIEWPOSITION, (ushort)( PRVFGSOURCE_CMD . UshortValue )) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Program-position version of the foreground source handler.
/// </summary>
private object PRGFGSOURCE_CMD_OnChange_17(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1432;
        SETFOREGROUNDSOURCE (  __context__ , PROGRAMPOSITION, (ushort)( PRGFGSOURCE_CMD . UshortValue )) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Stores the requested preview foreground top in FOREGROUND, then sends a top position whose
/// offset depends on whether PRVFGSOURCE_FB is non-zero.
/// </summary>
private object PRVFGTOP_CMD_OnChange_18(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1435;
        // The signed value is kept in FOREGROUND.PRVTOP even though the command below is built
        // from UshortValue.
        FOREGROUND . PRVTOP = (short) ( PRVFGTOP_CMD.ShortValue ) ; 
        __context__.SourceCodeLine = 1436;
        // When the foreground source feedback is non-zero, the offset is half the stored
        // foreground height; when it is zero, the fixed offset 135 is used.
        if ( Functions.TestForTrue  ( ( PRVFGSOURCE_FB.Value)  ) ) 
            { 
            __context__.SourceCodeLine = 1437;
            // The sum is cast to ushort, so a negative input still works out: -10 reads as 65526,
            // plus 135 is 65661, which wraps to 125, the same as -10 + 135.
            SETFOREGROUNDTOP (  __context__ , PREVIEWPOSITION, (ushort)( (PRVFGTOP_CMD.UshortValue + (FOREGROUND.PRVHEIGHT / 2)) )) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1439;
            SETFOREGROUNDTOP (  __context__ , PREVIEWPOSITION, (ushort)( (PRVFGTOP_CMD.UshortValue + 135) )) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Program-position counterpart of the preview foreground top handler, using PRGFGSOURCE_FB and
/// FOREGROUND.PRGHEIGHT.
/// </summary>
private object PRGFGTOP_CMD_OnChange_19(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1443;
        // The signed top is stored in FOREGROUND.PRGTOP before the command is built.
        FOREGROUND . PRGTOP = (short) ( PRGFGTOP_CMD.ShortValue ) ; 
        __context__.SourceCodeLine = 1444;
        if ( Functions.TestForTrue  ( ( PRGFGSOURCE_FB.Value)  ) ) 
            { 
            __context__.SourceCodeLine = 1445;
            // With a source present the offset is half of FOREGROUND.PRGHEIGHT, for example 50 +
            // 400 / 2 = 250.
            SETFOREGROUNDTOP (  __context__ , PROGRAMPOSITION, (ushort)( (PRGFGTOP_CMD.UshortValue + (FOREGROUND.PRGHEIGHT / 2)) )) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1447;
            // With no source feedback the fixed offset 135 is added; the ushort cast wraps the
            // same way as in the preview handler.
            SETFOREGROUNDTOP (  __context__ , PROGRAMPOSITION, (ushort)( (PRGFGTOP_CMD.UshortValue + 135) )) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Stores the requested preview foreground left in FOREGROUND, then sends a left position offset by
/// half the stored width, or by 240 when PRVFGSOURCE_FB is zero.
/// </summary>
private object PRVFGLEFT_CMD_OnChange_20(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1451;
        FOREGROUND . PRVLEFT = (short) ( PRVFGLEFT_CMD.ShortValue ) ; 
        __context__.SourceCodeLine = 1452;
        if ( Functions.TestForTrue  ( ( PRVFGSOURCE_FB.Value)  ) ) 
            { 
            __context__.SourceCodeLine = 1453;
            // With a source present the offset is half of FOREGROUND.PRVWIDTH, for example 100 +
            // 800 / 2 = 500.
            SETFOREGROUNDLEFT (  __context__ , PREVIEWPOSITION, (ushort)( (PRVFGLEFT_CMD.UshortValue + (FOREGROUND.PRVWIDTH / 2)) )) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1455;
            // The fixed offset for left positions is 240, not the 135 used by the top handlers.
            SETFOREGROUNDLEFT (  __context__ , PREVIEWPOSITION, (ushort)( (PRVFGLEFT_CMD.UshortValue + 240) )) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Program-position counterpart of the preview foreground left handler, using PRGFGSOURCE_FB and
/// FOREGROUND.PRGWIDTH.
/// </summary>
private object PRGFGLEFT_CMD_OnChange_21(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1459;
        FOREGROUND . PRGLEFT = (short) ( PRGFGLEFT_CMD.ShortValue ) ; 
        __context__.SourceCodeLine = 1460;
        if ( Functions.TestForTrue  ( ( PRGFGSOURCE_FB.Value)  ) ) 
            { 
            __context__.SourceCodeLine = 1461;
            // Offset by half of FOREGROUND.PRGWIDTH, with the sum cast to ushort.
            SETFOREGROUNDLEFT (  __context__ , PROGRAMPOSITION, (ushort)( (PRGFGLEFT_CMD.UshortValue + (FOREGROUND.PRGWIDTH / 2)) )) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1463;
            // Adds the fixed offset of 240 when the program foreground source feedback is zero.
            SETFOREGROUNDLEFT (  __context__ , PROGRAMPOSITION, (ushort)( (PRGFGLEFT_CMD.UshortValue + 240) )) ; 
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Passes the analog value straight to SETAUDIO; this handler does not validate it.
/// </summary>
private object AUDIO_CMD_OnChange_22(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1466;
        SETAUDIO (  __context__ , (ushort)( AUDIO_CMD . UshortValue )) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends the chosen audio source for the preview position through SETAUDIOLAYERSOURCE.
/// </summary>
private object AUDIO_PREVIEW_CMD_OnChange_23(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1467;
        SETAUDIOLAYERSOURCE (  __context__ , PREVIEWPOSITION, (ushort)( AUDIO_PREVIEW_CMD . UshortValue )) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Sends the chosen audio source for the program position through SETAUDIOLAYERSOURCE.
/// </summary>
private object AUDIO_PROGRAM_CMD_OnChange_24(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1468;
        SETAUDIOLAYERSOURCE (  __context__ , PROGRAMPOSITION, (ushort)( AUDIO_PROGRAM_CMD . UshortValue )) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// On a push of one element of ENABLEPREVBORDER_CMD, asks SETBORDER to set an edge border on the
/// matching preview layer.
/// </summary>
private object ENABLEPREVBORDER_CMD_OnPush_25(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        CrestronString BORDERTYPE;
        // A local 32-character ASCII string holds the border type that is passed to SETBORDER.
        BORDERTYPE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, this );
        
        
        __context__.SourceCodeLine = 1474;
        // The stored value includes the double quotes, six characters in total.
        BORDERTYPE  .UpdateValue ( "\"EDGE\""  ) ; 
        __context__.SourceCodeLine = 1475;
        // The array index of the pressed input is passed directly as the layer number; unlike the
        // position handlers, it is not checked against LAYERCOUNT_FB.
        SETBORDER (  __context__ , PREVIEWPOSITION, (ushort)( GetLastModifiedArrayIndex( __SignalEventArgs__ ) ), BORDERTYPE) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// On push, calls SETBORDER for the pressed preview layer with an empty string as the border type.
/// </summary>
private object DISABLEPREVBORDER_CMD_OnPush_26(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1479;
        SETBORDER (  __context__ , PREVIEWPOSITION, (ushort)( GetLastModifiedArrayIndex( __SignalEventArgs__ ) ), "") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Program-position version of the enable-border handler: it sets the border type to the quoted
/// EDGE value for the pressed layer.
/// </summary>
private object ENABLEPROGBORDER_CMD_OnPush_27(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        CrestronString BORDERTYPE;
        BORDERTYPE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, this );
        
        
        __context__.SourceCodeLine = 1484;
        BORDERTYPE  .UpdateValue ( "\"EDGE\""  ) ; 
        __context__.SourceCodeLine = 1485;
        // The layer index comes straight from the pressed element, with no layer-count check.
        SETBORDER (  __context__ , PROGRAMPOSITION, (ushort)( GetLastModifiedArrayIndex( __SignalEventArgs__ ) ), BORDERTYPE) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Program-position version of the disable-border handler: it passes an empty border type for the
/// pressed layer.
/// </summary>
private object DISABLEPROGBORDER_CMD_OnPush_28(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        
        __context__.SourceCodeLine = 1489;
        SETBORDER (  __context__ , PROGRAMPOSITION, (ushort)( GetLastModifiedArrayIndex( __SignalEventArgs__ ) ), "") ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Parses a comma-separated colour string from the changed BORDERCOLOR_CMD element and, if it has
/// exactly three parts, sends a JSON replace for that layer's edge colour.
/// </summary>
private object BORDERCOLOR_CMD_OnChange_29(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        ushort I = 0;
        CrestronString JSONSTRING;
        JSONSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        // splitData fills RESPONSE with the split parts and their count.
        ResponseStruct RESPONSE = new ResponseStruct();
        
        
        __context__.SourceCodeLine = 1496;
        I = (ushort) ( uint) ( GetLastModifiedArrayIndex( __SignalEventArgs__ ) ); 
        __context__.SourceCodeLine = 1497;
        // For example, "255,0,128" gives a count of 3 with dataElts holding "255", "0" and "128".
        libAnalogway.StringHelper . splitData ( ((StringInput)BORDERCOLOR_CMD[ I ]).ToString() , "," , ref RESPONSE ) ; 
        __context__.SourceCodeLine = 1498;
        // Any count other than three, such as "255,0", is not sent and produces a warning instead.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RESPONSE.count == 3 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1500;
            // The parts are placed into the red, green and blue fields as they are, without
            // numeric validation. The path always uses PROGRAMPOSITION, whichever layer index
            // changed.
            JSONSTRING  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$preset/@items/" + PROGRAMPOSITION + "/$liveLayer/@items/" + Functions.ItoA (  (int) ( I ) ) + "/border/edge/color/@props\",\"value\":{\"red\":" + RESPONSE . dataElts [ 0 ] + ", \"green\":" + RESPONSE . dataElts [ 1 ] + " , \"blue\":" + RESPONSE . dataElts [ 2 ] + "}}"  ) ; 
            __context__.SourceCodeLine = 1502;
            SENDTODEVICE (  __context__ , JSONSTRING ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 1505;
            // The warning includes the raw input text, so the bad value can be seen.
            WARN (  __context__ , "Bad layer color format to apply: " , ((StringInput)BORDERCOLOR_CMD[ I ])) ; 
            }
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

private object IMG_FOREGROUND_CMD_OnChange_30(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        ushort I = 0;
        CrestronString JSONSTRING;
        // The JSON is built in a local 256-character ASCII string that is created for each event.
        JSONSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 1511;
        I = (ushort) ( uint) ( GetLastModifiedArrayIndex( __SignalEventArgs__ ) ); 
        __context__.SourceCodeLine = 1512;
        // A value of 0 clears the slot by sending the literal NONE.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IMG_FOREGROUND_CMD[ I ].UshortValue) == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1514;
            JSONSTRING  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$topFrame/@items/" + Functions.ItoA (  (int) ( I ) ) + "/control/@props/librarySlot\",\"value\":\"NONE\"}"  ) ; 
            __context__.SourceCodeLine = 1515;
            SENDTODEVICE (  __context__ , JSONSTRING ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1517;
            // Only values up to 50 are sent, for example 7 becomes "7"; 51 and above fall through
            // without a command.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IMG_FOREGROUND_CMD[ I ].UshortValue) <= 50 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1519;
                JSONSTRING  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$topFrame/@items/" + Functions.ItoA (  (int) ( I ) ) + "/control/@props/librarySlot\",\"value\":\"" + Functions.ItoA (  (int) ( IMG_FOREGROUND_CMD[ I ].UshortValue ) ) + "\"}"  ) ; 
                __context__.SourceCodeLine = 1520;
                SENDTODEVICE (  __context__ , JSONSTRING ) ; 
                }
            
            } 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Background-frame version of the image slot handler, with the same 0, 1 to 50 and above-50 cases,
/// but a single send at the end.
/// </summary>
private object IMG_BACKGROUND_CMD_OnChange_31(Object __EventInfo__)
{
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        ushort I = 0;
        CrestronString JSONSTRING;
        JSONSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 1527;
        I = (ushort) ( uint) ( GetLastModifiedArrayIndex( __SignalEventArgs__ ) ); 
        __context__.SourceCodeLine = 1528;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IMG_BACKGROUND_CMD[ I ].UshortValue) == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1529;
            // A value of 0 builds a NONE replace for the back frame; it is sent by the length
            // check below.
            JSONSTRING  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$backFrame/@items/" + Functions.ItoA (  (int) ( I ) ) + "/control/@props/librarySlot\",\"value\":\"NONE\"}"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 1530;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (IMG_BACKGROUND_CMD[ I ].UshortValue) <= 50 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1531;
                // Values from 1 to 50 are written as quoted text, for example 12 becomes "12".
                JSONSTRING  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/" + SCREENNAME  + "/$backFrame/@items/" + Functions.ItoA (  (int) ( I ) ) + "/control/@props/librarySlot\",\"value\":\"" + Functions.ItoA (  (int) ( IMG_BACKGROUND_CMD[ I ].UshortValue ) ) + "\"}"  ) ; 
                }
            
            }
        
        __context__.SourceCodeLine = 1532;
        // A value above 50 leaves JSONSTRING unchanged since it was created, so the length check
        // means nothing is sent in that case.
        if ( Functions.TestForTrue ( Functions.Length( JSONSTRING ) ) )
            SENDTODEVICE (  __context__ , JSONSTRING ) ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

}
}
