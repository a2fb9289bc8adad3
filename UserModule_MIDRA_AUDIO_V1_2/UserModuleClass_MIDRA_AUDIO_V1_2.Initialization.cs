/*
 * Creates every signal this module exposes to its host program and connects each input to its
 * event handler. LogosSplusInitialize works in stages. It allocates the two fixed-size string
 * tables and the NVRAM holder. It then builds each digital, analog and string signal and registers
 * it in the list for its kind, keyed by its index constant. After that it attaches a handler to
 * every input, and it publishes the NVRAM holder last. The constructor does none of this, so every
 * signal and table field stays null until LogosSplusInitialize has run on the instance.
 */
using Crestron.Logos.SplusObjects;

namespace UserModule_MIDRA_AUDIO_V1_2
{
    public partial class UserModuleClass_MIDRA_AUDIO_V1_2 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// The work runs in a fixed order: tables and NVRAM holder, digital inputs, digital
        /// outputs, analog inputs, analog outputs, string outputs, event wiring, and NVRAM
        /// publication. The order matters because each handler registration further down
        /// dereferences a signal object created earlier in this method. If a registration moved
        /// above the creation of its object, it would throw a NullReferenceException. Any signals
        /// and handlers after that point would then be left unbuilt or unwired.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The holder is created first, with this module passed as its caller. It is not
            // assigned to NVRAM until the last statement, after PopulateCustomAttributeList has
            // run on it. So NVRAM is never set from a half-prepared holder while the signals are
            // still being built.
            _SplusNVRAM = new SplusNVRAM( this );
            // INPUTTABLE is a plain C# array of 19 strings with valid indexes 0 through 18. Unlike
            // the InOutArray signals further down, it is zero-based, so INPUTTABLE[19] throws
            // IndexOutOfRangeException.
            INPUTTABLE = new CrestronString[ 19 ];
            // The loop bound must equal the array length set just above. Each pass stores a fresh
            // string object in its own slot, so no slot is left null and no two slots share one
            // buffer.
            for( uint i = 0; i < 19; i++ )
            {
                // Each entry is an ASCII string with a capacity of 32 characters, owned by this
                // module through the third argument. The capacity is fixed here at construction,
                // so a longer table entry needs a change to this argument.
                INPUTTABLE [i] = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            }
            
            // OUTPUTTABLE uses the same pattern with 15 slots, indexes 0 through 14, and the same
            // 32-character ASCII capacity per slot.
            OUTPUTTABLE = new CrestronString[ 15 ];
            // This bound is 15, not the 19 of the loop above. Each table has its own allocation
            // and its own loop, so resizing one means changing both of its two numbers together
            // and leaving the other table alone.
            for( uint i = 0; i < 15; i++ )
            {
                OUTPUTTABLE [i] = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            }
            
            // REFRESHINFOS is the first digital input built. It is also the only one whose name is
            // not a mute, unmute or mode command, and its push is wired to handler 0 further down.
            REFRESHINFOS = new Crestron.Logos.SplusObjects.DigitalInput( REFRESHINFOS__DigitalInput__, this );
            // Each signal is registered under the same constant that was passed to its
            // constructor, so the list key and the object's own index agree. When adding a signal,
            // use one constant in both places, or the list entry and the object will point at
            // different indexes.
            m_DigitalInputList.Add( REFRESHINFOS__DigitalInput__, REFRESHINFOS );
            
            // The next 18 inputs are the input-side mute commands. Their order is repeated exactly
            // by the unmute commands, the three input-side feedback groups and the handler
            // numbers: IN1 SDI, IN1 HDMI, IN2 SDI, IN2 HDMI, IN3 SDI, IN4 SDI, IN5 to IN8 HDMI,
            // IN9 and IN10 DP, four DANTE channel groups, then ANALOG 1 and 2.
            IN1_SDI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN1_SDI_EMBEDDED_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN1_SDI_EMBEDDED_MUTE_CMD__DigitalInput__, IN1_SDI_EMBEDDED_MUTE_CMD );
            
            IN1_HDMI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN1_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN1_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__, IN1_HDMI_EMBEDDED_MUTE_CMD );
            
            IN2_SDI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN2_SDI_EMBEDDED_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN2_SDI_EMBEDDED_MUTE_CMD__DigitalInput__, IN2_SDI_EMBEDDED_MUTE_CMD );
            
            IN2_HDMI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN2_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN2_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__, IN2_HDMI_EMBEDDED_MUTE_CMD );
            
            // IN1 and IN2 each appear twice in these names, once as SDI and once as HDMI. From IN3
            // on, each numbered source appears with a single connector type. So the ten numbered
            // sources give twelve signals in each input-side group, for example twelve mute
            // commands and twelve AVAILABLE feedbacks.
            IN3_SDI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN3_SDI_EMBEDDED_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN3_SDI_EMBEDDED_MUTE_CMD__DigitalInput__, IN3_SDI_EMBEDDED_MUTE_CMD );
            
            IN4_SDI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN4_SDI_EMBEDDED_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN4_SDI_EMBEDDED_MUTE_CMD__DigitalInput__, IN4_SDI_EMBEDDED_MUTE_CMD );
            
            // From IN5 to IN8 every name carries HDMI. A maintainer searching for one source
            // should search by its number and connector together, because IN5 appears in no SDI
            // signal.
            IN5_HDMI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN5_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN5_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__, IN5_HDMI_EMBEDDED_MUTE_CMD );
            
            IN6_HDMI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN6_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN6_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__, IN6_HDMI_EMBEDDED_MUTE_CMD );
            
            IN7_HDMI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN7_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN7_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__, IN7_HDMI_EMBEDDED_MUTE_CMD );
            
            IN8_HDMI_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN8_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN8_HDMI_EMBEDDED_MUTE_CMD__DigitalInput__, IN8_HDMI_EMBEDDED_MUTE_CMD );
            
            // IN9 and IN10 are the only DP sources. They close the numbered part of the group, and
            // the mute handler numbers continue from 11 for IN9 to 12 for IN10.
            IN9_DP_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN9_DP_EMBEDDED_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN9_DP_EMBEDDED_MUTE_CMD__DigitalInput__, IN9_DP_EMBEDDED_MUTE_CMD );
            
            IN10_DP_EMBEDDED_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN10_DP_EMBEDDED_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN10_DP_EMBEDDED_MUTE_CMD__DigitalInput__, IN10_DP_EMBEDDED_MUTE_CMD );
            
            // The DANTE inputs are split into four groups of eight channels: CH1_8, CH9_16,
            // CH17_24 and CH25_32. Together they cover channels 1 to 32 with no gap or overlap, so
            // each channel number falls in exactly one group. For example, channel 20 falls in
            // CH17_24 because 17 is at most 20 and 20 is at most 24.
            IN_DANTE_CH1_8_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN_DANTE_CH1_8_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN_DANTE_CH1_8_MUTE_CMD__DigitalInput__, IN_DANTE_CH1_8_MUTE_CMD );
            
            IN_DANTE_CH9_16_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN_DANTE_CH9_16_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN_DANTE_CH9_16_MUTE_CMD__DigitalInput__, IN_DANTE_CH9_16_MUTE_CMD );
            
            IN_DANTE_CH17_24_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN_DANTE_CH17_24_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN_DANTE_CH17_24_MUTE_CMD__DigitalInput__, IN_DANTE_CH17_24_MUTE_CMD );
            
            IN_DANTE_CH25_32_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN_DANTE_CH25_32_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN_DANTE_CH25_32_MUTE_CMD__DigitalInput__, IN_DANTE_CH25_32_MUTE_CMD );
            
            // ANALOG_1 and ANALOG_2 close the input-side mute group. Twelve numbered-source
            // signals, four DANTE groups and two analog inputs make 18 mute commands, wired to
            // handlers 1 through 18.
            IN_ANALOG_1_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN_ANALOG_1_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN_ANALOG_1_MUTE_CMD__DigitalInput__, IN_ANALOG_1_MUTE_CMD );
            
            IN_ANALOG_2_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN_ANALOG_2_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN_ANALOG_2_MUTE_CMD__DigitalInput__, IN_ANALOG_2_MUTE_CMD );
            
            // Unmute is a separate input for each source, not the release of its mute input. The
            // 18 unmute commands repeat the mute order exactly, so a source's unmute sits 18
            // positions after its mute in both creation order and handler numbering. For example,
            // IN1 SDI mute is handler 1 and IN1 SDI unmute is handler 19.
            IN1_SDI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN1_SDI_EMBEDDED_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN1_SDI_EMBEDDED_UNMUTE_CMD__DigitalInput__, IN1_SDI_EMBEDDED_UNMUTE_CMD );
            
            IN1_HDMI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN1_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN1_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__, IN1_HDMI_EMBEDDED_UNMUTE_CMD );
            
            IN2_SDI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN2_SDI_EMBEDDED_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN2_SDI_EMBEDDED_UNMUTE_CMD__DigitalInput__, IN2_SDI_EMBEDDED_UNMUTE_CMD );
            
            IN2_HDMI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN2_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN2_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__, IN2_HDMI_EMBEDDED_UNMUTE_CMD );
            
            IN3_SDI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN3_SDI_EMBEDDED_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN3_SDI_EMBEDDED_UNMUTE_CMD__DigitalInput__, IN3_SDI_EMBEDDED_UNMUTE_CMD );
            
            IN4_SDI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN4_SDI_EMBEDDED_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN4_SDI_EMBEDDED_UNMUTE_CMD__DigitalInput__, IN4_SDI_EMBEDDED_UNMUTE_CMD );
            
            IN5_HDMI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN5_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN5_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__, IN5_HDMI_EMBEDDED_UNMUTE_CMD );
            
            IN6_HDMI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN6_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN6_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__, IN6_HDMI_EMBEDDED_UNMUTE_CMD );
            
            IN7_HDMI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN7_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN7_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__, IN7_HDMI_EMBEDDED_UNMUTE_CMD );
            
            IN8_HDMI_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN8_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN8_HDMI_EMBEDDED_UNMUTE_CMD__DigitalInput__, IN8_HDMI_EMBEDDED_UNMUTE_CMD );
            
            IN9_DP_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN9_DP_EMBEDDED_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN9_DP_EMBEDDED_UNMUTE_CMD__DigitalInput__, IN9_DP_EMBEDDED_UNMUTE_CMD );
            
            IN10_DP_EMBEDDED_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN10_DP_EMBEDDED_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN10_DP_EMBEDDED_UNMUTE_CMD__DigitalInput__, IN10_DP_EMBEDDED_UNMUTE_CMD );
            
            // DANTE unmute again comes as four separate eight-channel groups. No input here
            // addresses all 32 channels at once, so each group is commanded on its own, handlers
            // 31 to 34.
            IN_DANTE_CH1_8_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN_DANTE_CH1_8_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN_DANTE_CH1_8_UNMUTE_CMD__DigitalInput__, IN_DANTE_CH1_8_UNMUTE_CMD );
            
            IN_DANTE_CH9_16_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN_DANTE_CH9_16_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN_DANTE_CH9_16_UNMUTE_CMD__DigitalInput__, IN_DANTE_CH9_16_UNMUTE_CMD );
            
            IN_DANTE_CH17_24_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN_DANTE_CH17_24_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN_DANTE_CH17_24_UNMUTE_CMD__DigitalInput__, IN_DANTE_CH17_24_UNMUTE_CMD );
            
            IN_DANTE_CH25_32_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN_DANTE_CH25_32_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN_DANTE_CH25_32_UNMUTE_CMD__DigitalInput__, IN_DANTE_CH25_32_UNMUTE_CMD );
            
            // The input-side commands end with IN_ANALOG_2 unmute, handler 36. Everything after it
            // concerns the output side, whose signal names drop the IN prefix.
            IN_ANALOG_1_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN_ANALOG_1_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN_ANALOG_1_UNMUTE_CMD__DigitalInput__, IN_ANALOG_1_UNMUTE_CMD );
            
            IN_ANALOG_2_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( IN_ANALOG_2_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( IN_ANALOG_2_UNMUTE_CMD__DigitalInput__, IN_ANALOG_2_UNMUTE_CMD );
            
            // The output-side mute commands start here. The output side has 14 targets in a fixed
            // order that every output-side group repeats: VIDEO_OUT 1 to 6, VIDEO_MULTIVIEWER,
            // four DANTE channel groups, ANALOG 1 and 2, and VIDEO_MONITORING.
            VIDEO_OUT_1_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_1_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_1_MUTE_CMD__DigitalInput__, VIDEO_OUT_1_MUTE_CMD );
            
            VIDEO_OUT_2_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_2_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_2_MUTE_CMD__DigitalInput__, VIDEO_OUT_2_MUTE_CMD );
            
            VIDEO_OUT_3_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_3_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_3_MUTE_CMD__DigitalInput__, VIDEO_OUT_3_MUTE_CMD );
            
            VIDEO_OUT_4_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_4_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_4_MUTE_CMD__DigitalInput__, VIDEO_OUT_4_MUTE_CMD );
            
            VIDEO_OUT_5_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_5_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_5_MUTE_CMD__DigitalInput__, VIDEO_OUT_5_MUTE_CMD );
            
            VIDEO_OUT_6_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_6_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_6_MUTE_CMD__DigitalInput__, VIDEO_OUT_6_MUTE_CMD );
            
            VIDEO_MULTIVIEWER_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MULTIVIEWER_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_MULTIVIEWER_MUTE_CMD__DigitalInput__, VIDEO_MULTIVIEWER_MUTE_CMD );
            
            // These DANTE names differ from the input-side DANTE commands only by the missing IN_
            // prefix. They are distinct inputs with their own constants and with handlers 44 to
            // 47. A mix-up between the two prefixes attaches a signal to the wrong handler without
            // any compile error, because both names exist.
            DANTE_CH1_8_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( DANTE_CH1_8_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( DANTE_CH1_8_MUTE_CMD__DigitalInput__, DANTE_CH1_8_MUTE_CMD );
            
            DANTE_CH9_16_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( DANTE_CH9_16_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( DANTE_CH9_16_MUTE_CMD__DigitalInput__, DANTE_CH9_16_MUTE_CMD );
            
            DANTE_CH17_24_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( DANTE_CH17_24_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( DANTE_CH17_24_MUTE_CMD__DigitalInput__, DANTE_CH17_24_MUTE_CMD );
            
            DANTE_CH25_32_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( DANTE_CH25_32_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( DANTE_CH25_32_MUTE_CMD__DigitalInput__, DANTE_CH25_32_MUTE_CMD );
            
            // ANALOG_1 and ANALOG_2 here are the output-side counterparts of IN_ANALOG_1 and
            // IN_ANALOG_2, and again only the prefix tells them apart.
            ANALOG_1_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( ANALOG_1_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( ANALOG_1_MUTE_CMD__DigitalInput__, ANALOG_1_MUTE_CMD );
            
            ANALOG_2_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( ANALOG_2_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( ANALOG_2_MUTE_CMD__DigitalInput__, ANALOG_2_MUTE_CMD );
            
            // VIDEO_MONITORING is the one output-side target with no route or mode signal. Across
            // this method it has only mute and unmute commands plus AVAILABLE and MUTED feedbacks.
            VIDEO_MONITORING_MUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MONITORING_MUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_MONITORING_MUTE_CMD__DigitalInput__, VIDEO_MONITORING_MUTE_CMD );
            
            // The 14 output-side unmute commands follow the same target order as the mutes, 14
            // positions later. So VIDEO_OUT_1 mute is handler 37 and VIDEO_OUT_1 unmute is handler
            // 51.
            VIDEO_OUT_1_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_1_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_1_UNMUTE_CMD__DigitalInput__, VIDEO_OUT_1_UNMUTE_CMD );
            
            VIDEO_OUT_2_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_2_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_2_UNMUTE_CMD__DigitalInput__, VIDEO_OUT_2_UNMUTE_CMD );
            
            VIDEO_OUT_3_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_3_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_3_UNMUTE_CMD__DigitalInput__, VIDEO_OUT_3_UNMUTE_CMD );
            
            VIDEO_OUT_4_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_4_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_4_UNMUTE_CMD__DigitalInput__, VIDEO_OUT_4_UNMUTE_CMD );
            
            VIDEO_OUT_5_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_5_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_5_UNMUTE_CMD__DigitalInput__, VIDEO_OUT_5_UNMUTE_CMD );
            
            VIDEO_OUT_6_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_6_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_6_UNMUTE_CMD__DigitalInput__, VIDEO_OUT_6_UNMUTE_CMD );
            
            VIDEO_MULTIVIEWER_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MULTIVIEWER_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_MULTIVIEWER_UNMUTE_CMD__DigitalInput__, VIDEO_MULTIVIEWER_UNMUTE_CMD );
            
            // The output-side DANTE unmutes take handlers 58 to 61, fourteen above their mutes at
            // 44 to 47, as the fixed spacing predicts.
            DANTE_CH1_8_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( DANTE_CH1_8_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( DANTE_CH1_8_UNMUTE_CMD__DigitalInput__, DANTE_CH1_8_UNMUTE_CMD );
            
            DANTE_CH9_16_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( DANTE_CH9_16_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( DANTE_CH9_16_UNMUTE_CMD__DigitalInput__, DANTE_CH9_16_UNMUTE_CMD );
            
            DANTE_CH17_24_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( DANTE_CH17_24_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( DANTE_CH17_24_UNMUTE_CMD__DigitalInput__, DANTE_CH17_24_UNMUTE_CMD );
            
            DANTE_CH25_32_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( DANTE_CH25_32_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( DANTE_CH25_32_UNMUTE_CMD__DigitalInput__, DANTE_CH25_32_UNMUTE_CMD );
            
            // Output-side ANALOG unmutes take handlers 62 and 63. Their IN_ counterparts above are
            // handlers 35 and 36.
            ANALOG_1_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( ANALOG_1_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( ANALOG_1_UNMUTE_CMD__DigitalInput__, ANALOG_1_UNMUTE_CMD );
            
            ANALOG_2_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( ANALOG_2_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( ANALOG_2_UNMUTE_CMD__DigitalInput__, ANALOG_2_UNMUTE_CMD );
            
            // VIDEO_MONITORING_UNMUTE_CMD is the 65th digital input, handler 64. REFRESHINFOS plus
            // 2 × 18 input-side and 2 × 14 output-side mute and unmute commands make 1 + 36 + 28 =
            // 65.
            VIDEO_MONITORING_UNMUTE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MONITORING_UNMUTE_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_MONITORING_UNMUTE_CMD__DigitalInput__, VIDEO_MONITORING_UNMUTE_CMD );
            
            // Mode commands exist only for the seven video targets, VIDEO_OUT 1 to 6 and
            // VIDEO_MULTIVIEWER. The DANTE, analog and monitoring targets get none. Each video
            // target has separate AUTO and DIRECTROUTING inputs rather than one input that toggles
            // between them.
            VIDEO_OUT_1_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_1_MODE_AUTO_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_1_MODE_AUTO_CMD__DigitalInput__, VIDEO_OUT_1_MODE_AUTO_CMD );
            
            VIDEO_OUT_2_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_2_MODE_AUTO_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_2_MODE_AUTO_CMD__DigitalInput__, VIDEO_OUT_2_MODE_AUTO_CMD );
            
            VIDEO_OUT_3_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_3_MODE_AUTO_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_3_MODE_AUTO_CMD__DigitalInput__, VIDEO_OUT_3_MODE_AUTO_CMD );
            
            VIDEO_OUT_4_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_4_MODE_AUTO_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_4_MODE_AUTO_CMD__DigitalInput__, VIDEO_OUT_4_MODE_AUTO_CMD );
            
            VIDEO_OUT_5_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_5_MODE_AUTO_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_5_MODE_AUTO_CMD__DigitalInput__, VIDEO_OUT_5_MODE_AUTO_CMD );
            
            VIDEO_OUT_6_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_6_MODE_AUTO_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_6_MODE_AUTO_CMD__DigitalInput__, VIDEO_OUT_6_MODE_AUTO_CMD );
            
            VIDEO_MULTIVIEWER_MODE_AUTO_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MULTIVIEWER_MODE_AUTO_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_MULTIVIEWER_MODE_AUTO_CMD__DigitalInput__, VIDEO_MULTIVIEWER_MODE_AUTO_CMD );
            
            // The DIRECTROUTING commands mirror the AUTO list target for target, seven positions
            // later: handlers 72 to 78 match AUTO handlers 65 to 71.
            VIDEO_OUT_1_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_1_MODE_DIRECTROUTING_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_1_MODE_DIRECTROUTING_CMD__DigitalInput__, VIDEO_OUT_1_MODE_DIRECTROUTING_CMD );
            
            VIDEO_OUT_2_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_2_MODE_DIRECTROUTING_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_2_MODE_DIRECTROUTING_CMD__DigitalInput__, VIDEO_OUT_2_MODE_DIRECTROUTING_CMD );
            
            VIDEO_OUT_3_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_3_MODE_DIRECTROUTING_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_3_MODE_DIRECTROUTING_CMD__DigitalInput__, VIDEO_OUT_3_MODE_DIRECTROUTING_CMD );
            
            VIDEO_OUT_4_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_4_MODE_DIRECTROUTING_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_4_MODE_DIRECTROUTING_CMD__DigitalInput__, VIDEO_OUT_4_MODE_DIRECTROUTING_CMD );
            
            VIDEO_OUT_5_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_5_MODE_DIRECTROUTING_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_5_MODE_DIRECTROUTING_CMD__DigitalInput__, VIDEO_OUT_5_MODE_DIRECTROUTING_CMD );
            
            VIDEO_OUT_6_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_OUT_6_MODE_DIRECTROUTING_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_OUT_6_MODE_DIRECTROUTING_CMD__DigitalInput__, VIDEO_OUT_6_MODE_DIRECTROUTING_CMD );
            
            // This is the 79th and last digital input. The count 65 + 7 + 7 matches the 79 push
            // handlers numbered 0 to 78 below, one for each input.
            VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD = new Crestron.Logos.SplusObjects.DigitalInput( VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD__DigitalInput__, this );
            m_DigitalInputList.Add( VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD__DigitalInput__, VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD );
            
            // Digital outputs start here with BUSY. No output gets a handler in this method, so
            // the outputs carry state from this module outward and are never a source of events
            // here.
            BUSY = new Crestron.Logos.SplusObjects.DigitalOutput( BUSY__DigitalOutput__, this );
            m_DigitalOutputList.Add( BUSY__DigitalOutput__, BUSY );
            
            // The input-side AVAILABLE feedbacks repeat the 18-source order of the input-side
            // commands. A source's mute command and its AVAILABLE feedback therefore hold the same
            // position in their groups, for example sixth place for IN4 SDI.
            IN1_SDI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN1_SDI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN1_SDI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, IN1_SDI_EMBEDDED_AVAILABLE_FB );
            
            IN1_HDMI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN1_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN1_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, IN1_HDMI_EMBEDDED_AVAILABLE_FB );
            
            IN2_SDI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN2_SDI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN2_SDI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, IN2_SDI_EMBEDDED_AVAILABLE_FB );
            
            IN2_HDMI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN2_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN2_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, IN2_HDMI_EMBEDDED_AVAILABLE_FB );
            
            IN3_SDI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN3_SDI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN3_SDI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, IN3_SDI_EMBEDDED_AVAILABLE_FB );
            
            IN4_SDI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN4_SDI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN4_SDI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, IN4_SDI_EMBEDDED_AVAILABLE_FB );
            
            IN5_HDMI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN5_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN5_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, IN5_HDMI_EMBEDDED_AVAILABLE_FB );
            
            IN6_HDMI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN6_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN6_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, IN6_HDMI_EMBEDDED_AVAILABLE_FB );
            
            IN7_HDMI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN7_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN7_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, IN7_HDMI_EMBEDDED_AVAILABLE_FB );
            
            IN8_HDMI_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN8_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN8_HDMI_EMBEDDED_AVAILABLE_FB__DigitalOutput__, IN8_HDMI_EMBEDDED_AVAILABLE_FB );
            
            IN9_DP_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN9_DP_EMBEDDED_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN9_DP_EMBEDDED_AVAILABLE_FB__DigitalOutput__, IN9_DP_EMBEDDED_AVAILABLE_FB );
            
            IN10_DP_EMBEDDED_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN10_DP_EMBEDDED_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN10_DP_EMBEDDED_AVAILABLE_FB__DigitalOutput__, IN10_DP_EMBEDDED_AVAILABLE_FB );
            
            IN_DANTE_CH1_8_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_DANTE_CH1_8_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_DANTE_CH1_8_AVAILABLE_FB__DigitalOutput__, IN_DANTE_CH1_8_AVAILABLE_FB );
            
            IN_DANTE_CH9_16_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_DANTE_CH9_16_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_DANTE_CH9_16_AVAILABLE_FB__DigitalOutput__, IN_DANTE_CH9_16_AVAILABLE_FB );
            
            IN_DANTE_CH17_24_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_DANTE_CH17_24_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_DANTE_CH17_24_AVAILABLE_FB__DigitalOutput__, IN_DANTE_CH17_24_AVAILABLE_FB );
            
            IN_DANTE_CH25_32_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_DANTE_CH25_32_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_DANTE_CH25_32_AVAILABLE_FB__DigitalOutput__, IN_DANTE_CH25_32_AVAILABLE_FB );
            
            IN_ANALOG_1_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_ANALOG_1_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_ANALOG_1_AVAILABLE_FB__DigitalOutput__, IN_ANALOG_1_AVAILABLE_FB );
            
            IN_ANALOG_2_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_ANALOG_2_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_ANALOG_2_AVAILABLE_FB__DigitalOutput__, IN_ANALOG_2_AVAILABLE_FB );
            
            // AUDIOPRESENCE feedback exists only for the 18 input-side sources. The output side
            // has no presence signal, only AVAILABLE and MUTED ones.
            IN1_SDI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN1_SDI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN1_SDI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, IN1_SDI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN1_HDMI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN1_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN1_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, IN1_HDMI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN2_SDI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN2_SDI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN2_SDI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, IN2_SDI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN2_HDMI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN2_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN2_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, IN2_HDMI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN3_SDI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN3_SDI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN3_SDI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, IN3_SDI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN4_SDI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN4_SDI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN4_SDI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, IN4_SDI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN5_HDMI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN5_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN5_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, IN5_HDMI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN6_HDMI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN6_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN6_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, IN6_HDMI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN7_HDMI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN7_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN7_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, IN7_HDMI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN8_HDMI_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN8_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN8_HDMI_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, IN8_HDMI_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN9_DP_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN9_DP_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN9_DP_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, IN9_DP_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN10_DP_EMBEDDED_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN10_DP_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN10_DP_EMBEDDED_AUDIOPRESENCE_FB__DigitalOutput__, IN10_DP_EMBEDDED_AUDIOPRESENCE_FB );
            
            IN_DANTE_CH1_8_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_DANTE_CH1_8_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_DANTE_CH1_8_AUDIOPRESENCE_FB__DigitalOutput__, IN_DANTE_CH1_8_AUDIOPRESENCE_FB );
            
            IN_DANTE_CH9_16_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_DANTE_CH9_16_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_DANTE_CH9_16_AUDIOPRESENCE_FB__DigitalOutput__, IN_DANTE_CH9_16_AUDIOPRESENCE_FB );
            
            IN_DANTE_CH17_24_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_DANTE_CH17_24_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_DANTE_CH17_24_AUDIOPRESENCE_FB__DigitalOutput__, IN_DANTE_CH17_24_AUDIOPRESENCE_FB );
            
            IN_DANTE_CH25_32_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_DANTE_CH25_32_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_DANTE_CH25_32_AUDIOPRESENCE_FB__DigitalOutput__, IN_DANTE_CH25_32_AUDIOPRESENCE_FB );
            
            IN_ANALOG_1_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_ANALOG_1_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_ANALOG_1_AUDIOPRESENCE_FB__DigitalOutput__, IN_ANALOG_1_AUDIOPRESENCE_FB );
            
            IN_ANALOG_2_AUDIOPRESENCE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_ANALOG_2_AUDIOPRESENCE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_ANALOG_2_AUDIOPRESENCE_FB__DigitalOutput__, IN_ANALOG_2_AUDIOPRESENCE_FB );
            
            // Each input-side source has one MUTED state output against two command inputs, mute
            // and unmute. This is the third and last 18-signal feedback group for the input side.
            IN1_SDI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN1_SDI_EMBEDDED_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN1_SDI_EMBEDDED_MUTED_FB__DigitalOutput__, IN1_SDI_EMBEDDED_MUTED_FB );
            
            IN1_HDMI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN1_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN1_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__, IN1_HDMI_EMBEDDED_MUTED_FB );
            
            IN2_SDI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN2_SDI_EMBEDDED_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN2_SDI_EMBEDDED_MUTED_FB__DigitalOutput__, IN2_SDI_EMBEDDED_MUTED_FB );
            
            IN2_HDMI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN2_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN2_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__, IN2_HDMI_EMBEDDED_MUTED_FB );
            
            IN3_SDI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN3_SDI_EMBEDDED_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN3_SDI_EMBEDDED_MUTED_FB__DigitalOutput__, IN3_SDI_EMBEDDED_MUTED_FB );
            
            IN4_SDI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN4_SDI_EMBEDDED_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN4_SDI_EMBEDDED_MUTED_FB__DigitalOutput__, IN4_SDI_EMBEDDED_MUTED_FB );
            
            IN5_HDMI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN5_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN5_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__, IN5_HDMI_EMBEDDED_MUTED_FB );
            
            IN6_HDMI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN6_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN6_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__, IN6_HDMI_EMBEDDED_MUTED_FB );
            
            IN7_HDMI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN7_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN7_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__, IN7_HDMI_EMBEDDED_MUTED_FB );
            
            IN8_HDMI_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN8_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN8_HDMI_EMBEDDED_MUTED_FB__DigitalOutput__, IN8_HDMI_EMBEDDED_MUTED_FB );
            
            IN9_DP_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN9_DP_EMBEDDED_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN9_DP_EMBEDDED_MUTED_FB__DigitalOutput__, IN9_DP_EMBEDDED_MUTED_FB );
            
            IN10_DP_EMBEDDED_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN10_DP_EMBEDDED_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN10_DP_EMBEDDED_MUTED_FB__DigitalOutput__, IN10_DP_EMBEDDED_MUTED_FB );
            
            IN_DANTE_CH1_8_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_DANTE_CH1_8_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_DANTE_CH1_8_MUTED_FB__DigitalOutput__, IN_DANTE_CH1_8_MUTED_FB );
            
            IN_DANTE_CH9_16_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_DANTE_CH9_16_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_DANTE_CH9_16_MUTED_FB__DigitalOutput__, IN_DANTE_CH9_16_MUTED_FB );
            
            IN_DANTE_CH17_24_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_DANTE_CH17_24_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_DANTE_CH17_24_MUTED_FB__DigitalOutput__, IN_DANTE_CH17_24_MUTED_FB );
            
            IN_DANTE_CH25_32_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_DANTE_CH25_32_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_DANTE_CH25_32_MUTED_FB__DigitalOutput__, IN_DANTE_CH25_32_MUTED_FB );
            
            IN_ANALOG_1_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_ANALOG_1_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_ANALOG_1_MUTED_FB__DigitalOutput__, IN_ANALOG_1_MUTED_FB );
            
            IN_ANALOG_2_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( IN_ANALOG_2_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( IN_ANALOG_2_MUTED_FB__DigitalOutput__, IN_ANALOG_2_MUTED_FB );
            
            // The output-side AVAILABLE feedbacks follow the 14-target order, VIDEO_OUT_1 first
            // and VIDEO_MONITORING last.
            VIDEO_OUT_1_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_1_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_1_AVAILABLE_FB__DigitalOutput__, VIDEO_OUT_1_AVAILABLE_FB );
            
            VIDEO_OUT_2_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_2_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_2_AVAILABLE_FB__DigitalOutput__, VIDEO_OUT_2_AVAILABLE_FB );
            
            VIDEO_OUT_3_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_3_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_3_AVAILABLE_FB__DigitalOutput__, VIDEO_OUT_3_AVAILABLE_FB );
            
            VIDEO_OUT_4_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_4_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_4_AVAILABLE_FB__DigitalOutput__, VIDEO_OUT_4_AVAILABLE_FB );
            
            VIDEO_OUT_5_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_5_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_5_AVAILABLE_FB__DigitalOutput__, VIDEO_OUT_5_AVAILABLE_FB );
            
            VIDEO_OUT_6_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_6_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_6_AVAILABLE_FB__DigitalOutput__, VIDEO_OUT_6_AVAILABLE_FB );
            
            VIDEO_MULTIVIEWER_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_MULTIVIEWER_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_MULTIVIEWER_AVAILABLE_FB__DigitalOutput__, VIDEO_MULTIVIEWER_AVAILABLE_FB );
            
            DANTE_CH1_8_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DANTE_CH1_8_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DANTE_CH1_8_AVAILABLE_FB__DigitalOutput__, DANTE_CH1_8_AVAILABLE_FB );
            
            DANTE_CH9_16_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DANTE_CH9_16_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DANTE_CH9_16_AVAILABLE_FB__DigitalOutput__, DANTE_CH9_16_AVAILABLE_FB );
            
            DANTE_CH17_24_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DANTE_CH17_24_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DANTE_CH17_24_AVAILABLE_FB__DigitalOutput__, DANTE_CH17_24_AVAILABLE_FB );
            
            DANTE_CH25_32_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DANTE_CH25_32_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DANTE_CH25_32_AVAILABLE_FB__DigitalOutput__, DANTE_CH25_32_AVAILABLE_FB );
            
            ANALOG_1_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ANALOG_1_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ANALOG_1_AVAILABLE_FB__DigitalOutput__, ANALOG_1_AVAILABLE_FB );
            
            ANALOG_2_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ANALOG_2_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ANALOG_2_AVAILABLE_FB__DigitalOutput__, ANALOG_2_AVAILABLE_FB );
            
            // VIDEO_MONITORING_AVAILABLE_FB ends the output-side AVAILABLE group, just as
            // VIDEO_MONITORING ends each output-side command group.
            VIDEO_MONITORING_AVAILABLE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_MONITORING_AVAILABLE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_MONITORING_AVAILABLE_FB__DigitalOutput__, VIDEO_MONITORING_AVAILABLE_FB );
            
            // With these 14 MUTED outputs the status outputs are complete apart from the mode
            // feedbacks. That makes 18 × 3 input-side and 14 × 2 output-side outputs, besides
            // BUSY.
            VIDEO_OUT_1_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_1_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_1_MUTED_FB__DigitalOutput__, VIDEO_OUT_1_MUTED_FB );
            
            VIDEO_OUT_2_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_2_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_2_MUTED_FB__DigitalOutput__, VIDEO_OUT_2_MUTED_FB );
            
            VIDEO_OUT_3_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_3_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_3_MUTED_FB__DigitalOutput__, VIDEO_OUT_3_MUTED_FB );
            
            VIDEO_OUT_4_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_4_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_4_MUTED_FB__DigitalOutput__, VIDEO_OUT_4_MUTED_FB );
            
            VIDEO_OUT_5_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_5_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_5_MUTED_FB__DigitalOutput__, VIDEO_OUT_5_MUTED_FB );
            
            VIDEO_OUT_6_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_OUT_6_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_OUT_6_MUTED_FB__DigitalOutput__, VIDEO_OUT_6_MUTED_FB );
            
            VIDEO_MULTIVIEWER_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_MULTIVIEWER_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_MULTIVIEWER_MUTED_FB__DigitalOutput__, VIDEO_MULTIVIEWER_MUTED_FB );
            
            DANTE_CH1_8_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DANTE_CH1_8_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DANTE_CH1_8_MUTED_FB__DigitalOutput__, DANTE_CH1_8_MUTED_FB );
            
            DANTE_CH9_16_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DANTE_CH9_16_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DANTE_CH9_16_MUTED_FB__DigitalOutput__, DANTE_CH9_16_MUTED_FB );
            
            DANTE_CH17_24_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DANTE_CH17_24_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DANTE_CH17_24_MUTED_FB__DigitalOutput__, DANTE_CH17_24_MUTED_FB );
            
            DANTE_CH25_32_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DANTE_CH25_32_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DANTE_CH25_32_MUTED_FB__DigitalOutput__, DANTE_CH25_32_MUTED_FB );
            
            ANALOG_1_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ANALOG_1_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ANALOG_1_MUTED_FB__DigitalOutput__, ANALOG_1_MUTED_FB );
            
            ANALOG_2_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ANALOG_2_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ANALOG_2_MUTED_FB__DigitalOutput__, ANALOG_2_MUTED_FB );
            
            VIDEO_MONITORING_MUTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_MONITORING_MUTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_MONITORING_MUTED_FB__DigitalOutput__, VIDEO_MONITORING_MUTED_FB );
            
            // Mode state is reported through two outputs for each of the seven video targets, one
            // AUTO and one DIRECTROUTING. This matches the two separate command inputs for each
            // target.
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
            
            // The DIRECTROUTING feedbacks follow the same seven-target order as the AUTO feedbacks
            // just above.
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
            
            // This is the last digital output, bringing the total to 97: BUSY, 54 input-side, 28
            // output-side and 14 mode feedbacks.
            VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB__DigitalOutput__, VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB );
            
            // Routing is the one video selection carried as a value rather than a push. Each of
            // the seven video targets, VIDEO_OUT 1 to 6 and VIDEO_MULTIVIEWER, has one route
            // command input of this kind.
            VIDEO_OUT_1_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_OUT_1_ROUTE_CMD__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_OUT_1_ROUTE_CMD__AnalogSerialInput__, VIDEO_OUT_1_ROUTE_CMD );
            
            VIDEO_OUT_2_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_OUT_2_ROUTE_CMD__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_OUT_2_ROUTE_CMD__AnalogSerialInput__, VIDEO_OUT_2_ROUTE_CMD );
            
            VIDEO_OUT_3_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_OUT_3_ROUTE_CMD__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_OUT_3_ROUTE_CMD__AnalogSerialInput__, VIDEO_OUT_3_ROUTE_CMD );
            
            VIDEO_OUT_4_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_OUT_4_ROUTE_CMD__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_OUT_4_ROUTE_CMD__AnalogSerialInput__, VIDEO_OUT_4_ROUTE_CMD );
            
            VIDEO_OUT_5_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_OUT_5_ROUTE_CMD__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_OUT_5_ROUTE_CMD__AnalogSerialInput__, VIDEO_OUT_5_ROUTE_CMD );
            
            VIDEO_OUT_6_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_OUT_6_ROUTE_CMD__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_OUT_6_ROUTE_CMD__AnalogSerialInput__, VIDEO_OUT_6_ROUTE_CMD );
            
            // VIDEO_MULTIVIEWER_ROUTE_CMD is the seventh and last single analog input. The next
            // two analog input groups are arrays.
            VIDEO_MULTIVIEWER_ROUTE_CMD = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_MULTIVIEWER_ROUTE_CMD__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_MULTIVIEWER_ROUTE_CMD__AnalogSerialInput__, VIDEO_MULTIVIEWER_ROUTE_CMD );
            
            // LINEOUT_AUDIO_CMD is a two-element InOutArray indexed from 1. The loop variable i
            // runs from 0 to 1 and writes elements i + 1, so only elements 1 and 2 are set. The
            // count 2 appears here, in the loop bound and in the handler loop further down, and
            // all three must agree.
            LINEOUT_AUDIO_CMD = new InOutArray<AnalogInput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                // Each element gets its own index, the base constant plus i. Unlike the single
                // inputs above, it also receives the base constant itself as a second argument.
                // For i = 1 the element is number 2, with index
                // LINEOUT_AUDIO_CMD__AnalogSerialInput__ + 1.
                LINEOUT_AUDIO_CMD[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( LINEOUT_AUDIO_CMD__AnalogSerialInput__ + i, LINEOUT_AUDIO_CMD__AnalogSerialInput__, this );
                // The list key is computed the same way as the constructor's index, so the array
                // takes two consecutive keys in m_AnalogInputList, the base constant and the base
                // constant + 1.
                m_AnalogInputList.Add( LINEOUT_AUDIO_CMD__AnalogSerialInput__ + i, LINEOUT_AUDIO_CMD[i+1] );
            }
            
            // DANTE_AUDIOGROUP_CMD holds four elements, numbered 1 to 4. As with LINEOUT, the size
            // appears in the allocation, this loop bound and the handler loop, and all three must
            // agree.
            DANTE_AUDIOGROUP_CMD = new InOutArray<AnalogInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                // On the last pass, i = 3 writes element 4 with index
                // DANTE_AUDIOGROUP_CMD__AnalogSerialInput__ + 3 and the base constant as its
                // second argument. A loop bound above 4 would ask for an element beyond the four
                // allocated.
                DANTE_AUDIOGROUP_CMD[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( DANTE_AUDIOGROUP_CMD__AnalogSerialInput__ + i, DANTE_AUDIOGROUP_CMD__AnalogSerialInput__, this );
                m_AnalogInputList.Add( DANTE_AUDIOGROUP_CMD__AnalogSerialInput__ + i, DANTE_AUDIOGROUP_CMD[i+1] );
            }
            
            // The route feedback outputs pair one to one with the seven route command inputs, in
            // the same target order.
            VIDEO_OUT_1_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VIDEO_OUT_1_ROUTE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( VIDEO_OUT_1_ROUTE_FB__AnalogSerialOutput__, VIDEO_OUT_1_ROUTE_FB );
            
            VIDEO_OUT_2_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VIDEO_OUT_2_ROUTE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( VIDEO_OUT_2_ROUTE_FB__AnalogSerialOutput__, VIDEO_OUT_2_ROUTE_FB );
            
            VIDEO_OUT_3_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VIDEO_OUT_3_ROUTE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( VIDEO_OUT_3_ROUTE_FB__AnalogSerialOutput__, VIDEO_OUT_3_ROUTE_FB );
            
            VIDEO_OUT_4_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VIDEO_OUT_4_ROUTE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( VIDEO_OUT_4_ROUTE_FB__AnalogSerialOutput__, VIDEO_OUT_4_ROUTE_FB );
            
            VIDEO_OUT_5_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VIDEO_OUT_5_ROUTE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( VIDEO_OUT_5_ROUTE_FB__AnalogSerialOutput__, VIDEO_OUT_5_ROUTE_FB );
            
            VIDEO_OUT_6_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VIDEO_OUT_6_ROUTE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( VIDEO_OUT_6_ROUTE_FB__AnalogSerialOutput__, VIDEO_OUT_6_ROUTE_FB );
            
            // VIDEO_MULTIVIEWER_ROUTE_FB closes the single analog outputs, as its command
            // counterpart closes the single analog inputs.
            VIDEO_MULTIVIEWER_ROUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VIDEO_MULTIVIEWER_ROUTE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( VIDEO_MULTIVIEWER_ROUTE_FB__AnalogSerialOutput__, VIDEO_MULTIVIEWER_ROUTE_FB );
            
            // The LINEOUT feedback array mirrors LINEOUT_AUDIO_CMD in size and numbering, elements
            // 1 and 2.
            LINEOUT_AUDIO_FB = new InOutArray<AnalogOutput>( 2, this );
            for( uint i = 0; i < 2; i++ )
            {
                // Array outputs are built with their index alone. Unlike the array inputs, no base
                // constant is passed as a second argument.
                LINEOUT_AUDIO_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( LINEOUT_AUDIO_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( LINEOUT_AUDIO_FB__AnalogSerialOutput__ + i, LINEOUT_AUDIO_FB[i+1] );
            }
            
            // The four DANTE_AUDIOGROUP feedback elements are keyed from the base constant to the
            // base constant + 3 in m_AnalogOutputList, matching the four command elements.
            DANTE_AUDIOGROUP_FB = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                // On the last pass, i = 3 gives element 4 with index
                // DANTE_AUDIOGROUP_FB__AnalogSerialOutput__ + 3.
                DANTE_AUDIOGROUP_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( DANTE_AUDIOGROUP_FB__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( DANTE_AUDIOGROUP_FB__AnalogSerialOutput__ + i, DANTE_AUDIOGROUP_FB[i+1] );
            }
            
            // ERROR_TXT is declared as an array although it has one element. Its only slot is
            // element 1, so it must be read as ERROR_TXT[1], not ERROR_TXT[0].
            ERROR_TXT = new InOutArray<StringOutput>( 1, this );
            for( uint i = 0; i < 1; i++ )
            {
                // With i fixed at 0, the index is ERROR_TXT__AnalogSerialOutput__ + 0, which is
                // the base constant itself.
                ERROR_TXT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( ERROR_TXT__AnalogSerialOutput__ + i, this );
                // String outputs go into m_StringOutputList, not the analog output list. Their
                // constant still carries the same __AnalogSerialOutput__ suffix as the analog
                // outputs.
                m_StringOutputList.Add( ERROR_TXT__AnalogSerialOutput__ + i, ERROR_TXT[i+1] );
            }
            
            
            // Event wiring starts only after every signal exists. Each handler method is wrapped
            // in the threading library's SmartThreadSPLUSGLobalEventHandler delegate and then in
            // an InputChangeHandlerWrapper, the form these event collections take in this method.
            // The false argument is the same for every registration here.
            REFRESHINFOS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( REFRESHINFOS_OnPush_0 ), false ) );
            // Digital inputs subscribe only to OnDigitalPush, and no release handler is registered
            // for any input in this method. The handler suffixes count up in creation order, so
            // IN1 SDI mute, the second input created, has suffix 1.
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
            // Every digital input has one handler method of its own. No two digital inputs share a
            // method, unlike the analog arrays at the end of the wiring.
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
            // Output-side mute handlers 37 to 50 follow the 14-target order. Renaming or
            // reordering one input means changing its creation, its list registration and its line
            // here, three separate places tied together only by name.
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
            // VIDEO_MULTIVIEWER unmute is handler 57, seventh in the output-side unmute run that
            // starts at 51.
            VIDEO_MULTIVIEWER_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_MULTIVIEWER_UNMUTE_CMD_OnPush_57 ), false ) );
            DANTE_CH1_8_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_CH1_8_UNMUTE_CMD_OnPush_58 ), false ) );
            DANTE_CH9_16_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_CH9_16_UNMUTE_CMD_OnPush_59 ), false ) );
            DANTE_CH17_24_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_CH17_24_UNMUTE_CMD_OnPush_60 ), false ) );
            DANTE_CH25_32_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_CH25_32_UNMUTE_CMD_OnPush_61 ), false ) );
            ANALOG_1_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( ANALOG_1_UNMUTE_CMD_OnPush_62 ), false ) );
            ANALOG_2_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( ANALOG_2_UNMUTE_CMD_OnPush_63 ), false ) );
            VIDEO_MONITORING_UNMUTE_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_MONITORING_UNMUTE_CMD_OnPush_64 ), false ) );
            // The mode handlers begin here: AUTO pushes go to handlers 65 to 71, one for each
            // video target in target order.
            VIDEO_OUT_1_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_1_MODE_AUTO_CMD_OnPush_65 ), false ) );
            VIDEO_OUT_2_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_2_MODE_AUTO_CMD_OnPush_66 ), false ) );
            VIDEO_OUT_3_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_3_MODE_AUTO_CMD_OnPush_67 ), false ) );
            VIDEO_OUT_4_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_4_MODE_AUTO_CMD_OnPush_68 ), false ) );
            VIDEO_OUT_5_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_5_MODE_AUTO_CMD_OnPush_69 ), false ) );
            VIDEO_OUT_6_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_6_MODE_AUTO_CMD_OnPush_70 ), false ) );
            VIDEO_MULTIVIEWER_MODE_AUTO_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_MULTIVIEWER_MODE_AUTO_CMD_OnPush_71 ), false ) );
            // DIRECTROUTING pushes go to handlers 72 to 78. This wiring does not couple the AUTO
            // and DIRECTROUTING inputs of one target; each push reaches only its own handler.
            VIDEO_OUT_1_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_1_MODE_DIRECTROUTING_CMD_OnPush_72 ), false ) );
            VIDEO_OUT_2_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_2_MODE_DIRECTROUTING_CMD_OnPush_73 ), false ) );
            VIDEO_OUT_3_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_3_MODE_DIRECTROUTING_CMD_OnPush_74 ), false ) );
            VIDEO_OUT_4_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_4_MODE_DIRECTROUTING_CMD_OnPush_75 ), false ) );
            VIDEO_OUT_5_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_5_MODE_DIRECTROUTING_CMD_OnPush_76 ), false ) );
            VIDEO_OUT_6_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_6_MODE_DIRECTROUTING_CMD_OnPush_77 ), false ) );
            // VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD gets handler 78, the last push handler and
            // the last of the 79 digital registrations.
            VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_CMD_OnPush_78 ), false ) );
            // Single analog inputs subscribe to OnAnalogChange, so their handlers run when the
            // value changes rather than on a push. Handlers 79 to 85 cover the seven route
            // commands in target order.
            VIDEO_OUT_1_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_1_ROUTE_CMD_OnChange_79 ), false ) );
            VIDEO_OUT_2_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_2_ROUTE_CMD_OnChange_80 ), false ) );
            VIDEO_OUT_3_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_3_ROUTE_CMD_OnChange_81 ), false ) );
            VIDEO_OUT_4_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_4_ROUTE_CMD_OnChange_82 ), false ) );
            VIDEO_OUT_5_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_5_ROUTE_CMD_OnChange_83 ), false ) );
            VIDEO_OUT_6_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_OUT_6_ROUTE_CMD_OnChange_84 ), false ) );
            // VIDEO_MULTIVIEWER_ROUTE_CMD takes handler 85, the last analog handler tied to a
            // single input.
            VIDEO_MULTIVIEWER_ROUTE_CMD.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( VIDEO_MULTIVIEWER_ROUTE_CMD_OnChange_85 ), false ) );
            // Both LINEOUT_AUDIO_CMD elements get a new wrapper around the same method,
            // LINEOUT_AUDIO_CMD_OnChange_86, so one handler serves element 1 and element 2. The
            // loop bound of 2 must match the array size, or an element is left unwired or the loop
            // asks for one that does not exist.
            for( uint i = 0; i < 2; i++ )
                LINEOUT_AUDIO_CMD[i+1].OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( LINEOUT_AUDIO_CMD_OnChange_86 ), false ) );
            // All four DANTE_AUDIOGROUP_CMD elements share DANTE_AUDIOGROUP_CMD_OnChange_87, the
            // last handler. That gives 88 handler methods for 92 inputs: 79 digital, 7 single
            // analog and 2 + 4 array elements.
            for( uint i = 0; i < 4; i++ )
                DANTE_AUDIOGROUP_CMD[i+1].OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( new Amib.Threading.Internal.SmartThreadSPLUSGLobalEventHandler( DANTE_AUDIOGROUP_CMD_OnChange_87 ), false ) );
                
                
            // This runs once, on the holder created at the top of the method. It runs only after
            // every signal and handler is in place.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // NVRAM is assigned last, so it receives the holder only after
            // PopulateCustomAttributeList has run. Moving this line above that call would expose
            // the holder before its attribute list is filled.
            NVRAM = _SplusNVRAM;
            
        }
        
        /// <summary>
        /// The constructor only forwards the instance name, reference id and string encoding to
        /// SplusObject and builds nothing. The signals, tables and NVRAM holder exist only after
        /// LogosSplusInitialize has been called on the instance.
        /// </summary>
        public UserModuleClass_MIDRA_AUDIO_V1_2 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        /// <summary>
        /// SplusNVRAM declares no fields. The holder that LogosSplusInitialize creates and
        /// publishes through NVRAM therefore carries no stored values of its own.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
            /// <summary>
            /// The only constructor passes the owning module to SplusStructureBase.
            /// LogosSplusInitialize supplies this module as that caller.
            /// </summary>
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        }
        
    }
}
