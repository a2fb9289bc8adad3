/*
 * Bridges Crestron S+ signals to a multiviewer reached through the libAnalogway library. Input
 * changes become JSON "replace" messages, and device responses become feedback outputs. Commands
 * go from an input handler, which builds a patch naming a widget or preset path, through
 * SENDTODEVICE to AnalogwayInterface.send. Responses come back through path templates that
 * FunctionMain registers on a CallbackRegister; the library then calls the matching public
 * callback with a ResponseStruct whose dataElts[0] carries the number captured from the path. A
 * refresh asks for the widget validity list and the audio mode, and each reply fans out into
 * further queries. WIDGETENABLED_FB and PRESETAVAILABLE_FB serve as the module's state, because
 * command handlers read them before accepting edits.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MIDRA_MULTIVIEWER_V1_2
{
    /// <summary>
    /// S+ module object holding every signal, handler and device callback for one multiviewer
    /// instance; all per-widget arrays hold 27 elements and all per-preset arrays hold 20.
    /// </summary>
    public class UserModuleClass_MIDRA_MULTIVIEWER_V1_2 : SplusObject
    {
        /// <summary>
        /// Static lock object shared by every instance of this module class.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Digital input signal numbers; each array base is 27 above the previous one, so
        /// ENABLEWIDGET_CMD takes 1..27, DISABLEWIDGET_CMD 28..54 and TOGGLEENABLEWIDGET_CMD
        /// 55..81.
        /// </summary>
        const uint REFRESHINFOS__DigitalInput__ = 0;
        const uint ENABLEWIDGET_CMD__DigitalInput__ = 1;
        const uint DISABLEWIDGET_CMD__DigitalInput__ = 28;
        const uint TOGGLEENABLEWIDGET_CMD__DigitalInput__ = 55;
        /// <summary>
        /// Analog inputs share one numbering: AUDIO_CMD is 0, RECALLPRESET_CMD is 1, then five
        /// 27-wide widget arrays start at 2, 29, 56, 83 and 110.
        /// </summary>
        const uint AUDIO_CMD__AnalogSerialInput__ = 0;
        const uint RECALLPRESET_CMD__AnalogSerialInput__ = 1;
        const uint WIDGETSOURCE_CMD__AnalogSerialInput__ = 2;
        const uint WIDGETTOP_CMD__AnalogSerialInput__ = 29;
        const uint WIDGETLEFT_CMD__AnalogSerialInput__ = 56;
        const uint WIDGETWIDTH_CMD__AnalogSerialInput__ = 83;
        const uint WIDGETHEIGHT_CMD__AnalogSerialInput__ = 110;
        /// <summary>
        /// Digital outputs: widget-enabled feedback takes 0..26 and preset-available feedback takes
        /// the 20 numbers from 27 to 46.
        /// </summary>
        const uint WIDGETENABLED_FB__DigitalOutput__ = 0;
        const uint PRESETAVAILABLE_FB__DigitalOutput__ = 27;
        /// <summary>
        /// Analog and string outputs share one numbering, so string outputs continue after the
        /// analog ones: height feedback ends at 110+26=136, and preset labels start at 137.
        /// </summary>
        const uint AUDIO_FB__AnalogSerialOutput__ = 0;
        const uint LASTPRESETCALLED_FB__AnalogSerialOutput__ = 1;
        const uint WIDGETSOURCE_FB__AnalogSerialOutput__ = 2;
        const uint WIDGETTOP_FB__AnalogSerialOutput__ = 29;
        const uint WIDGETLEFT_FB__AnalogSerialOutput__ = 56;
        const uint WIDGETWIDTH_FB__AnalogSerialOutput__ = 83;
        const uint WIDGETHEIGHT_FB__AnalogSerialOutput__ = 110;
        /// <summary>
        /// Twenty preset label outputs take 137..156, leaving 157 as the first number after them.
        /// </summary>
        const uint PRESETLABEL_FB__AnalogSerialOutput__ = 137;
        /// <summary>
        /// Single error-text string output, numbered right after the last preset label.
        /// </summary>
        const uint ERROR_TXT__AnalogSerialOutput__ = 157;
        
        /// <summary>
        /// Push triggers a full re-query of the device through REFRESHINFOSFN.
        /// </summary>
        DigitalInput REFRESHINFOS;
        /// <summary>
        /// Per-widget inputs indexed 1..27; the array index is sent as the device widget item
        /// number.
        /// </summary>
        InOutArray<DigitalInput> ENABLEWIDGET_CMD;
        InOutArray<DigitalInput> DISABLEWIDGET_CMD;
        InOutArray<DigitalInput> TOGGLEENABLEWIDGET_CMD;
        /// <summary>
        /// Encoded audio selection: 0..999 selects direct routing and 1000..1999 selects
        /// follow-widget, decoded in SETAUDIO.
        /// </summary>
        AnalogInput AUDIO_CMD;
        /// <summary>
        /// Preset number to recall; only 1..20 is accepted, and only when that preset's
        /// PRESETAVAILABLE_FB is high.
        /// </summary>
        AnalogInput RECALLPRESET_CMD;
        InOutArray<AnalogInput> WIDGETSOURCE_CMD;
        InOutArray<AnalogInput> WIDGETTOP_CMD;
        InOutArray<AnalogInput> WIDGETLEFT_CMD;
        InOutArray<AnalogInput> WIDGETWIDTH_CMD;
        InOutArray<AnalogInput> WIDGETHEIGHT_CMD;
        /// <summary>
        /// Doubles as the enabled state that the toggle and geometry/source handlers read before
        /// sending, so it must reflect the device for those commands to work.
        /// </summary>
        InOutArray<DigitalOutput> WIDGETENABLED_FB;
        InOutArray<DigitalOutput> PRESETAVAILABLE_FB;
        /// <summary>
        /// Reports the audio selection in the same encoding AUDIO_CMD accepts, rebuilt by the audio
        /// callbacks.
        /// </summary>
        AnalogOutput AUDIO_FB;
        AnalogOutput LASTPRESETCALLED_FB;
        InOutArray<AnalogOutput> WIDGETSOURCE_FB;
        InOutArray<AnalogOutput> WIDGETTOP_FB;
        InOutArray<AnalogOutput> WIDGETLEFT_FB;
        InOutArray<AnalogOutput> WIDGETWIDTH_FB;
        InOutArray<AnalogOutput> WIDGETHEIGHT_FB;
        InOutArray<StringOutput> PRESETLABEL_FB;
        InOutArray<StringOutput> ERROR_TXT;
        /// <summary>
        /// Number of widgets reported by the device's widgetValidity list; bounds the per-widget
        /// query loop in RETRIEVEMULTIVIEWERDATA and stays 0 until the first count reply arrives.
        /// </summary>
        ushort WIDGETCOUNT = 0;
        /// <summary>
        /// Empty NVRAM structure created in LogosSplusInitialize and handed to the base NVRAM
        /// property.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
		#pragma warning disable 414, 219
		/// <summary>
		/// Push handler for REFRESHINFOS; it only opens an S+ execution context and delegates to
		/// REFRESHINFOSFN, the same routine the library's retrieveInfoFn reaches.
		/// </summary>
		object REFRESHINFOS_OnPush_0(Object __EventInfo__)
		{
		    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
		    try
		    {
		        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
		        
		        
		        __context__.SourceCodeLine = 449;
		        REFRESHINFOSFN ( __context__ ) ; 
		        
		        
		    }
		    catch(Exception e) { ObjectCatchHandler(e); }
		    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
		    return this;
		}
		
    object ENABLEWIDGET_CMD_OnPush_1(Object __EventInfo__)
    
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString TOSEND;
            TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 454;
            TOSEND . UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/$widget/@items/" + Functions.ItoA (  (int) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ) + "/control/@props/enable\",\"value\":true}"  ) ; 
            __context__.SourceCodeLine = 455;
            SENDTODEVICE (  __context__ , TOSEND) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Mirror of the enable handler with value false; like it, it sends unconditionally and leaves
/// feedback to the device's isEnabled report.
/// </summary>
object DISABLEWIDGET_CMD_OnPush_2(Object __EventInfo__)
    
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString TOSEND;
        TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 460;
        TOSEND . UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/$widget/@items/" + Functions.ItoA (  (int) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ) + "/control/@props/enable\",\"value\":false}"  ) ; 
        __context__.SourceCodeLine = 461;
        SENDTODEVICE (  __context__ , TOSEND) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips a widget's enable state based on the module's current WIDGETENABLED_FB, not on a device
/// query. If the feedback is stale, the toggle sends the stale opposite.
/// </summary>
object TOGGLEENABLEWIDGET_CMD_OnPush_3(Object __EventInfo__)

{
Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
try
{
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    CrestronString WIDGETID;
    CrestronString TOSEND;
    // Five characters hold the decimal widget index, which is at most 27.
    WIDGETID  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
    TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    
    __context__.SourceCodeLine = 467;
    WIDGETID  .UpdateValue ( Functions.ItoA (  (int) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) )  ) ; 
    __context__.SourceCodeLine = 468;
    // High feedback means the widget is enabled, so the message disables it; low feedback produces
    // an enable.
    if ( Functions.TestForTrue  ( ( WIDGETENABLED_FB[ Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] .Value)  ) ) 
        { 
        __context__.SourceCodeLine = 469;
        TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/$widget/@items/" + WIDGETID + "/control/@props/enable\",\"value\":false}"  ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 471;
        TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/$widget/@items/" + WIDGETID + "/control/@props/enable\",\"value\":true}"  ) ; 
        } 
    
    __context__.SourceCodeLine = 472;
    SENDTODEVICE (  __context__ , TOSEND) ; 
    
    
}
catch(Exception e) { ObjectCatchHandler(e); }
finally { ObjectFinallyHandler( __SignalEventArg__ ); }
return this;

}

/// <summary>
/// Sends a new source for one widget, encoded as an integer that GETSOURCESTRFROMINTEGER turns into
/// the device's source name. Edits to a widget whose WIDGETENABLED_FB is low are refused with a
/// WARN and nothing is sent.
/// </summary>
object WIDGETSOURCE_CMD_OnChange_4(Object __EventInfo__)

{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort INDEX = 0;
        CrestronString MESSAGE;
        CrestronString TOSEND;
        MESSAGE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 479;
        // The index of the changed array element is both the widget number in the path and the
        // index into the feedback and command arrays.
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 480;
        // The guard rests on feedback, so before the first refresh every widget reads as disabled
        // and every source edit is refused.
        if ( Functions.TestForTrue  ( ( Functions.Not( WIDGETENABLED_FB[ INDEX ]  .Value))  ) ) 
            { 
            __context__.SourceCodeLine = 482;
            MakeString ( MESSAGE , "Multiviewer widget {0:d} is not enabled or is not available", INDEX ) ; 
            __context__.SourceCodeLine = 483;
            WARN (  __context__ , MESSAGE , "" ) ; 
            __context__.SourceCodeLine = 484;
            // Returning here still runs the finally block below, so the S+ thread context is
            // released on the refusal path too.
            return this;
            } 
        
        __context__.SourceCodeLine = 486;
        // The value is quoted because the device takes a source name string. Example: input value
        // 302 sends "SCREEN_PRGM_2", and 0 sends "NONE".
        TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/$widget/@items/" + Functions.ItoA (  (int) ( INDEX ) ) + "/control/@props/source\",\"value\":\"" + GETSOURCESTRFROMINTEGER (  __context__ , (ushort)( WIDGETSOURCE_CMD[ INDEX ] .UshortValue )) + "\"}"  ) ; 
        __context__.SourceCodeLine = 487;
        SENDTODEVICE (  __context__ , TOSEND) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Moves a widget vertically. The top input maps to the device's posV control prop, and the number
/// is sent unquoted. Like the source handler, it refuses widgets whose enabled feedback is low.
/// </summary>
object WIDGETTOP_CMD_OnChange_5(Object __EventInfo__)

{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort INDEX = 0;
        CrestronString MESSAGE;
        CrestronString TOSEND;
        MESSAGE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 494;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 495;
        if ( Functions.TestForTrue  ( ( Functions.Not( WIDGETENABLED_FB[ INDEX ]  .Value))  ) ) 
            { 
            __context__.SourceCodeLine = 497;
            MakeString ( MESSAGE , "Multiviewer widget {0:d} is not enabled or is not available", INDEX ) ; 
            __context__.SourceCodeLine = 498;
            WARN (  __context__ , MESSAGE , "" ) ; 
            __context__.SourceCodeLine = 499;
            return this;
            } 
        
        __context__.SourceCodeLine = 501;
        // Example: widget 4 with value 120 sends path .../@items/4/control/@props/posV and value
        // 120.
        TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/$widget/@items/" + Functions.ItoA (  (int) ( INDEX ) ) + "/control/@props/posV\",\"value\":" + Functions.ItoA (  (int) ( WIDGETTOP_CMD[ INDEX ] .UshortValue ) ) + "}"  ) ; 
        __context__.SourceCodeLine = 502;
        SENDTODEVICE (  __context__ , TOSEND) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Moves a widget horizontally by writing the device's posH control prop from the left input,
/// guarded by the same enabled check.
/// </summary>
object WIDGETLEFT_CMD_OnChange_6(Object __EventInfo__)

{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort INDEX = 0;
        CrestronString MESSAGE;
        CrestronString TOSEND;
        MESSAGE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 509;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 510;
        if ( Functions.TestForTrue  ( ( Functions.Not( WIDGETENABLED_FB[ INDEX ]  .Value))  ) ) 
            { 
            __context__.SourceCodeLine = 512;
            MakeString ( MESSAGE , "Multiviewer widget {0:d} is not enabled or is not available", INDEX ) ; 
            __context__.SourceCodeLine = 513;
            WARN (  __context__ , MESSAGE , "" ) ; 
            __context__.SourceCodeLine = 514;
            return this;
            } 
        
        __context__.SourceCodeLine = 516;
        // The left input maps to posH, the horizontal position; the value is sent as a bare JSON
        // number.
        TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/$widget/@items/" + Functions.ItoA (  (int) ( INDEX ) ) + "/control/@props/posH\",\"value\":" + Functions.ItoA (  (int) ( WIDGETLEFT_CMD[ INDEX ] .UshortValue ) ) + "}"  ) ; 
        __context__.SourceCodeLine = 517;
        SENDTODEVICE (  __context__ , TOSEND) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sets a widget's width through the device's sizeH control prop, refusing disabled widgets with a
/// warning.
/// </summary>
object WIDGETWIDTH_CMD_OnChange_7(Object __EventInfo__)

{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort INDEX = 0;
        CrestronString MESSAGE;
        CrestronString TOSEND;
        MESSAGE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 524;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 525;
        if ( Functions.TestForTrue  ( ( Functions.Not( WIDGETENABLED_FB[ INDEX ]  .Value))  ) ) 
            { 
            __context__.SourceCodeLine = 527;
            MakeString ( MESSAGE , "Multiviewer widget {0:d} is not enabled or is not available", INDEX ) ; 
            __context__.SourceCodeLine = 528;
            WARN (  __context__ , MESSAGE , "" ) ; 
            __context__.SourceCodeLine = 529;
            return this;
            } 
        
        __context__.SourceCodeLine = 531;
        // Width maps to sizeH and height maps to sizeV. The H/V letters follow the axis of the
        // dimension, not the input's name.
        TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/$widget/@items/" + Functions.ItoA (  (int) ( INDEX ) ) + "/control/@props/sizeH\",\"value\":" + Functions.ItoA (  (int) ( WIDGETWIDTH_CMD[ INDEX ] .UshortValue ) ) + "}"  ) ; 
        __context__.SourceCodeLine = 532;
        SENDTODEVICE (  __context__ , TOSEND) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sets a widget's height through the sizeV control prop, with the same enabled guard and warning
/// as the other geometry handlers.
/// </summary>
object WIDGETHEIGHT_CMD_OnChange_8(Object __EventInfo__)

{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort INDEX = 0;
        CrestronString MESSAGE;
        CrestronString TOSEND;
        MESSAGE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 539;
        INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 540;
        if ( Functions.TestForTrue  ( ( Functions.Not( WIDGETENABLED_FB[ INDEX ]  .Value))  ) ) 
            { 
            __context__.SourceCodeLine = 542;
            MakeString ( MESSAGE , "Multiviewer widget {0:d} is not enabled or is not available", INDEX ) ; 
            __context__.SourceCodeLine = 543;
            WARN (  __context__ , MESSAGE , "" ) ; 
            __context__.SourceCodeLine = 544;
            return this;
            } 
        
        __context__.SourceCodeLine = 546;
        TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/$widget/@items/" + Functions.ItoA (  (int) ( INDEX ) ) + "/control/@props/sizeV\",\"value\":" + Functions.ItoA (  (int) ( WIDGETHEIGHT_CMD[ INDEX ] .UshortValue ) ) + "}"  ) ; 
        __context__.SourceCodeLine = 547;
        SENDTODEVICE (  __context__ , TOSEND) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Recalls a multiviewer preset by setting xRequest true on that preset's load slot. Numbers
/// outside 1..20, or presets whose available feedback is low, are refused with a warning.
/// </summary>
object RECALLPRESET_CMD_OnChange_9(Object __EventInfo__)

{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString MESSAGE;
        CrestronString TOSEND;
        MESSAGE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 553;
        // The || operators short-circuit, so PRESETAVAILABLE_FB is indexed only after the value is
        // known to be within 1..20, the array's 1-based range. A value of 0 or 25 stops at the
        // range test.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( RECALLPRESET_CMD.UshortValue < 1 )) || Functions.TestForTrue ( Functions.BoolToInt( RECALLPRESET_CMD.UshortValue > 20 )) || Functions.TestForTrue ( Functions.Not( PRESETAVAILABLE_FB[ RECALLPRESET_CMD.UshortValue ]  .Value ))) )  ) ) 
            { 
            __context__.SourceCodeLine = 555;
            MakeString ( MESSAGE , "Multiviewer preset {0:d} is not available", RECALLPRESET_CMD. UshortValue ) ; 
            __context__.SourceCodeLine = 556;
            WARN (  __context__ , MESSAGE , "" ) ; 
            __context__.SourceCodeLine = 557;
            return this;
            } 
        
        __context__.SourceCodeLine = 559;
        // Example: a value of 5 sends path
        // DeviceObject/multiviewer/$bank/control/load/$slot/@items/5/@props/xRequest with value
        // true. LASTPRESETCALLBACK later reports slot 5 when the device echoes this path.
        TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/$bank/control/load/$slot/@items/" + Functions.ItoA (  (int) ( RECALLPRESET_CMD.UshortValue ) ) + "/@props/xRequest\", \"value\":true}"  ) ; 
        __context__.SourceCodeLine = 560;
        SENDTODEVICE (  __context__ , TOSEND) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}


	   /// <summary>
	   /// Passes every change of the encoded audio input to SETAUDIO, which decides between direct
	   /// routing and follow-widget and sends the needed messages.
	   /// </summary>
	   object AUDIO_CMD_OnChange_10(Object __EventInfo__)

	   { 
	       Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
	       try
	       {
	           SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
	           
	           
	           __context__.SourceCodeLine = 563;
	           SETAUDIO (  __context__ , (ushort)( AUDIO_CMD.UshortValue )) ; 
	           
	           
	       }
	       catch(Exception e) { ObjectCatchHandler(e); }
	       finally { ObjectFinallyHandler( __SignalEventArg__ ); }
	       return this;
	       
	   }

/// <summary>
/// Startup routine that maps each device path to the callback that turns its value into feedback,
/// then hands the whole register to libAnalogway. Each template is added and then parserFn is set
/// to its handler, and every pair here keeps that order. Keep any new pair in the same order.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
{
    CrestronString TMPSTR;
    libAnalogway . parser . CallbackRegister CALLBACKREGISTER;
    TMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    CALLBACKREGISTER  = new libAnalogway . parser . CallbackRegister();
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 573;
        // The register name also appears as the prefix of every LOG, WARN and ERR message.
        CALLBACKREGISTER . name = "AnalogwayMultiviewer" ; 
        __context__.SourceCodeLine = 574;
        // Templates are registered only after the S+ runtime reports initialization complete, so
        // callbacks cannot reach signals before they exist.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 577;
        // _?_VAL_!_ marks the variable path part. Handlers read the captured value from
        // RESP.dataElts[0] and convert it with Atoi into a widget or preset index.
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/$widget/@items/_?_VAL_!_/status/@props/isEnabled\""  ) ; 
        __context__.SourceCodeLine = 578;
        CALLBACKREGISTER . addParserTemplate ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 579;
        CALLBACKREGISTER . parserFn = WIDGETENABLEDCALLBACK ; 
        __context__.SourceCodeLine = 581;
        // Source feedback is read from control/@props, while the geometry templates below read
        // status/@props. This is the same split the per-widget query loop uses.
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/$widget/@items/_?_VAL_!_/control/@props/source\""  ) ; 
        __context__.SourceCodeLine = 582;
        CALLBACKREGISTER . addParserTemplate ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 583;
        CALLBACKREGISTER . parserFn = WIDGETSOURCECALLBACK ; 
        __context__.SourceCodeLine = 585;
        // Template for single-field position updates; WIDGETSTATUSCALLBACK also fills the same
        // outputs from the whole status object.
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/$widget/@items/_?_VAL_!_/status/@props/posV\""  ) ; 
        __context__.SourceCodeLine = 586;
        CALLBACKREGISTER . addParserTemplate ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 587;
        CALLBACKREGISTER . parserFn = WIDGETTOPCALLBACK ; 
        __context__.SourceCodeLine = 589;
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/$widget/@items/_?_VAL_!_/status/@props/posH\""  ) ; 
        __context__.SourceCodeLine = 590;
        CALLBACKREGISTER . addParserTemplate ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 591;
        CALLBACKREGISTER . parserFn = WIDGETLEFTCALLBACK ; 
        __context__.SourceCodeLine = 593;
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/$widget/@items/_?_VAL_!_/status/@props/sizeH\""  ) ; 
        __context__.SourceCodeLine = 594;
        CALLBACKREGISTER . addParserTemplate ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 595;
        CALLBACKREGISTER . parserFn = WIDGETWIDTHCALLBACK ; 
        __context__.SourceCodeLine = 597;
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/$widget/@items/_?_VAL_!_/status/@props/sizeV\""  ) ; 
        __context__.SourceCodeLine = 598;
        CALLBACKREGISTER . addParserTemplate ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 599;
        CALLBACKREGISTER . parserFn = WIDGETHEIGHTCALLBACK ; 
        __context__.SourceCodeLine = 601;
        // Preset validity feeds PRESETAVAILABLE_FB, which both gates RECALLPRESET_CMD and triggers
        // the label query in PRESETVALIDCALLBACK.
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/$bank/@items/_?_VAL_!_/status/@props/isValid\""  ) ; 
        __context__.SourceCodeLine = 602;
        CALLBACKREGISTER . addParserTemplate ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 603;
        CALLBACKREGISTER . parserFn = PRESETVALIDCALLBACK ; 
        __context__.SourceCodeLine = 605;
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/$bank/@items/_?_VAL_!_/control/@props/label\""  ) ; 
        __context__.SourceCodeLine = 606;
        CALLBACKREGISTER . addParserTemplate ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 607;
        CALLBACKREGISTER . parserFn = PRESETLABELCALLBACK ; 
        __context__.SourceCodeLine = 609;
        // Same slot path the recall command writes, so the device's answer to a recall, or any
        // reported recall, updates the last preset called.
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/$bank/control/load/$slot/@items/_?_VAL_!_/@props/xRequest\""  ) ; 
        __context__.SourceCodeLine = 610;
        CALLBACKREGISTER . addParserTemplate ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 611;
        CALLBACKREGISTER . parserFn = LASTPRESETCALLBACK ; 
        __context__.SourceCodeLine = 613;
        // The audio mode template leads to a follow-up query for the source or the widget,
        // depending on which mode string arrives.
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/audio/control/@props/mode\""  ) ; 
        __context__.SourceCodeLine = 614;
        CALLBACKREGISTER . addParserTemplate ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 615;
        CALLBACKREGISTER . parserFn = AUDIOMODECALLBACK ; 
        __context__.SourceCodeLine = 617;
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/audio/control/directRouting/@props/source\""  ) ; 
        __context__.SourceCodeLine = 618;
        CALLBACKREGISTER . addParserTemplate ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 619;
        CALLBACKREGISTER . parserFn = AUDIODIRECTROUTINGCALLBACK ; 
        __context__.SourceCodeLine = 621;
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/audio/control/followWidget/@props/widget\""  ) ; 
        __context__.SourceCodeLine = 622;
        CALLBACKREGISTER . addParserTemplate ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 623;
        CALLBACKREGISTER . parserFn = AUDIOFOLLOWWIDGETCALLBACK ; 
        __context__.SourceCodeLine = 627;
        // The validity list's element count becomes WIDGETCOUNT, so this template starts the whole
        // per-widget refresh chain.
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/status/@props/widgetValidity\""  ) ; 
        __context__.SourceCodeLine = 628;
        // The last two templates use the NoRegister variant of the add call, unlike every other
        // template.
        CALLBACKREGISTER . addParserTemplateNoRegister ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 629;
        CALLBACKREGISTER . parserFn = WIDGETCOUNTCALLBACK ; 
        __context__.SourceCodeLine = 631;
        // Template for the whole status object of a widget, which RETRIEVEMULTIVIEWERDATA and
        // WIDGETENABLEDCALLBACK request with a get.
        TMPSTR  .UpdateValue ( "\"DeviceObject/multiviewer/$widget/@items/_?_VAL_!_/status/@props\""  ) ; 
        __context__.SourceCodeLine = 632;
        CALLBACKREGISTER . addParserTemplateNoRegister ( TMPSTR . ToString() ) ; 
        __context__.SourceCodeLine = 633;
        CALLBACKREGISTER . parserFn = WIDGETSTATUSCALLBACK ; 
        __context__.SourceCodeLine = 636;
        // Gives the library a way to request a full refresh, which runs the same queries as a
        // REFRESHINFOS push.
        CALLBACKREGISTER . retrieveInfoFn = REFRESHINFOSCALLBACK ; 
        __context__.SourceCodeLine = 637;
        // The register goes to the library only after every template and handler is set on it.
        libAnalogway . AnalogwayInterface . addFunctionRegister ( CALLBACKREGISTER ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    
}

/// <summary>
/// Formats a trace line as "AnalogwayMultiviewer: msg1 msg2" in a 256-character buffer and writes
/// it to the console trace only.
/// </summary>
private void LOG (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
    { 
    CrestronString MESSAGE;
    MESSAGE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    __context__.SourceCodeLine = 143;
    MakeString ( MESSAGE , "{0}: {1} {2}", "AnalogwayMultiviewer" , MSG1 , MSG2 ) ; 
    __context__.SourceCodeLine = 144;
    Trace( "{0}\r\n", MESSAGE ) ; 
    
    }
    

/// <summary>
/// Like LOG but tagged -WARN. It also shows the message through AnalogwayInterface.displayMessage,
/// so refused commands are visible beyond the trace.
/// </summary>
private void WARN (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
    { 
    CrestronString MESSAGE;
    MESSAGE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    __context__.SourceCodeLine = 149;
    MakeString ( MESSAGE , "{0}-WARN: {1} {2}", "AnalogwayMultiviewer" , MSG1 , MSG2 ) ; 
    __context__.SourceCodeLine = 150;
    libAnalogway . AnalogwayInterface . displayMessage ( MESSAGE . ToString() ) ; 
    __context__.SourceCodeLine = 151;
    Trace( "{0}\r\n", MESSAGE ) ; 
    
    }
    

/// <summary>
/// Error variant, tagged -ERROR and sent both to displayMessage and to the trace.
/// </summary>
private void ERR (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 ) 
    { 
    CrestronString MESSAGE;
    MESSAGE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    __context__.SourceCodeLine = 156;
    MakeString ( MESSAGE , "{0}-ERROR: {1} {2}", "AnalogwayMultiviewer" , MSG1 , MSG2 ) ; 
    __context__.SourceCodeLine = 157;
    libAnalogway . AnalogwayInterface . displayMessage ( MESSAGE . ToString() ) ; 
    __context__.SourceCodeLine = 158;
    Trace( "{0}\r\n", MESSAGE ) ; 
    
    }
    

/// <summary>
/// Turns a device source name into the integer used on WIDGETSOURCE_FB, the inverse of
/// GETSOURCESTRFROMINTEGER. The number Atoi takes from the name is offset by 700 for TIMER, 300 for
/// SCREEN_PRGM_ and 200 for SCREEN_PRW_. Other names keep the bare number. Examples: "TIMER_5"
/// gives 705, "SCREEN_PRW_1" gives 201, "INPUT_7" gives 7, and "NONE" gives 0.
/// </summary>
private ushort GETSOURCEINTFROMSTRING (  SplusExecutionContext __context__, CrestronString TOPARSE ) 
    { 
    ushort OUTPUTINT = 0;
    
    
    __context__.SourceCodeLine = 166;
    OUTPUTINT = (ushort) ( Functions.Atoi( TOPARSE ) ) ; 
    __context__.SourceCodeLine = 167;
    // Find returns the match position, so any nonzero result means the prefix is present. The
    // tests are exclusive, so only one offset is ever added.
    if ( Functions.TestForTrue  ( ( Functions.Find( "TIMER" , TOPARSE ))  ) ) 
        { 
        __context__.SourceCodeLine = 168;
        OUTPUTINT = (ushort) ( (OUTPUTINT + 700) ) ; 
        } 
    
    else 
        {
        __context__.SourceCodeLine = 169;
        if ( Functions.TestForTrue  ( ( Functions.Find( "SCREEN_PRGM_" , TOPARSE ))  ) ) 
            { 
            __context__.SourceCodeLine = 170;
            OUTPUTINT = (ushort) ( (OUTPUTINT + 300) ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 171;
            if ( Functions.TestForTrue  ( ( Functions.Find( "SCREEN_PRW_" , TOPARSE ))  ) ) 
                { 
                __context__.SourceCodeLine = 172;
                OUTPUTINT = (ushort) ( (OUTPUTINT + 200) ) ; 
                } 
            
            }
        
        }
    
    __context__.SourceCodeLine = 174;
    return (ushort)( OUTPUTINT ) ; 
    
    }
    

/// <summary>
/// Encodes a source integer as a device source name by range, checked from the highest band down.
/// Values above 700 give TIMER_, above 300 SCREEN_PRGM_, above 200 SCREEN_PRW_, 1..200 INPUT_ with
/// the number itself, and 0 gives NONE. Examples: 705 gives TIMER_5, 302 gives SCREEN_PRGM_2, 7
/// gives INPUT_7.
/// </summary>
private CrestronString GETSOURCESTRFROMINTEGER (  SplusExecutionContext __context__, ushort THEVALUE ) 
    { 
    CrestronString OUTPUTSTR;
    OUTPUTSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
    
    
    __context__.SourceCodeLine = 179;
    // The bands use strict greater-than, so a boundary value belongs to the band below: 700 gives
    // SCREEN_PRGM_400 and 300 gives SCREEN_PRW_100.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( THEVALUE > 700 ))  ) ) 
        { 
        __context__.SourceCodeLine = 180;
        OUTPUTSTR  .UpdateValue ( "TIMER_" + Functions.ItoA (  (int) ( THEVALUE - 700 ) )  ) ; 
        } 
    
    else 
        {
        __context__.SourceCodeLine = 181;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( THEVALUE > 300 ))  ) ) 
            { 
            __context__.SourceCodeLine = 182;
            OUTPUTSTR  .UpdateValue ( "SCREEN_PRGM_" + Functions.ItoA (  (int) ( THEVALUE - 300 ) )  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 183;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( THEVALUE > 200 ))  ) ) 
                { 
                __context__.SourceCodeLine = 184;
                OUTPUTSTR  .UpdateValue ( "SCREEN_PRW_" + Functions.ItoA (  (int) ( THEVALUE - 200 ) )  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 185;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( THEVALUE > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 186;
                    OUTPUTSTR  .UpdateValue ( "INPUT_" + Functions.ItoA (  (int) ( THEVALUE ) )  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 188;
                    OUTPUTSTR  .UpdateValue ( "NONE"  ) ; 
                    }
                
                }
            
            }
        
        }
    
    __context__.SourceCodeLine = 189;
    return ( OUTPUTSTR ) ; 
    
    }
    

/// <summary>
/// Single exit point for all outgoing traffic. Every command and query goes through here, so each
/// send is followed by a short pause.
/// </summary>
private void SENDTODEVICE (  SplusExecutionContext __context__, CrestronString TOSEND ) 
    { 
    
    libAnalogway . AnalogwayInterface . send ( TOSEND . ToString() ) ; 
    __context__.SourceCodeLine = 196;
    // S+ Delay counts hundredths of a second, so each message is spaced by about 10 ms. The 81
    // widget queries for 27 widgets therefore take at least about 0.81 s.
    Functions.Delay (  (int) ( 1 ) ) ; 
    
    }
    

/// <summary>
/// Decodes the audio selection and sends the mode change followed by the detail for that mode. The
/// thousands digit picks the mode: 0 means direct routing and 1 means follow-widget. In direct
/// routing, 201..202 map to analog inputs, 101..104 to Dante channel groups of eight, 1..10 to
/// IN1..IN10, and 0 to NONE. In follow-widget, 1000+n follows widget n for n up to 27. Unhandled
/// values only display a message.
/// </summary>
private void SETAUDIO (  SplusExecutionContext __context__, ushort AUDIOSOURCE ) 
    { 
    ushort AUDIOMODE = 0;
    ushort AUDIOID = 0;
    CrestronString AUDIOSOURCESTR;
    CrestronString TOSEND;
    CrestronString WIDGETIDSTR;
    AUDIOSOURCESTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
    TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    WIDGETIDSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
    
    
    __context__.SourceCodeLine = 207;
    // Integer division keeps the thousands: 1003 gives mode 1 and 104 gives mode 0. A value of
    // 2000 or more gives a mode that neither branch handles, and nothing is sent.
    AUDIOMODE = (ushort) ( (AUDIOSOURCE / 1000) ) ; 
    __context__.SourceCodeLine = 208;
    // Single-pass loop: the break at the end always exits, and the inner break lets the
    // follow-widget branch leave early when the widget number is out of range.
    while ( true)
        {
        __context__.SourceCodeLine = 208;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUDIOMODE == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 212;
            // Example: 202 leaves an id of 2 and gives IN_ANALOG_2. Values 203..999 leave the
            // source string empty and fall to the "not handled" message.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIOSOURCE > 200 ))  ) ) 
                { 
                __context__.SourceCodeLine = 214;
                AUDIOID = (ushort) ( (AUDIOSOURCE - 200) ) ; 
                __context__.SourceCodeLine = 215;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIOID <= 2 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 216;
                    AUDIOSOURCESTR  .UpdateValue ( "IN_ANALOG_" + Functions.ItoA (  (int) ( AUDIOID ) )  ) ; 
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 218;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIOSOURCE > 100 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 220;
                    // Each Dante selection covers eight channels: 101 gives CH1_8, 102 CH9_16, 103
                    // CH17_24 and 104 CH25_32. Values 105..200 match no case and leave the string
                    // empty.
                    switch ((int)(AUDIOSOURCE - 100))
                    
                        { 
                        case 1 : 
                        
                            { 
                            __context__.SourceCodeLine = 221;
                            AUDIOSOURCESTR  .UpdateValue ( "IN_DANTE_CH1_8"  ) ; 
                            break ; 
                            } 
                        
                        case 2 : 
                        
                            { 
                            __context__.SourceCodeLine = 222;
                            AUDIOSOURCESTR  .UpdateValue ( "IN_DANTE_CH9_16"  ) ; 
                            break ; 
                            } 
                        
                        case 3 : 
                        
                            { 
                            __context__.SourceCodeLine = 223;
                            AUDIOSOURCESTR  .UpdateValue ( "IN_DANTE_CH17_24"  ) ; 
                            break ; 
                            } 
                        
                        case 4 : 
                        
                            { 
                            __context__.SourceCodeLine = 224;
                            AUDIOSOURCESTR  .UpdateValue ( "IN_DANTE_CH25_32"  ) ; 
                            break ; 
                            } 
                        
                    
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 227;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUDIOSOURCE == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 228;
                        AUDIOSOURCESTR  .UpdateValue ( "NONE"  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 231;
                        // Direct inputs are sent as IN plus the number without a separator, for
                        // example 3 gives IN3. Values 11..100 are left unhandled.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIOSOURCE <= 10 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 232;
                            AUDIOSOURCESTR  .UpdateValue ( "IN" + Functions.ItoA (  (int) ( AUDIOSOURCE ) )  ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 235;
            // A non-empty name is the only proof that one of the branches above recognized the
            // value, because the buffer is fresh on each call.
            if ( Functions.TestForTrue  ( ( Functions.Length( AUDIOSOURCESTR ))  ) ) 
                { 
                __context__.SourceCodeLine = 238;
                // The mode is switched to DIRECT_ROUTING before the source is written, and the two
                // messages go as separate patches in that order.
                TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/audio/control/@props/mode\", \"value\":\"DIRECT_ROUTING\"}"  ) ; 
                __context__.SourceCodeLine = 239;
                SENDTODEVICE (  __context__ , TOSEND) ; 
                __context__.SourceCodeLine = 241;
                TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/audio/control/directRouting/@props/source\", \"value\":\"" + AUDIOSOURCESTR + "\"}"  ) ; 
                __context__.SourceCodeLine = 242;
                SENDTODEVICE (  __context__ , TOSEND) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 245;
                libAnalogway . AnalogwayInterface . displayMessage ( "Audio source not handled. please select a valid audio source." ) ; 
                }
            
            
            }
        
        else 
        
            {
            // Follow-widget branch: 1000 gives widget 0 and 1005 gives widget 5. Any id above 27
            // displays the message and leaves through the loop break without sending.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUDIOMODE == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 249;
                AUDIOID = (ushort) ( (AUDIOSOURCE - 1000) ) ; 
                __context__.SourceCodeLine = 250;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIOID <= 27 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 251;
                    WIDGETIDSTR  .UpdateValue ( Functions.ItoA (  (int) ( AUDIOID ) )  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 252;
                    libAnalogway . AnalogwayInterface . displayMessage ( "Audio source not handled. please select a valid audio source." ) ; 
                    break;
                    }
                
                __context__.SourceCodeLine = 253;
                TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/audio/control/@props/mode\", \"value\":\"FOLLOW_WIDGET\"}"  ) ; 
                __context__.SourceCodeLine = 254;
                SENDTODEVICE (  __context__ , TOSEND) ; 
                __context__.SourceCodeLine = 255;
                // An extra 30 ms pause after the mode switch, on top of the 10 ms in SENDTODEVICE,
                // before the widget number is written.
                Functions.Delay (  (int) ( 3 ) ) ; 
                __context__.SourceCodeLine = 257;
                // The widget number is sent as a quoted string, unlike the bare numbers used for
                // widget geometry.
                TOSEND  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/multiviewer/audio/control/followWidget/@props/widget\", \"value\":\"" + WIDGETIDSTR + "\"}"  ) ; 
                __context__.SourceCodeLine = 258;
                SENDTODEVICE (  __context__ , TOSEND) ; 
                } 
            
            }
        
        
        break;
        
        }
    
    
    }
    

/// <summary>
/// Queries every widget up to WIDGETCOUNT and then every preset. Per widget it asks for the
/// isEnabled flag, the full status object and the source; presets 1..20 get an isValid query each.
/// The answers return through the templates registered in FunctionMain.
/// </summary>
private void RETRIEVEMULTIVIEWERDATA (  SplusExecutionContext __context__ ) 
    { 
    ushort I = 0;
    CrestronString TOSEND;
    TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    
    __context__.SourceCodeLine = 269;
    
        {
        int __FN_FORSTART_VAL__1 = (int) 1;
        ushort __FN_FORSTEP_VAL__1 = (ushort)System.Math.Abs((short)( 1 ));  
        if (__FN_FORSTEP_VAL__1 == 0)
            __FN_FORSTEP_VAL__1 = (ushort)1;
        
        for ( I  = (ushort) ( __FN_FORSTART_VAL__1 ) ; __FN_FORSTEP_VAL__1 > 0  ?  I  >= __FN_FORSTART_VAL__1  &&  I  <= WIDGETCOUNT  :  I  <= __FN_FORSTART_VAL__1  &&  I  >= WIDGETCOUNT ; I  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 272;
            // Queries carry the plain path without JSON; buildGetFunction wraps each path into the
            // request string that SENDTODEVICE sends.
            MakeString ( TOSEND , "DeviceObject/multiviewer/$widget/@items/{0:d}/status/@props/isEnabled", I ) ; 
            __context__.SourceCodeLine = 273;
            SENDTODEVICE (  __context__ , (string)(libAnalogway . AnalogwayInterface . buildGetFunction ( TOSEND . ToString() ) )) ; 
            __context__.SourceCodeLine = 275;
            MakeString ( TOSEND , "DeviceObject/multiviewer/$widget/@items/{0:d}/status/@props", I ) ; 
            __context__.SourceCodeLine = 276;
            SENDTODEVICE (  __context__ , (string)(libAnalogway . AnalogwayInterface . buildGetFunction ( TOSEND . ToString() ) )) ; 
            __context__.SourceCodeLine = 278;
            MakeString ( TOSEND , "DeviceObject/multiviewer/$widget/@items/{0:d}/control/@props/source", I ) ; 
            __context__.SourceCodeLine = 279;
            SENDTODEVICE (  __context__ , (string)(libAnalogway . AnalogwayInterface . buildGetFunction ( TOSEND . ToString() ) )) ; 
            __context__.SourceCodeLine = 269;
            } 
        
        }
    
    __context__.SourceCodeLine = 281;
    // A 20 ms pause separates the widget batch from the preset batch.
    Functions.Delay (  (int) ( 2 ) ) ; 
    __context__.SourceCodeLine = 282;
    
        {
        int __FN_FORSTART_VAL__2 = (int) 1;
        int __FN_FOREND_VAL__2 = (int)20;
        int __FN_FORSTEP_VAL__2 = (int)1;
        // Presets are always polled from 1 to 20 regardless of the widget count, matching the
        // 20-element preset feedback arrays.
        for ( I  = (ushort) ( __FN_FORSTART_VAL__2 ) ; (__FN_FORSTEP_VAL__2 > 0)  ?  ( (I  >= __FN_FORSTART_VAL__2) && (I  <= __FN_FOREND_VAL__2) )  :  ( (I  <= __FN_FORSTART_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2) 
            { 
            __context__.SourceCodeLine = 284;
            MakeString ( TOSEND , "DeviceObject/multiviewer/$bank/@items/{0:d}/status/@props/isValid", I ) ; 
            __context__.SourceCodeLine = 285;
            SENDTODEVICE (  __context__ , (string)(libAnalogway . AnalogwayInterface . buildGetFunction ( TOSEND . ToString() ) )) ; 
            __context__.SourceCodeLine = 282;
            }
        
        }
    
    
    }
    

/// <summary>
/// Handles the widgetValidity reply. The count of comma-separated entries becomes WIDGETCOUNT, and
/// the full per-widget and preset query runs at once. For example, a value listing three entries
/// sets WIDGETCOUNT to 3 and queries widgets 1..3.
/// </summary>
public void WIDGETCOUNTCALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    libAnalogway.ResponseStruct WIDGETVALIDITY;
    WIDGETVALIDITY  = new libAnalogway.ResponseStruct();
    
    // The split runs before the S+ context is opened, so only the count assignment and the query
    // loop run inside the context.
    libAnalogway . StringHelper . splitData ( RESP . value . ToString() , "," , ref WIDGETVALIDITY ) ; 
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 292;
        WIDGETCOUNT = (ushort) ( WIDGETVALIDITY.count ) ; 
        __context__.SourceCodeLine = 293;
        RETRIEVEMULTIVIEWERDATA (  __context__  ) ; 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

 /// <summary>
 /// Applies a widget's full status object in one pass: enabled state, top (posV), left (posH),
 /// width (sizeH) and height (sizeV). Each geometry output is written only when its value differs
 /// from the current one.
 /// </summary>
 public void WIDGETSTATUSCALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    ushort I = 0;
    ushort TMPVAL = 0;
    libAnalogway . json . monitoring . MonitoringWidgetStatusValue BODY;
    BODY  = new libAnalogway . json . monitoring . MonitoringWidgetStatusValue();
    
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 300;
        // Values shorter than 10 characters are treated as lacking a status object and are dropped
        // before parsing.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( RESP.value ) < 10 ))  ) ) 
            { 
            __context__.SourceCodeLine = 301;
            return ; 
            } 
        
        __context__.SourceCodeLine = 302;
        // Widget number taken from the path placeholder; it indexes the 1-based feedback arrays
        // directly.
        I = (ushort) ( Functions.Atoi( RESP.dataElts[ 0 ] ) ) ; 
        __context__.SourceCodeLine = 303;
        BODY . deserialize ( RESP . value . ToString() ) ; 
        __context__.SourceCodeLine = 304;
        // Enabled state is written first, so WIDGETENABLED_FB is current before the width rule
        // below, which depends on enabled.
        WIDGETENABLED_FB[ I ]  .Value = (ushort) ( BODY.value.uIsEnabled ) ; 
        __context__.SourceCodeLine = 306;
        // LowWord keeps the low 16 bits of the value as a uint, which is what an analog output can
        // hold.
        TMPVAL = (ushort) ( Functions.LowWord( (uint) ( BODY.value.posV ) ) ) ; 
        __context__.SourceCodeLine = 307;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !( WIDGETTOP_FB[ I ]  .Value == TMPVAL ))) )  ) 
            { 
            __context__.SourceCodeLine = 308;
            WIDGETTOP_FB[ I ]  .Value = (ushort) ( TMPVAL ) ; 
            } 
        
        __context__.SourceCodeLine = 310;
        TMPVAL = (ushort) ( Functions.LowWord( (uint) ( BODY.value.posH ) ) ) ; 
        __context__.SourceCodeLine = 311;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !( WIDGETLEFT_FB[ I ]  .Value == TMPVAL ))) )  ) 
            { 
            __context__.SourceCodeLine = 312;
            WIDGETLEFT_FB[ I ]  .Value = (ushort) ( TMPVAL ) ; 
            } 
        
        __context__.SourceCodeLine = 314;
        TMPVAL = (ushort) ( Functions.LowWord( (uint) ( BODY.value.sizeH ) ) ) ; 
        __context__.SourceCodeLine = 315;
        // Width is written only for enabled widgets. This matches WIDGETENABLEDCALLBACK, which
        // sets width to 0 on disable, so width feedback of 0 marks a disabled widget.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( BODY.value.uIsEnabled ) && Functions.TestForTrue ( Functions.BoolToInt( !( WIDGETWIDTH_FB[ I ]  .Value == TMPVAL ))) ))  ) ) 
            {
            __context__.SourceCodeLine = 317;
            WIDGETWIDTH_FB[ I ]  .Value = (ushort) ( TMPVAL ) ; 
            }
        
        __context__.SourceCodeLine = 319;
        TMPVAL = (ushort) ( Functions.LowWord( (uint) ( BODY.value.sizeV ) ) ) ; 
        __context__.SourceCodeLine = 320;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !( WIDGETHEIGHT_FB[ I ]  .Value == TMPVAL ))) )  ) 
            { 
            __context__.SourceCodeLine = 321;
            WIDGETHEIGHT_FB[ I ]  .Value = (ushort) ( TMPVAL ) ; 
            } 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Starts a refresh with two queries: the widget validity list, which leads to WIDGETCOUNTCALLBACK
/// and the full widget and preset poll, and the audio mode, which leads to AUDIOMODECALLBACK and
/// its follow-up query.
/// </summary>
private void REFRESHINFOSFN (  SplusExecutionContext __context__ ) 
    { 
    CrestronString TOSEND;
    TOSEND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    
    __context__.SourceCodeLine = 327;
    TOSEND  .UpdateValue ( "DeviceObject/multiviewer/status/@props/widgetValidity"  ) ; 
    __context__.SourceCodeLine = 328;
    SENDTODEVICE (  __context__ , (string)(libAnalogway . AnalogwayInterface . buildGetFunction ( TOSEND . ToString() ) )) ; 
    __context__.SourceCodeLine = 330;
    TOSEND  .UpdateValue ( "DeviceObject/multiviewer/audio/control/@props/mode"  ) ; 
    __context__.SourceCodeLine = 331;
    SENDTODEVICE (  __context__ , (string)(libAnalogway . AnalogwayInterface . buildGetFunction ( TOSEND . ToString() ) )) ; 
    
    }
    

/// <summary>
/// Handles a widget's isEnabled report. It sets WIDGETENABLED_FB, and then either requests the
/// widget's full status object or clears its width feedback.
/// </summary>
public void WIDGETENABLEDCALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    ushort I = 0;
    ushort ENABLED = 0;
    CrestronString TMPSTR;
    TMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 340;
        I = (ushort) ( Functions.Atoi( RESP.dataElts[ 0 ] ) ) ; 
        __context__.SourceCodeLine = 341;
        // isValueTrue turns the JSON value text into the 0 or 1 stored on the digital output.
        ENABLED = (ushort) ( libAnalogway . AnalogwayInterface . isValueTrue ( RESP . value . ToString() ) ) ; 
        __context__.SourceCodeLine = 342;
        WIDGETENABLED_FB[ I ]  .Value = (ushort) ( ENABLED ) ; 
        __context__.SourceCodeLine = 343;
        // When enabled, a status get is sent, whose reply goes to WIDGETSTATUSCALLBACK to refresh
        // geometry; each enable report therefore causes one extra query.
        if ( Functions.TestForTrue  ( ( ENABLED)  ) ) 
            {
            __context__.SourceCodeLine = 345;
            TMPSTR  .UpdateValue ( "DeviceObject/multiviewer/$widget/@items/" + Functions.ItoA (  (int) ( I ) ) + "/status/@props" ) ; 
            __context__.SourceCodeLine = 346;
            SENDTODEVICE (  __context__ , (string)(libAnalogway . AnalogwayInterface . buildGetFunction ( TMPSTR . ToString() ) )) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 349;
            // A disabled widget gets width 0, which WIDGETSTATUSCALLBACK and WIDGETWIDTHCALLBACK
            // keep by skipping width writes while it is disabled.
            WIDGETWIDTH_FB[ I ]  .Value = (ushort) ( 0 ) ; 
            }
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Converts a widget's reported source name with GETSOURCEINTFROMSTRING and writes the code to that
/// widget's source feedback. For example, "SCREEN_PRGM_2" on widget 1 sets 302.
/// </summary>
public void WIDGETSOURCECALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 353;
        WIDGETSOURCE_FB[ Functions.Atoi( RESP.dataElts[ 0 ] ) ]  .Value = (ushort) ( GETSOURCEINTFROMSTRING( __context__ , RESP.value ) ) ; 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Writes the reported posV of one widget to its top feedback, using Atoi of the value text.
/// </summary>
public void WIDGETTOPCALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 357;
        WIDGETTOP_FB[ Functions.Atoi( RESP.dataElts[ 0 ] ) ]  .Value = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Writes the reported posH of one widget to its left feedback.
/// </summary>
public void WIDGETLEFTCALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 361;
        WIDGETLEFT_FB[ Functions.Atoi( RESP.dataElts[ 0 ] ) ]  .Value = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Writes a reported sizeH to width feedback, but only while the widget's enabled feedback is high,
/// so a disabled widget keeps the 0 set by WIDGETENABLEDCALLBACK.
/// </summary>
public void WIDGETWIDTHCALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    ushort I = 0;
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 366;
        I = (ushort) ( Functions.Atoi( RESP.dataElts[ 0 ] ) ) ; 
        __context__.SourceCodeLine = 367;
        if ( Functions.TestForTrue  ( ( WIDGETENABLED_FB[ I ]  .Value)  ) ) 
            { 
            __context__.SourceCodeLine = 368;
            WIDGETWIDTH_FB[ I ]  .Value = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
            } 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Writes a reported sizeV to height feedback. Unlike width, this happens whether or not the widget
/// is enabled.
/// </summary>
public void WIDGETHEIGHTCALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 372;
        WIDGETHEIGHT_FB[ Functions.Atoi( RESP.dataElts[ 0 ] ) ]  .Value = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Handles a preset's isValid report by setting PRESETAVAILABLE_FB. For valid presets it also
/// requests the label, so labels are fetched only for presets that exist.
/// </summary>
public void PRESETVALIDCALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    ushort I = 0;
    CrestronString TMPSTR;
    TMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 379;
        I = (ushort) ( Functions.Atoi( RESP.dataElts[ 0 ] ) ) ; 
        __context__.SourceCodeLine = 380;
        PRESETAVAILABLE_FB[ I ]  .Value = (ushort) ( libAnalogway . AnalogwayInterface . isValueTrue ( RESP . value . ToString() ) ) ; 
        __context__.SourceCodeLine = 381;
        // The output just written is read back to decide, so the label query follows the value the
        // device reported.
        if ( Functions.TestForTrue  ( ( PRESETAVAILABLE_FB[ I ]  .Value)  ) ) 
            {
            __context__.SourceCodeLine = 383;
            TMPSTR  .UpdateValue ( "DeviceObject/multiviewer/$bank/@items/" + Functions.ItoA (  (int) ( I ) ) + "/control/@props/label" ) ; 
            __context__.SourceCodeLine = 384;
            SENDTODEVICE (  __context__ , (string)(libAnalogway . AnalogwayInterface . buildGetFunction ( TMPSTR . ToString() ) )) ; 
            }
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Writes a preset label taken out of the JSON value by extractValueString to the preset's string
/// output.
/// </summary>
public void PRESETLABELCALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 389;
        PRESETLABEL_FB[ Functions.Atoi( RESP.dataElts[ 0 ] ) ]  .UpdateValue ( libAnalogway . AnalogwayInterface . extractValueString ( RESP . value . ToString() )  ) ; 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// The value itself is not used; the slot number from the xRequest path becomes the last preset
/// called. For example, a report on slot 7 sets 7.
/// </summary>
public void LASTPRESETCALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 393;
        LASTPRESETCALLED_FB  .Value = (ushort) ( Functions.Atoi( RESP.dataElts[ 0 ] ) ) ; 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Handles an audio mode report. DIRECT_ROUTING leads to a source query, and FOLLOW_WIDGET sets
/// AUDIO_FB to 1000 and queries the followed widget. Any other mode leaves AUDIO_FB as it is.
/// </summary>
public void AUDIOMODECALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    ushort I = 0;
    CrestronString TMPSTR;
    TMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 399;
        if ( Functions.TestForTrue  ( ( Functions.Find( "DIRECT_ROUTING" , RESP.value ))  ) ) 
            {
            __context__.SourceCodeLine = 401;
            I = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 402;
            TMPSTR  .UpdateValue ( "DeviceObject/multiviewer/audio/control/directRouting/@props/source" ) ; 
            __context__.SourceCodeLine = 403;
            SENDTODEVICE (  __context__ , (string)(libAnalogway . AnalogwayInterface . buildGetFunction ( TMPSTR . ToString() ) )) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 405;
            if ( Functions.TestForTrue  ( ( Functions.Find( "FOLLOW_WIDGET" , RESP.value ))  ) ) 
                {
                __context__.SourceCodeLine = 407;
                I = (ushort) ( 1000 ) ; 
                __context__.SourceCodeLine = 408;
                // 1000 is the follow-widget base with no widget yet; AUDIOFOLLOWWIDGETCALLBACK
                // replaces it once the widget number arrives.
                AUDIO_FB  .Value = (ushort) ( I ) ; 
                __context__.SourceCodeLine = 410;
                TMPSTR  .UpdateValue ( "DeviceObject/multiviewer/audio/control/followWidget/@props/widget" ) ; 
                __context__.SourceCodeLine = 411;
                SENDTODEVICE (  __context__ , (string)(libAnalogway . AnalogwayInterface . buildGetFunction ( TMPSTR . ToString() ) )) ; 
                }
            
            }
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Rebuilds the AUDIO_FB code from the direct-routing source name, in the same encoding SETAUDIO
/// decodes. The number in the name comes from Atoi, and the prefix picks the band.
/// </summary>
public void AUDIODIRECTROUTINGCALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    ushort I = 0;
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 417;
        I = (ushort) ( Functions.Atoi( RESP.value ) ) ; 
        __context__.SourceCodeLine = 418;
        // The specific prefixes are tested before the bare IN below, because "IN" also occurs in
        // IN_ANALOG and IN_DANTE. Example: IN_ANALOG_2 gives 202.
        if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG" , RESP.value ))  ) ) 
            {
            __context__.SourceCodeLine = 419;
            AUDIO_FB  .Value = (ushort) ( (200 + I) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 420;
            if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE" , RESP.value ))  ) ) 
                { 
                __context__.SourceCodeLine = 422;
                // A Dante group is identified by its first channel: 1 gives 101, 9 gives 102, 17
                // gives 103 and 25 gives 104. Any other start number leaves AUDIO_FB unchanged.
                switch ((int)I)
                
                    { 
                    case 1 : 
                    
                        { 
                        __context__.SourceCodeLine = 424;
                        AUDIO_FB  .Value = (ushort) ( 101 ) ; 
                        break ; 
                        } 
                    
                    case 9 : 
                    
                        { 
                        __context__.SourceCodeLine = 425;
                        AUDIO_FB  .Value = (ushort) ( 102 ) ; 
                        break ; 
                        } 
                    
                    case 17 : 
                    
                        { 
                        __context__.SourceCodeLine = 426;
                        AUDIO_FB  .Value = (ushort) ( 103 ) ; 
                        break ; 
                        } 
                    
                    case 25 : 
                    
                        { 
                        __context__.SourceCodeLine = 427;
                        AUDIO_FB  .Value = (ushort) ( 104 ) ; 
                        break ; 
                        } 
                    
                
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 430;
                if ( Functions.TestForTrue  ( ( Functions.Find( "NONE" , RESP.value ))  ) ) 
                    {
                    __context__.SourceCodeLine = 431;
                    AUDIO_FB  .Value = (ushort) ( 0 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 432;
                    // Plain inputs such as IN3 report their number directly, so IN3 gives 3.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN" , RESP.value ))  ) ) 
                        {
                        __context__.SourceCodeLine = 433;
                        AUDIO_FB  .Value = (ushort) ( I ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 435;
                        libAnalogway . AnalogwayInterface . displayMessage ( "Unknown audio source value" ) ; 
                        }
                    
                    }
                
                }
            
            }
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Completes the follow-widget code as 1000 plus the reported widget number, so widget 5 gives
/// 1005, the value AUDIO_CMD uses to select it.
/// </summary>
public void AUDIOFOLLOWWIDGETCALLBACK( libAnalogway.ResponseStruct RESP ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 439;
        AUDIO_FB  .Value = (ushort) ( (1000 + Functions.Atoi( RESP.value )) ) ; 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Parameterless entry point the library calls through retrieveInfoFn. It opens an S+ context for
/// the delegate thread and runs the same refresh as a REFRESHINFOS push.
/// </summary>
public void REFRESHINFOSCALLBACK (  ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode() ;
        
        
        __context__.SourceCodeLine = 442;
        REFRESHINFOSFN (  __context__  ) ; 
        
        
        }
    finally { ObjectFinallyHandler(); }
    
    }

/// <summary>
/// Creates every signal object, registers each one in the base class's lists under its signal
/// number, and then attaches the input handlers.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    REFRESHINFOS = new DigitalInput( REFRESHINFOS__DigitalInput__, this );
    m_DigitalInputList.Add( REFRESHINFOS__DigitalInput__, REFRESHINFOS );
    
    // Arrays are addressed from 1: element i+1 gets signal number base+i, which is how
    // GetLastModifiedArrayIndex later gives 1-based widget numbers.
    ENABLEWIDGET_CMD = new InOutArray<DigitalInput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        ENABLEWIDGET_CMD[i+1] = new DigitalInput( ENABLEWIDGET_CMD__DigitalInput__ + i, ENABLEWIDGET_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLEWIDGET_CMD__DigitalInput__ + i, ENABLEWIDGET_CMD[i+1] );
    }
    
    DISABLEWIDGET_CMD = new InOutArray<DigitalInput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        DISABLEWIDGET_CMD[i+1] = new DigitalInput( DISABLEWIDGET_CMD__DigitalInput__ + i, DISABLEWIDGET_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( DISABLEWIDGET_CMD__DigitalInput__ + i, DISABLEWIDGET_CMD[i+1] );
    }
    
    TOGGLEENABLEWIDGET_CMD = new InOutArray<DigitalInput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        TOGGLEENABLEWIDGET_CMD[i+1] = new DigitalInput( TOGGLEENABLEWIDGET_CMD__DigitalInput__ + i, TOGGLEENABLEWIDGET_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( TOGGLEENABLEWIDGET_CMD__DigitalInput__ + i, TOGGLEENABLEWIDGET_CMD[i+1] );
    }
    
    WIDGETENABLED_FB = new InOutArray<DigitalOutput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        WIDGETENABLED_FB[i+1] = new DigitalOutput( WIDGETENABLED_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( WIDGETENABLED_FB__DigitalOutput__ + i, WIDGETENABLED_FB[i+1] );
    }
    
    // Twenty preset-available outputs, matching the 1..20 range RECALLPRESET_CMD accepts.
    PRESETAVAILABLE_FB = new InOutArray<DigitalOutput>( 20, this );
    for( uint i = 0; i < 20; i++ )
    {
        PRESETAVAILABLE_FB[i+1] = new DigitalOutput( PRESETAVAILABLE_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( PRESETAVAILABLE_FB__DigitalOutput__ + i, PRESETAVAILABLE_FB[i+1] );
    }
    
    // Single analog inputs are created outside the array blocks but share the same numbering as
    // the widget arrays that follow.
    AUDIO_CMD = new AnalogInput( AUDIO_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( AUDIO_CMD__AnalogSerialInput__, AUDIO_CMD );
    
    RECALLPRESET_CMD = new AnalogInput( RECALLPRESET_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( RECALLPRESET_CMD__AnalogSerialInput__, RECALLPRESET_CMD );
    
    WIDGETSOURCE_CMD = new InOutArray<AnalogInput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        WIDGETSOURCE_CMD[i+1] = new AnalogInput( WIDGETSOURCE_CMD__AnalogSerialInput__ + i, WIDGETSOURCE_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( WIDGETSOURCE_CMD__AnalogSerialInput__ + i, WIDGETSOURCE_CMD[i+1] );
    }
    
    WIDGETTOP_CMD = new InOutArray<AnalogInput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        WIDGETTOP_CMD[i+1] = new AnalogInput( WIDGETTOP_CMD__AnalogSerialInput__ + i, WIDGETTOP_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( WIDGETTOP_CMD__AnalogSerialInput__ + i, WIDGETTOP_CMD[i+1] );
    }
    
    WIDGETLEFT_CMD = new InOutArray<AnalogInput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        WIDGETLEFT_CMD[i+1] = new AnalogInput( WIDGETLEFT_CMD__AnalogSerialInput__ + i, WIDGETLEFT_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( WIDGETLEFT_CMD__AnalogSerialInput__ + i, WIDGETLEFT_CMD[i+1] );
    }
    
    WIDGETWIDTH_CMD = new InOutArray<AnalogInput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        WIDGETWIDTH_CMD[i+1] = new AnalogInput( WIDGETWIDTH_CMD__AnalogSerialInput__ + i, WIDGETWIDTH_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( WIDGETWIDTH_CMD__AnalogSerialInput__ + i, WIDGETWIDTH_CMD[i+1] );
    }
    
    WIDGETHEIGHT_CMD = new InOutArray<AnalogInput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        WIDGETHEIGHT_CMD[i+1] = new AnalogInput( WIDGETHEIGHT_CMD__AnalogSerialInput__ + i, WIDGETHEIGHT_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( WIDGETHEIGHT_CMD__AnalogSerialInput__ + i, WIDGETHEIGHT_CMD[i+1] );
    }
    
    AUDIO_FB = new AnalogOutput( AUDIO_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_FB__AnalogSerialOutput__, AUDIO_FB );
    
    LASTPRESETCALLED_FB = new AnalogOutput( LASTPRESETCALLED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LASTPRESETCALLED_FB__AnalogSerialOutput__, LASTPRESETCALLED_FB );
    
    WIDGETSOURCE_FB = new InOutArray<AnalogOutput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        WIDGETSOURCE_FB[i+1] = new AnalogOutput( WIDGETSOURCE_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( WIDGETSOURCE_FB__AnalogSerialOutput__ + i, WIDGETSOURCE_FB[i+1] );
    }
    
    WIDGETTOP_FB = new InOutArray<AnalogOutput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        WIDGETTOP_FB[i+1] = new AnalogOutput( WIDGETTOP_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( WIDGETTOP_FB__AnalogSerialOutput__ + i, WIDGETTOP_FB[i+1] );
    }
    
    WIDGETLEFT_FB = new InOutArray<AnalogOutput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        WIDGETLEFT_FB[i+1] = new AnalogOutput( WIDGETLEFT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( WIDGETLEFT_FB__AnalogSerialOutput__ + i, WIDGETLEFT_FB[i+1] );
    }
    
    WIDGETWIDTH_FB = new InOutArray<AnalogOutput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        WIDGETWIDTH_FB[i+1] = new AnalogOutput( WIDGETWIDTH_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( WIDGETWIDTH_FB__AnalogSerialOutput__ + i, WIDGETWIDTH_FB[i+1] );
    }
    
    WIDGETHEIGHT_FB = new InOutArray<AnalogOutput>( 27, this );
    for( uint i = 0; i < 27; i++ )
    {
        WIDGETHEIGHT_FB[i+1] = new AnalogOutput( WIDGETHEIGHT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( WIDGETHEIGHT_FB__AnalogSerialOutput__ + i, WIDGETHEIGHT_FB[i+1] );
    }
    
    // Preset labels are string outputs but are numbered in the shared analog/serial output range,
    // starting after the last height output.
    PRESETLABEL_FB = new InOutArray<StringOutput>( 20, this );
    for( uint i = 0; i < 20; i++ )
    {
        PRESETLABEL_FB[i+1] = new StringOutput( PRESETLABEL_FB__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( PRESETLABEL_FB__AnalogSerialOutput__ + i, PRESETLABEL_FB[i+1] );
    }
    
    // One-element string array for error text.
    ERROR_TXT = new InOutArray<StringOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        ERROR_TXT[i+1] = new StringOutput( ERROR_TXT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( ERROR_TXT__AnalogSerialOutput__ + i, ERROR_TXT[i+1] );
    }
    
    
    // Handlers are attached only after every signal exists. Every element of an array gets the
    // same handler, which tells elements apart by the modified index.
    REFRESHINFOS.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESHINFOS_OnPush_0, false ) );
    for( uint i = 0; i < 27; i++ )
        ENABLEWIDGET_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLEWIDGET_CMD_OnPush_1, false ) );
        
    for( uint i = 0; i < 27; i++ )
        DISABLEWIDGET_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( DISABLEWIDGET_CMD_OnPush_2, false ) );
        
    for( uint i = 0; i < 27; i++ )
        TOGGLEENABLEWIDGET_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( TOGGLEENABLEWIDGET_CMD_OnPush_3, false ) );
        
    for( uint i = 0; i < 27; i++ )
        WIDGETSOURCE_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGETSOURCE_CMD_OnChange_4, false ) );
        
    for( uint i = 0; i < 27; i++ )
        WIDGETTOP_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGETTOP_CMD_OnChange_5, false ) );
        
    for( uint i = 0; i < 27; i++ )
        WIDGETLEFT_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGETLEFT_CMD_OnChange_6, false ) );
        
    for( uint i = 0; i < 27; i++ )
        WIDGETWIDTH_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGETWIDTH_CMD_OnChange_7, false ) );
        
    for( uint i = 0; i < 27; i++ )
        WIDGETHEIGHT_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( WIDGETHEIGHT_CMD_OnChange_8, false ) );
        
    RECALLPRESET_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( RECALLPRESET_CMD_OnChange_9, false ) );
    AUDIO_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_CMD_OnChange_10, false ) );
    
    // Fills the NVRAM structure's attribute list before it is assigned to the base property on the
    // next line.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the S+ base constructor.
/// </summary>
public UserModuleClass_MIDRA_MULTIVIEWER_V1_2 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Null test that returns an S+ style integer, 1 for null and 0 otherwise.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }

/// <summary>
/// Empty NVRAM structure. It declares no fields, so nothing is kept in NVRAM for this module.
/// </summary>
[Crestron.Logos.SplusObjects.SplusStruct(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( Crestron.Logos.SplusObjects.SplusObject __caller__ ) : base( __caller__ ) {}
}

/// <summary>
/// Event wrapper that turns the boolean results of Reset, Set and Wait into 1 or 0, the integer
/// truth values S+ code uses.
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
/// Mutex wrapper that reports the result of WaitForMutex as 1 or 0 in the same integer form.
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
