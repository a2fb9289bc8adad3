using Crestron.Logos.SplusObjects;

namespace UserModule_MIDRA_AUDIO_V1_2
{
    public partial class UserModuleClass_MIDRA_AUDIO_V1_2 : Crestron.Logos.SplusObjects.SplusObject
    {
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM( this );
            INPUTTABLE = new CrestronString[ 19 ];
            for( uint i = 0; i < 19; i++ )
            {
                INPUTTABLE [i] = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            }
            
            OUTPUTTABLE = new CrestronString[ 15 ];
            for( uint i = 0; i < 15; i++ )
            {
                OUTPUTTABLE [i] = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            }
            
            REFRESHINFOS = new Crestron.Logos.SplusObjects.DigitalInput( 0, this );
            m_DigitalInputList.Add( 0, REFRESHINFOS );
            
            IN1_SDI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 1, this );
            m_DigitalInputList.Add( 1, IN1_SDI_EMBEDDED_MUTE_CMD );
            
            IN1_HDMI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 2, this );
            m_DigitalInputList.Add( 2, IN1_HDMI_EMBEDDED_MUTE_CMD );
            
            IN2_SDI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 3, this );
            m_DigitalInputList.Add( 3, IN2_SDI_EMBEDDED_MUTE_CMD );
            
            IN2_HDMI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 4, this );
            m_DigitalInputList.Add( 4, IN2_HDMI_EMBEDDED_MUTE_CMD );
            
            IN3_SDI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 5, this );
            m_DigitalInputList.Add( 5, IN3_SDI_EMBEDDED_MUTE_CMD );
            
            IN4_SDI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 6, this );
            m_DigitalInputList.Add( 6, IN4_SDI_EMBEDDED_MUTE_CMD );
            
            IN5_HDMI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 7, this );
            m_DigitalInputList.Add( 7, IN5_HDMI_EMBEDDED_MUTE_CMD );
            
            IN6_HDMI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 8, this );
            m_DigitalInputList.Add( 8, IN6_HDMI_EMBEDDED_MUTE_CMD );
            
            IN7_HDMI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 9, this );
            m_DigitalInputList.Add( 9, IN7_HDMI_EMBEDDED_MUTE_CMD );
            
            IN8_HDMI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 10, this );
            m_DigitalInputList.Add( 10, IN8_HDMI_EMBEDDED_MUTE_CMD );
            
            IN9_DP_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 11, this );
            m_DigitalInputList.Add( 11, IN9_DP_EMBEDDED_MUTE_CMD );
            
            IN10_DP_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 12, this );
            m_DigitalInputList.Add( 12, IN10_DP_EMBEDDED_MUTE_CMD );
            
            IN_DANTE_CH1_8_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 13, this );
            m_DigitalInputList.Add( 13, IN_DANTE_CH1_8_MUTE_CMD );
            
            IN_DANTE_CH9_16_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 14, this );
            m_DigitalInputList.Add( 14, IN_DANTE_CH9_16_MUTE_CMD );
            
            IN_DANTE_CH17_24_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 15, this );
            m_DigitalInputList.Add( 15, IN_DANTE_CH17_24_MUTE_CMD );
            
            IN_DANTE_CH25_32_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 16, this );
            m_DigitalInputList.Add( 16, IN_DANTE_CH25_32_MUTE_CMD );
            
            IN_ANALOG_1_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 17, this );
            m_DigitalInputList.Add( 17, IN_ANALOG_1_MUTE_CMD );
            
            IN_ANALOG_2_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 18, this );
            m_DigitalInputList.Add( 18, IN_ANALOG_2_MUTE_CMD );
            
            IN1_SDI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 19, this );
            m_DigitalInputList.Add( 19, IN1_SDI_EMBEDDED_UNMUTE_CMD );
            
            IN1_HDMI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 20, this );
            m_DigitalInputList.Add( 20, IN1_HDMI_EMBEDDED_UNMUTE_CMD );
            
            IN2_SDI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 21, this );
            m_DigitalInputList.Add( 21, IN2_SDI_EMBEDDED_UNMUTE_CMD );
            
            IN2_HDMI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 22, this );
            m_DigitalInputList.Add( 22, IN2_HDMI_EMBEDDED_UNMUTE_CMD );
            
            IN3_SDI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 23, this );
            m_DigitalInputList.Add( 23, IN3_SDI_EMBEDDED_UNMUTE_CMD );
            
            IN4_SDI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 24, this );
            m_DigitalInputList.Add( 24, IN4_SDI_EMBEDDED_UNMUTE_CMD );
            
            IN5_HDMI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 25, this );
            m_DigitalInputList.Add( 25, IN5_HDMI_EMBEDDED_UNMUTE_CMD );
            
            IN6_HDMI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 26, this );
            m_DigitalInputList.Add( 26, IN6_HDMI_EMBEDDED_UNMUTE_CMD );
            
            IN7_HDMI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 27, this );
            m_DigitalInputList.Add( 27, IN7_HDMI_EMBEDDED_UNMUTE_CMD );
            
            IN8_HDMI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 28, this );
            m_DigitalInputList.Add( 28, IN8_HDMI_EMBEDDED_UNMUTE_CMD );
            
            IN9_DP_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 29, this );
            m_DigitalInputList.Add( 29, IN9_DP_EMBEDDED_UNMUTE_CMD );
            
            IN10_DP_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 30, this );
            m_DigitalInputList.Add( 30, IN10_DP_EMBEDDED_UNMUTE_CMD );
            
            IN_DANTE_CH1_8_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 31, this );
            m_DigitalInputList.Add( 31, IN_DANTE_CH1_8_UNMUTE_CMD );
            
            IN_DANTE_CH9_16_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 32, this );
            m_DigitalInputList.Add( 32, IN_DANTE_CH9_16_UNMUTE_CMD );
            
            IN_DANTE_CH17_24_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 33, this );
            m_DigitalInputList.Add( 33, IN_DANTE_CH17_24_UNMUTE_CMD );
            
            IN_DANTE_CH25_32_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 34, this );
            m_DigitalInputList.Add( 34, IN_DANTE_CH25_32_UNMUTE_CMD );
            
            IN_ANALOG_1_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 35, this );
            m_DigitalInputList.Add( 35, IN_ANALOG_1_UNMUTE_CMD );
            
            IN_ANALOG_2_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 36, this );
            m_DigitalInputList.Add( 36, IN_ANALOG_2_UNMUTE_CMD );
            
            VIDEO_OUT_1_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 37, this );
            m_DigitalInputList.Add( 37, VIDEO_OUT_1_MUTE_CMD );
            
            VIDEO_OUT_2_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 38, this );
            m_DigitalInputList.Add( 38, VIDEO_OUT_2_MUTE_CMD );
            
            VIDEO_OUT_3_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 39, this );
            m_DigitalInputList.Add( 39, VIDEO_OUT_3_MUTE_CMD );
            
            VIDEO_OUT_4_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 40, this );
            m_DigitalInputList.Add( 40, VIDEO_OUT_4_MUTE_CMD );
            
            VIDEO_OUT_5_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 41, this );
            m_DigitalInputList.Add( 41, VIDEO_OUT_5_MUTE_CMD );
            
            VIDEO_OUT_6_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 42, this );
            m_DigitalInputList.Add( 42, VIDEO_OUT_6_MUTE_CMD );
            
            VIDEO_MULTIVIEWER_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 43, this );
            m_DigitalInputList.Add( 43, VIDEO_MULTIVIEWER_MUTE_CMD );
            
            DANTE_CH1_8_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 44, this );
            m_DigitalInputList.Add( 44, DANTE_CH1_8_MUTE_CMD );
            
            DANTE_CH9_16_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 45, this );
            m_DigitalInputList.Add( 45, DANTE_CH9_16_MUTE_CMD );
            
            DANTE_CH17_24_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 46, this );
            m_DigitalInputList.Add( 46, DANTE_CH17_24_MUTE_CMD );
            
            DANTE_CH25_32_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 47, this );
            m_DigitalInputList.Add( 47, DANTE_CH25_32_MUTE_CMD );
            
            ANALOG_1_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 48, this );
            m_DigitalInputList.Add( 48, ANALOG_1_MUTE_CMD );
            
            ANALOG_2_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 49, this );
            m_DigitalInputList.Add( 49, ANALOG_2_MUTE_CMD );
            
            VIDEO_MONITORING_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 50, this );
            m_DigitalInputList.Add( 50, VIDEO_MONITORING_MUTE_CMD );
            
            VIDEO_OUT_1_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 51, this );
            m_DigitalInputList.Add( 51, VIDEO_OUT_1_UNMUTE_CMD );
            
            VIDEO_OUT_2_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 52, this );
            m_DigitalInputList.Add( 52, VIDEO_OUT_2_UNMUTE_CMD );
            
            VIDEO_OUT_3_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 53, this );
            m_DigitalInputList.Add( 53, VIDEO_OUT_3_UNMUTE_CMD );
            
            VIDEO_OUT_4_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 54, this );
            m_DigitalInputList.Add( 54, VIDEO_OUT_4_UNMUTE_CMD );
            
            VIDEO_OUT_5_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 55, this );
            m_DigitalInputList.Add( 55, VIDEO_OUT_5_UNMUTE_CMD );
            
            VIDEO_OUT_6_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 56, this );
            m_DigitalInputList.Add( 56, VIDEO_OUT_6_UNMUTE_CMD );
            
            VIDEO_MULTIVIEWER_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 57, this );
            m_DigitalInputList.Add( 57, VIDEO_MULTIVIEWER_UNMUTE_CMD );
            
            DANTE_CH1_8_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 58, this );
            m_DigitalInputList.Add( 58, DANTE_CH1_8_UNMUTE_CMD );
            
            DANTE_CH9_16_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 59, this );
            m_DigitalInputList.Add( 59, DANTE_CH9_16_UNMUTE_CMD );
            
            DANTE_CH17_24_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 60, this );
            m_DigitalInputList.Add( 60, DANTE_CH17_24_UNMUTE_CMD );
            
            DANTE_CH25_32_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 61, this );
            m_DigitalInputList.Add( 61, DANTE_CH25_32_UNMUTE_CMD );
            
            ANALOG_1_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 62, this );
            m_DigitalInputList.Add( 62, ANALOG_1_UNMUTE_CMD );
            
            ANALOG_2_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 63, this );
            m_DigitalInputList.Add( 63, ANALOG_2_UNMUTE_CMD );
            
            VIDEO_MONITORING_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 64, this );
            m_DigitalInputList.Add( 64, VIDEO_MONITORING_UNMUTE_CMD );
            
            VIDEO_OUT_1_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 65, this );
            m_DigitalInputList.Add( 65, VIDEO_OUT_1_MODE_AUTO_CMD );
            
            VIDEO_OUT_2_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 66, this );
            m_DigitalInputList.Add( 66, VIDEO_OUT_2_MODE_AUTO_CMD );
            
            VIDEO_OUT_3_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 67, this );
            m_DigitalInputList.Add( 67, VIDEO_OUT_3_MODE_AUTO_CMD );
            
            VIDEO_OUT_4_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 68, this );
            m_DigitalInputList.Add( 68, VIDEO_OUT_4_MODE_AUTO_CMD );
            
            VIDEO_OUT_5_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 69, this );
            m_DigitalInputList.Add( 69, VIDEO_OUT_5_MODE_AUTO_CMD );
            
            VIDEO_OUT_6_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 70, this );
            m_DigitalInputList.Add( 70, VIDEO_OUT_6_MODE_AUTO_CMD );
            
            VIDEO_MULTIVIEWER_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 71, this );
            m_DigitalInputList.Add( 71, VIDEO_MULTIVIEWER_MODE_AUTO_CMD );
            
            VIDEO_OUT_1_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 72, this );
            m_DigitalInputList.Add( 72, VIDEO_OUT_1_MODE_DIRECTROUTING_CMD );
            
            VIDEO_OUT_2_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 73, this );
            m_DigitalInputList.Add( 73, VIDEO_OUT_2_MODE_DIRECTROUTING_CMD );
            
            VIDEO_OUT_3_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 74, this );
            m_DigitalInputList.Add( 74, VIDEO_OUT_3_MODE_DIRECTROUTING_CMD );
            
            VIDEO_OUT_4_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 75, this );
            m_DigitalInputList.Add( 75, VIDEO_OUT_4_MODE_DIRECTROUTING_CMD );
            
            VIDEO_OUT_5_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 76, this );
            m_DigitalInputList.Add( 76, VIDEO_OUT_5_MODE_DIRECTROUTING_CMD );
            
            VIDEO_OUT_6_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 77, this );
            m_DigitalInputList.Add( 77, VIDEO_OUT_6_MODE_DIRECTROUTING_CMD );
            
            VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( 78, this );
            m_DigitalInputList.Add( 78, VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD );
            
            BUSY = new Crestron.Logos.SplusObjects.DigitalOutput( 0, this );
            m_DigitalOutputList.Add( 0, BUSY );
            
            IN1_SDI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 1, this );
            m_DigitalOutputList.Add( 1, IN1_SDI_EMBEDDED_AVAILABLE_FB );
            
            IN1_HDMI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 2, this );
            m_DigitalOutputList.Add( 2, IN1_HDMI_EMBEDDED_AVAILABLE_FB );
            
            IN2_SDI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 3, this );
            m_DigitalOutputList.Add( 3, IN2_SDI_EMBEDDED_AVAILABLE_FB );
            
            IN2_HDMI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 4, this );
            m_DigitalOutputList.Add( 4, IN2_HDMI_EMBEDDED_AVAILABLE_FB );
            
            IN3_SDI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 5, this );
            m_DigitalOutputList.Add( 5, IN3_SDI_EMBEDDED_AVAILABLE_FB );
            
            IN4_SDI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 6, this );
            m_DigitalOutputList.Add( 6, IN4_SDI_EMBEDDED_AVAILABLE_FB );
            
            IN5_HDMI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 7, this );
            m_DigitalOutputList.Add( 7, IN5_HDMI_EMBEDDED_AVAILABLE_FB );
            
            IN6_HDMI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 8, this );
            m_DigitalOutputList.Add( 8, IN6_HDMI_EMBEDDED_AVAILABLE_FB );
            
            IN7_HDMI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 9, this );
            m_DigitalOutputList.Add( 9, IN7_HDMI_EMBEDDED_AVAILABLE_FB );
            
            IN8_HDMI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 10, this );
            m_DigitalOutputList.Add( 10, IN8_HDMI_EMBEDDED_AVAILABLE_FB );
            
            IN9_DP_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 11, this );
            m_DigitalOutputList.Add( 11, IN9_DP_EMBEDDED_AVAILABLE_FB );
            
            IN10_DP_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 12, this );
            m_DigitalOutputList.Add( 12, IN10_DP_EMBEDDED_AVAILABLE_FB );
            
            IN_DANTE_CH1_8_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 13, this );
            m_DigitalOutputList.Add( 13, IN_DANTE_CH1_8_AVAILABLE_FB );
            
            IN_DANTE_CH9_16_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 14, this );
            m_DigitalOutputList.Add( 14, IN_DANTE_CH9_16_AVAILABLE_FB );
            
            IN_DANTE_CH17_24_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 15, this );
            m_DigitalOutputList.Add( 15, IN_DANTE_CH17_24_AVAILABLE_FB );
            
            IN_DANTE_CH25_32_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 16, this );
            m_DigitalOutputList.Add( 16, IN_DANTE_CH25_32_AVAILABLE_FB );
            
            IN_ANALOG_1_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 17, this );
            m_DigitalOutputList.Add( 17, IN_ANALOG_1_AVAILABLE_FB );
            
            IN_ANALOG_2_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 18, this );
            m_DigitalOutputList.Add( 18, IN_ANALOG_2_AVAILABLE_FB );
            
            IN1_SDI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 19, this );
            m_DigitalOutputList.Add( 19, IN1_SDI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN1_HDMI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 20, this );
            m_DigitalOutputList.Add( 20, IN1_HDMI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN2_SDI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 21, this );
            m_DigitalOutputList.Add( 21, IN2_SDI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN2_HDMI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 22, this );
            m_DigitalOutputList.Add( 22, IN2_HDMI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN3_SDI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 23, this );
            m_DigitalOutputList.Add( 23, IN3_SDI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN4_SDI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 24, this );
            m_DigitalOutputList.Add( 24, IN4_SDI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN5_HDMI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 25, this );
            m_DigitalOutputList.Add( 25, IN5_HDMI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN6_HDMI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 26, this );
            m_DigitalOutputList.Add( 26, IN6_HDMI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN7_HDMI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 27, this );
            m_DigitalOutputList.Add( 27, IN7_HDMI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN8_HDMI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 28, this );
            m_DigitalOutputList.Add( 28, IN8_HDMI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN9_DP_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 29, this );
            m_DigitalOutputList.Add( 29, IN9_DP_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN10_DP_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 30, this );
            m_DigitalOutputList.Add( 30, IN10_DP_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN_DANTE_CH1_8_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 31, this );
            m_DigitalOutputList.Add( 31, IN_DANTE_CH1_8_AUDIOPRESENCE_FB );
            
            IN_DANTE_CH9_16_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 32, this );
            m_DigitalOutputList.Add( 32, IN_DANTE_CH9_16_AUDIOPRESENCE_FB );
            
            IN_DANTE_CH17_24_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 33, this );
            m_DigitalOutputList.Add( 33, IN_DANTE_CH17_24_AUDIOPRESENCE_FB );
            
            IN_DANTE_CH25_32_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 34, this );
            m_DigitalOutputList.Add( 34, IN_DANTE_CH25_32_AUDIOPRESENCE_FB );
            
            IN_ANALOG_1_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 35, this );
            m_DigitalOutputList.Add( 35, IN_ANALOG_1_AUDIOPRESENCE_FB );
            
            IN_ANALOG_2_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 36, this );
            m_DigitalOutputList.Add( 36, IN_ANALOG_2_AUDIOPRESENCE_FB );
            
            IN1_SDI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 37, this );
            m_DigitalOutputList.Add( 37, IN1_SDI_EMBEDDED_MUTED_FB );
            
            IN1_HDMI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 38, this );
            m_DigitalOutputList.Add( 38, IN1_HDMI_EMBEDDED_MUTED_FB );
            
            IN2_SDI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 39, this );
            m_DigitalOutputList.Add( 39, IN2_SDI_EMBEDDED_MUTED_FB );
            
            IN2_HDMI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 40, this );
            m_DigitalOutputList.Add( 40, IN2_HDMI_EMBEDDED_MUTED_FB );
            
            IN3_SDI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 41, this );
            m_DigitalOutputList.Add( 41, IN3_SDI_EMBEDDED_MUTED_FB );
            
            IN4_SDI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 42, this );
            m_DigitalOutputList.Add( 42, IN4_SDI_EMBEDDED_MUTED_FB );
            
            IN5_HDMI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 43, this );
            m_DigitalOutputList.Add( 43, IN5_HDMI_EMBEDDED_MUTED_FB );
            
            IN6_HDMI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 44, this );
            m_DigitalOutputList.Add( 44, IN6_HDMI_EMBEDDED_MUTED_FB );
            
            IN7_HDMI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 45, this );
            m_DigitalOutputList.Add( 45, IN7_HDMI_EMBEDDED_MUTED_FB );
            
            IN8_HDMI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 46, this );
            m_DigitalOutputList.Add( 46, IN8_HDMI_EMBEDDED_MUTED_FB );
            
            IN9_DP_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 47, this );
            m_DigitalOutputList.Add( 47, IN9_DP_EMBEDDED_MUTED_FB );
            
            IN10_DP_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 48, this );
            m_DigitalOutputList.Add( 48, IN10_DP_EMBEDDED_MUTED_FB );
            
            IN_DANTE_CH1_8_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 49, this );
            m_DigitalOutputList.Add( 49, IN_DANTE_CH1_8_MUTED_FB );
            
            IN_DANTE_CH9_16_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 50, this );
            m_DigitalOutputList.Add( 50, IN_DANTE_CH9_16_MUTED_FB );
            
            IN_DANTE_CH17_24_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 51, this );
            m_DigitalOutputList.Add( 51, IN_DANTE_CH17_24_MUTED_FB );
            
            IN_DANTE_CH25_32_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 52, this );
            m_DigitalOutputList.Add( 52, IN_DANTE_CH25_32_MUTED_FB );
            
            IN_ANALOG_1_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 53, this );
            m_DigitalOutputList.Add( 53, IN_ANALOG_1_MUTED_FB );
            
            IN_ANALOG_2_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 54, this );
            m_DigitalOutputList.Add( 54, IN_ANALOG_2_MUTED_FB );
            
            VIDEO_OUT_1_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 55, this );
            m_DigitalOutputList.Add( 55, VIDEO_OUT_1_AVAILABLE_FB );
            
            VIDEO_OUT_2_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 56, this );
            m_DigitalOutputList.Add( 56, VIDEO_OUT_2_AVAILABLE_FB );
            
            VIDEO_OUT_3_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 57, this );
            m_DigitalOutputList.Add( 57, VIDEO_OUT_3_AVAILABLE_FB );
            
            VIDEO_OUT_4_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 58, this );
            m_DigitalOutputList.Add( 58, VIDEO_OUT_4_AVAILABLE_FB );
            
            VIDEO_OUT_5_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 59, this );
            m_DigitalOutputList.Add( 59, VIDEO_OUT_5_AVAILABLE_FB );
            
            VIDEO_OUT_6_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 60, this );
            m_DigitalOutputList.Add( 60, VIDEO_OUT_6_AVAILABLE_FB );
            
            VIDEO_MULTIVIEWER_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 61, this );
            m_DigitalOutputList.Add( 61, VIDEO_MULTIVIEWER_AVAILABLE_FB );
            
            DANTE_CH1_8_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 62, this );
            m_DigitalOutputList.Add( 62, DANTE_CH1_8_AVAILABLE_FB );
            
            DANTE_CH9_16_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 63, this );
            m_DigitalOutputList.Add( 63, DANTE_CH9_16_AVAILABLE_FB );
            
            DANTE_CH17_24_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 64, this );
            m_DigitalOutputList.Add( 64, DANTE_CH17_24_AVAILABLE_FB );
            
            DANTE_CH25_32_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 65, this );
            m_DigitalOutputList.Add( 65, DANTE_CH25_32_AVAILABLE_FB );
            
            ANALOG_1_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 66, this );
            m_DigitalOutputList.Add( 66, ANALOG_1_AVAILABLE_FB );
            
            ANALOG_2_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 67, this );
            m_DigitalOutputList.Add( 67, ANALOG_2_AVAILABLE_FB );
            
            VIDEO_MONITORING_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 68, this );
            m_DigitalOutputList.Add( 68, VIDEO_MONITORING_AVAILABLE_FB );
            
            VIDEO_OUT_1_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 69, this );
            m_DigitalOutputList.Add( 69, VIDEO_OUT_1_MUTED_FB );
            
            VIDEO_OUT_2_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 70, this );
            m_DigitalOutputList.Add( 70, VIDEO_OUT_2_MUTED_FB );
            
            VIDEO_OUT_3_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 71, this );
            m_DigitalOutputList.Add( 71, VIDEO_OUT_3_MUTED_FB );
            
            VIDEO_OUT_4_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 72, this );
            m_DigitalOutputList.Add( 72, VIDEO_OUT_4_MUTED_FB );
            
            VIDEO_OUT_5_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 73, this );
            m_DigitalOutputList.Add( 73, VIDEO_OUT_5_MUTED_FB );
            
            VIDEO_OUT_6_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 74, this );
            m_DigitalOutputList.Add( 74, VIDEO_OUT_6_MUTED_FB );
            
            VIDEO_MULTIVIEWER_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 75, this );
            m_DigitalOutputList.Add( 75, VIDEO_MULTIVIEWER_MUTED_FB );
            
            DANTE_CH1_8_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 76, this );
            m_DigitalOutputList.Add( 76, DANTE_CH1_8_MUTED_FB );
            
            DANTE_CH9_16_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 77, this );
            m_DigitalOutputList.Add( 77, DANTE_CH9_16_MUTED_FB );
            
            DANTE_CH17_24_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 78, this );
            m_DigitalOutputList.Add( 78, DANTE_CH17_24_MUTED_FB );
            
            DANTE_CH25_32_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DANTE_CH25_32_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DANTE_CH25_32_MUTED_FB__DigitalOutput__, DANTE_CH25_32_MUTED_FB );
            
            ANALOG_1_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ANALOG_1_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ANALOG_1_MUTED_FB__DigitalOutput__, ANALOG_1_MUTED_FB );
            
            ANALOG_2_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ANALOG_2_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ANALOG_2_MUTED_FB__DigitalOutput__, ANALOG_2_MUTED_FB );
            
            VIDEO_MONITORING_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_MONITORING_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_MONITORING_MUTED_FB__DigitalOutput__, VIDEO_MONITORING_MUTED_FB );
            
            VIDEO_OUT_1_MODE_AUTO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_1_MODE_AUTO_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_1_MODE_AUTO_FB__DigitalOutput__, VIDEO_OUT_1_MODE_AUTO_FB );
            
            VIDEO_OUT_2_MODE_AUTO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_2_MODE_AUTO_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_2_MODE_AUTO_FB__DigitalOutput__, VIDEO_OUT_2_MODE_AUTO_FB );
            
            VIDEO_OUT_3_MODE_AUTO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_3_MODE_AUTO_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_3_MODE_AUTO_FB__DigitalOutput__, VIDEO_OUT_3_MODE_AUTO_FB );
            
            VIDEO_OUT_4_MODE_AUTO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_4_MODE_AUTO_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_4_MODE_AUTO_FB__DigitalOutput__, VIDEO_OUT_4_MODE_AUTO_FB );
            
            VIDEO_OUT_5_MODE_AUTO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_5_MODE_AUTO_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_5_MODE_AUTO_FB__DigitalOutput__, VIDEO_OUT_5_MODE_AUTO_FB );
            
            VIDEO_OUT_6_MODE_AUTO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_6_MODE_AUTO_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_6_MODE_AUTO_FB__DigitalOutput__, VIDEO_OUT_6_MODE_AUTO_FB );
            
            VIDEO_MULTIVIEWER_MODE_AUTO_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_MULTIVIEWER_MODE_AUTO_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_MULTIVIEWER_MODE_AUTO_FB__DigitalOutput__, VIDEO_MULTIVIEWER_MODE_AUTO_FB );
            
            VIDEO_OUT_1_MODE_DIRECTROUTING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_1_MODE_DIRECTROUTING_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_1_MODE_DIRECTROUTING_FB__DigitalOutput__, VIDEO_OUT_1_MODE_DIRECTROUTING_FB );
            
            VIDEO_OUT_2_MODE_DIRECTROUTING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_2_MODE_DIRECTROUTING_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_2_MODE_DIRECTROUTING_FB__DigitalOutput__, VIDEO_OUT_2_MODE_DIRECTROUTING_FB );
            
            VIDEO_OUT_3_MODE_DIRECTROUTING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_3_MODE_DIRECTROUTING_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_3_MODE_DIRECTROUTING_FB__DigitalOutput__, VIDEO_OUT_3_MODE_DIRECTROUTING_FB );
            
            VIDEO_OUT_4_MODE_DIRECTROUTING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_4_MODE_DIRECTROUTING_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_4_MODE_DIRECTROUTING_FB__DigitalOutput__, VIDEO_OUT_4_MODE_DIRECTROUTING_FB );
            
            VIDEO_OUT_5_MODE_DIRECTROUTING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_5_MODE_DIRECTROUTING_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_5_MODE_DIRECTROUTING_FB__DigitalOutput__, VIDEO_OUT_5_MODE_DIRECTROUTING_FB );
            
            VIDEO_OUT_6_MODE_DIRECTROUTING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_6_MODE_DIRECTROUTING_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_6_MODE_DIRECTROUTING_FB__DigitalOutput__, VIDEO_OUT_6_MODE_DIRECTROUTING_FB );
            
            VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB__DigitalOutput__, VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB );
            
            VIDEO_OUT_1_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( 0, this );
            m_AnalogInputList.Add( 0, VIDEO_OUT_1_ROUTE_CMD );
            
            VIDEO_OUT_2_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( 1, this );
            m_AnalogInputList.Add( 1, VIDEO_OUT_2_ROUTE_CMD );
            
            VIDEO_OUT_3_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( 2, this );
            m_AnalogInputList.Add( 2, VIDEO_OUT_3_ROUTE_CMD );
            
            VIDEO_OUT_4_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( 3, this );
            m_AnalogInputList.Add( 3, VIDEO_OUT_4_ROUTE_CMD );
            
            VIDEO_OUT_5_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( 4, this );
            m_AnalogInputList.Add( 4, VIDEO_OUT_5_ROUTE_CMD );
            
            VIDEO_OUT_6_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( 5, this );
            m_AnalogInputList.Add( 5, VIDEO_OUT_6_ROUTE_CMD );
            
            VIDEO_MULTIVIEWER_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( 6, this );
            m_AnalogInputList.Add( 6, VIDEO_MULTIVIEWER_ROUTE_CMD );
            
            LINEOUT_AUDIO_CMD = new InOutArray<AnalogInput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                LINEOUT_AUDIO_CMD[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( 7 + i, 7, this );
                m_AnalogInputList.Add( 7 + i, LINEOUT_AUDIO_CMD[i+1] );
            }
            
            DANTE_AUDIOGROUP_CMD = new InOutArray<AnalogInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                DANTE_AUDIOGROUP_CMD[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( 9 + i, 9, this );
                m_AnalogInputList.Add( 9 + i, DANTE_AUDIOGROUP_CMD[i+1] );
            }
            
            VIDEO_OUT_1_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 0, this );
            m_AnalogOutputList.Add( 0, VIDEO_OUT_1_ROUTE_FB );
            
            VIDEO_OUT_2_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 1, this );
            m_AnalogOutputList.Add( 1, VIDEO_OUT_2_ROUTE_FB );
            
            VIDEO_OUT_3_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 2, this );
            m_AnalogOutputList.Add( 2, VIDEO_OUT_3_ROUTE_FB );
            
            VIDEO_OUT_4_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 3, this );
            m_AnalogOutputList.Add( 3, VIDEO_OUT_4_ROUTE_FB );
            
            VIDEO_OUT_5_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 4, this );
            m_AnalogOutputList.Add( 4, VIDEO_OUT_5_ROUTE_FB );
            
            VIDEO_OUT_6_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 5, this );
            m_AnalogOutputList.Add( 5, VIDEO_OUT_6_ROUTE_FB );
            
            VIDEO_MULTIVIEWER_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( 6, this );
            m_AnalogOutputList.Add( 6, VIDEO_MULTIVIEWER_ROUTE_FB );
            
            LINEOUT_AUDIO_FB = new InOutArray<AnalogOutput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                LINEOUT_AUDIO_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 7 + i, this );
                m_AnalogOutputList.Add( 7 + i, LINEOUT_AUDIO_FB[i+1] );
            }
            
            DANTE_AUDIOGROUP_FB = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                DANTE_AUDIOGROUP_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 9 + i, this );
                m_AnalogOutputList.Add( 9 + i, DANTE_AUDIOGROUP_FB[i+1] );
            }
            
            ERROR_TXT = new InOutArray<StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                ERROR_TXT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( 13 + i, this );
                m_StringOutputList.Add( 13 + i, ERROR_TXT[i+1] );
            }
            
            
            REFRESHINFOS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( REFRESHINFOS_OnPush_0 ), false ) );
            IN1_SDI_EMBEDDED_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN1_SDI_EMBEDDED_MUTE_CMD_OnPush_1 ), false ) );
            IN1_HDMI_EMBEDDED_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN1_HDMI_EMBEDDED_MUTE_CMD_OnPush_2 ), false ) );
            IN2_SDI_EMBEDDED_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN2_SDI_EMBEDDED_MUTE_CMD_OnPush_3 ), false ) );
            IN2_HDMI_EMBEDDED_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN2_HDMI_EMBEDDED_MUTE_CMD_OnPush_4 ), false ) );
            IN3_SDI_EMBEDDED_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN3_SDI_EMBEDDED_MUTE_CMD_OnPush_5 ), false ) );
            IN4_SDI_EMBEDDED_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN4_SDI_EMBEDDED_MUTE_CMD_OnPush_6 ), false ) );
            IN5_HDMI_EMBEDDED_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN5_HDMI_EMBEDDED_MUTE_CMD_OnPush_7 ), false ) );
            IN6_HDMI_EMBEDDED_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN6_HDMI_EMBEDDED_MUTE_CMD_OnPush_8 ), false ) );
            IN7_HDMI_EMBEDDED_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN7_HDMI_EMBEDDED_MUTE_CMD_OnPush_9 ), false ) );
            IN8_HDMI_EMBEDDED_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN8_HDMI_EMBEDDED_MUTE_CMD_OnPush_10 ), false ) );
            IN9_DP_EMBEDDED_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN9_DP_EMBEDDED_MUTE_CMD_OnPush_11 ), false ) );
            IN10_DP_EMBEDDED_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN10_DP_EMBEDDED_MUTE_CMD_OnPush_12 ), false ) );
            IN_DANTE_CH1_8_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN_DANTE_CH1_8_MUTE_CMD_OnPush_13 ), false ) );
            IN_DANTE_CH9_16_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN_DANTE_CH9_16_MUTE_CMD_OnPush_14 ), false ) );
            IN_DANTE_CH17_24_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN_DANTE_CH17_24_MUTE_CMD_OnPush_15 ), false ) );
            IN_DANTE_CH25_32_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN_DANTE_CH25_32_MUTE_CMD_OnPush_16 ), false ) );
            IN_ANALOG_1_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN_ANALOG_1_MUTE_CMD_OnPush_17 ), false ) );
            IN_ANALOG_2_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN_ANALOG_2_MUTE_CMD_OnPush_18 ), false ) );
            IN1_SDI_EMBEDDED_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN1_SDI_EMBEDDED_UNMUTE_CMD_OnPush_19 ), false ) );
            IN1_HDMI_EMBEDDED_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN1_HDMI_EMBEDDED_UNMUTE_CMD_OnPush_20 ), false ) );
            IN2_SDI_EMBEDDED_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN2_SDI_EMBEDDED_UNMUTE_CMD_OnPush_21 ), false ) );
            IN2_HDMI_EMBEDDED_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN2_HDMI_EMBEDDED_UNMUTE_CMD_OnPush_22 ), false ) );
            IN3_SDI_EMBEDDED_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN3_SDI_EMBEDDED_UNMUTE_CMD_OnPush_23 ), false ) );
            IN4_SDI_EMBEDDED_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN4_SDI_EMBEDDED_UNMUTE_CMD_OnPush_24 ), false ) );
            IN5_HDMI_EMBEDDED_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN5_HDMI_EMBEDDED_UNMUTE_CMD_OnPush_25 ), false ) );
            IN6_HDMI_EMBEDDED_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN6_HDMI_EMBEDDED_UNMUTE_CMD_OnPush_26 ), false ) );
            IN7_HDMI_EMBEDDED_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN7_HDMI_EMBEDDED_UNMUTE_CMD_OnPush_27 ), false ) );
            IN8_HDMI_EMBEDDED_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN8_HDMI_EMBEDDED_UNMUTE_CMD_OnPush_28 ), false ) );
            IN9_DP_EMBEDDED_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN9_DP_EMBEDDED_UNMUTE_CMD_OnPush_29 ), false ) );
            IN10_DP_EMBEDDED_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN10_DP_EMBEDDED_UNMUTE_CMD_OnPush_30 ), false ) );
            IN_DANTE_CH1_8_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN_DANTE_CH1_8_UNMUTE_CMD_OnPush_31 ), false ) );
            IN_DANTE_CH9_16_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN_DANTE_CH9_16_UNMUTE_CMD_OnPush_32 ), false ) );
            IN_DANTE_CH17_24_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN_DANTE_CH17_24_UNMUTE_CMD_OnPush_33 ), false ) );
            IN_DANTE_CH25_32_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN_DANTE_CH25_32_UNMUTE_CMD_OnPush_34 ), false ) );
            IN_ANALOG_1_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN_ANALOG_1_UNMUTE_CMD_OnPush_35 ), false ) );
            IN_ANALOG_2_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( IN_ANALOG_2_UNMUTE_CMD_OnPush_36 ), false ) );
            VIDEO_OUT_1_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_1_MUTE_CMD_OnPush_37 ), false ) );
            VIDEO_OUT_2_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_2_MUTE_CMD_OnPush_38 ), false ) );
            VIDEO_OUT_3_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_3_MUTE_CMD_OnPush_39 ), false ) );
            VIDEO_OUT_4_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_4_MUTE_CMD_OnPush_40 ), false ) );
            VIDEO_OUT_5_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_5_MUTE_CMD_OnPush_41 ), false ) );
            VIDEO_OUT_6_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_6_MUTE_CMD_OnPush_42 ), false ) );
            VIDEO_MULTIVIEWER_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_MULTIVIEWER_MUTE_CMD_OnPush_43 ), false ) );
            DANTE_CH1_8_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_CH1_8_MUTE_CMD_OnPush_44 ), false ) );
            DANTE_CH9_16_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_CH9_16_MUTE_CMD_OnPush_45 ), false ) );
            DANTE_CH17_24_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_CH17_24_MUTE_CMD_OnPush_46 ), false ) );
            DANTE_CH25_32_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_CH25_32_MUTE_CMD_OnPush_47 ), false ) );
            ANALOG_1_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( ANALOG_1_MUTE_CMD_OnPush_48 ), false ) );
            ANALOG_2_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( ANALOG_2_MUTE_CMD_OnPush_49 ), false ) );
            VIDEO_MONITORING_MUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_MONITORING_MUTE_CMD_OnPush_50 ), false ) );
            VIDEO_OUT_1_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_1_UNMUTE_CMD_OnPush_51 ), false ) );
            VIDEO_OUT_2_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_2_UNMUTE_CMD_OnPush_52 ), false ) );
            VIDEO_OUT_3_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_3_UNMUTE_CMD_OnPush_53 ), false ) );
            VIDEO_OUT_4_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_4_UNMUTE_CMD_OnPush_54 ), false ) );
            VIDEO_OUT_5_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_5_UNMUTE_CMD_OnPush_55 ), false ) );
            VIDEO_OUT_6_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_6_UNMUTE_CMD_OnPush_56 ), false ) );
            VIDEO_MULTIVIEWER_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_MULTIVIEWER_UNMUTE_CMD_OnPush_57 ), false ) );
            DANTE_CH1_8_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_CH1_8_UNMUTE_CMD_OnPush_58 ), false ) );
            DANTE_CH9_16_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_CH9_16_UNMUTE_CMD_OnPush_59 ), false ) );
            DANTE_CH17_24_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_CH17_24_UNMUTE_CMD_OnPush_60 ), false ) );
            DANTE_CH25_32_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_CH25_32_UNMUTE_CMD_OnPush_61 ), false ) );
            ANALOG_1_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( ANALOG_1_UNMUTE_CMD_OnPush_62 ), false ) );
            ANALOG_2_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( ANALOG_2_UNMUTE_CMD_OnPush_63 ), false ) );
            VIDEO_MONITORING_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_MONITORING_UNMUTE_CMD_OnPush_64 ), false ) );
            VIDEO_OUT_1_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_1_MODE_AUTO_CMD_OnPush_65 ), false ) );
            VIDEO_OUT_2_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_2_MODE_AUTO_CMD_OnPush_66 ), false ) );
            VIDEO_OUT_3_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_3_MODE_AUTO_CMD_OnPush_67 ), false ) );
            VIDEO_OUT_4_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_4_MODE_AUTO_CMD_OnPush_68 ), false ) );
            VIDEO_OUT_5_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_5_MODE_AUTO_CMD_OnPush_69 ), false ) );
            VIDEO_OUT_6_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_6_MODE_AUTO_CMD_OnPush_70 ), false ) );
            VIDEO_MULTIVIEWER_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_MULTIVIEWER_MODE_AUTO_CMD_OnPush_71 ), false ) );
            VIDEO_OUT_1_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_1_MODE_DIRECTROUTING_CMD_OnPush_72 ), false ) );
            VIDEO_OUT_2_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_2_MODE_DIRECTROUTING_CMD_OnPush_73 ), false ) );
            VIDEO_OUT_3_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_3_MODE_DIRECTROUTING_CMD_OnPush_74 ), false ) );
            VIDEO_OUT_4_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_4_MODE_DIRECTROUTING_CMD_OnPush_75 ), false ) );
            VIDEO_OUT_5_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_5_MODE_DIRECTROUTING_CMD_OnPush_76 ), false ) );
            VIDEO_OUT_6_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_6_MODE_DIRECTROUTING_CMD_OnPush_77 ), false ) );
            VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD_OnPush_78 ), false ) );
            VIDEO_OUT_1_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_1_ROUTE_CMD_OnChange_79 ), false ) );
            VIDEO_OUT_2_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_2_ROUTE_CMD_OnChange_80 ), false ) );
            VIDEO_OUT_3_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_3_ROUTE_CMD_OnChange_81 ), false ) );
            VIDEO_OUT_4_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_4_ROUTE_CMD_OnChange_82 ), false ) );
            VIDEO_OUT_5_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_5_ROUTE_CMD_OnChange_83 ), false ) );
            VIDEO_OUT_6_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_6_ROUTE_CMD_OnChange_84 ), false ) );
            VIDEO_MULTIVIEWER_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_MULTIVIEWER_ROUTE_CMD_OnChange_85 ), false ) );
            for( uint i = 0; i < 2; i++ )
                LINEOUT_AUDIO_CMD[i+1].OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( LINEOUT_AUDIO_CMD_OnChange_86 ), false ) );
            for( uint i = 0; i < 4; i++ )
                DANTE_AUDIOGROUP_CMD[i+1].OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_AUDIOGROUP_CMD_OnChange_87 ), false ) );
                
                
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        public UserModuleClass_MIDRA_AUDIO_V1_2 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        }
        
    }
}
