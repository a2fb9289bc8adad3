/*
 * Lets a panel pick an audio source first and then assign it to one or more destinations, and
 * turns routing feedback numbers back into source names. Each of the seventeen source pushes turns
 * a fixed name into a numeric routing code through GETDIRECTROUTINGAUDIOVALFROMNAME and keeps it
 * in LASTSOURCE, the only state the handlers share. Each of the eighteen destination pushes then
 * copies that code to its own analog output. The codes are 0 for NONE, 1 to 10 for IN1 to IN10,
 * 101 to 104 for the four Dante groups and 201 to 202 for the two analog inputs. Separately, each
 * of the eighteen feedback analog inputs is turned back into a name by
 * GETDIRECTROUTINGAUDIONAMEFROMVALUE and sent to the matching string output.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_AUDIOSOURCESELECTION
{
    /// <summary>
    /// Module class whose signals are created and wired in LogosSplusInitialize. Its handlers run
    /// once per signal event. The source and destination groups share only the LASTSOURCE field,
    /// and the feedback group shares nothing with either, so the name outputs never depend on which
    /// buttons were pushed.
    /// </summary>
    public class UserModuleClass_AUDIOSOURCESELECTION : SplusObject
    {
        /// <summary>
        /// Static, so a single lock object is shared by every instance of this module in the
        /// program rather than one per instance.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        /// <summary>
        /// Digital input indexes 0 to 16 are the source selections: NONE, IN1 to IN10, four Dante
        /// groups and two analog inputs. Each constant is both the index passed to the signal
        /// constructor and its key in m_DigitalInputList.
        /// </summary>
        private const uint IN_NONE__DigitalInput__ = 0;
        private const uint IN_IN1__DigitalInput__ = 1;
        private const uint IN_IN2__DigitalInput__ = 2;
        private const uint IN_IN3__DigitalInput__ = 3;
        private const uint IN_IN4__DigitalInput__ = 4;
        private const uint IN_IN5__DigitalInput__ = 5;
        private const uint IN_IN6__DigitalInput__ = 6;
        private const uint IN_IN7__DigitalInput__ = 7;
        private const uint IN_IN8__DigitalInput__ = 8;
        private const uint IN_IN9__DigitalInput__ = 9;
        private const uint IN_IN10__DigitalInput__ = 10;
        private const uint IN_IN_DANTE_CH1_8__DigitalInput__ = 11;
        private const uint IN_IN_DANTE_CH9_16__DigitalInput__ = 12;
        private const uint IN_IN_DANTE_CH17_24__DigitalInput__ = 13;
        private const uint IN_IN_DANTE_CH25_32__DigitalInput__ = 14;
        private const uint IN_IN_ANALOG_1__DigitalInput__ = 15;
        private const uint IN_IN_ANALOG_2__DigitalInput__ = 16;
        /// <summary>
        /// Indexes 17 to 34 are the destination commands, in the same order as the feedback inputs
        /// and both output groups. Command 17 + k drives analog output k, and analog input k drives
        /// string output 18 + k. For example, AUX_1_AUDIOLAYER_PROG is command 34, analog output
        /// 17, analog input 17 and string output 35.
        /// </summary>
        private const uint VIDEO_OUT_1_SELECT_CMD__DigitalInput__ = 17;
        private const uint VIDEO_OUT_2_SELECT_CMD__DigitalInput__ = 18;
        private const uint VIDEO_OUT_3_SELECT_CMD__DigitalInput__ = 19;
        private const uint VIDEO_OUT_4_SELECT_CMD__DigitalInput__ = 20;
        private const uint VIDEO_OUT_5_SELECT_CMD__DigitalInput__ = 21;
        private const uint VIDEO_OUT_6_SELECT_CMD__DigitalInput__ = 22;
        private const uint VIDEO_MULTIVIEWER_SELECT_CMD__DigitalInput__ = 23;
        private const uint DANTE_CH1_8_SELECT_CMD__DigitalInput__ = 24;
        private const uint DANTE_CH9_16_SELECT_CMD__DigitalInput__ = 25;
        private const uint DANTE_CH17_24_SELECT_CMD__DigitalInput__ = 26;
        private const uint DANTE_CH25_32_SELECT_CMD__DigitalInput__ = 27;
        private const uint ANALOG_1_SELECT_CMD__DigitalInput__ = 28;
        private const uint ANALOG_2_SELECT_CMD__DigitalInput__ = 29;
        private const uint VIDEO_MONITORING_SELECT_CMD__DigitalInput__ = 30;
        private const uint SCREEN_1_AUDIOLAYER_PREV_CMD__DigitalInput__ = 31;
        private const uint SCREEN_1_AUDIOLAYER_PROG_CMD__DigitalInput__ = 32;
        private const uint AUX_1_AUDIOLAYER_PREV_CMD__DigitalInput__ = 33;
        private const uint AUX_1_AUDIOLAYER_PROG_CMD__DigitalInput__ = 34;
        /// <summary>
        /// Analog input indexes 0 to 17 carry numeric routing feedback, one per destination, in the
        /// same order as the destination commands. They are numbered separately from the digital
        /// inputs, so both groups start at 0.
        /// </summary>
        private const uint VIDEO_OUT_1_REAL_FB__AnalogSerialInput__ = 0;
        private const uint VIDEO_OUT_2_REAL_FB__AnalogSerialInput__ = 1;
        private const uint VIDEO_OUT_3_REAL_FB__AnalogSerialInput__ = 2;
        private const uint VIDEO_OUT_4_REAL_FB__AnalogSerialInput__ = 3;
        private const uint VIDEO_OUT_5_REAL_FB__AnalogSerialInput__ = 4;
        private const uint VIDEO_OUT_6_REAL_FB__AnalogSerialInput__ = 5;
        private const uint VIDEO_MULTIVIEWER_REAL_FB__AnalogSerialInput__ = 6;
        private const uint DANTE_CH1_8_REAL_FB__AnalogSerialInput__ = 7;
        private const uint DANTE_CH9_16_REAL_FB__AnalogSerialInput__ = 8;
        private const uint DANTE_CH17_24_REAL_FB__AnalogSerialInput__ = 9;
        private const uint DANTE_CH25_32_REAL_FB__AnalogSerialInput__ = 10;
        private const uint ANALOG_1_REAL_FB__AnalogSerialInput__ = 11;
        private const uint ANALOG_2_REAL_FB__AnalogSerialInput__ = 12;
        private const uint VIDEO_MONITORING_REAL_FB__AnalogSerialInput__ = 13;
        private const uint SCREEN_1_AUDIOLAYER_PREV_REAL_FB__AnalogSerialInput__ = 14;
        private const uint SCREEN_1_AUDIOLAYER_PROG_REAL_FB__AnalogSerialInput__ = 15;
        private const uint AUX_1_AUDIOLAYER_PREV_REAL_FB__AnalogSerialInput__ = 16;
        private const uint AUX_1_AUDIOLAYER_PROG_REAL_FB__AnalogSerialInput__ = 17;
        /// <summary>
        /// Analog output indexes 0 to 17 receive the code held in LASTSOURCE when the destination
        /// command at the same position is pushed.
        /// </summary>
        private const uint VIDEO_OUT_1_SELECTED_FB__AnalogSerialOutput__ = 0;
        private const uint VIDEO_OUT_2_SELECTED_FB__AnalogSerialOutput__ = 1;
        private const uint VIDEO_OUT_3_SELECTED_FB__AnalogSerialOutput__ = 2;
        private const uint VIDEO_OUT_4_SELECTED_FB__AnalogSerialOutput__ = 3;
        private const uint VIDEO_OUT_5_SELECTED_FB__AnalogSerialOutput__ = 4;
        private const uint VIDEO_OUT_6_SELECTED_FB__AnalogSerialOutput__ = 5;
        private const uint VIDEO_MULTIVIEWER_SELECTED_FB__AnalogSerialOutput__ = 6;
        private const uint DANTE_CH1_8_SELECTED_FB__AnalogSerialOutput__ = 7;
        private const uint DANTE_CH9_16_SELECTED_FB__AnalogSerialOutput__ = 8;
        private const uint DANTE_CH17_24_SELECTED_FB__AnalogSerialOutput__ = 9;
        private const uint DANTE_CH25_32_SELECTED_FB__AnalogSerialOutput__ = 10;
        private const uint ANALOG_1_SELECTED_FB__AnalogSerialOutput__ = 11;
        private const uint ANALOG_2_SELECTED_FB__AnalogSerialOutput__ = 12;
        private const uint VIDEO_MONITORING_SELECTED_FB__AnalogSerialOutput__ = 13;
        private const uint SCREEN_1_AUDIOLAYER_PREV_SELECTED_FB__AnalogSerialOutput__ = 14;
        private const uint SCREEN_1_AUDIOLAYER_PROG_SELECTED_FB__AnalogSerialOutput__ = 15;
        private const uint AUX_1_AUDIOLAYER_PREV_SELECTED_FB__AnalogSerialOutput__ = 16;
        private const uint AUX_1_AUDIOLAYER_PROG_SELECTED_FB__AnalogSerialOutput__ = 17;
        /// <summary>
        /// String outputs take up the output numbering where the analog outputs leave off, at 18 to
        /// 35. Each one holds the name decoded from the feedback input at the same position, so
        /// VIDEO_OUT_1 uses analog output 0 and string output 18.
        /// </summary>
        private const uint VIDEO_OUT_1_SELECTED_NAME__AnalogSerialOutput__ = 18;
        private const uint VIDEO_OUT_2_SELECTED_NAME__AnalogSerialOutput__ = 19;
        private const uint VIDEO_OUT_3_SELECTED_NAME__AnalogSerialOutput__ = 20;
        private const uint VIDEO_OUT_4_SELECTED_NAME__AnalogSerialOutput__ = 21;
        private const uint VIDEO_OUT_5_SELECTED_NAME__AnalogSerialOutput__ = 22;
        private const uint VIDEO_OUT_6_SELECTED_NAME__AnalogSerialOutput__ = 23;
        private const uint VIDEO_MULTIVIEWER_SELECTED_NAME__AnalogSerialOutput__ = 24;
        private const uint DANTE_CH1_8_SELECTED_NAME__AnalogSerialOutput__ = 25;
        private const uint DANTE_CH9_16_SELECTED_NAME__AnalogSerialOutput__ = 26;
        private const uint DANTE_CH17_24_SELECTED_NAME__AnalogSerialOutput__ = 27;
        private const uint DANTE_CH25_32_SELECTED_NAME__AnalogSerialOutput__ = 28;
        private const uint ANALOG_1_SELECTED_NAME__AnalogSerialOutput__ = 29;
        private const uint ANALOG_2_SELECTED_NAME__AnalogSerialOutput__ = 30;
        private const uint VIDEO_MONITORING_SELECTED_NAME__AnalogSerialOutput__ = 31;
        private const uint SCREEN_1_AUDIOLAYER_PREV_SELECTED_NAME__AnalogSerialOutput__ = 32;
        private const uint SCREEN_1_AUDIOLAYER_PROG_SELECTED_NAME__AnalogSerialOutput__ = 33;
        private const uint AUX_1_AUDIOLAYER_PREV_SELECTED_NAME__AnalogSerialOutput__ = 34;
        private const uint AUX_1_AUDIOLAYER_PROG_SELECTED_NAME__AnalogSerialOutput__ = 35;
        /// <summary>
        /// Source selection inputs. A push only records a source code and changes no output by
        /// itself.
        /// </summary>
        private DigitalInput IN_NONE;
        private DigitalInput IN_IN1;
        private DigitalInput IN_IN2;
        private DigitalInput IN_IN3;
        private DigitalInput IN_IN4;
        private DigitalInput IN_IN5;
        private DigitalInput IN_IN6;
        private DigitalInput IN_IN7;
        private DigitalInput IN_IN8;
        private DigitalInput IN_IN9;
        private DigitalInput IN_IN10;
        private DigitalInput IN_IN_DANTE_CH1_8;
        private DigitalInput IN_IN_DANTE_CH9_16;
        private DigitalInput IN_IN_DANTE_CH17_24;
        private DigitalInput IN_IN_DANTE_CH25_32;
        private DigitalInput IN_IN_ANALOG_1;
        private DigitalInput IN_IN_ANALOG_2;
        /// <summary>
        /// Destination commands. A push copies the recorded source code to the SELECTED_FB output
        /// at the same position.
        /// </summary>
        private DigitalInput VIDEO_OUT_1_SELECT_CMD;
        private DigitalInput VIDEO_OUT_2_SELECT_CMD;
        private DigitalInput VIDEO_OUT_3_SELECT_CMD;
        private DigitalInput VIDEO_OUT_4_SELECT_CMD;
        private DigitalInput VIDEO_OUT_5_SELECT_CMD;
        private DigitalInput VIDEO_OUT_6_SELECT_CMD;
        private DigitalInput VIDEO_MULTIVIEWER_SELECT_CMD;
        private DigitalInput DANTE_CH1_8_SELECT_CMD;
        private DigitalInput DANTE_CH9_16_SELECT_CMD;
        private DigitalInput DANTE_CH17_24_SELECT_CMD;
        private DigitalInput DANTE_CH25_32_SELECT_CMD;
        private DigitalInput ANALOG_1_SELECT_CMD;
        private DigitalInput ANALOG_2_SELECT_CMD;
        private DigitalInput VIDEO_MONITORING_SELECT_CMD;
        private DigitalInput SCREEN_1_AUDIOLAYER_PREV_CMD;
        private DigitalInput SCREEN_1_AUDIOLAYER_PROG_CMD;
        private DigitalInput AUX_1_AUDIOLAYER_PREV_CMD;
        private DigitalInput AUX_1_AUDIOLAYER_PROG_CMD;
        /// <summary>
        /// Routing feedback values in the code scheme that GETDIRECTROUTINGAUDIONAMEFROMVALUE
        /// decodes. Each change rewrites the matching SELECTED_NAME string.
        /// </summary>
        private AnalogInput VIDEO_OUT_1_REAL_FB;
        private AnalogInput VIDEO_OUT_2_REAL_FB;
        private AnalogInput VIDEO_OUT_3_REAL_FB;
        private AnalogInput VIDEO_OUT_4_REAL_FB;
        private AnalogInput VIDEO_OUT_5_REAL_FB;
        private AnalogInput VIDEO_OUT_6_REAL_FB;
        private AnalogInput VIDEO_MULTIVIEWER_REAL_FB;
        private AnalogInput DANTE_CH1_8_REAL_FB;
        private AnalogInput DANTE_CH9_16_REAL_FB;
        private AnalogInput DANTE_CH17_24_REAL_FB;
        private AnalogInput DANTE_CH25_32_REAL_FB;
        private AnalogInput ANALOG_1_REAL_FB;
        private AnalogInput ANALOG_2_REAL_FB;
        private AnalogInput VIDEO_MONITORING_REAL_FB;
        private AnalogInput SCREEN_1_AUDIOLAYER_PREV_REAL_FB;
        private AnalogInput SCREEN_1_AUDIOLAYER_PROG_REAL_FB;
        private AnalogInput AUX_1_AUDIOLAYER_PREV_REAL_FB;
        private AnalogInput AUX_1_AUDIOLAYER_PROG_REAL_FB;
        /// <summary>
        /// Written only by the destination push handlers. Nothing in this class reads them back, so
        /// sending a code here does not by itself change any SELECTED_NAME string.
        /// </summary>
        private AnalogOutput VIDEO_OUT_1_SELECTED_FB;
        private AnalogOutput VIDEO_OUT_2_SELECTED_FB;
        private AnalogOutput VIDEO_OUT_3_SELECTED_FB;
        private AnalogOutput VIDEO_OUT_4_SELECTED_FB;
        private AnalogOutput VIDEO_OUT_5_SELECTED_FB;
        private AnalogOutput VIDEO_OUT_6_SELECTED_FB;
        private AnalogOutput VIDEO_MULTIVIEWER_SELECTED_FB;
        private AnalogOutput DANTE_CH1_8_SELECTED_FB;
        private AnalogOutput DANTE_CH9_16_SELECTED_FB;
        private AnalogOutput DANTE_CH17_24_SELECTED_FB;
        private AnalogOutput DANTE_CH25_32_SELECTED_FB;
        private AnalogOutput ANALOG_1_SELECTED_FB;
        private AnalogOutput ANALOG_2_SELECTED_FB;
        private AnalogOutput VIDEO_MONITORING_SELECTED_FB;
        private AnalogOutput SCREEN_1_AUDIOLAYER_PREV_SELECTED_FB;
        private AnalogOutput SCREEN_1_AUDIOLAYER_PROG_SELECTED_FB;
        private AnalogOutput AUX_1_AUDIOLAYER_PREV_SELECTED_FB;
        private AnalogOutput AUX_1_AUDIOLAYER_PROG_SELECTED_FB;
        /// <summary>
        /// Written only by the feedback change handlers, so these names follow the REAL_FB inputs
        /// rather than the SELECTED_FB values this module sends.
        /// </summary>
        private StringOutput VIDEO_OUT_1_SELECTED_NAME;
        private StringOutput VIDEO_OUT_2_SELECTED_NAME;
        private StringOutput VIDEO_OUT_3_SELECTED_NAME;
        private StringOutput VIDEO_OUT_4_SELECTED_NAME;
        private StringOutput VIDEO_OUT_5_SELECTED_NAME;
        private StringOutput VIDEO_OUT_6_SELECTED_NAME;
        private StringOutput VIDEO_MULTIVIEWER_SELECTED_NAME;
        private StringOutput DANTE_CH1_8_SELECTED_NAME;
        private StringOutput DANTE_CH9_16_SELECTED_NAME;
        private StringOutput DANTE_CH17_24_SELECTED_NAME;
        private StringOutput DANTE_CH25_32_SELECTED_NAME;
        private StringOutput ANALOG_1_SELECTED_NAME;
        private StringOutput ANALOG_2_SELECTED_NAME;
        private StringOutput VIDEO_MONITORING_SELECTED_NAME;
        private StringOutput SCREEN_1_AUDIOLAYER_PREV_SELECTED_NAME;
        private StringOutput SCREEN_1_AUDIOLAYER_PROG_SELECTED_NAME;
        private StringOutput AUX_1_AUDIOLAYER_PREV_SELECTED_NAME;
        private StringOutput AUX_1_AUDIOLAYER_PROG_SELECTED_NAME;
        /// <summary>
        /// Code of the most recently pushed source, shared between the source and destination
        /// handlers. It starts at 0, the NONE code. It is not cleared after a destination push, so
        /// one source can be assigned to several destinations in a row without being pushed again.
        /// </summary>
        private ushort LASTSOURCE = 0;
        private ushort LASTINDEX = 0;
        /// <summary>
        /// Holds the module's non-volatile structure. The SplusNVRAM class below declares no
        /// members, and LogosSplusInitialize hands this instance to the base NVRAM property.
        /// </summary>
        private SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Writes an informational trace line tagged with the module name, with MSG2 placed after
        /// MSG1 and separated by a space.
        /// </summary>
        private void LOG (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 )
            
            { 
            __context__.SourceCodeLine = 170;
            // With MSG1 "a" and MSG2 "b" this produces "[AudioSourceSelection]: a b" followed by a
            // carriage return and line feed.
            Trace( "[{0}]: {1} {2}\r\n", "AudioSourceSelection", MSG1 , MSG2 ) ; 
            
            }
            
        /// <summary>
        /// Same layout as LOG, but the tag carries a -WARN suffix and the text a [WARNING] marker.
        /// </summary>
        private void WARN (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 )
            
            { 
            __context__.SourceCodeLine = 174;
            Trace( "[{0}-WARN] [WARNING]: {1} {2}\r\n", "AudioSourceSelection", MSG1 , MSG2 ) ; 
            
            }
            
        /// <summary>
        /// Error variant of LOG, tagged -ERR and [ERROR]. GETDIRECTROUTINGAUDIOVALFROMNAME calls
        /// it, with an empty second part, when a name matches none of its patterns.
        /// </summary>
        private void ERR (  SplusExecutionContext __context__, CrestronString MSG1 , CrestronString MSG2 )
            
            { 
            __context__.SourceCodeLine = 178;
            Trace( "[{0}-ERR] [ERROR]: {1} {2}\r\n", "AudioSourceSelection", MSG1 , MSG2 ) ; 
            
            }
            
        /// <summary>
        /// Turns a routing code into a source name, reversing GETDIRECTROUTINGAUDIOVALFROMNAME for
        /// all seventeen names the source handlers pass. The ranges are tested from the top down:
        /// above 200 for the analog inputs, 101 to 200 for the Dante groups, exactly 0 for NONE,
        /// and 1 to 10 for IN1 to IN10. A code in none of the named slots, such as 11, 100, 105,
        /// 200 or 203, returns the empty value set at the start.
        /// </summary>
        private CrestronString GETDIRECTROUTINGAUDIONAMEFROMVALUE ( SplusExecutionContext __context__, ushort AUDIOSOURCE )
            {
            // Holds the code with the analog offset of 200 removed; the Dante branch uses its own
            // switch variable instead.
            ushort AUDIOSOURCE_IN = 0;
            
            CrestronString AUDIOSOURCE_NAME;
            // A fresh 32-character ASCII buffer is made on every call. The longest name produced,
            // IN_DANTE_CH17_24, has 16 characters, so every mapped name fits.
            AUDIOSOURCE_NAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            
            
            __context__.SourceCodeLine = 186;
            // Starts empty so that each unmapped code falls through to an empty result without
            // needing its own else branch.
            AUDIOSOURCE_NAME.UpdateValue ( "" ) ; 
            __context__.SourceCodeLine = 187;
            // Analog range, which covers codes 201 and above; 200 itself fails this test and lands
            // in the Dante branch.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUDIOSOURCE > 200))  ) ) 
                { 
                __context__.SourceCodeLine = 189;
                // Strips the offset, so 202 - 200 = 2. The subtraction cannot underflow here
                // because the code is already above 200.
                AUDIOSOURCE_IN = (ushort) ( (AUDIOSOURCE - 200) ) ; 
                __context__.SourceCodeLine = 190;
                // Only offsets 1 and 2 have names. A code of 203 or higher leaves the result
                // empty.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUDIOSOURCE_IN <= 2))  ) ) 
                    {
                    __context__.SourceCodeLine = 191;
                    // ItoA renders the offset as text, so 201 becomes IN_ANALOG_1 and 202 becomes
                    // IN_ANALOG_2.
                    AUDIOSOURCE_NAME  .UpdateValue ( "IN_ANALOG_" + Functions.ItoA (  (int) ( AUDIOSOURCE_IN ) )  ) ; 
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 193;
                // Reached only for codes 0 to 200. This branch takes 101 to 200, leaving 0 to 100
                // for the else branch.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUDIOSOURCE > 100))  ) ) 
                    { 
                    __context__.SourceCodeLine = 195;
                    // Offset within the Dante range, for example 103 - 100 = 3. Only offsets 1 to
                    // 4 are named, so codes 105 to 200 stay empty.
                    int __SPLS_TMPVAR__SWTCH_1__ = ((int)(AUDIOSOURCE - 100));
                    
                        { 
                        // Offsets 1 to 4 map to the four Dante groups in ascending channel order,
                        // matching codes 101 to 104 from the reverse mapping.
                        if (  ( Functions.TestForTrue ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 1) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 196;
                            AUDIOSOURCE_NAME  .UpdateValue ( "IN_DANTE_CH1_8"  ) ; 
                            } 
                        
                        else 
                        if (  ( Functions.TestForTrue ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 2) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 197;
                            AUDIOSOURCE_NAME  .UpdateValue ( "IN_DANTE_CH9_16"  ) ; 
                            } 
                        
                        else 
                        if (  ( Functions.TestForTrue ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 3) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 198;
                            AUDIOSOURCE_NAME  .UpdateValue ( "IN_DANTE_CH17_24"  ) ; 
                            } 
                        
                        else 
                        if (  ( Functions.TestForTrue ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 4) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 199;
                            AUDIOSOURCE_NAME  .UpdateValue ( "IN_DANTE_CH25_32"  ) ; 
                            } 
                        
                        } 
                        
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 202;
                    // Code 0 is NONE, which is also what LASTSOURCE holds before any source push
                    // and what the name parser returns for unknown names.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUDIOSOURCE == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 203;
                        AUDIOSOURCE_NAME  .UpdateValue ( "NONE"  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 206;
                        // Codes 1 to 10 are the numbered inputs. Codes 11 to 100 match nothing and
                        // return empty.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (AUDIOSOURCE <= 10))  ) ) 
                            {
                            __context__.SourceCodeLine = 207;
                            // For example, 7 gives IN7 and 10 gives IN10, with no zero padding.
                            AUDIOSOURCE_NAME  .UpdateValue ( "IN" + Functions.ItoA (  (int) ( AUDIOSOURCE ) )  ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 209;
            // The result goes back to the feedback handlers, which copy it to their SELECTED_NAME
            // string output.
            return ( AUDIOSOURCE_NAME ) ; 
            
            }
            
        /// <summary>
        /// Turns a source name into its routing code using substring tests. The order of the tests
        /// matters: IN_ANALOG and IN_DANTE are checked before the plain IN test because both names
        /// also contain IN. Otherwise IN_ANALOG_1 would reach the IN test and return its bare
        /// number, 1. A name that matches nothing is logged through ERR and returns 0, the same
        /// code as NONE.
        /// </summary>
        private ushort GETDIRECTROUTINGAUDIOVALFROMNAME ( SplusExecutionContext __context__, CrestronString AUDIONAME )
            {
            ushort AUDIOSOURCE_IN = 0;
            
            // Stays 0 unless a branch assigns it, which covers NONE, unknown names and Dante names
            // whose number is not a group start.
            ushort AUDIOVAL = 0;
            
            
            __context__.SourceCodeLine = 215;
            // Atoi yields the first number in the name, such as 10 from IN10, 2 from IN_ANALOG_2
            // and 9 from IN_DANTE_CH9_16. The Dante cases below key on the first channel number of
            // each group name. For NONE this value is not used.
            AUDIOSOURCE_IN = (ushort) ( Functions.Atoi( AUDIONAME ) ) ; 
            __context__.SourceCodeLine = 216;
            // Find returns a nonzero position when the text occurs anywhere in the name, so this
            // test is true for IN_ANALOG_1 and IN_ANALOG_2.
            if ( Functions.TestForTrue  ( ( Functions.Find( "IN_ANALOG" , AUDIONAME ))  ) ) 
                {
                __context__.SourceCodeLine = 217;
                // For example, IN_ANALOG_2 gives 200 + 2 = 202, which the reverse mapping turns
                // back into IN_ANALOG_2.
                AUDIOVAL = (ushort) ( (200 + AUDIOSOURCE_IN) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 218;
                // Dante names are caught here, before the plain IN test, which they would also
                // pass.
                if ( Functions.TestForTrue  ( ( Functions.Find( "IN_DANTE" , AUDIONAME ))  ) ) 
                    {
                    __context__.SourceCodeLine = 220;
                    // Switches on the first channel number of the group rather than on its
                    // position, so the cases are 1, 9, 17 and 25.
                    int __SPLS_TMPVAR__SWTCH_2__ = ((int)AUDIOSOURCE_IN);
                    
                        { 
                        if (  ( Functions.TestForTrue ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_2__ == 1) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 222;
                            // IN_DANTE_CH1_8 starts at channel 1 and maps to 101.
                            AUDIOVAL = (ushort) ( 101 ) ; 
                            } 
                        
                        else 
                        if (  ( Functions.TestForTrue ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_2__ == 9) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 223;
                            // IN_DANTE_CH9_16 yields 9 and maps to 102.
                            AUDIOVAL = (ushort) ( 102 ) ; 
                            } 
                        
                        else 
                        if (  ( Functions.TestForTrue ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_2__ == 17) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 224;
                            // The group starting at channel 17 maps to 103.
                            AUDIOVAL = (ushort) ( 103 ) ; 
                            } 
                        
                        else 
                        if (  ( Functions.TestForTrue ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_2__ == 25) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 225;
                            // The group starting at channel 25 maps to 104. A Dante name starting
                            // at any other number matches no case and returns 0 without an ERR
                            // trace.
                            AUDIOVAL = (ushort) ( 104 ) ; 
                            } 
                        
                        } 
                        
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 228;
                    // NONE contains no IN substring, so its position relative to the plain IN test
                    // does not change the result. It returns 0 explicitly.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "NONE" , AUDIONAME ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 229;
                        AUDIOVAL = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 230;
                        // Catch-all for the numbered inputs, reached only after the more specific
                        // tests have failed.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "IN" , AUDIONAME ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 231;
                            // The parsed number becomes the code as it is, so IN7 gives 7 and IN10
                            // gives 10.
                            AUDIOVAL = (ushort) ( AUDIOSOURCE_IN ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 233;
                            // Unrecognised name: it is traced as an error, and AUDIOVAL keeps its
                            // initial 0.
                            ERR (  __context__ , "Unknown audio source value", "") ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 235;
            // This ushort code is what SETSOURCE stores into LASTSOURCE.
            return (ushort)( AUDIOVAL ) ; 
            
            }
            
        /// <summary>
        /// Records the pushed source as a code in LASTSOURCE. It changes no output, so nothing is
        /// sent until a destination command is pushed afterwards.
        /// </summary>
        private void SETSOURCE (  SplusExecutionContext __context__, CrestronString THESOURCE ) 
            { 
            __context__.SourceCodeLine = 240;
            // Overwrites any earlier selection, so only the last source pushed before a
            // destination push counts. For example, IN3 then IN_ANALOG_1 then VIDEO_OUT_2 sends
            // 201.
            LASTSOURCE = (ushort) ( GETDIRECTROUTINGAUDIOVALFROMNAME( __context__ , THESOURCE) ) ; 
            
            }
            
        /// <summary>
        /// Push handler for the NONE source. A later destination push sends code 0 to that
        /// destination.
        /// </summary>
        object IN_NONE_OnPush_0 ( Object __EventInfo__ )
        
            { 
            // Every handler here casts the event object to SignalEventArgs and gets its execution
            // context from SplusThreadStartCode before doing any work.
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // The context is created inside the try, so a failure there is also passed to
                // ObjectCatchHandler.
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                __context__.SourceCodeLine = 246;
                // The parser returns 0 for NONE through its explicit NONE test.
                SETSOURCE (  __context__ , "NONE") ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __args__ ); }
            // Each handler returns the module instance, after the finally block has passed the
            // same event arguments to ObjectFinallyHandler.
            return this;
            
        }
        
    /// <summary>
    /// IN1 source push. The plain IN test in the parser gives code 1.
    /// </summary>
    object IN_IN1_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
            __context__.SourceCodeLine = 247;
            // Atoi reads 1 from IN1, and the reverse mapping turns 1 back into IN1.
            SETSOURCE (  __context__ , "IN1") ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __args__ ); }
        return this;
        
    }
    
/// <summary>
/// IN2 source push, recorded as code 2.
/// </summary>
object IN_IN2_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 248;
        SETSOURCE (  __context__ , "IN2") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// IN3 source push; a following destination push sends 3.
/// </summary>
object IN_IN3_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 249;
        SETSOURCE (  __context__ , "IN3") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// IN4 source push, recorded as code 4 in LASTSOURCE.
/// </summary>
object IN_IN4_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 250;
        SETSOURCE (  __context__ , "IN4") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// IN5 source push, recorded as code 5.
/// </summary>
object IN_IN5_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 251;
        SETSOURCE (  __context__ , "IN5") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// IN6 source push, recorded as code 6.
/// </summary>
object IN_IN6_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 252;
        SETSOURCE (  __context__ , "IN6") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// IN7 source push, recorded as code 7.
/// </summary>
object IN_IN7_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 253;
        SETSOURCE (  __context__ , "IN7") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// IN8 source push, recorded as code 8.
/// </summary>
object IN_IN8_OnPush_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 254;
        SETSOURCE (  __context__ , "IN8") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// IN9 source push, recorded as code 9.
/// </summary>
object IN_IN9_OnPush_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 255;
        SETSOURCE (  __context__ , "IN9") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// IN10 source push. Atoi reads both digits and gives code 10, the highest value the reverse
/// mapping still names as an IN input.
/// </summary>
object IN_IN10_OnPush_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 256;
        SETSOURCE (  __context__ , "IN10") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Dante first group push. Atoi reads 1 and the Dante switch gives 101.
/// </summary>
object IN_IN_DANTE_CH1_8_OnPush_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 257;
        // The name also contains 8, but only the first number is used.
        SETSOURCE (  __context__ , "IN_DANTE_CH1_8") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Dante second group push. Atoi reads 9 and the switch gives 102.
/// </summary>
object IN_IN_DANTE_CH9_16_OnPush_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 258;
        SETSOURCE (  __context__ , "IN_DANTE_CH9_16") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Dante third group push. Atoi reads 17 and the switch gives 103.
/// </summary>
object IN_IN_DANTE_CH17_24_OnPush_13 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 259;
        SETSOURCE (  __context__ , "IN_DANTE_CH17_24") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Dante fourth group push. Atoi reads 25 and the switch gives 104.
/// </summary>
object IN_IN_DANTE_CH25_32_OnPush_14 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 260;
        SETSOURCE (  __context__ , "IN_DANTE_CH25_32") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// First analog input push, recorded as 200 + 1 = 201.
/// </summary>
object IN_IN_ANALOG_1_OnPush_15 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 261;
        SETSOURCE (  __context__ , "IN_ANALOG_1") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Second analog input push, recorded as 200 + 2 = 202.
/// </summary>
object IN_IN_ANALOG_2_OnPush_16 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 262;
        SETSOURCE (  __context__ , "IN_ANALOG_2") ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for video output 1. It sends the recorded code on analog output 0. Pushed
/// before any source push, it sends 0.
/// </summary>
object VIDEO_OUT_1_SELECT_CMD_OnPush_17 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 264;
        // The ushort is copied, so a later source push does not change this output until this
        // command is pushed again.
        VIDEO_OUT_1_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for video output 2. It sends the recorded code on analog output 1.
/// </summary>
object VIDEO_OUT_2_SELECT_CMD_OnPush_18 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 265;
        VIDEO_OUT_2_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for video output 3, analog output 2. With IN4 pushed before it, the output
/// becomes 4.
/// </summary>
object VIDEO_OUT_3_SELECT_CMD_OnPush_19 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 266;
        VIDEO_OUT_3_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for video output 4, analog output 3.
/// </summary>
object VIDEO_OUT_4_SELECT_CMD_OnPush_20 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 267;
        VIDEO_OUT_4_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for video output 5, analog output 4.
/// </summary>
object VIDEO_OUT_5_SELECT_CMD_OnPush_21 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 268;
        VIDEO_OUT_5_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for video output 6, analog output 5.
/// </summary>
object VIDEO_OUT_6_SELECT_CMD_OnPush_22 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 269;
        VIDEO_OUT_6_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for the multiviewer, analog output 6. It reads the same shared LASTSOURCE as
/// every other destination.
/// </summary>
object VIDEO_MULTIVIEWER_SELECT_CMD_OnPush_23 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 270;
        VIDEO_MULTIVIEWER_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for the first Dante destination, analog output 7. Any source code can be sent
/// here, not only Dante codes.
/// </summary>
object DANTE_CH1_8_SELECT_CMD_OnPush_24 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 271;
        DANTE_CH1_8_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for the second Dante destination, analog output 8.
/// </summary>
object DANTE_CH9_16_SELECT_CMD_OnPush_25 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 272;
        DANTE_CH9_16_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for the third Dante destination, analog output 9.
/// </summary>
object DANTE_CH17_24_SELECT_CMD_OnPush_26 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 273;
        DANTE_CH17_24_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for the fourth Dante destination, analog output 10.
/// </summary>
object DANTE_CH25_32_SELECT_CMD_OnPush_27 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 274;
        DANTE_CH25_32_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for the first analog destination, analog output 11. After IN_ANALOG_2 it sends
/// 202.
/// </summary>
object ANALOG_1_SELECT_CMD_OnPush_28 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 275;
        ANALOG_1_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for the second analog destination, analog output 12.
/// </summary>
object ANALOG_2_SELECT_CMD_OnPush_29 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 276;
        ANALOG_2_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for the monitoring destination, analog output 13.
/// </summary>
object VIDEO_MONITORING_SELECT_CMD_OnPush_30 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 277;
        VIDEO_MONITORING_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for the screen 1 PREV audio layer, analog output 14.
/// </summary>
object SCREEN_1_AUDIOLAYER_PREV_CMD_OnPush_31 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 278;
        SCREEN_1_AUDIOLAYER_PREV_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for the screen 1 PROG audio layer, analog output 15.
/// </summary>
object SCREEN_1_AUDIOLAYER_PROG_CMD_OnPush_32 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 279;
        SCREEN_1_AUDIOLAYER_PROG_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for the AUX 1 PREV audio layer, analog output 16.
/// </summary>
object AUX_1_AUDIOLAYER_PREV_CMD_OnPush_33 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 280;
        AUX_1_AUDIOLAYER_PREV_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Destination push for the AUX 1 PROG audio layer, analog output 17, the last of the output group.
/// </summary>
object AUX_1_AUDIOLAYER_PROG_CMD_OnPush_34 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 281;
        AUX_1_AUDIOLAYER_PROG_SELECTED_FB  .Value = (ushort) ( LASTSOURCE ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for video output 1. It decodes analog input 0 into string output 18.
/// </summary>
object VIDEO_OUT_1_REAL_FB_OnChange_35 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 283;
        // An unmapped value such as 50 sets the string output to empty. A value of 3 sets it to
        // IN3.
        VIDEO_OUT_1_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( VIDEO_OUT_1_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for video output 2, from analog input 1 to string output 19.
/// </summary>
object VIDEO_OUT_2_REAL_FB_OnChange_36 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 284;
        VIDEO_OUT_2_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( VIDEO_OUT_2_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for video output 3, from analog input 2 to string output 20. A value of 201
/// shows IN_ANALOG_1.
/// </summary>
object VIDEO_OUT_3_REAL_FB_OnChange_37 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 285;
        VIDEO_OUT_3_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( VIDEO_OUT_3_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for video output 4, from analog input 3 to string output 21.
/// </summary>
object VIDEO_OUT_4_REAL_FB_OnChange_38 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 286;
        VIDEO_OUT_4_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( VIDEO_OUT_4_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for video output 5, from analog input 4 to string output 22.
/// </summary>
object VIDEO_OUT_5_REAL_FB_OnChange_39 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 287;
        VIDEO_OUT_5_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( VIDEO_OUT_5_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for video output 6, from analog input 5 to string output 23.
/// </summary>
object VIDEO_OUT_6_REAL_FB_OnChange_40 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 288;
        VIDEO_OUT_6_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( VIDEO_OUT_6_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for the multiviewer, from analog input 6 to string output 24.
/// </summary>
object VIDEO_MULTIVIEWER_REAL_FB_OnChange_41 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 289;
        VIDEO_MULTIVIEWER_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( VIDEO_MULTIVIEWER_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for the first Dante destination, from analog input 7 to string output 25. A
/// value of 101 shows IN_DANTE_CH1_8.
/// </summary>
object DANTE_CH1_8_REAL_FB_OnChange_42 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 290;
        DANTE_CH1_8_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( DANTE_CH1_8_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for the second Dante destination, from analog input 8 to string output 26.
/// </summary>
object DANTE_CH9_16_REAL_FB_OnChange_43 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 291;
        DANTE_CH9_16_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( DANTE_CH9_16_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for the third Dante destination, from analog input 9 to string output 27.
/// </summary>
object DANTE_CH17_24_REAL_FB_OnChange_44 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 292;
        DANTE_CH17_24_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( DANTE_CH17_24_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for the fourth Dante destination, from analog input 10 to string output 28. A
/// value of 104 shows IN_DANTE_CH25_32.
/// </summary>
object DANTE_CH25_32_REAL_FB_OnChange_45 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 293;
        DANTE_CH25_32_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( DANTE_CH25_32_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for the first analog destination, from analog input 11 to string output 29.
/// </summary>
object ANALOG_1_REAL_FB_OnChange_46 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 294;
        ANALOG_1_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( ANALOG_1_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for the second analog destination, from analog input 12 to string output 30.
/// </summary>
object ANALOG_2_REAL_FB_OnChange_47 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 295;
        ANALOG_2_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( ANALOG_2_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for monitoring, from analog input 13 to string output 31. A value of 0 shows
/// NONE.
/// </summary>
object VIDEO_MONITORING_REAL_FB_OnChange_48 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 296;
        VIDEO_MONITORING_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( VIDEO_MONITORING_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for the screen 1 PREV audio layer, from analog input 14 to string output 32.
/// </summary>
object SCREEN_1_AUDIOLAYER_PREV_REAL_FB_OnChange_49 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 297;
        SCREEN_1_AUDIOLAYER_PREV_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( SCREEN_1_AUDIOLAYER_PREV_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for the screen 1 PROG audio layer, from analog input 15 to string output 33.
/// </summary>
object SCREEN_1_AUDIOLAYER_PROG_REAL_FB_OnChange_50 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 298;
        SCREEN_1_AUDIOLAYER_PROG_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( SCREEN_1_AUDIOLAYER_PROG_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for the AUX 1 PREV audio layer, from analog input 16 to string output 34.
/// </summary>
object AUX_1_AUDIOLAYER_PREV_REAL_FB_OnChange_51 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 299;
        AUX_1_AUDIOLAYER_PREV_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( AUX_1_AUDIOLAYER_PREV_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Feedback change for the AUX 1 PROG audio layer, from analog input 17 to string output 35, the
/// last of the string group.
/// </summary>
object AUX_1_AUDIOLAYER_PROG_REAL_FB_OnChange_52 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        __context__.SourceCodeLine = 300;
        AUX_1_AUDIOLAYER_PROG_SELECTED_NAME . UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , (ushort)( AUX_1_AUDIOLAYER_PROG_REAL_FB  .UshortValue ))  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __args__ ); }
    return this;
    
}

/// <summary>
/// Startup entry. It only waits for initialization to finish, so all behaviour comes from the event
/// handlers registered in LogosSplusInitialize.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 307;
        // Blocks until the runtime reports initialization as complete. Nothing else is set up
        // here, so LASTSOURCE keeps its field default of 0.
        WaitForInitializationComplete ( ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    // Returns the object it was given, including when an exception was passed to
    // ObjectCatchHandler.
    return __obj__;
    
}

/// <summary>
/// Builds every signal object, registers each one in the base list for its kind under its index
/// constant, and then attaches the handlers. Handlers are attached only after the signal fields
/// have been assigned, since each Add call goes through a field.
/// </summary>
public override void LogosSplusInitialize()
{
    // Created first, so it exists when it is handed to the base NVRAM property at the end.
    _SplusNVRAM = new SplusNVRAM( this );
    
    // Each signal gets its index and owning module, and the following Add call registers it in
    // m_DigitalInputList under the same index.
    IN_NONE = new DigitalInput( IN_NONE__DigitalInput__, this );
    m_DigitalInputList.Add( IN_NONE__DigitalInput__, IN_NONE );
    
    IN_IN1 = new DigitalInput( IN_IN1__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN1__DigitalInput__, IN_IN1 );
    
    IN_IN2 = new DigitalInput( IN_IN2__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN2__DigitalInput__, IN_IN2 );
    
    IN_IN3 = new DigitalInput( IN_IN3__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN3__DigitalInput__, IN_IN3 );
    
    IN_IN4 = new DigitalInput( IN_IN4__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN4__DigitalInput__, IN_IN4 );
    
    IN_IN5 = new DigitalInput( IN_IN5__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN5__DigitalInput__, IN_IN5 );
    
    IN_IN6 = new DigitalInput( IN_IN6__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN6__DigitalInput__, IN_IN6 );
    
    IN_IN7 = new DigitalInput( IN_IN7__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN7__DigitalInput__, IN_IN7 );
    
    IN_IN8 = new DigitalInput( IN_IN8__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN8__DigitalInput__, IN_IN8 );
    
    IN_IN9 = new DigitalInput( IN_IN9__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN9__DigitalInput__, IN_IN9 );
    
    IN_IN10 = new DigitalInput( IN_IN10__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN10__DigitalInput__, IN_IN10 );
    
    IN_IN_DANTE_CH1_8 = new DigitalInput( IN_IN_DANTE_CH1_8__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN_DANTE_CH1_8__DigitalInput__, IN_IN_DANTE_CH1_8 );
    
    IN_IN_DANTE_CH9_16 = new DigitalInput( IN_IN_DANTE_CH9_16__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN_DANTE_CH9_16__DigitalInput__, IN_IN_DANTE_CH9_16 );
    
    IN_IN_DANTE_CH17_24 = new DigitalInput( IN_IN_DANTE_CH17_24__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN_DANTE_CH17_24__DigitalInput__, IN_IN_DANTE_CH17_24 );
    
    IN_IN_DANTE_CH25_32 = new DigitalInput( IN_IN_DANTE_CH25_32__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN_DANTE_CH25_32__DigitalInput__, IN_IN_DANTE_CH25_32 );
    
    IN_IN_ANALOG_1 = new DigitalInput( IN_IN_ANALOG_1__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN_ANALOG_1__DigitalInput__, IN_IN_ANALOG_1 );
    
    IN_IN_ANALOG_2 = new DigitalInput( IN_IN_ANALOG_2__DigitalInput__, this );
    m_DigitalInputList.Add( IN_IN_ANALOG_2__DigitalInput__, IN_IN_ANALOG_2 );
    
    // Destination command inputs, indexes 17 to 34, continuing the digital numbering after the
    // sources.
    VIDEO_OUT_1_SELECT_CMD = new DigitalInput( VIDEO_OUT_1_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( VIDEO_OUT_1_SELECT_CMD__DigitalInput__, VIDEO_OUT_1_SELECT_CMD );
    
    VIDEO_OUT_2_SELECT_CMD = new DigitalInput( VIDEO_OUT_2_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( VIDEO_OUT_2_SELECT_CMD__DigitalInput__, VIDEO_OUT_2_SELECT_CMD );
    
    VIDEO_OUT_3_SELECT_CMD = new DigitalInput( VIDEO_OUT_3_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( VIDEO_OUT_3_SELECT_CMD__DigitalInput__, VIDEO_OUT_3_SELECT_CMD );
    
    VIDEO_OUT_4_SELECT_CMD = new DigitalInput( VIDEO_OUT_4_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( VIDEO_OUT_4_SELECT_CMD__DigitalInput__, VIDEO_OUT_4_SELECT_CMD );
    
    VIDEO_OUT_5_SELECT_CMD = new DigitalInput( VIDEO_OUT_5_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( VIDEO_OUT_5_SELECT_CMD__DigitalInput__, VIDEO_OUT_5_SELECT_CMD );
    
    VIDEO_OUT_6_SELECT_CMD = new DigitalInput( VIDEO_OUT_6_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( VIDEO_OUT_6_SELECT_CMD__DigitalInput__, VIDEO_OUT_6_SELECT_CMD );
    
    VIDEO_MULTIVIEWER_SELECT_CMD = new DigitalInput( VIDEO_MULTIVIEWER_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( VIDEO_MULTIVIEWER_SELECT_CMD__DigitalInput__, VIDEO_MULTIVIEWER_SELECT_CMD );
    
    DANTE_CH1_8_SELECT_CMD = new DigitalInput( DANTE_CH1_8_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( DANTE_CH1_8_SELECT_CMD__DigitalInput__, DANTE_CH1_8_SELECT_CMD );
    
    DANTE_CH9_16_SELECT_CMD = new DigitalInput( DANTE_CH9_16_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( DANTE_CH9_16_SELECT_CMD__DigitalInput__, DANTE_CH9_16_SELECT_CMD );
    
    DANTE_CH17_24_SELECT_CMD = new DigitalInput( DANTE_CH17_24_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( DANTE_CH17_24_SELECT_CMD__DigitalInput__, DANTE_CH17_24_SELECT_CMD );
    
    DANTE_CH25_32_SELECT_CMD = new DigitalInput( DANTE_CH25_32_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( DANTE_CH25_32_SELECT_CMD__DigitalInput__, DANTE_CH25_32_SELECT_CMD );
    
    ANALOG_1_SELECT_CMD = new DigitalInput( ANALOG_1_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( ANALOG_1_SELECT_CMD__DigitalInput__, ANALOG_1_SELECT_CMD );
    
    ANALOG_2_SELECT_CMD = new DigitalInput( ANALOG_2_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( ANALOG_2_SELECT_CMD__DigitalInput__, ANALOG_2_SELECT_CMD );
    
    VIDEO_MONITORING_SELECT_CMD = new DigitalInput( VIDEO_MONITORING_SELECT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( VIDEO_MONITORING_SELECT_CMD__DigitalInput__, VIDEO_MONITORING_SELECT_CMD );
    
    SCREEN_1_AUDIOLAYER_PREV_CMD = new DigitalInput( SCREEN_1_AUDIOLAYER_PREV_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( SCREEN_1_AUDIOLAYER_PREV_CMD__DigitalInput__, SCREEN_1_AUDIOLAYER_PREV_CMD );
    
    SCREEN_1_AUDIOLAYER_PROG_CMD = new DigitalInput( SCREEN_1_AUDIOLAYER_PROG_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( SCREEN_1_AUDIOLAYER_PROG_CMD__DigitalInput__, SCREEN_1_AUDIOLAYER_PROG_CMD );
    
    AUX_1_AUDIOLAYER_PREV_CMD = new DigitalInput( AUX_1_AUDIOLAYER_PREV_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( AUX_1_AUDIOLAYER_PREV_CMD__DigitalInput__, AUX_1_AUDIOLAYER_PREV_CMD );
    
    AUX_1_AUDIOLAYER_PROG_CMD = new DigitalInput( AUX_1_AUDIOLAYER_PROG_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( AUX_1_AUDIOLAYER_PROG_CMD__DigitalInput__, AUX_1_AUDIOLAYER_PROG_CMD );
    
    // Feedback analog inputs use their own index space, which starts at 0.
    VIDEO_OUT_1_REAL_FB = new AnalogInput( VIDEO_OUT_1_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VIDEO_OUT_1_REAL_FB__AnalogSerialInput__, VIDEO_OUT_1_REAL_FB );
    
    VIDEO_OUT_2_REAL_FB = new AnalogInput( VIDEO_OUT_2_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VIDEO_OUT_2_REAL_FB__AnalogSerialInput__, VIDEO_OUT_2_REAL_FB );
    
    VIDEO_OUT_3_REAL_FB = new AnalogInput( VIDEO_OUT_3_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VIDEO_OUT_3_REAL_FB__AnalogSerialInput__, VIDEO_OUT_3_REAL_FB );
    
    VIDEO_OUT_4_REAL_FB = new AnalogInput( VIDEO_OUT_4_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VIDEO_OUT_4_REAL_FB__AnalogSerialInput__, VIDEO_OUT_4_REAL_FB );
    
    VIDEO_OUT_5_REAL_FB = new AnalogInput( VIDEO_OUT_5_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VIDEO_OUT_5_REAL_FB__AnalogSerialInput__, VIDEO_OUT_5_REAL_FB );
    
    VIDEO_OUT_6_REAL_FB = new AnalogInput( VIDEO_OUT_6_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VIDEO_OUT_6_REAL_FB__AnalogSerialInput__, VIDEO_OUT_6_REAL_FB );
    
    VIDEO_MULTIVIEWER_REAL_FB = new AnalogInput( VIDEO_MULTIVIEWER_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VIDEO_MULTIVIEWER_REAL_FB__AnalogSerialInput__, VIDEO_MULTIVIEWER_REAL_FB );
    
    DANTE_CH1_8_REAL_FB = new AnalogInput( DANTE_CH1_8_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( DANTE_CH1_8_REAL_FB__AnalogSerialInput__, DANTE_CH1_8_REAL_FB );
    
    DANTE_CH9_16_REAL_FB = new AnalogInput( DANTE_CH9_16_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( DANTE_CH9_16_REAL_FB__AnalogSerialInput__, DANTE_CH9_16_REAL_FB );
    
    DANTE_CH17_24_REAL_FB = new AnalogInput( DANTE_CH17_24_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( DANTE_CH17_24_REAL_FB__AnalogSerialInput__, DANTE_CH17_24_REAL_FB );
    
    DANTE_CH25_32_REAL_FB = new AnalogInput( DANTE_CH25_32_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( DANTE_CH25_32_REAL_FB__AnalogSerialInput__, DANTE_CH25_32_REAL_FB );
    
    ANALOG_1_REAL_FB = new AnalogInput( ANALOG_1_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( ANALOG_1_REAL_FB__AnalogSerialInput__, ANALOG_1_REAL_FB );
    
    ANALOG_2_REAL_FB = new AnalogInput( ANALOG_2_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( ANALOG_2_REAL_FB__AnalogSerialInput__, ANALOG_2_REAL_FB );
    
    VIDEO_MONITORING_REAL_FB = new AnalogInput( VIDEO_MONITORING_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VIDEO_MONITORING_REAL_FB__AnalogSerialInput__, VIDEO_MONITORING_REAL_FB );
    
    SCREEN_1_AUDIOLAYER_PREV_REAL_FB = new AnalogInput( SCREEN_1_AUDIOLAYER_PREV_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( SCREEN_1_AUDIOLAYER_PREV_REAL_FB__AnalogSerialInput__, SCREEN_1_AUDIOLAYER_PREV_REAL_FB );
    
    SCREEN_1_AUDIOLAYER_PROG_REAL_FB = new AnalogInput( SCREEN_1_AUDIOLAYER_PROG_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( SCREEN_1_AUDIOLAYER_PROG_REAL_FB__AnalogSerialInput__, SCREEN_1_AUDIOLAYER_PROG_REAL_FB );
    
    AUX_1_AUDIOLAYER_PREV_REAL_FB = new AnalogInput( AUX_1_AUDIOLAYER_PREV_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( AUX_1_AUDIOLAYER_PREV_REAL_FB__AnalogSerialInput__, AUX_1_AUDIOLAYER_PREV_REAL_FB );
    
    AUX_1_AUDIOLAYER_PROG_REAL_FB = new AnalogInput( AUX_1_AUDIOLAYER_PROG_REAL_FB__AnalogSerialInput__, this );
    m_AnalogInputList.Add( AUX_1_AUDIOLAYER_PROG_REAL_FB__AnalogSerialInput__, AUX_1_AUDIOLAYER_PROG_REAL_FB );
    
    // Analog outputs 0 to 17 are written only by the destination push handlers.
    VIDEO_OUT_1_SELECTED_FB = new AnalogOutput( VIDEO_OUT_1_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VIDEO_OUT_1_SELECTED_FB__AnalogSerialOutput__, VIDEO_OUT_1_SELECTED_FB );
    
    VIDEO_OUT_2_SELECTED_FB = new AnalogOutput( VIDEO_OUT_2_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VIDEO_OUT_2_SELECTED_FB__AnalogSerialOutput__, VIDEO_OUT_2_SELECTED_FB );
    
    VIDEO_OUT_3_SELECTED_FB = new AnalogOutput( VIDEO_OUT_3_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VIDEO_OUT_3_SELECTED_FB__AnalogSerialOutput__, VIDEO_OUT_3_SELECTED_FB );
    
    VIDEO_OUT_4_SELECTED_FB = new AnalogOutput( VIDEO_OUT_4_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VIDEO_OUT_4_SELECTED_FB__AnalogSerialOutput__, VIDEO_OUT_4_SELECTED_FB );
    
    VIDEO_OUT_5_SELECTED_FB = new AnalogOutput( VIDEO_OUT_5_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VIDEO_OUT_5_SELECTED_FB__AnalogSerialOutput__, VIDEO_OUT_5_SELECTED_FB );
    
    VIDEO_OUT_6_SELECTED_FB = new AnalogOutput( VIDEO_OUT_6_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VIDEO_OUT_6_SELECTED_FB__AnalogSerialOutput__, VIDEO_OUT_6_SELECTED_FB );
    
    VIDEO_MULTIVIEWER_SELECTED_FB = new AnalogOutput( VIDEO_MULTIVIEWER_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VIDEO_MULTIVIEWER_SELECTED_FB__AnalogSerialOutput__, VIDEO_MULTIVIEWER_SELECTED_FB );
    
    DANTE_CH1_8_SELECTED_FB = new AnalogOutput( DANTE_CH1_8_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( DANTE_CH1_8_SELECTED_FB__AnalogSerialOutput__, DANTE_CH1_8_SELECTED_FB );
    
    DANTE_CH9_16_SELECTED_FB = new AnalogOutput( DANTE_CH9_16_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( DANTE_CH9_16_SELECTED_FB__AnalogSerialOutput__, DANTE_CH9_16_SELECTED_FB );
    
    DANTE_CH17_24_SELECTED_FB = new AnalogOutput( DANTE_CH17_24_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( DANTE_CH17_24_SELECTED_FB__AnalogSerialOutput__, DANTE_CH17_24_SELECTED_FB );
    
    DANTE_CH25_32_SELECTED_FB = new AnalogOutput( DANTE_CH25_32_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( DANTE_CH25_32_SELECTED_FB__AnalogSerialOutput__, DANTE_CH25_32_SELECTED_FB );
    
    ANALOG_1_SELECTED_FB = new AnalogOutput( ANALOG_1_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( ANALOG_1_SELECTED_FB__AnalogSerialOutput__, ANALOG_1_SELECTED_FB );
    
    ANALOG_2_SELECTED_FB = new AnalogOutput( ANALOG_2_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( ANALOG_2_SELECTED_FB__AnalogSerialOutput__, ANALOG_2_SELECTED_FB );
    
    VIDEO_MONITORING_SELECTED_FB = new AnalogOutput( VIDEO_MONITORING_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VIDEO_MONITORING_SELECTED_FB__AnalogSerialOutput__, VIDEO_MONITORING_SELECTED_FB );
    
    SCREEN_1_AUDIOLAYER_PREV_SELECTED_FB = new AnalogOutput( SCREEN_1_AUDIOLAYER_PREV_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SCREEN_1_AUDIOLAYER_PREV_SELECTED_FB__AnalogSerialOutput__, SCREEN_1_AUDIOLAYER_PREV_SELECTED_FB );
    
    SCREEN_1_AUDIOLAYER_PROG_SELECTED_FB = new AnalogOutput( SCREEN_1_AUDIOLAYER_PROG_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SCREEN_1_AUDIOLAYER_PROG_SELECTED_FB__AnalogSerialOutput__, SCREEN_1_AUDIOLAYER_PROG_SELECTED_FB );
    
    AUX_1_AUDIOLAYER_PREV_SELECTED_FB = new AnalogOutput( AUX_1_AUDIOLAYER_PREV_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUX_1_AUDIOLAYER_PREV_SELECTED_FB__AnalogSerialOutput__, AUX_1_AUDIOLAYER_PREV_SELECTED_FB );
    
    AUX_1_AUDIOLAYER_PROG_SELECTED_FB = new AnalogOutput( AUX_1_AUDIOLAYER_PROG_SELECTED_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUX_1_AUDIOLAYER_PROG_SELECTED_FB__AnalogSerialOutput__, AUX_1_AUDIOLAYER_PROG_SELECTED_FB );
    
    // String outputs use the output index constants 18 to 35 but are registered in
    // m_StringOutputList rather than m_AnalogOutputList.
    VIDEO_OUT_1_SELECTED_NAME = new StringOutput( VIDEO_OUT_1_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( VIDEO_OUT_1_SELECTED_NAME__AnalogSerialOutput__, VIDEO_OUT_1_SELECTED_NAME );
    
    VIDEO_OUT_2_SELECTED_NAME = new StringOutput( VIDEO_OUT_2_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( VIDEO_OUT_2_SELECTED_NAME__AnalogSerialOutput__, VIDEO_OUT_2_SELECTED_NAME );
    
    VIDEO_OUT_3_SELECTED_NAME = new StringOutput( VIDEO_OUT_3_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( VIDEO_OUT_3_SELECTED_NAME__AnalogSerialOutput__, VIDEO_OUT_3_SELECTED_NAME );
    
    VIDEO_OUT_4_SELECTED_NAME = new StringOutput( VIDEO_OUT_4_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( VIDEO_OUT_4_SELECTED_NAME__AnalogSerialOutput__, VIDEO_OUT_4_SELECTED_NAME );
    
    VIDEO_OUT_5_SELECTED_NAME = new StringOutput( VIDEO_OUT_5_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( VIDEO_OUT_5_SELECTED_NAME__AnalogSerialOutput__, VIDEO_OUT_5_SELECTED_NAME );
    
    VIDEO_OUT_6_SELECTED_NAME = new StringOutput( VIDEO_OUT_6_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( VIDEO_OUT_6_SELECTED_NAME__AnalogSerialOutput__, VIDEO_OUT_6_SELECTED_NAME );
    
    VIDEO_MULTIVIEWER_SELECTED_NAME = new StringOutput( VIDEO_MULTIVIEWER_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( VIDEO_MULTIVIEWER_SELECTED_NAME__AnalogSerialOutput__, VIDEO_MULTIVIEWER_SELECTED_NAME );
    
    DANTE_CH1_8_SELECTED_NAME = new StringOutput( DANTE_CH1_8_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( DANTE_CH1_8_SELECTED_NAME__AnalogSerialOutput__, DANTE_CH1_8_SELECTED_NAME );
    
    DANTE_CH9_16_SELECTED_NAME = new StringOutput( DANTE_CH9_16_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( DANTE_CH9_16_SELECTED_NAME__AnalogSerialOutput__, DANTE_CH9_16_SELECTED_NAME );
    
    DANTE_CH17_24_SELECTED_NAME = new StringOutput( DANTE_CH17_24_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( DANTE_CH17_24_SELECTED_NAME__AnalogSerialOutput__, DANTE_CH17_24_SELECTED_NAME );
    
    DANTE_CH25_32_SELECTED_NAME = new StringOutput( DANTE_CH25_32_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( DANTE_CH25_32_SELECTED_NAME__AnalogSerialOutput__, DANTE_CH25_32_SELECTED_NAME );
    
    ANALOG_1_SELECTED_NAME = new StringOutput( ANALOG_1_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( ANALOG_1_SELECTED_NAME__AnalogSerialOutput__, ANALOG_1_SELECTED_NAME );
    
    ANALOG_2_SELECTED_NAME = new StringOutput( ANALOG_2_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( ANALOG_2_SELECTED_NAME__AnalogSerialOutput__, ANALOG_2_SELECTED_NAME );
    
    VIDEO_MONITORING_SELECTED_NAME = new StringOutput( VIDEO_MONITORING_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( VIDEO_MONITORING_SELECTED_NAME__AnalogSerialOutput__, VIDEO_MONITORING_SELECTED_NAME );
    
    SCREEN_1_AUDIOLAYER_PREV_SELECTED_NAME = new StringOutput( SCREEN_1_AUDIOLAYER_PREV_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( SCREEN_1_AUDIOLAYER_PREV_SELECTED_NAME__AnalogSerialOutput__, SCREEN_1_AUDIOLAYER_PREV_SELECTED_NAME );
    
    SCREEN_1_AUDIOLAYER_PROG_SELECTED_NAME = new StringOutput( SCREEN_1_AUDIOLAYER_PROG_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( SCREEN_1_AUDIOLAYER_PROG_SELECTED_NAME__AnalogSerialOutput__, SCREEN_1_AUDIOLAYER_PROG_SELECTED_NAME );
    
    AUX_1_AUDIOLAYER_PREV_SELECTED_NAME = new StringOutput( AUX_1_AUDIOLAYER_PREV_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( AUX_1_AUDIOLAYER_PREV_SELECTED_NAME__AnalogSerialOutput__, AUX_1_AUDIOLAYER_PREV_SELECTED_NAME );
    
    AUX_1_AUDIOLAYER_PROG_SELECTED_NAME = new StringOutput( AUX_1_AUDIOLAYER_PROG_SELECTED_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( AUX_1_AUDIOLAYER_PROG_SELECTED_NAME__AnalogSerialOutput__, AUX_1_AUDIOLAYER_PROG_SELECTED_NAME );
    
    
    // Source inputs react only to a push, so releasing a button runs no code here.
    IN_NONE.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_NONE_OnPush_0, false ) );
    IN_IN1.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN1_OnPush_1, false ) );
    IN_IN2.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN2_OnPush_2, false ) );
    IN_IN3.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN3_OnPush_3, false ) );
    IN_IN4.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN4_OnPush_4, false ) );
    IN_IN5.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN5_OnPush_5, false ) );
    IN_IN6.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN6_OnPush_6, false ) );
    IN_IN7.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN7_OnPush_7, false ) );
    IN_IN8.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN8_OnPush_8, false ) );
    IN_IN9.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN9_OnPush_9, false ) );
    IN_IN10.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN10_OnPush_10, false ) );
    IN_IN_DANTE_CH1_8.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN_DANTE_CH1_8_OnPush_11, false ) );
    IN_IN_DANTE_CH9_16.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN_DANTE_CH9_16_OnPush_12, false ) );
    IN_IN_DANTE_CH17_24.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN_DANTE_CH17_24_OnPush_13, false ) );
    IN_IN_DANTE_CH25_32.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN_DANTE_CH25_32_OnPush_14, false ) );
    IN_IN_ANALOG_1.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN_ANALOG_1_OnPush_15, false ) );
    IN_IN_ANALOG_2.OnDigitalPush.Add( new InputChangeHandlerWrapper( IN_IN_ANALOG_2_OnPush_16, false ) );
    // Destination commands also fire only on a push, each reading LASTSOURCE at that moment.
    VIDEO_OUT_1_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_1_SELECT_CMD_OnPush_17, false ) );
    VIDEO_OUT_2_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_2_SELECT_CMD_OnPush_18, false ) );
    VIDEO_OUT_3_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_3_SELECT_CMD_OnPush_19, false ) );
    VIDEO_OUT_4_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_4_SELECT_CMD_OnPush_20, false ) );
    VIDEO_OUT_5_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_5_SELECT_CMD_OnPush_21, false ) );
    VIDEO_OUT_6_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_OUT_6_SELECT_CMD_OnPush_22, false ) );
    VIDEO_MULTIVIEWER_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_MULTIVIEWER_SELECT_CMD_OnPush_23, false ) );
    DANTE_CH1_8_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( DANTE_CH1_8_SELECT_CMD_OnPush_24, false ) );
    DANTE_CH9_16_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( DANTE_CH9_16_SELECT_CMD_OnPush_25, false ) );
    DANTE_CH17_24_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( DANTE_CH17_24_SELECT_CMD_OnPush_26, false ) );
    DANTE_CH25_32_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( DANTE_CH25_32_SELECT_CMD_OnPush_27, false ) );
    ANALOG_1_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( ANALOG_1_SELECT_CMD_OnPush_28, false ) );
    ANALOG_2_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( ANALOG_2_SELECT_CMD_OnPush_29, false ) );
    VIDEO_MONITORING_SELECT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( VIDEO_MONITORING_SELECT_CMD_OnPush_30, false ) );
    SCREEN_1_AUDIOLAYER_PREV_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( SCREEN_1_AUDIOLAYER_PREV_CMD_OnPush_31, false ) );
    SCREEN_1_AUDIOLAYER_PROG_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( SCREEN_1_AUDIOLAYER_PROG_CMD_OnPush_32, false ) );
    AUX_1_AUDIOLAYER_PREV_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUX_1_AUDIOLAYER_PREV_CMD_OnPush_33, false ) );
    AUX_1_AUDIOLAYER_PROG_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( AUX_1_AUDIOLAYER_PROG_CMD_OnPush_34, false ) );
    // Feedback inputs use OnAnalogChange, so a name is recomputed each time the value changes.
    VIDEO_OUT_1_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_OUT_1_REAL_FB_OnChange_35, false ) );
    VIDEO_OUT_2_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_OUT_2_REAL_FB_OnChange_36, false ) );
    VIDEO_OUT_3_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_OUT_3_REAL_FB_OnChange_37, false ) );
    VIDEO_OUT_4_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_OUT_4_REAL_FB_OnChange_38, false ) );
    VIDEO_OUT_5_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_OUT_5_REAL_FB_OnChange_39, false ) );
    VIDEO_OUT_6_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_OUT_6_REAL_FB_OnChange_40, false ) );
    VIDEO_MULTIVIEWER_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_MULTIVIEWER_REAL_FB_OnChange_41, false ) );
    DANTE_CH1_8_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( DANTE_CH1_8_REAL_FB_OnChange_42, false ) );
    DANTE_CH9_16_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( DANTE_CH9_16_REAL_FB_OnChange_43, false ) );
    DANTE_CH17_24_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( DANTE_CH17_24_REAL_FB_OnChange_44, false ) );
    DANTE_CH25_32_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( DANTE_CH25_32_REAL_FB_OnChange_45, false ) );
    ANALOG_1_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( ANALOG_1_REAL_FB_OnChange_46, false ) );
    ANALOG_2_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( ANALOG_2_REAL_FB_OnChange_47, false ) );
    VIDEO_MONITORING_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_MONITORING_REAL_FB_OnChange_48, false ) );
    SCREEN_1_AUDIOLAYER_PREV_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( SCREEN_1_AUDIOLAYER_PREV_REAL_FB_OnChange_49, false ) );
    SCREEN_1_AUDIOLAYER_PROG_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( SCREEN_1_AUDIOLAYER_PROG_REAL_FB_OnChange_50, false ) );
    AUX_1_AUDIOLAYER_PREV_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUX_1_AUDIOLAYER_PREV_REAL_FB_OnChange_51, false ) );
    AUX_1_AUDIOLAYER_PROG_REAL_FB.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUX_1_AUDIOLAYER_PROG_REAL_FB_OnChange_52, false ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    // Hands the structure to the base class's NVRAM property after its attribute list has been
    // populated.
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// This phase does no extra setup for this module.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to SplusObject. Signals are
/// created later in LogosSplusInitialize, not here.
/// </summary>
public UserModuleClass_AUDIOSOURCESELECTION ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


/// <summary>
/// Returns 1 for null and 0 otherwise, giving an integer result rather than a bool.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }


/// <summary>
/// Non-volatile structure type with no fields. Its constructor only passes the owning module to the
/// base.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{
    
    
    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

/// <summary>
/// Wraps CEvent so that Reset, Set and Wait report their bool results as 1 or 0.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; } 
    public int Set() { return base.Set() ? 1 : 0; }
    /// <summary>
    /// Returns 1 when the base Wait returns true within timeOutInMs milliseconds, and 0 otherwise.
    /// </summary>
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Wraps CMutex so that WaitForMutex reports its bool result as 1 or 0, while Close and
/// ReleaseMutex pass straight through.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    /// <summary>
    /// Returns 1 when the base WaitForMutex returns true, and 0 otherwise.
    /// </summary>
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}
}
}
