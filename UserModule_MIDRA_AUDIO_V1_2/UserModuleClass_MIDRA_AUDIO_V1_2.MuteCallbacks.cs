/*
 * Turns device responses, each delivered as a ResponseStruct, into values on this module's
 * feedback outputs. Three callbacks take a flag from RESP.value, convert it to a ushort, and write
 * it to the single mute or availability feedback whose name is found inside RESP.dataElts[0]. Two
 * callbacks read a numeric index from dataElts[0] and a number from value, and store that number
 * plus 1000 in a slot of a feedback array. Each callback begins with
 * SplusSimplSharpDelegateThreadStartCode and ends with ObjectFinallyHandler in a finally block, so
 * the two stay paired even when a step throws. The only shared state is the feedback outputs of
 * this partial class.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using libAnalogway;

namespace UserModule_MIDRA_AUDIO_V1_2
{
    public partial class UserModuleClass_MIDRA_AUDIO_V1_2 : SplusObject
    {
        #region FUNCTIONS
        /// <summary>
        /// Routes an input mute response to one of eighteen input mute feedbacks: twelve numbered
        /// embedded inputs, four Dante groups of eight channels and two analog inputs. Each name is
        /// searched for in RESP.dataElts[0] in the order written. The first name found takes the
        /// branch and no later name is tested, so one response sets at most one feedback. When no
        /// name is found, nothing is written.
        /// </summary>
        public void INPUTMUTEDCALLBACK(ResponseStruct RESP)
        {
            
            // Starts at 0 but is always overwritten before the search, so it never reaches a
            // feedback as its initial value.
            ushort VALUE = 0;
            
            // The finally block runs ObjectFinallyHandler whether the body completes or throws
            // partway, for example while reading RESP.
            try
            {
            // Must run before any other step. The context it returns is used here only to record a
            // SourceCodeLine before each statement.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 493;
            // The flag is computed once, before any name test, and the same VALUE is reused by
            // whichever branch matches. It is computed even when no name later matches. RESP.value
            // goes through ToString before isValueTrue, and the result is cast to ushort because
            // the feedback .Value properties take ushort.
            VALUE = (ushort) ( AnalogwayInterface.isValueTrue( RESP.value .ToString() ) ) ; 
            __context__.SourceCodeLine = 495;
            // Functions.Find returns the 1-based position of the first string inside the second,
            // or 0 when it is absent. TestForTrue treats any nonzero result as a match. Matching
            // is therefore by containment, not equality: an element such as "x IN1_SDI_EMBEDDED y"
            // finds the name at position 3 and takes this branch.
            if ( Functions.TestForTrue  ( ( Functions.Find( "IN1_SDI_EMBEDDED" , RESP.dataElts [ 0 ])) ) ) 
                { 
                __context__.SourceCodeLine = 496;
                // Writing here ends the else chain, so the other seventeen input feedbacks keep
                // their previous values.
                IN1_SDI_EMBEDDED_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 497;
                // Inputs 1 and 2 each have an SDI and an HDMI name, tested one after the other.
                // Each variant drives its own mute feedback, so an HDMI response never touches the
                // SDI output of the same input.
                if ( Functions.TestForTrue  ( ( Functions.Find( "IN1_HDMI_EMBEDDED" , RESP.dataElts [ 0 ])) ) ) 
                    { 
                    __context__.SourceCodeLine = 498;
                    IN1_HDMI_EMBEDDED_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 499;
                    // Reached only after both input-1 names have failed to match. Each deeper test
                    // is guarded by every test above it.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN2_SDI_EMBEDDED" , RESP.dataElts [ 0 ])) ) ) 
                        { 
                        __context__.SourceCodeLine = 500;
                        IN2_SDI_EMBEDDED_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 501;
                        // The HDMI variant of input 2 closes the inputs that have two embedded
                        // names.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN2_HDMI_EMBEDDED" , RESP.dataElts [ 0 ])) ) ) 
                            { 
                            __context__.SourceCodeLine = 502;
                            IN2_HDMI_EMBEDDED_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 503;
                            // From input 3 onward, each input number has a single name in this
                            // list. Inputs 3 and 4 are tested as SDI, inputs 5 to 8 as HDMI, and
                            // inputs 9 and 10 as DP.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN3_SDI_EMBEDDED" , RESP.dataElts [ 0 ])) ) ) 
                                { 
                                __context__.SourceCodeLine = 504;
                                IN3_SDI_EMBEDDED_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 505;
                                // Same containment test as above, with only the input number and
                                // feedback changed.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "IN4_SDI_EMBEDDED" , RESP.dataElts [ 0 ])) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 506;
                                    IN4_SDI_EMBEDDED_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 507;
                                    // Input 5 is tested with an HDMI name. An element carrying an
                                    // SDI name for this input matches no branch here.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN5_HDMI_EMBEDDED" , RESP.dataElts [ 0 ])) ) ) 
                                        { 
                                        __context__.SourceCodeLine = 508;
                                        IN5_HDMI_EMBEDDED_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 509;
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN6_HDMI_EMBEDDED" , RESP.dataElts [ 0 ])) ) ) 
                                            { 
                                            __context__.SourceCodeLine = 510;
                                            IN6_HDMI_EMBEDDED_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 511;
                                            // Inputs 7 and 8 follow the same HDMI pattern as 5 and
                                            // 6.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN7_HDMI_EMBEDDED" , RESP.dataElts [ 0 ])) ) ) 
                                                { 
                                                __context__.SourceCodeLine = 512;
                                                IN7_HDMI_EMBEDDED_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 513;
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "IN8_HDMI_EMBEDDED" , RESP.dataElts [ 0 ])) ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 514;
                                                    IN8_HDMI_EMBEDDED_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 515;
                                                    // Input 9 is tested with its DP name, as is input 10
                                                    // in the next test.
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN9_DP_EMBEDDED" , RESP.dataElts [ 0 ])) ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 516;
                                                        IN9_DP_EMBEDDED_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 517;
                                                        // The underscore after the digit keeps input 1 and
                                                        // input 10 apart under containment matching.
                                                        // "IN1_SDI_EMBEDDED" is not inside
                                                        // "IN10_DP_EMBEDDED" because "IN1_" differs from
                                                        // "IN10" at the fourth character, so the earlier
                                                        // input-1 tests cannot capture an input-10 element.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN10_DP_EMBEDDED" , RESP.dataElts [ 0 ])) ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 518;
                                                            IN10_DP_EMBEDDED_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 519;
                                                            // The four Dante names cover channels 1-8, 9-16,
                                                            // 17-24 and 25-32, and each carries an IN_ prefix.
                                                            // "IN_DANTE_CH1_8" is not inside "IN_DANTE_CH17_24"
                                                            // ("CH1_" against "CH17"), so the first group does
                                                            // not capture the third.
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE_CH1_8" , RESP.dataElts [ 0 ])) ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 520;
                                                                IN_DANTE_CH1_8_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 521;
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE_CH9_16" , RESP.dataElts [ 0 ])) ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 522;
                                                                    IN_DANTE_CH9_16_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 523;
                                                                    // Third Dante group. It is reached only when neither
                                                                    // of the first two group names appears in the
                                                                    // element.
                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE_CH17_24" , RESP.dataElts [ 0 ])) ) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 524;
                                                                        IN_DANTE_CH17_24_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 525;
                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE_CH25_32" , RESP.dataElts [ 0 ])) ) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 526;
                                                                            IN_DANTE_CH25_32_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 527;
                                                                            // The analog names come last. An element that also
                                                                            // contains an earlier name is taken by that earlier
                                                                            // branch instead.
                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG_1" , RESP.dataElts [ 0 ])) ) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 528;
                                                                                IN_ANALOG_1_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                                                } 
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 529;
                                                                                // Innermost test. There is no final else, so an
                                                                                // element containing none of the eighteen names
                                                                                // leaves every input mute feedback unchanged.
                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG_2" , RESP.dataElts [ 0 ])) ) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 530;
                                                                                    IN_ANALOG_2_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                                                    } 
                                                                                
                                                                                }
                                                                            
                                                                            }
                                                                        
                                                                        }
                                                                    
                                                                    }
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Routes an output availability response to one of fourteen availability feedbacks: six
        /// video outputs, the multiviewer, four Dante groups, two analog outputs and video
        /// monitoring. It uses the same first-match containment search on RESP.dataElts[0] as the
        /// input callback. Its name list and order are the same as OUTPUTMUTEDCALLBACK's. An
        /// element matching no name changes nothing.
        /// </summary>
        public void OUTPUTAVAILABLECALLBACK(ResponseStruct RESP)
        {
            
            // Set only from RESP.value below, so its initial 0 is never written out.
            ushort VALUE = 0;
            
            // Keeps ObjectFinallyHandler paired with the context start call if any step throws.
            try
            {
            // Obtains the execution context before the first statement. Every later step records a
            // SourceCodeLine on it.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 535;
            // Computed once for whichever branch matches. The cast to ushort suits the .Value
            // properties being written.
            VALUE = (ushort) ( AnalogwayInterface.isValueTrue( RESP.value .ToString() ) ) ; 
            __context__.SourceCodeLine = 536;
            // Tested first, so containment decides ties: any element containing "VIDEO_OUT_1",
            // including a longer one such as "VIDEO_OUT_12", takes this branch and sets output 1's
            // availability.
            if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_OUT_1" , RESP.dataElts [ 0 ])) ) ) 
                { 
                __context__.SourceCodeLine = 537;
                VIDEO_OUT_1_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 538;
                // Outputs 2 to 6 are tested in ascending order, each only after all lower numbers
                // have failed.
                if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_OUT_2" , RESP.dataElts [ 0 ])) ) ) 
                    { 
                    __context__.SourceCodeLine = 539;
                    VIDEO_OUT_2_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 540;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_OUT_3" , RESP.dataElts [ 0 ])) ) ) 
                        { 
                        __context__.SourceCodeLine = 541;
                        VIDEO_OUT_3_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 542;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_OUT_4" , RESP.dataElts [ 0 ])) ) ) 
                            { 
                            __context__.SourceCodeLine = 543;
                            VIDEO_OUT_4_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 544;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_OUT_5" , RESP.dataElts [ 0 ])) ) ) 
                                { 
                                __context__.SourceCodeLine = 545;
                                VIDEO_OUT_5_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 546;
                                if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_OUT_6" , RESP.dataElts [ 0 ])) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 547;
                                    VIDEO_OUT_6_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 548;
                                    // The multiviewer has its own availability feedback. It is
                                    // checked after all six numbered outputs.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_MULTIVIEWER" , RESP.dataElts [ 0 ])) ) ) 
                                        { 
                                        __context__.SourceCodeLine = 549;
                                        VIDEO_MULTIVIEWER_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 550;
                                        // These Dante names have no IN_ prefix. Because Find
                                        // matches by containment, an element containing
                                        // "DANTE_CH1_8" anywhere, including inside a longer name
                                        // that holds it, selects this branch.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "DANTE_CH1_8" , RESP.dataElts [ 0 ])) ) ) 
                                            { 
                                            __context__.SourceCodeLine = 551;
                                            DANTE_CH1_8_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 552;
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "DANTE_CH9_16" , RESP.dataElts [ 0 ])) ) ) 
                                                { 
                                                __context__.SourceCodeLine = 553;
                                                DANTE_CH9_16_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 554;
                                                // "DANTE_CH1_8", tested earlier, is not contained in
                                                // "DANTE_CH17_24", so the third group is reached for
                                                // its own name.
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "DANTE_CH17_24" , RESP.dataElts [ 0 ])) ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 555;
                                                    DANTE_CH17_24_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 556;
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "DANTE_CH25_32" , RESP.dataElts [ 0 ])) ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 557;
                                                        DANTE_CH25_32_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 558;
                                                        // "ANALOG_1" is found in any element that holds it
                                                        // as a substring, so a longer name ending in it also
                                                        // takes this branch.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ANALOG_1" , RESP.dataElts [ 0 ])) ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 559;
                                                            ANALOG_1_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 560;
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "ANALOG_2" , RESP.dataElts [ 0 ])) ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 561;
                                                                ANALOG_2_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 562;
                                                                // Video monitoring is the last name. If it is absent
                                                                // too, the callback ends without writing any
                                                                // availability feedback.
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_MONITORING" , RESP.dataElts [ 0 ])) ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 563;
                                                                    // Only this branch writes the monitoring
                                                                    // availability output. No fallback covers unmatched
                                                                    // names.
                                                                    VIDEO_MONITORING_AVAILABLE_FB . Value = (ushort) ( VALUE ) ; 
                                                                    } 
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Routes an output mute response to the mute feedback of one of the same fourteen outputs
        /// handled by OUTPUTAVAILABLECALLBACK, using identical names in identical order. The first
        /// name contained in RESP.dataElts[0] decides the single feedback written. An element
        /// naming none of them changes nothing.
        /// </summary>
        public void OUTPUTMUTEDCALLBACK(ResponseStruct RESP)
        {
            
            // Overwritten from RESP.value before any branch, so 0 is never written as such.
            ushort VALUE = 0;
            
            try
            {
            // Must run first. The finally below pairs it with ObjectFinallyHandler.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 568;
            // The same conversion as in the availability callback: one flag, cast to ushort,
            // shared by every branch.
            VALUE = (ushort) ( AnalogwayInterface.isValueTrue( RESP.value .ToString() ) ) ; 
            __context__.SourceCodeLine = 569;
            // Containment test against the first output name. A match ends the search, so at most
            // one mute feedback changes per response.
            if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_OUT_1" , RESP.dataElts [ 0 ])) ) ) 
                { 
                __context__.SourceCodeLine = 570;
                VIDEO_OUT_1_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 571;
                if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_OUT_2" , RESP.dataElts [ 0 ])) ) ) 
                    { 
                    __context__.SourceCodeLine = 572;
                    VIDEO_OUT_2_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 573;
                    // Reached only when neither VIDEO_OUT_1 nor VIDEO_OUT_2 was found in the
                    // element.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_OUT_3" , RESP.dataElts [ 0 ])) ) ) 
                        { 
                        __context__.SourceCodeLine = 574;
                        VIDEO_OUT_3_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 575;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_OUT_4" , RESP.dataElts [ 0 ])) ) ) 
                            { 
                            __context__.SourceCodeLine = 576;
                            VIDEO_OUT_4_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 577;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_OUT_5" , RESP.dataElts [ 0 ])) ) ) 
                                { 
                                __context__.SourceCodeLine = 578;
                                VIDEO_OUT_5_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 579;
                                if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_OUT_6" , RESP.dataElts [ 0 ])) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 580;
                                    VIDEO_OUT_6_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 581;
                                    // Multiviewer mute is kept apart from the numbered outputs'
                                    // mute feedbacks.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_MULTIVIEWER" , RESP.dataElts [ 0 ])) ) ) 
                                        { 
                                        __context__.SourceCodeLine = 582;
                                        VIDEO_MULTIVIEWER_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 583;
                                        // First of four Dante group tests, in ascending channel
                                        // order as in the availability callback.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "DANTE_CH1_8" , RESP.dataElts [ 0 ])) ) ) 
                                            { 
                                            __context__.SourceCodeLine = 584;
                                            DANTE_CH1_8_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 585;
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "DANTE_CH9_16" , RESP.dataElts [ 0 ])) ) ) 
                                                { 
                                                __context__.SourceCodeLine = 586;
                                                DANTE_CH9_16_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 587;
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "DANTE_CH17_24" , RESP.dataElts [ 0 ])) ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 588;
                                                    DANTE_CH17_24_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 589;
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "DANTE_CH25_32" , RESP.dataElts [ 0 ])) ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 590;
                                                        DANTE_CH25_32_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 591;
                                                        // The analog outputs come after every video and
                                                        // Dante name, so an element that also contains one
                                                        // of those is taken earlier.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "ANALOG_1" , RESP.dataElts [ 0 ])) ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 592;
                                                            ANALOG_1_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 593;
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "ANALOG_2" , RESP.dataElts [ 0 ])) ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 594;
                                                                ANALOG_2_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 595;
                                                                // Final test. An element matching none of the
                                                                // fourteen names leaves all output mute feedbacks as
                                                                // they were.
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "VIDEO_MONITORING" , RESP.dataElts [ 0 ])) ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 596;
                                                                    VIDEO_MONITORING_MUTED_FB . Value = (ushort) ( VALUE ) ; 
                                                                    } 
                                                                
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Enters and leaves the execution context without reading RESP, so a line-out mode
        /// response changes no feedback.
        /// </summary>
        public void LINEOUTMODECALLBACK(ResponseStruct RESP)
        {
            try
            {
            SplusSimplSharpDelegateThreadStartCode();
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Same empty pairing of context start and finally handler; no feedback is written for a
        /// direct-routing response.
        /// </summary>
        public void LINEOUTDIRECTROUTINGCALLBACK(ResponseStruct RESP)
        {
            try
            {
            SplusSimplSharpDelegateThreadStartCode();
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Stores a line-out setting in the LINEOUT_AUDIO_FB array. dataElts[0] gives the slot and
        /// value gives the number, which is stored plus 1000. For example, dataElts[0] = "2" and
        /// value = "3" give LINEOUT_AUDIO_FB[2] = 1003. The array index comes straight from the
        /// response text.
        /// </summary>
        public void LINEOUTFOLLOWSCREENCALLBACK(ResponseStruct RESP)
        {
            
            // Holds the array slot. It starts at 0 and is replaced by the parsed index before use.
            ushort IDX = 0;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 614;
            // Functions.Atoi turns the first data element into the number used as the array index,
            // cast to ushort.
            IDX = (ushort) ( Functions.Atoi( RESP.dataElts [ 0 ] ) ) ; 
            __context__.SourceCodeLine = 615;
            // The stored number is the parsed value plus 1000, computed before the ushort cast. A
            // value of 0 therefore stores 1000, and 5 stores 1005.
            LINEOUT_AUDIO_FB [ IDX] . Value = (ushort) ( (1000 + Functions.Atoi( RESP.value )) ) ; 
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Only enters and releases the execution context. A Dante mode response updates no
        /// feedback.
        /// </summary>
        public void DANTEMODECALLBACK(ResponseStruct RESP)
        {
            try
            {
            SplusSimplSharpDelegateThreadStartCode();
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Same as the mode callback above: RESP is not read and no output changes.
        /// </summary>
        public void DANTEDIRECTROUTINGCALLBACK(ResponseStruct RESP)
        {
            try
            {
            SplusSimplSharpDelegateThreadStartCode();
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Mirrors LINEOUTFOLLOWSCREENCALLBACK for Dante groups. It parses an index from
        /// dataElts[0] and writes the parsed value plus 1000 into DANTE_AUDIOGROUP_FB at that
        /// index. For example, dataElts[0] = "1" and value = "4" give DANTE_AUDIOGROUP_FB[1] =
        /// 1004.
        /// </summary>
        public void DANTEFOLLOWSCREENCALLBACK(ResponseStruct RESP)
        {
            
            // Array slot for the Dante group, replaced by the parsed index before it is used.
            ushort IDX = 0;
            
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 631;
            // The index is parsed with Atoi from the first data element, in the same way as in the
            // line-out callback.
            IDX = (ushort) ( Functions.Atoi( RESP.dataElts [ 0 ] ) ) ; 
            __context__.SourceCodeLine = 632;
            // Uses the same offset of 1000 as the line-out array, so both feedback arrays carry
            // values on the same scale.
            DANTE_AUDIOGROUP_FB [ IDX] . Value = (ushort) ( (1000 + Functions.Atoi( RESP.value )) ) ; 
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        #endregion
        
    }
}
