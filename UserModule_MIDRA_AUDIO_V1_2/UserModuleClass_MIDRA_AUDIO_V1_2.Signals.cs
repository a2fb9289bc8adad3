/*
 * Declares the module's signal layout: numeric indexes for every digital input, analog or serial
 * input, digital output and analog or serial output, then one field per signal of the matching
 * Crestron type, plus two string tables and an NVRAM reference. Each kind of signal is numbered
 * from 0 in its own space, so the number 0 names REFRESHINFOS among digital inputs,
 * VIDEO_OUT_1_ROUTE_CMD among analog inputs, BUSY among digital outputs and VIDEO_OUT_1_ROUTE_FB
 * among analog outputs. Commands and feedback are laid out in parallel blocks that repeat one list
 * of sources or destinations in the same order, so a signal's index follows from a related
 * signal's index by a fixed offset. This part of the partial class holds data only and defines no
 * methods, handlers or initialization of its own.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp; 

namespace UserModule_MIDRA_AUDIO_V1_2
{
    public partial class UserModuleClass_MIDRA_AUDIO_V1_2 : SplusObject
    {
#region VARIABLE MAPPING
/// <summary>
/// Table of CrestronString entries, declared with no array instance, so it is null until an array
/// is assigned and its length is fixed by that assignment, not here.
/// </summary>
private CrestronString[] INPUTTABLE;
/// <summary>
/// Companion table to INPUTTABLE with the same rule: null until an array is assigned, with its
/// length set at that point.
/// </summary>
private CrestronString[] OUTPUTTABLE;

#endregion

#region SOCKETS

#endregion

#region I/O
//Digital I/O
const uint REFRESHINFOS__DigitalInput__ = 0;
/// <summary>
/// Mute commands for audio sources take indexes 1 through 18 in a fixed order: the SDI and HDMI
/// embedded pairs of inputs 1 and 2, then inputs 3 through 10 with one connector each, then four
/// Dante groups of eight channels and two analog inputs.
/// </summary>
const uint IN1_SDI_EMBEDDED_MUTE_CMD__DigitalInput__ = 1;
const uint IN1_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__ = 2;
const uint IN2_SDI_EMBEDDED_MUTE_CMD__DigitalInput__ = 3;
const uint IN2_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__ = 4;
const uint IN3_SDI_EMBEDDED_MUTE_CMD__DigitalInput__ = 5;
const uint IN4_SDI_EMBEDDED_MUTE_CMD__DigitalInput__ = 6;
const uint IN5_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__ = 7;
const uint IN6_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__ = 8;
const uint IN7_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__ = 9;
const uint IN8_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__ = 10;
const uint IN9_DP_EMBEDDED_MUTE_CMD__DigitalInput__ = 11;
const uint IN10_DP_EMBEDDED_MUTE_CMD__DigitalInput__ = 12;
const uint IN_DANTE_CH1_8_MUTE_CMD__DigitalInput__ = 13;
const uint IN_DANTE_CH9_16_MUTE_CMD__DigitalInput__ = 14;
const uint IN_DANTE_CH17_24_MUTE_CMD__DigitalInput__ = 15;
const uint IN_DANTE_CH25_32_MUTE_CMD__DigitalInput__ = 16;
const uint IN_ANALOG_1_MUTE_CMD__DigitalInput__ = 17;
const uint IN_ANALOG_2_MUTE_CMD__DigitalInput__ = 18;
/// <summary>
/// Unmute commands repeat the mute list in the same order, 18 places higher: IN1_SDI_EMBEDDED mutes
/// at 1 and unmutes at 19, IN_ANALOG_2 mutes at 18 and unmutes at 36. Adding a source means
/// inserting it into both blocks and shifting every index after it.
/// </summary>
const uint IN1_SDI_EMBEDDED_UNMUTE_CMD__DigitalInput__ = 19;
const uint IN1_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__ = 20;
const uint IN2_SDI_EMBEDDED_UNMUTE_CMD__DigitalInput__ = 21;
const uint IN2_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__ = 22;
const uint IN3_SDI_EMBEDDED_UNMUTE_CMD__DigitalInput__ = 23;
const uint IN4_SDI_EMBEDDED_UNMUTE_CMD__DigitalInput__ = 24;
const uint IN5_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__ = 25;
const uint IN6_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__ = 26;
const uint IN7_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__ = 27;
const uint IN8_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__ = 28;
const uint IN9_DP_EMBEDDED_UNMUTE_CMD__DigitalInput__ = 29;
const uint IN10_DP_EMBEDDED_UNMUTE_CMD__DigitalInput__ = 30;
const uint IN_DANTE_CH1_8_UNMUTE_CMD__DigitalInput__ = 31;
const uint IN_DANTE_CH9_16_UNMUTE_CMD__DigitalInput__ = 32;
const uint IN_DANTE_CH17_24_UNMUTE_CMD__DigitalInput__ = 33;
const uint IN_DANTE_CH25_32_UNMUTE_CMD__DigitalInput__ = 34;
const uint IN_ANALOG_1_UNMUTE_CMD__DigitalInput__ = 35;
const uint IN_ANALOG_2_UNMUTE_CMD__DigitalInput__ = 36;
/// <summary>
/// Output-side mutes cover 14 destinations, indexes 37 to 50: six video outputs, the multiviewer,
/// four Dante groups, two analog outputs and video monitoring, in that order.
/// </summary>
const uint VIDEO_OUT_1_MUTE_CMD__DigitalInput__ = 37;
const uint VIDEO_OUT_2_MUTE_CMD__DigitalInput__ = 38;
const uint VIDEO_OUT_3_MUTE_CMD__DigitalInput__ = 39;
const uint VIDEO_OUT_4_MUTE_CMD__DigitalInput__ = 40;
const uint VIDEO_OUT_5_MUTE_CMD__DigitalInput__ = 41;
const uint VIDEO_OUT_6_MUTE_CMD__DigitalInput__ = 42;
const uint VIDEO_MULTIVIEWER_MUTE_CMD__DigitalInput__ = 43;
const uint DANTE_CH1_8_MUTE_CMD__DigitalInput__ = 44;
const uint DANTE_CH9_16_MUTE_CMD__DigitalInput__ = 45;
const uint DANTE_CH17_24_MUTE_CMD__DigitalInput__ = 46;
const uint DANTE_CH25_32_MUTE_CMD__DigitalInput__ = 47;
const uint ANALOG_1_MUTE_CMD__DigitalInput__ = 48;
const uint ANALOG_2_MUTE_CMD__DigitalInput__ = 49;
const uint VIDEO_MONITORING_MUTE_CMD__DigitalInput__ = 50;
/// <summary>
/// Each destination's unmute index is its mute index plus 14, for example VIDEO_OUT_1 mutes at 37
/// and unmutes at 51, and VIDEO_MONITORING mutes at 50 and unmutes at 64.
/// </summary>
const uint VIDEO_OUT_1_UNMUTE_CMD__DigitalInput__ = 51;
const uint VIDEO_OUT_2_UNMUTE_CMD__DigitalInput__ = 52;
const uint VIDEO_OUT_3_UNMUTE_CMD__DigitalInput__ = 53;
const uint VIDEO_OUT_4_UNMUTE_CMD__DigitalInput__ = 54;
const uint VIDEO_OUT_5_UNMUTE_CMD__DigitalInput__ = 55;
const uint VIDEO_OUT_6_UNMUTE_CMD__DigitalInput__ = 56;
const uint VIDEO_MULTIVIEWER_UNMUTE_CMD__DigitalInput__ = 57;
const uint DANTE_CH1_8_UNMUTE_CMD__DigitalInput__ = 58;
const uint DANTE_CH9_16_UNMUTE_CMD__DigitalInput__ = 59;
const uint DANTE_CH17_24_UNMUTE_CMD__DigitalInput__ = 60;
const uint DANTE_CH25_32_UNMUTE_CMD__DigitalInput__ = 61;
const uint ANALOG_1_UNMUTE_CMD__DigitalInput__ = 62;
const uint ANALOG_2_UNMUTE_CMD__DigitalInput__ = 63;
const uint VIDEO_MONITORING_UNMUTE_CMD__DigitalInput__ = 64;
/// <summary>
/// Mode commands list only the six video outputs and the multiviewer, seven entries; Dante, analog
/// and monitoring destinations have no mode signal. Auto runs from 65 to 71 and direct routing is
/// auto plus 7, so VIDEO_OUT_1 auto is 65 and its direct routing is 72, which leaves 78 as the
/// highest digital input index.
/// </summary>
const uint VIDEO_OUT_1_MODE_AUTO_CMD__DigitalInput__ = 65;
const uint VIDEO_OUT_2_MODE_AUTO_CMD__DigitalInput__ = 66;
const uint VIDEO_OUT_3_MODE_AUTO_CMD__DigitalInput__ = 67;
const uint VIDEO_OUT_4_MODE_AUTO_CMD__DigitalInput__ = 68;
const uint VIDEO_OUT_5_MODE_AUTO_CMD__DigitalInput__ = 69;
const uint VIDEO_OUT_6_MODE_AUTO_CMD__DigitalInput__ = 70;
const uint VIDEO_MULTIVIEWER_MODE_AUTO_CMD__DigitalInput__ = 71;
const uint VIDEO_OUT_1_MODE_DIRECTROUTING_CMD__DigitalInput__ = 72;
const uint VIDEO_OUT_2_MODE_DIRECTROUTING_CMD__DigitalInput__ = 73;
const uint VIDEO_OUT_3_MODE_DIRECTROUTING_CMD__DigitalInput__ = 74;
const uint VIDEO_OUT_4_MODE_DIRECTROUTING_CMD__DigitalInput__ = 75;
const uint VIDEO_OUT_5_MODE_DIRECTROUTING_CMD__DigitalInput__ = 76;
const uint VIDEO_OUT_6_MODE_DIRECTROUTING_CMD__DigitalInput__ = 77;
const uint VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD__DigitalInput__ = 78;
//Analog I/O
const uint VIDEO_OUT_1_ROUTE_CMD__AnalogSerialInput__ = 0;
/// <summary>
/// Route commands 0 to 6 use the same seven-destination order as the mode commands, VIDEO_OUT_1 at
/// 0 through the multiviewer at 6, and the route feedback constants further down repeat these
/// numbers one for one.
/// </summary>
const uint VIDEO_OUT_2_ROUTE_CMD__AnalogSerialInput__ = 1;
const uint VIDEO_OUT_3_ROUTE_CMD__AnalogSerialInput__ = 2;
const uint VIDEO_OUT_4_ROUTE_CMD__AnalogSerialInput__ = 3;
const uint VIDEO_OUT_5_ROUTE_CMD__AnalogSerialInput__ = 4;
const uint VIDEO_OUT_6_ROUTE_CMD__AnalogSerialInput__ = 5;
const uint VIDEO_MULTIVIEWER_ROUTE_CMD__AnalogSerialInput__ = 6;
/// <summary>
/// LINEOUT_AUDIO_CMD and DANTE_AUDIOGROUP_CMD are arrays of analog inputs, and these constants give
/// the index where each array starts. No constant takes index 8, so the numbering jumps from 7 to
/// 9; check how many elements LINEOUT_AUDIO_CMD holds before giving 8 to any new signal.
/// </summary>
const uint LINEOUT_AUDIO_CMD__AnalogSerialInput__ = 7;
const uint DANTE_AUDIOGROUP_CMD__AnalogSerialInput__ = 9;
//Digital Output
const uint BUSY__DigitalOutput__ = 0;
/// <summary>
/// Availability feedback for the audio sources, indexes 1 to 18, follows the same source order as
/// the mute commands, so IN1_SDI_EMBEDDED is 1 in both lists; BUSY alone holds output index 0.
/// </summary>
const uint IN1_SDI_EMBEDDED_AVAILABLE_FB__DigitalOutput__ = 1;
const uint IN1_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__ = 2;
const uint IN2_SDI_EMBEDDED_AVAILABLE_FB__DigitalOutput__ = 3;
const uint IN2_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__ = 4;
const uint IN3_SDI_EMBEDDED_AVAILABLE_FB__DigitalOutput__ = 5;
const uint IN4_SDI_EMBEDDED_AVAILABLE_FB__DigitalOutput__ = 6;
const uint IN5_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__ = 7;
const uint IN6_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__ = 8;
const uint IN7_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__ = 9;
const uint IN8_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__ = 10;
const uint IN9_DP_EMBEDDED_AVAILABLE_FB__DigitalOutput__ = 11;
const uint IN10_DP_EMBEDDED_AVAILABLE_FB__DigitalOutput__ = 12;
const uint IN_DANTE_CH1_8_AVAILABLE_FB__DigitalOutput__ = 13;
const uint IN_DANTE_CH9_16_AVAILABLE_FB__DigitalOutput__ = 14;
const uint IN_DANTE_CH17_24_AVAILABLE_FB__DigitalOutput__ = 15;
const uint IN_DANTE_CH25_32_AVAILABLE_FB__DigitalOutput__ = 16;
const uint IN_ANALOG_1_AVAILABLE_FB__DigitalOutput__ = 17;
const uint IN_ANALOG_2_AVAILABLE_FB__DigitalOutput__ = 18;
/// <summary>
/// Audio presence feedback repeats the source order at plus 18, indexes 19 to 36, and muted
/// feedback at plus 36, indexes 37 to 54: IN_ANALOG_1 is 17 for availability, 35 for presence and
/// 53 for muted.
/// </summary>
const uint IN1_SDI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__ = 19;
const uint IN1_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__ = 20;
const uint IN2_SDI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__ = 21;
const uint IN2_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__ = 22;
const uint IN3_SDI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__ = 23;
const uint IN4_SDI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__ = 24;
const uint IN5_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__ = 25;
const uint IN6_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__ = 26;
const uint IN7_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__ = 27;
const uint IN8_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__ = 28;
const uint IN9_DP_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__ = 29;
const uint IN10_DP_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__ = 30;
const uint IN_DANTE_CH1_8_AUDIOPRESENCE_FB__DigitalOutput__ = 31;
const uint IN_DANTE_CH9_16_AUDIOPRESENCE_FB__DigitalOutput__ = 32;
const uint IN_DANTE_CH17_24_AUDIOPRESENCE_FB__DigitalOutput__ = 33;
const uint IN_DANTE_CH25_32_AUDIOPRESENCE_FB__DigitalOutput__ = 34;
const uint IN_ANALOG_1_AUDIOPRESENCE_FB__DigitalOutput__ = 35;
const uint IN_ANALOG_2_AUDIOPRESENCE_FB__DigitalOutput__ = 36;
/// <summary>
/// Command and feedback numbers for one source differ because inputs and outputs are counted
/// separately: IN1_SDI_EMBEDDED's mute command is digital input 1 while its muted feedback is
/// digital output 37.
/// </summary>
const uint IN1_SDI_EMBEDDED_MUTED_FB__DigitalOutput__ = 37;
const uint IN1_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__ = 38;
const uint IN2_SDI_EMBEDDED_MUTED_FB__DigitalOutput__ = 39;
const uint IN2_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__ = 40;
const uint IN3_SDI_EMBEDDED_MUTED_FB__DigitalOutput__ = 41;
const uint IN4_SDI_EMBEDDED_MUTED_FB__DigitalOutput__ = 42;
const uint IN5_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__ = 43;
const uint IN6_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__ = 44;
const uint IN7_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__ = 45;
const uint IN8_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__ = 46;
const uint IN9_DP_EMBEDDED_MUTED_FB__DigitalOutput__ = 47;
const uint IN10_DP_EMBEDDED_MUTED_FB__DigitalOutput__ = 48;
const uint IN_DANTE_CH1_8_MUTED_FB__DigitalOutput__ = 49;
const uint IN_DANTE_CH9_16_MUTED_FB__DigitalOutput__ = 50;
const uint IN_DANTE_CH17_24_MUTED_FB__DigitalOutput__ = 51;
const uint IN_DANTE_CH25_32_MUTED_FB__DigitalOutput__ = 52;
const uint IN_ANALOG_1_MUTED_FB__DigitalOutput__ = 53;
const uint IN_ANALOG_2_MUTED_FB__DigitalOutput__ = 54;
/// <summary>
/// Output-side availability starts at 55 and follows the 14-destination order of the output mute
/// commands, ending with VIDEO_MONITORING at 68.
/// </summary>
const uint VIDEO_OUT_1_AVAILABLE_FB__DigitalOutput__ = 55;
const uint VIDEO_OUT_2_AVAILABLE_FB__DigitalOutput__ = 56;
const uint VIDEO_OUT_3_AVAILABLE_FB__DigitalOutput__ = 57;
const uint VIDEO_OUT_4_AVAILABLE_FB__DigitalOutput__ = 58;
const uint VIDEO_OUT_5_AVAILABLE_FB__DigitalOutput__ = 59;
const uint VIDEO_OUT_6_AVAILABLE_FB__DigitalOutput__ = 60;
const uint VIDEO_MULTIVIEWER_AVAILABLE_FB__DigitalOutput__ = 61;
const uint DANTE_CH1_8_AVAILABLE_FB__DigitalOutput__ = 62;
const uint DANTE_CH9_16_AVAILABLE_FB__DigitalOutput__ = 63;
const uint DANTE_CH17_24_AVAILABLE_FB__DigitalOutput__ = 64;
const uint DANTE_CH25_32_AVAILABLE_FB__DigitalOutput__ = 65;
const uint ANALOG_1_AVAILABLE_FB__DigitalOutput__ = 66;
const uint ANALOG_2_AVAILABLE_FB__DigitalOutput__ = 67;
const uint VIDEO_MONITORING_AVAILABLE_FB__DigitalOutput__ = 68;
/// <summary>
/// Muted feedback for each destination is its availability index plus 14, from VIDEO_OUT_1 at 69 to
/// VIDEO_MONITORING at 82.
/// </summary>
const uint VIDEO_OUT_1_MUTED_FB__DigitalOutput__ = 69;
const uint VIDEO_OUT_2_MUTED_FB__DigitalOutput__ = 70;
const uint VIDEO_OUT_3_MUTED_FB__DigitalOutput__ = 71;
const uint VIDEO_OUT_4_MUTED_FB__DigitalOutput__ = 72;
const uint VIDEO_OUT_5_MUTED_FB__DigitalOutput__ = 73;
const uint VIDEO_OUT_6_MUTED_FB__DigitalOutput__ = 74;
const uint VIDEO_MULTIVIEWER_MUTED_FB__DigitalOutput__ = 75;
const uint DANTE_CH1_8_MUTED_FB__DigitalOutput__ = 76;
const uint DANTE_CH9_16_MUTED_FB__DigitalOutput__ = 77;
const uint DANTE_CH17_24_MUTED_FB__DigitalOutput__ = 78;
const uint DANTE_CH25_32_MUTED_FB__DigitalOutput__ = 79;
const uint ANALOG_1_MUTED_FB__DigitalOutput__ = 80;
const uint ANALOG_2_MUTED_FB__DigitalOutput__ = 81;
const uint VIDEO_MONITORING_MUTED_FB__DigitalOutput__ = 82;
/// <summary>
/// Mode feedback follows the seven entries of the mode commands: auto at 83 to 89 and direct
/// routing at 90 to 96, the highest digital output index. VIDEO_OUT_1 auto is therefore input 65
/// but output 83, so command and feedback indexes cannot be swapped for one another.
/// </summary>
const uint VIDEO_OUT_1_MODE_AUTO_FB__DigitalOutput__ = 83;
const uint VIDEO_OUT_2_MODE_AUTO_FB__DigitalOutput__ = 84;
const uint VIDEO_OUT_3_MODE_AUTO_FB__DigitalOutput__ = 85;
const uint VIDEO_OUT_4_MODE_AUTO_FB__DigitalOutput__ = 86;
const uint VIDEO_OUT_5_MODE_AUTO_FB__DigitalOutput__ = 87;
const uint VIDEO_OUT_6_MODE_AUTO_FB__DigitalOutput__ = 88;
const uint VIDEO_MULTIVIEWER_MODE_AUTO_FB__DigitalOutput__ = 89;
const uint VIDEO_OUT_1_MODE_DIRECTROUTING_FB__DigitalOutput__ = 90;
const uint VIDEO_OUT_2_MODE_DIRECTROUTING_FB__DigitalOutput__ = 91;
const uint VIDEO_OUT_3_MODE_DIRECTROUTING_FB__DigitalOutput__ = 92;
const uint VIDEO_OUT_4_MODE_DIRECTROUTING_FB__DigitalOutput__ = 93;
const uint VIDEO_OUT_5_MODE_DIRECTROUTING_FB__DigitalOutput__ = 94;
const uint VIDEO_OUT_6_MODE_DIRECTROUTING_FB__DigitalOutput__ = 95;
const uint VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB__DigitalOutput__ = 96;
//Analog Output
const uint VIDEO_OUT_1_ROUTE_FB__AnalogSerialOutput__ = 0;
const uint VIDEO_OUT_2_ROUTE_FB__AnalogSerialOutput__ = 1;
const uint VIDEO_OUT_3_ROUTE_FB__AnalogSerialOutput__ = 2;
const uint VIDEO_OUT_4_ROUTE_FB__AnalogSerialOutput__ = 3;
const uint VIDEO_OUT_5_ROUTE_FB__AnalogSerialOutput__ = 4;
const uint VIDEO_OUT_6_ROUTE_FB__AnalogSerialOutput__ = 5;
const uint VIDEO_MULTIVIEWER_ROUTE_FB__AnalogSerialOutput__ = 6;
/// <summary>
/// LINEOUT_AUDIO_FB and DANTE_AUDIOGROUP_FB start at 7 and 9, the same indexes as their command
/// arrays. ERROR_TXT is a string output array yet is numbered at 13 in this same space, so analog
/// and string outputs share one numbering; no constant takes 8 or 10 through 12.
/// </summary>
const uint LINEOUT_AUDIO_FB__AnalogSerialOutput__ = 7;
const uint DANTE_AUDIOGROUP_FB__AnalogSerialOutput__ = 9;
const uint ERROR_TXT__AnalogSerialOutput__ = 13;

/// <summary>
/// Each field below holds the signal object for the index constant of the same name and is declared
/// in the same order as those constants; none has an initializer, so each is null until assigned.
/// </summary>
DigitalInput REFRESHINFOS;
DigitalInput IN1_SDI_EMBEDDED_MUTE_CMD;
DigitalInput IN1_HDMI_EMBEDDED_MUTE_CMD;
DigitalInput IN2_SDI_EMBEDDED_MUTE_CMD;
DigitalInput IN2_HDMI_EMBEDDED_MUTE_CMD;
DigitalInput IN3_SDI_EMBEDDED_MUTE_CMD;
DigitalInput IN4_SDI_EMBEDDED_MUTE_CMD;
DigitalInput IN5_HDMI_EMBEDDED_MUTE_CMD;
DigitalInput IN6_HDMI_EMBEDDED_MUTE_CMD;
DigitalInput IN7_HDMI_EMBEDDED_MUTE_CMD;
DigitalInput IN8_HDMI_EMBEDDED_MUTE_CMD;
DigitalInput IN9_DP_EMBEDDED_MUTE_CMD;
DigitalInput IN10_DP_EMBEDDED_MUTE_CMD;
DigitalInput IN_DANTE_CH1_8_MUTE_CMD;
DigitalInput IN_DANTE_CH9_16_MUTE_CMD;
DigitalInput IN_DANTE_CH17_24_MUTE_CMD;
DigitalInput IN_DANTE_CH25_32_MUTE_CMD;
DigitalInput IN_ANALOG_1_MUTE_CMD;
DigitalInput IN_ANALOG_2_MUTE_CMD;
DigitalInput IN1_SDI_EMBEDDED_UNMUTE_CMD;
DigitalInput IN1_HDMI_EMBEDDED_UNMUTE_CMD;
DigitalInput IN2_SDI_EMBEDDED_UNMUTE_CMD;
DigitalInput IN2_HDMI_EMBEDDED_UNMUTE_CMD;
DigitalInput IN3_SDI_EMBEDDED_UNMUTE_CMD;
DigitalInput IN4_SDI_EMBEDDED_UNMUTE_CMD;
DigitalInput IN5_HDMI_EMBEDDED_UNMUTE_CMD;
DigitalInput IN6_HDMI_EMBEDDED_UNMUTE_CMD;
DigitalInput IN7_HDMI_EMBEDDED_UNMUTE_CMD;
DigitalInput IN8_HDMI_EMBEDDED_UNMUTE_CMD;
DigitalInput IN9_DP_EMBEDDED_UNMUTE_CMD;
DigitalInput IN10_DP_EMBEDDED_UNMUTE_CMD;
DigitalInput IN_DANTE_CH1_8_UNMUTE_CMD;
DigitalInput IN_DANTE_CH9_16_UNMUTE_CMD;
DigitalInput IN_DANTE_CH17_24_UNMUTE_CMD;
DigitalInput IN_DANTE_CH25_32_UNMUTE_CMD;
DigitalInput IN_ANALOG_1_UNMUTE_CMD;
DigitalInput IN_ANALOG_2_UNMUTE_CMD;
DigitalInput VIDEO_OUT_1_MUTE_CMD;
DigitalInput VIDEO_OUT_2_MUTE_CMD;
DigitalInput VIDEO_OUT_3_MUTE_CMD;
DigitalInput VIDEO_OUT_4_MUTE_CMD;
DigitalInput VIDEO_OUT_5_MUTE_CMD;
DigitalInput VIDEO_OUT_6_MUTE_CMD;
DigitalInput VIDEO_MULTIVIEWER_MUTE_CMD;
DigitalInput DANTE_CH1_8_MUTE_CMD;
DigitalInput DANTE_CH9_16_MUTE_CMD;
DigitalInput DANTE_CH17_24_MUTE_CMD;
DigitalInput DANTE_CH25_32_MUTE_CMD;
DigitalInput ANALOG_1_MUTE_CMD;
DigitalInput ANALOG_2_MUTE_CMD;
DigitalInput VIDEO_MONITORING_MUTE_CMD;
DigitalInput VIDEO_OUT_1_UNMUTE_CMD;
DigitalInput VIDEO_OUT_2_UNMUTE_CMD;
DigitalInput VIDEO_OUT_3_UNMUTE_CMD;
DigitalInput VIDEO_OUT_4_UNMUTE_CMD;
DigitalInput VIDEO_OUT_5_UNMUTE_CMD;
DigitalInput VIDEO_OUT_6_UNMUTE_CMD;
DigitalInput VIDEO_MULTIVIEWER_UNMUTE_CMD;
DigitalInput DANTE_CH1_8_UNMUTE_CMD;
DigitalInput DANTE_CH9_16_UNMUTE_CMD;
DigitalInput DANTE_CH17_24_UNMUTE_CMD;
DigitalInput DANTE_CH25_32_UNMUTE_CMD;
DigitalInput ANALOG_1_UNMUTE_CMD;
DigitalInput ANALOG_2_UNMUTE_CMD;
DigitalInput VIDEO_MONITORING_UNMUTE_CMD;
DigitalInput VIDEO_OUT_1_MODE_AUTO_CMD;
DigitalInput VIDEO_OUT_2_MODE_AUTO_CMD;
DigitalInput VIDEO_OUT_3_MODE_AUTO_CMD;
DigitalInput VIDEO_OUT_4_MODE_AUTO_CMD;
DigitalInput VIDEO_OUT_5_MODE_AUTO_CMD;
DigitalInput VIDEO_OUT_6_MODE_AUTO_CMD;
DigitalInput VIDEO_MULTIVIEWER_MODE_AUTO_CMD;
DigitalInput VIDEO_OUT_1_MODE_DIRECTROUTING_CMD;
DigitalInput VIDEO_OUT_2_MODE_DIRECTROUTING_CMD;
DigitalInput VIDEO_OUT_3_MODE_DIRECTROUTING_CMD;
DigitalInput VIDEO_OUT_4_MODE_DIRECTROUTING_CMD;
DigitalInput VIDEO_OUT_5_MODE_DIRECTROUTING_CMD;
DigitalInput VIDEO_OUT_6_MODE_DIRECTROUTING_CMD;
DigitalInput VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD;
/// <summary>
/// Route commands are analog inputs, one per routable destination, so each carries a numeric value
/// instead of the on or off state of the digital commands above.
/// </summary>
AnalogInput VIDEO_OUT_1_ROUTE_CMD;
AnalogInput VIDEO_OUT_2_ROUTE_CMD;
AnalogInput VIDEO_OUT_3_ROUTE_CMD;
AnalogInput VIDEO_OUT_4_ROUTE_CMD;
AnalogInput VIDEO_OUT_5_ROUTE_CMD;
AnalogInput VIDEO_OUT_6_ROUTE_CMD;
AnalogInput VIDEO_MULTIVIEWER_ROUTE_CMD;
/// <summary>
/// Unlike the single signals around them, these two are InOutArray collections, so one name covers
/// several analog inputs; their element count is not fixed in this declaration.
/// </summary>
InOutArray<AnalogInput> LINEOUT_AUDIO_CMD;
InOutArray<AnalogInput> DANTE_AUDIOGROUP_CMD;
/// <summary>
/// Digital outputs follow in the same order as their index constants, from BUSY at 0 to
/// VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB at 96.
/// </summary>
DigitalOutput BUSY;
DigitalOutput IN1_SDI_EMBEDDED_AVAILABLE_FB;
DigitalOutput IN1_HDMI_EMBEDDED_AVAILABLE_FB;
DigitalOutput IN2_SDI_EMBEDDED_AVAILABLE_FB;
DigitalOutput IN2_HDMI_EMBEDDED_AVAILABLE_FB;
DigitalOutput IN3_SDI_EMBEDDED_AVAILABLE_FB;
DigitalOutput IN4_SDI_EMBEDDED_AVAILABLE_FB;
DigitalOutput IN5_HDMI_EMBEDDED_AVAILABLE_FB;
DigitalOutput IN6_HDMI_EMBEDDED_AVAILABLE_FB;
DigitalOutput IN7_HDMI_EMBEDDED_AVAILABLE_FB;
DigitalOutput IN8_HDMI_EMBEDDED_AVAILABLE_FB;
DigitalOutput IN9_DP_EMBEDDED_AVAILABLE_FB;
DigitalOutput IN10_DP_EMBEDDED_AVAILABLE_FB;
DigitalOutput IN_DANTE_CH1_8_AVAILABLE_FB;
DigitalOutput IN_DANTE_CH9_16_AVAILABLE_FB;
DigitalOutput IN_DANTE_CH17_24_AVAILABLE_FB;
DigitalOutput IN_DANTE_CH25_32_AVAILABLE_FB;
DigitalOutput IN_ANALOG_1_AVAILABLE_FB;
DigitalOutput IN_ANALOG_2_AVAILABLE_FB;
DigitalOutput IN1_SDI_EMBEDDED_AUDIOPRESENCE_FB;
DigitalOutput IN1_HDMI_EMBEDDED_AUDIOPRESENCE_FB;
DigitalOutput IN2_SDI_EMBEDDED_AUDIOPRESENCE_FB;
DigitalOutput IN2_HDMI_EMBEDDED_AUDIOPRESENCE_FB;
DigitalOutput IN3_SDI_EMBEDDED_AUDIOPRESENCE_FB;
DigitalOutput IN4_SDI_EMBEDDED_AUDIOPRESENCE_FB;
DigitalOutput IN5_HDMI_EMBEDDED_AUDIOPRESENCE_FB;
DigitalOutput IN6_HDMI_EMBEDDED_AUDIOPRESENCE_FB;
DigitalOutput IN7_HDMI_EMBEDDED_AUDIOPRESENCE_FB;
DigitalOutput IN8_HDMI_EMBEDDED_AUDIOPRESENCE_FB;
DigitalOutput IN9_DP_EMBEDDED_AUDIOPRESENCE_FB;
DigitalOutput IN10_DP_EMBEDDED_AUDIOPRESENCE_FB;
DigitalOutput IN_DANTE_CH1_8_AUDIOPRESENCE_FB;
DigitalOutput IN_DANTE_CH9_16_AUDIOPRESENCE_FB;
DigitalOutput IN_DANTE_CH17_24_AUDIOPRESENCE_FB;
DigitalOutput IN_DANTE_CH25_32_AUDIOPRESENCE_FB;
DigitalOutput IN_ANALOG_1_AUDIOPRESENCE_FB;
DigitalOutput IN_ANALOG_2_AUDIOPRESENCE_FB;
DigitalOutput IN1_SDI_EMBEDDED_MUTED_FB;
DigitalOutput IN1_HDMI_EMBEDDED_MUTED_FB;
DigitalOutput IN2_SDI_EMBEDDED_MUTED_FB;
DigitalOutput IN2_HDMI_EMBEDDED_MUTED_FB;
DigitalOutput IN3_SDI_EMBEDDED_MUTED_FB;
DigitalOutput IN4_SDI_EMBEDDED_MUTED_FB;
DigitalOutput IN5_HDMI_EMBEDDED_MUTED_FB;
DigitalOutput IN6_HDMI_EMBEDDED_MUTED_FB;
DigitalOutput IN7_HDMI_EMBEDDED_MUTED_FB;
DigitalOutput IN8_HDMI_EMBEDDED_MUTED_FB;
DigitalOutput IN9_DP_EMBEDDED_MUTED_FB;
DigitalOutput IN10_DP_EMBEDDED_MUTED_FB;
DigitalOutput IN_DANTE_CH1_8_MUTED_FB;
DigitalOutput IN_DANTE_CH9_16_MUTED_FB;
DigitalOutput IN_DANTE_CH17_24_MUTED_FB;
DigitalOutput IN_DANTE_CH25_32_MUTED_FB;
DigitalOutput IN_ANALOG_1_MUTED_FB;
DigitalOutput IN_ANALOG_2_MUTED_FB;
DigitalOutput VIDEO_OUT_1_AVAILABLE_FB;
DigitalOutput VIDEO_OUT_2_AVAILABLE_FB;
DigitalOutput VIDEO_OUT_3_AVAILABLE_FB;
DigitalOutput VIDEO_OUT_4_AVAILABLE_FB;
DigitalOutput VIDEO_OUT_5_AVAILABLE_FB;
DigitalOutput VIDEO_OUT_6_AVAILABLE_FB;
DigitalOutput VIDEO_MULTIVIEWER_AVAILABLE_FB;
DigitalOutput DANTE_CH1_8_AVAILABLE_FB;
DigitalOutput DANTE_CH9_16_AVAILABLE_FB;
DigitalOutput DANTE_CH17_24_AVAILABLE_FB;
DigitalOutput DANTE_CH25_32_AVAILABLE_FB;
DigitalOutput ANALOG_1_AVAILABLE_FB;
DigitalOutput ANALOG_2_AVAILABLE_FB;
DigitalOutput VIDEO_MONITORING_AVAILABLE_FB;
DigitalOutput VIDEO_OUT_1_MUTED_FB;
DigitalOutput VIDEO_OUT_2_MUTED_FB;
DigitalOutput VIDEO_OUT_3_MUTED_FB;
DigitalOutput VIDEO_OUT_4_MUTED_FB;
DigitalOutput VIDEO_OUT_5_MUTED_FB;
DigitalOutput VIDEO_OUT_6_MUTED_FB;
DigitalOutput VIDEO_MULTIVIEWER_MUTED_FB;
DigitalOutput DANTE_CH1_8_MUTED_FB;
DigitalOutput DANTE_CH9_16_MUTED_FB;
DigitalOutput DANTE_CH17_24_MUTED_FB;
DigitalOutput DANTE_CH25_32_MUTED_FB;
DigitalOutput ANALOG_1_MUTED_FB;
DigitalOutput ANALOG_2_MUTED_FB;
DigitalOutput VIDEO_MONITORING_MUTED_FB;
DigitalOutput VIDEO_OUT_1_MODE_AUTO_FB;
DigitalOutput VIDEO_OUT_2_MODE_AUTO_FB;
DigitalOutput VIDEO_OUT_3_MODE_AUTO_FB;
DigitalOutput VIDEO_OUT_4_MODE_AUTO_FB;
DigitalOutput VIDEO_OUT_5_MODE_AUTO_FB;
DigitalOutput VIDEO_OUT_6_MODE_AUTO_FB;
DigitalOutput VIDEO_MULTIVIEWER_MODE_AUTO_FB;
DigitalOutput VIDEO_OUT_1_MODE_DIRECTROUTING_FB;
DigitalOutput VIDEO_OUT_2_MODE_DIRECTROUTING_FB;
DigitalOutput VIDEO_OUT_3_MODE_DIRECTROUTING_FB;
DigitalOutput VIDEO_OUT_4_MODE_DIRECTROUTING_FB;
DigitalOutput VIDEO_OUT_5_MODE_DIRECTROUTING_FB;
DigitalOutput VIDEO_OUT_6_MODE_DIRECTROUTING_FB;
DigitalOutput VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB;
/// <summary>
/// Route feedback outputs pair with the route command inputs by name and by index, 0 to 6, one per
/// destination.
/// </summary>
AnalogOutput VIDEO_OUT_1_ROUTE_FB;
AnalogOutput VIDEO_OUT_2_ROUTE_FB;
AnalogOutput VIDEO_OUT_3_ROUTE_FB;
AnalogOutput VIDEO_OUT_4_ROUTE_FB;
AnalogOutput VIDEO_OUT_5_ROUTE_FB;
AnalogOutput VIDEO_OUT_6_ROUTE_FB;
AnalogOutput VIDEO_MULTIVIEWER_ROUTE_FB;
/// <summary>
/// The LINEOUT_AUDIO_FB and DANTE_AUDIOGROUP_FB arrays mirror the command arrays of the same names,
/// and ERROR_TXT is an array of string outputs rather than a single one.
/// </summary>
InOutArray<AnalogOutput> LINEOUT_AUDIO_FB;
InOutArray<AnalogOutput> DANTE_AUDIOGROUP_FB;
InOutArray<StringOutput> ERROR_TXT;

#endregion

#region USER SOCKET/API INITIALIZATION

#endregion

#region FUNCTION CALLS

#region SIMPLSHARP FUNCTION INCLUDES
#endregion
#endregion

#region INITIALIZATION
#endregion

#region EVENT HANDLERS
#endregion

#region CALLBACK HANDLERS
#endregion

#region USER REGISTER SOCKET DELEGATES
#endregion

#region REGISTER SOCKET CALLBACKS
#endregion

#region USER IO EVENT HANDLERS
#endregion

#region USER IO CALLBACK HANDLERS
#endregion

/// <summary>
/// Reference to the module's nonvolatile storage object, set to null in this declaration, so any
/// access through it needs an instance assigned first.
/// </summary>
SplusNVRAM _SplusNVRAM = null;
}
}
