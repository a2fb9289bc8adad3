/*
 * Turns momentary push events into mute commands. Each handler reacts to one digital input and
 * makes one call. It passes a fixed channel name and a fixed state to SETINPUTMUTE for source
 * channels or to SETOUTPUTMUTE for destination channels, and it keeps no state of its own. Every
 * handler uses the same frame: cast the event info to SignalEventArgs, open an execution context
 * with SplusThreadStartCode, record a line number, make the call, hand any exception to
 * ObjectCatchHandler, and finish in a finally block with ObjectFinallyHandler on the same event
 * args. The state travels as the text "true" or "false", not as a bool.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
namespace UserModule_MIDRA_AUDIO_V1_2
{
    public partial class UserModuleClass_MIDRA_AUDIO_V1_2 : SplusObject
    {
        /// <summary>
        /// Push handler that requests mute for the input named "IN8_HDMI_EMBEDDED". It reads no
        /// current state, so every new push sends the same "true" request again, even if the
        /// channel is already muted.
        /// </summary>
        object IN8_HDMI_EMBEDDED_MUTE_CMD_OnPush_10(Object __EventInfo__)
        { 
            // The cast sits outside the try block. Event info of any other type therefore throws
            // InvalidCastException straight to the caller, and neither ObjectCatchHandler nor
            // ObjectFinallyHandler runs for it.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            // Everything from context creation onward is guarded. An exception from
            // SplusThreadStartCode or from SETINPUTMUTE goes to ObjectCatchHandler instead of
            // propagating, and the method still returns this.
            try
            {
                // The context opened here is the one passed into SETINPUTMUTE below, so the mute
                // call runs under the context created for this particular event.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                // The numbers rise by one per handler: 851 to 859 for input mute, 861 to 878 for
                // input unmute, and 880 to 893 for output mute. 860 and 879 are skipped between
                // groups, so each handler sets a distinct value.
                __context__.SourceCodeLine = 851;
                // Both arguments are literals, so this handler can only ever request mute for this
                // one name. Pointing it at another channel means editing the string.
                SETINPUTMUTE (  __context__ , "IN8_HDMI_EMBEDDED" , "true") ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returns the module instance rather than a result, so the caller sees the same value
            // whether the mute call succeeded or its exception was handled.
            return this;
            
        }
        
    
    /// <summary>
    /// Same frame as the IN8 handler, aimed at "IN9_DP_EMBEDDED". A push sends state "true" and
    /// records 852 on the context.
    /// </summary>
    object IN9_DP_EMBEDDED_MUTE_CMD_OnPush_11(Object __EventInfo__)
    { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        // As in every handler here, only the work after the cast is protected. The finally clause
        // runs once the try is entered, whether the call returns or throws.
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 852;
            SETINPUTMUTE (  __context__ , "IN9_DP_EMBEDDED" , "true") ; 
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Requests mute for "IN10_DP_EMBEDDED". If SETINPUTMUTE throws, ObjectCatchHandler receives the
/// exception, and ObjectFinallyHandler then gets the same event args it would get on success.
/// </summary>
object IN10_DP_EMBEDDED_MUTE_CMD_OnPush_12(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        // 853 continues the sequence of the two handlers above, one value per handler.
        __context__.SourceCodeLine = 853;
        SETINPUTMUTE (  __context__ , "IN10_DP_EMBEDDED" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes the group name "IN_DANTE_CH1_8" in a single call. No loop over individual channels
/// happens here, so one push yields exactly one SETINPUTMUTE call.
/// </summary>
object IN_DANTE_CH1_8_MUTE_CMD_OnPush_13(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 854;
        SETINPUTMUTE (  __context__ , "IN_DANTE_CH1_8" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Second of four Dante input mute handlers. The names split into blocks of eight: 1-8, 9-16, 17-24
/// and 25-32, each handled by its own push signal.
/// </summary>
object IN_DANTE_CH9_16_MUTE_CMD_OnPush_14(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 855;
        SETINPUTMUTE (  __context__ , "IN_DANTE_CH9_16" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Mutes the "IN_DANTE_CH17_24" block. Pushing several Dante mute signals together runs several
/// independent handlers, each with its own context from SplusThreadStartCode.
/// </summary>
object IN_DANTE_CH17_24_MUTE_CMD_OnPush_15(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 856;
        SETINPUTMUTE (  __context__ , "IN_DANTE_CH17_24" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Last Dante input mute handler, for the block 25 to 32. It records 857 before the call.
/// </summary>
object IN_DANTE_CH25_32_MUTE_CMD_OnPush_16(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 857;
        SETINPUTMUTE (  __context__ , "IN_DANTE_CH25_32" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Requests mute for "IN_ANALOG_1". The analog handlers use the same frame as the embedded and
/// Dante ones; only the name string and line number differ.
/// </summary>
object IN_ANALOG_1_MUTE_CMD_OnPush_17(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 858;
        SETINPUTMUTE (  __context__ , "IN_ANALOG_1" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Last input mute handler. It records 859, the final number before the gap at 860 that separates
/// mute from unmute.
/// </summary>
object IN_ANALOG_2_MUTE_CMD_OnPush_18(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 859;
        SETINPUTMUTE (  __context__ , "IN_ANALOG_2" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// First of the unmute handlers. The frame is unchanged, but the state string is "false", and the
/// numbering resumes at 861.
/// </summary>
object IN1_SDI_EMBEDDED_UNMUTE_CMD_OnPush_19(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 861;
        // "false" is passed as text just like "true", so SETINPUTMUTE tells mute from unmute only
        // by this string argument.
        SETINPUTMUTE (  __context__ , "IN1_SDI_EMBEDDED" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes "IN1_HDMI_EMBEDDED". Index 1 has two names, SDI and HDMI, each with its own handler and
/// its own line number, 861 and 862.
/// </summary>
object IN1_HDMI_EMBEDDED_UNMUTE_CMD_OnPush_20(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 862;
        SETINPUTMUTE (  __context__ , "IN1_HDMI_EMBEDDED" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes "IN2_SDI_EMBEDDED". Like the other handlers, it sends the request on every push,
/// whatever the channel's current state.
/// </summary>
object IN2_SDI_EMBEDDED_UNMUTE_CMD_OnPush_21(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 863;
        SETINPUTMUTE (  __context__ , "IN2_SDI_EMBEDDED" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes the HDMI name at index 2. The same index shares handlers across connector types only by
/// name; nothing links this method to the SDI one above.
/// </summary>
object IN2_HDMI_EMBEDDED_UNMUTE_CMD_OnPush_22(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 864;
        SETINPUTMUTE (  __context__ , "IN2_HDMI_EMBEDDED" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes "IN3_SDI_EMBEDDED". Exceptions follow the same route: ObjectCatchHandler first, then
/// ObjectFinallyHandler with this event's args.
/// </summary>
object IN3_SDI_EMBEDDED_UNMUTE_CMD_OnPush_23(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 865;
        SETINPUTMUTE (  __context__ , "IN3_SDI_EMBEDDED" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes "IN4_SDI_EMBEDDED" and records 866 before the call.
/// </summary>
object IN4_SDI_EMBEDDED_UNMUTE_CMD_OnPush_24(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 866;
        SETINPUTMUTE (  __context__ , "IN4_SDI_EMBEDDED" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes "IN5_HDMI_EMBEDDED". From index 5 through 8 the unmute names are HDMI only.
/// </summary>
object IN5_HDMI_EMBEDDED_UNMUTE_CMD_OnPush_25(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 867;
        SETINPUTMUTE (  __context__ , "IN5_HDMI_EMBEDDED" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes "IN6_HDMI_EMBEDDED". The returned value is this, so a caller cannot tell from it whether
/// the request went out.
/// </summary>
object IN6_HDMI_EMBEDDED_UNMUTE_CMD_OnPush_26(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 868;
        SETINPUTMUTE (  __context__ , "IN6_HDMI_EMBEDDED" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes "IN7_HDMI_EMBEDDED" and records 869.
/// </summary>
object IN7_HDMI_EMBEDDED_UNMUTE_CMD_OnPush_27(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 869;
        SETINPUTMUTE (  __context__ , "IN7_HDMI_EMBEDDED" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Counterpart of the IN8 mute handler at the top. Both send to the same name with opposite
/// strings, and neither reads state, so the channel ends up as set by whichever push was handled
/// last.
/// </summary>
object IN8_HDMI_EMBEDDED_UNMUTE_CMD_OnPush_28(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 870;
        SETINPUTMUTE (  __context__ , "IN8_HDMI_EMBEDDED" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes "IN9_DP_EMBEDDED", the counterpart of the IN9 mute handler. The two differ only in the
/// state string and the line number, 871 versus 852.
/// </summary>
object IN9_DP_EMBEDDED_UNMUTE_CMD_OnPush_29(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 871;
        SETINPUTMUTE (  __context__ , "IN9_DP_EMBEDDED" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes "IN10_DP_EMBEDDED". It records 872, which is 19 above the 853 of its mute counterpart.
/// </summary>
object IN10_DP_EMBEDDED_UNMUTE_CMD_OnPush_30(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 872;
        SETINPUTMUTE (  __context__ , "IN10_DP_EMBEDDED" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes the Dante block 1 to 8 as a single name, in one SETINPUTMUTE call.
/// </summary>
object IN_DANTE_CH1_8_UNMUTE_CMD_OnPush_31(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 873;
        SETINPUTMUTE (  __context__ , "IN_DANTE_CH1_8" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes "IN_DANTE_CH9_16". The string must match the mute handler's exactly for the pair to act
/// on the same block, since both use literals.
/// </summary>
object IN_DANTE_CH9_16_UNMUTE_CMD_OnPush_32(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 874;
        SETINPUTMUTE (  __context__ , "IN_DANTE_CH9_16" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes the Dante block 17 to 24 and records 875.
/// </summary>
object IN_DANTE_CH17_24_UNMUTE_CMD_OnPush_33(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 875;
        SETINPUTMUTE (  __context__ , "IN_DANTE_CH17_24" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Last Dante unmute handler, for the block 25 to 32.
/// </summary>
object IN_DANTE_CH25_32_UNMUTE_CMD_OnPush_34(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 876;
        SETINPUTMUTE (  __context__ , "IN_DANTE_CH25_32" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Unmutes "IN_ANALOG_1", the counterpart of the analog mute handler that records 858.
/// </summary>
object IN_ANALOG_1_UNMUTE_CMD_OnPush_35(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 877;
        SETINPUTMUTE (  __context__ , "IN_ANALOG_1" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Last input handler overall. It records 878, after which 879 is skipped before the output
/// handlers start.
/// </summary>
object IN_ANALOG_2_UNMUTE_CMD_OnPush_36(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 878;
        SETINPUTMUTE (  __context__ , "IN_ANALOG_2" , "false") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// First output handler. It calls SETOUTPUTMUTE instead of SETINPUTMUTE, with state "true", and
/// records 880.
/// </summary>
object VIDEO_OUT_1_MUTE_CMD_OnPush_37(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 880;
        // Output names carry no "IN" prefix. For example, "ANALOG_1" here is a different string
        // from the input name "IN_ANALOG_1", so input and output calls never share a name.
        SETOUTPUTMUTE (  __context__ , "VIDEO_OUT_1" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Mutes "VIDEO_OUT_2". Each numbered video output has its own push signal and handler.
/// </summary>
object VIDEO_OUT_2_MUTE_CMD_OnPush_38(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 881;
        SETOUTPUTMUTE (  __context__ , "VIDEO_OUT_2" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Mutes "VIDEO_OUT_3" and records 882.
/// </summary>
object VIDEO_OUT_3_MUTE_CMD_OnPush_39(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 882;
        SETOUTPUTMUTE (  __context__ , "VIDEO_OUT_3" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Mutes "VIDEO_OUT_4". As with the input handlers, a repeated push resends the same request.
/// </summary>
object VIDEO_OUT_4_MUTE_CMD_OnPush_40(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 883;
        SETOUTPUTMUTE (  __context__ , "VIDEO_OUT_4" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Mutes "VIDEO_OUT_5". Exceptions from SETOUTPUTMUTE take the same ObjectCatchHandler route as
/// input calls.
/// </summary>
object VIDEO_OUT_5_MUTE_CMD_OnPush_41(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 884;
        SETOUTPUTMUTE (  __context__ , "VIDEO_OUT_5" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Mutes "VIDEO_OUT_6", the last numbered video output. It records 885.
/// </summary>
object VIDEO_OUT_6_MUTE_CMD_OnPush_42(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 885;
        SETOUTPUTMUTE (  __context__ , "VIDEO_OUT_6" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Mutes "VIDEO_MULTIVIEWER", which is not part of the numbered VIDEO_OUT sequence but uses the
/// same SETOUTPUTMUTE call.
/// </summary>
object VIDEO_MULTIVIEWER_MUTE_CMD_OnPush_43(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 886;
        SETOUTPUTMUTE (  __context__ , "VIDEO_MULTIVIEWER" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Mutes the output Dante block "DANTE_CH1_8". It is distinct from the input block
/// "IN_DANTE_CH1_8", so the two are muted by separate signals.
/// </summary>
object DANTE_CH1_8_MUTE_CMD_OnPush_44(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 887;
        SETOUTPUTMUTE (  __context__ , "DANTE_CH1_8" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Mutes the output Dante block 9 to 16 and records 888.
/// </summary>
object DANTE_CH9_16_MUTE_CMD_OnPush_45(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 888;
        SETOUTPUTMUTE (  __context__ , "DANTE_CH9_16" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Mutes "DANTE_CH17_24" on the output side. The four output Dante blocks mirror the four input
/// blocks in size.
/// </summary>
object DANTE_CH17_24_MUTE_CMD_OnPush_46(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 889;
        SETOUTPUTMUTE (  __context__ , "DANTE_CH17_24" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Last output Dante handler, for the block 25 to 32. It records 890.
/// </summary>
object DANTE_CH25_32_MUTE_CMD_OnPush_47(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 890;
        SETOUTPUTMUTE (  __context__ , "DANTE_CH25_32" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Mutes the output "ANALOG_1" through SETOUTPUTMUTE.
/// </summary>
object ANALOG_1_MUTE_CMD_OnPush_48(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 891;
        SETOUTPUTMUTE (  __context__ , "ANALOG_1" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Mutes the output "ANALOG_2" and records 892.
/// </summary>
object ANALOG_2_MUTE_CMD_OnPush_49(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 892;
        SETOUTPUTMUTE (  __context__ , "ANALOG_2" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Last handler in the class. It mutes "VIDEO_MONITORING" and records 893, the highest number set
/// here.
/// </summary>
object VIDEO_MONITORING_MUTE_CMD_OnPush_50(Object __EventInfo__)
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 893;
        SETOUTPUTMUTE (  __context__ , "VIDEO_MONITORING" , "true") ; 
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    // Like every handler, it returns this after the finally block has run.
    return this;
    
}

}
}
