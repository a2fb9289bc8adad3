/*
 * Keeps a device's audio output modes and audio routes in step with control-system signals, in
 * both directions. The response callbacks read a device reply and set the matching analog feedback
 * outputs. OUTPUTTABLE links a reply to an output slot, and a name lookup links it to a source
 * number. REFRESHINFOSFN sends a batch of get requests for input and output status. SETAUDIO,
 * SETOUTPUTAUDIOMODE and SETOUTPUTDIRECTROUTING build JSON "replace" operations and pass them to
 * SENDTODEVICE. Where a mode and its parameter are both written, the mode write is always sent
 * first. The push handlers send a mute request for one fixed input each.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MIDRA_AUDIO_V1_2
{
    public partial class UserModuleClass_MIDRA_AUDIO_V1_2 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Sets the AUTO / DIRECT_ROUTING feedback pair for one output from a mode reply. Each
        /// branch sets both signals of the pair, so at most one of them is ever high. Reading
        /// "AUTO" gives (1,0), "DIRECT_ROUTING" gives (0,1), and any other text gives (0,0).
        /// </summary>
        public void OUTPUTMODECALLBACK(libAnalogway.ResponseStruct RESP)
        {

            ushort IDX = 0;

            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

                __context__.SourceCodeLine = 638;
                // The first data element picks the pair. 0 selects the multiviewer pair and 1 to 6
                // select video outputs 1 to 6. Any other number matches no case, so every feedback
                // stays as it was.
                IDX = (ushort)(Crestron.Logos.SplusLibrary.Functions.Atoi(RESP.dataElts[0]));
                __context__.SourceCodeLine = 640;
                // Find returns the 1-based position of the substring or 0, so this is a "contains"
                // test rather than an equality test. AUTO is checked first, so a value holding
                // both words would count as AUTO. For example, element "3" with value "AUTO" sets
                // VIDEO_OUT_3_MODE_AUTO_FB to 1 and VIDEO_OUT_3_MODE_DIRECTROUTING_FB to 0.
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.Find("AUTO", RESP.value)))
                {
                    __context__.SourceCodeLine = 642;
                    switch (IDX)
                    {
                        case 0:
                            __context__.SourceCodeLine = 644;
                            VIDEO_MULTIVIEWER_MODE_AUTO_FB.Value = (ushort)(1);
                            VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                            break;
                        case 1:
                            __context__.SourceCodeLine = 645;
                            VIDEO_OUT_1_MODE_AUTO_FB.Value = (ushort)(1);
                            VIDEO_OUT_1_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                            break;
                        case 2:
                            __context__.SourceCodeLine = 646;
                            VIDEO_OUT_2_MODE_AUTO_FB.Value = (ushort)(1);
                            VIDEO_OUT_2_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                            break;
                        case 3:
                            __context__.SourceCodeLine = 647;
                            VIDEO_OUT_3_MODE_AUTO_FB.Value = (ushort)(1);
                            VIDEO_OUT_3_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                            break;
                        case 4:
                            __context__.SourceCodeLine = 648;
                            VIDEO_OUT_4_MODE_AUTO_FB.Value = (ushort)(1);
                            VIDEO_OUT_4_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                            break;
                        case 5:
                            __context__.SourceCodeLine = 649;
                            VIDEO_OUT_5_MODE_AUTO_FB.Value = (ushort)(1);
                            VIDEO_OUT_5_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                            break;
                        case 6:
                            __context__.SourceCodeLine = 650;
                            VIDEO_OUT_6_MODE_AUTO_FB.Value = (ushort)(1);
                            VIDEO_OUT_6_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                            break;
                    } 
                    
                }
                else 
                {
                    __context__.SourceCodeLine = 653;
                    // Reached only when "AUTO" is absent. Here the pair is flipped so that direct
                    // routing reads 1.
                    if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.Find("DIRECT_ROUTING", RESP.value)))
                    {
                        __context__.SourceCodeLine = 655;
                        switch (IDX)
                        {
                            case 0:
                                __context__.SourceCodeLine = 657;
                                VIDEO_MULTIVIEWER_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB.Value = (ushort)(1);
                                break;
                            case 1:
                                __context__.SourceCodeLine = 658;
                                VIDEO_OUT_1_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_OUT_1_MODE_DIRECTROUTING_FB.Value = (ushort)(1);
                                break;
                            case 2:
                                __context__.SourceCodeLine = 659;
                                VIDEO_OUT_2_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_OUT_2_MODE_DIRECTROUTING_FB.Value = (ushort)(1);
                                break;
                            case 3:
                                __context__.SourceCodeLine = 660;
                                VIDEO_OUT_3_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_OUT_3_MODE_DIRECTROUTING_FB.Value = (ushort)(1);
                                break;
                            case 4:
                                __context__.SourceCodeLine = 661;
                                VIDEO_OUT_4_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_OUT_4_MODE_DIRECTROUTING_FB.Value = (ushort)(1);
                                break;
                            case 5:
                                __context__.SourceCodeLine = 662;
                                VIDEO_OUT_5_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_OUT_5_MODE_DIRECTROUTING_FB.Value = (ushort)(1);
                                break;
                            case 6:
                                __context__.SourceCodeLine = 663;
                                VIDEO_OUT_6_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_OUT_6_MODE_DIRECTROUTING_FB.Value = (ushort)(1);
                                break;
                        } 
                        
                    }
                    else 
                    {
                        // Neither keyword was found, so both signals of the pair are cleared. A
                        // panel then shows no mode selected for that output, rather than a stale
                        // one.
                        switch (IDX)
                        {
                            case 0:
                                __context__.SourceCodeLine = 668;
                                VIDEO_MULTIVIEWER_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_MULTIVIEWER_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                                break;
                            case 1:
                                __context__.SourceCodeLine = 669;
                                VIDEO_OUT_1_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_OUT_1_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                                break;
                            case 2:
                                __context__.SourceCodeLine = 670;
                                VIDEO_OUT_2_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_OUT_2_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                                break;
                            case 3:
                                __context__.SourceCodeLine = 671;
                                VIDEO_OUT_3_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_OUT_3_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                                break;
                            case 4:
                                __context__.SourceCodeLine = 672;
                                VIDEO_OUT_4_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_OUT_4_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                                break;
                            case 5:
                                __context__.SourceCodeLine = 673;
                                VIDEO_OUT_5_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_OUT_5_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                                break;
                            case 6:
                                __context__.SourceCodeLine = 674;
                                VIDEO_OUT_6_MODE_AUTO_FB.Value = (ushort)(0);
                                VIDEO_OUT_6_MODE_DIRECTROUTING_FB.Value = (ushort)(0);
                                break;
                        } 
                        
                    }
                    
                }
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Only enters and leaves the execution context. It reads nothing from RESP and changes no
    /// feedback.
    /// </summary>
    public void OUTPUTDIRECTROUTINGCALLBACK(libAnalogway.ResponseStruct RESP)
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Turns an audio route reply into a route feedback value. The first data element names the
    /// output and is matched against OUTPUTTABLE. The reply value names the source, which
    /// GETDIRECTROUTINGAUDIOVALFROMNAME turns into a number. That number is written to the feedback
    /// chosen by the output's table position.
    /// </summary>
    public void OUTPUTAUTOMODECALLBACK(libAnalogway.ResponseStruct RESP)
        {
            
            ushort IDX = 0;
            
            ushort OUTPUTINDEX = 0;
            
            ushort SOURCEINDEX = 0;
            
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 699;
                // 0 means "no output found". It is safe as a marker because the table scan below
                // starts at 1.
                OUTPUTINDEX = (ushort)(0);
                __context__.SourceCodeLine = 700;
                ushort __FN_FORSTART_VAL__1 = (ushort) (1);
                ushort __FN_FOREND_VAL__1 = (ushort)(14);
                int __FN_FORSTEP_VAL__1 = (int)(1); 
                // With a step of +1, this loop runs IDX from 1 to 14 inclusive. Only the first
                // half of the conditional test ever applies.
                for (IDX  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (IDX  >= __FN_FORSTART_VAL__1) && (IDX  <= __FN_FOREND_VAL__1) ) : ( (IDX  <= __FN_FORSTART_VAL__1) && (IDX  >= __FN_FOREND_VAL__1) ) ; IDX  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 702;
                    // The test is true when the table entry appears anywhere inside the element,
                    // not only when it equals it. The break keeps the first hit in table order. So
                    // if an earlier entry's text is contained in the element, that entry wins over
                    // a later, exact one.
                    if (Crestron.Logos.SplusLibrary.Functions.TestForTrue(Crestron.Logos.SplusLibrary.Functions.Find(OUTPUTTABLE[ IDX ] , RESP.dataElts[0])))
                    {
                        __context__.SourceCodeLine = 704;
                        OUTPUTINDEX = (ushort)(IDX);
                        __context__.SourceCodeLine = 705;
                        break ; 
                        
                    }
                    
                    __context__.SourceCodeLine = 700;
                    }
                
                __context__.SourceCodeLine = 708;
                // OUTPUTINDEX is still 0 only when no table entry matched. In that case the error
                // is reported with the raw element text, and the method returns without touching
                // any feedback.
                if (Crestron.Logos.SplusLibrary.Functions.TestForTrue( Crestron.Logos.SplusLibrary.Functions.Not( OUTPUTINDEX ) ))
                {
                    __context__.SourceCodeLine = 710;
                    ERR( __context__ , "Could not find output for audio route: Output =" , RESP.dataElts[0]) ;
                    __context__.SourceCodeLine = 711;
                    return ; 
                    
                }
                
                __context__.SourceCodeLine = 713;
                // The lookup's result is written as it comes back, with no range check, whichever
                // feedback is selected below.
                SOURCEINDEX = (ushort)(GETDIRECTROUTINGAUDIOVALFROMNAME( __context__ , RESP.value));
                __context__.SourceCodeLine = 714;
                // Slots map as follows: 1 to 6 go to the video output routes, 7 to the
                // multiviewer, 8 to 11 to DANTE_AUDIOGROUP_FB[1..4], and 12 to 13 to
                // LINEOUT_AUDIO_FB[1..2]. Slot 14 can match in the scan above but has no case
                // here, so a reply for it changes nothing. For example, a match at IDX 9 with a
                // source value of 5 sets DANTE_AUDIOGROUP_FB[2] to 5.
                switch (OUTPUTINDEX)
                {
                    case 1:
                        __context__.SourceCodeLine = 716;
                        VIDEO_OUT_1_ROUTE_FB.Value = (ushort)(SOURCEINDEX);
                        break;
                    case 2:
                        __context__.SourceCodeLine = 717;
                        VIDEO_OUT_2_ROUTE_FB.Value = (ushort)(SOURCEINDEX);
                        break;
                    case 3:
                        __context__.SourceCodeLine = 718;
                        VIDEO_OUT_3_ROUTE_FB.Value = (ushort)(SOURCEINDEX);
                        break;
                    case 4:
                        __context__.SourceCodeLine = 719;
                        VIDEO_OUT_4_ROUTE_FB.Value = (ushort)(SOURCEINDEX);
                        break;
                    case 5:
                        __context__.SourceCodeLine = 720;
                        VIDEO_OUT_5_ROUTE_FB.Value = (ushort)(SOURCEINDEX);
                        break;
                    case 6:
                        __context__.SourceCodeLine = 721;
                        VIDEO_OUT_6_ROUTE_FB.Value = (ushort)(SOURCEINDEX);
                        break;
                    case 7:
                        __context__.SourceCodeLine = 722;
                        VIDEO_MULTIVIEWER_ROUTE_FB.Value = (ushort)(SOURCEINDEX);
                        break;
                    case 8:
                        __context__.SourceCodeLine = 723;
                        DANTE_AUDIOGROUP_FB[1].Value = (ushort)(SOURCEINDEX);
                        break;
                    case 9:
                        __context__.SourceCodeLine = 724;
                        DANTE_AUDIOGROUP_FB[2].Value = (ushort)(SOURCEINDEX);
                        break;
                    case 10:
                        __context__.SourceCodeLine = 725;
                        DANTE_AUDIOGROUP_FB[3].Value = (ushort)(SOURCEINDEX);
                        break;
                    case 11:
                        __context__.SourceCodeLine = 726;
                        DANTE_AUDIOGROUP_FB[4].Value = (ushort)(SOURCEINDEX);
                        break;
                    case 12:
                        __context__.SourceCodeLine = 727;
                        LINEOUT_AUDIO_FB[1].Value = (ushort)(SOURCEINDEX);
                        break;
                    case 13:
                        __context__.SourceCodeLine = 728;
                        LINEOUT_AUDIO_FB[2].Value = (ushort)(SOURCEINDEX);
                        break;
                } 
            }
            finally { ObjectFinallyHandler(); }
            
            
        }
        
    /// <summary>
    /// Asks the device for the current audio state by sending one get request per property path. It
    /// sends 18 inputs × 3 paths, then 14 outputs × 3 paths, then 6 numbered outputs plus the MTVW
    /// item for their audio mode. That makes 54 + 42 + 7 = 103 requests per call, sent in that
    /// order. The replies are handled elsewhere by whatever callbacks parse them.
    /// </summary>
    private void REFRESHINFOSFN (  SplusExecutionContext __context__ )
        {
            ushort IDX = 0;
            
            Crestron.Logos.SplusObjects.CrestronString STR ;
            // One 256-character buffer is reused for every path. Each path is turned into a plain
            // string and wrapped by buildGetFunction before the next UpdateValue, so overwriting
            // the buffer does not change requests already handed to SENDTODEVICE.
            STR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            __context__.SourceCodeLine = 738;
            ushort __FN_FORSTART_VAL__1 = (ushort) (1);
            ushort __FN_FOREND_VAL__1 = (ushort)(18);
            int __FN_FORSTEP_VAL__1 = (int)(1); 
            // Input entries 1 to 18 of INPUTTABLE. For each one, the code queries availability,
            // whether audio is detected, and mute.
            for (IDX  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (IDX  >= __FN_FORSTART_VAL__1) && (IDX  <= __FN_FOREND_VAL__1) ) : ( (IDX  <= __FN_FORSTART_VAL__1) && (IDX  >= __FN_FOREND_VAL__1) ) ; IDX  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 740;
                STR . UpdateValue ( "DeviceObject/audio/$input/@items/" + INPUTTABLE [ IDX ] + "/status/@props/isAvailable"  ) ; 
                __context__.SourceCodeLine = 741;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( STR.ToString() ) ) ; 
                __context__.SourceCodeLine = 742;
                STR . UpdateValue ( "DeviceObject/audio/$input/@items/" + INPUTTABLE [ IDX ] + "/status/@props/isAudioDetected"  ) ; 
                __context__.SourceCodeLine = 743;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( STR.ToString() ) ) ; 
                __context__.SourceCodeLine = 744;
                // Only channel 1 of each input is asked for its mute state.
                STR . UpdateValue ( "DeviceObject/audio/$input/@items/" + INPUTTABLE [ IDX ] + "/$channel/@items/1/control/@props/mute"  ) ; 
                __context__.SourceCodeLine = 745;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( STR.ToString() ) ) ; 
                __context__.SourceCodeLine = 738;
                }
            
            __context__.SourceCodeLine = 747;
            ushort __FN_FORSTART_VAL__2 = (ushort) (1);
            ushort __FN_FOREND_VAL__2 = (ushort)(14);
            int __FN_FORSTEP_VAL__2 = (int)(1); 
            // Runs over the same 14 OUTPUTTABLE entries that OUTPUTAUTOMODECALLBACK matches
            // replies against. For each one, the code queries availability, channel 1 mute, and
            // the current source.
            for (IDX  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (IDX  >= __FN_FORSTART_VAL__2) && (IDX  <= __FN_FOREND_VAL__2) ) : ( (IDX  <= __FN_FORSTART_VAL__2) && (IDX  >= __FN_FOREND_VAL__2) ) ; IDX  += (ushort)__FN_FORSTEP_VAL__2) 
                { 
                __context__.SourceCodeLine = 749;
                STR . UpdateValue ( "DeviceObject/audio/$output/@items/" + OUTPUTTABLE [ IDX ] + "/status/@props/isAvailable"  ) ; 
                __context__.SourceCodeLine = 750;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( STR.ToString() ) ) ; 
                __context__.SourceCodeLine = 751;
                STR . UpdateValue ( "DeviceObject/audio/$output/@items/" + OUTPUTTABLE [ IDX ] + "/$channel/@items/1/control/@props/mute"  ) ; 
                __context__.SourceCodeLine = 752;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( STR.ToString() ) ) ; 
                __context__.SourceCodeLine = 753;
                STR . UpdateValue ( "DeviceObject/audio/$output/@items/" + OUTPUTTABLE [ IDX ] + "/status/@props/source"  ) ; 
                __context__.SourceCodeLine = 754;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( STR.ToString() ) ) ; 
                __context__.SourceCodeLine = 747;
                }
            
            __context__.SourceCodeLine = 756;
            ushort __FN_FORSTART_VAL__3 = (ushort) (1);
            ushort __FN_FOREND_VAL__3 = (ushort)(6);
            int __FN_FORSTEP_VAL__3 = (int)(1); 
            // These mode paths use numeric item keys "1" to "6" made by ItoA under
            // DeviceObject/$output, not names from OUTPUTTABLE. The multiviewer is queried
            // separately afterwards under the key MTVW.
            for (IDX  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (IDX  >= __FN_FORSTART_VAL__3) && (IDX  <= __FN_FOREND_VAL__3) ) : ( (IDX  <= __FN_FORSTART_VAL__3) && (IDX  >= __FN_FOREND_VAL__3) ) ; IDX  += (ushort)__FN_FORSTEP_VAL__3) 
                { 
                __context__.SourceCodeLine = 758;
                STR . UpdateValue ( "DeviceObject/$output/@items/" + Functions.ItoA( (int)( IDX ) ) + "/audio/control/@props/mode"  ) ; 
                __context__.SourceCodeLine = 759;
                SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( STR.ToString() ) ) ; 
                __context__.SourceCodeLine = 756;
                }
            
            __context__.SourceCodeLine = 762;
            STR . UpdateValue ( "DeviceObject/$output/@items/MTVW/audio/control/@props/mode"  ) ; 
            __context__.SourceCodeLine = 763;
            SENDTODEVICE (  __context__ , libAnalogway.AnalogwayInterface.buildGetFunction( STR.ToString() ) ) ; 
            
            }
            
        /// <summary>
        /// Routes one audio source to item INDEX of the audio collection named by OUTPUTTYPE.
        /// AUDIOSOURCE carries its kind in the thousands: below 1000 it is a direct-routing source
        /// number, and 1000 to 1004 mean "follow live layer" 0 to 4. Each valid case sends two
        /// replace operations, setting the mode and then the mode's parameter. An invalid case
        /// sends nothing.
        /// </summary>
        private void SETAUDIO (  SplusExecutionContext __context__, ushort INDEX , ushort AUDIOSOURCE , Crestron.Logos.SplusObjects.CrestronString OUTPUTTYPE ) 
            { 
            ushort SRCLAYER = 0;
            
            ushort AUDIOTYPE = 0;
            
            Crestron.Logos.SplusObjects.CrestronString STR;
            // STR holds at most 32 characters, so a looked-up source name or layer number must fit
            // in that.
            STR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            
            Crestron.Logos.SplusObjects.CrestronString CMD;
            CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 774;
            // Integer division. For example, 42 gives 0, 1003 gives 1, and 2500 gives 2. A value
            // of 2 or more has no case below, so nothing is sent and no message is shown.
            AUDIOTYPE = (ushort)((AUDIOSOURCE / 1000));
            __context__.SourceCodeLine = 776;
            switch (AUDIOTYPE)
            {
                // Direct routing. The source number is turned into the device's source name by
                // GETDIRECTROUTINGAUDIONAMEFROMVALUE.
                case 0:
                    __context__.SourceCodeLine = 780;
                    STR  .UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , AUDIOSOURCE )  ) ; 
                    __context__.SourceCodeLine = 781;
                    // An empty name means the lookup did not know the number. The user gets a
                    // message and no command goes out.
                    if (Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Length( STR ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 784;
                        // The mode is switched to DIRECT_ROUTING before the source is written, so
                        // the source lands on a mode that is already active. Here OUTPUTTYPE and
                        // INDEX form the path DeviceObject/audio/<OUTPUTTYPE>/@items/<INDEX>.
                        CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/audio/" + OUTPUTTYPE + "/@items/" + Functions.ItoA( (int)( INDEX ) ) + "/control/@props/mode\", \"value\":\"DIRECT_ROUTING\"}"  ) ; 
                        __context__.SourceCodeLine = 785;
                        SENDTODEVICE (  __context__ , CMD  ) ; 
                        __context__.SourceCodeLine = 787;
                        CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/audio/" + OUTPUTTYPE + "/@items/" + Functions.ItoA( (int)( INDEX ) ) + "/control/directRouting/@props/source\", \"value\":\"" + STR  + "\"}"  ) ; 
                        __context__.SourceCodeLine = 788;
                        SENDTODEVICE (  __context__ , CMD  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 791;
                        libAnalogway.AnalogwayInterface.displayMessage( "Audio source not handled. please select a valid audio source." ) ; 
                        } 
                    
                    break;
                // Follow-live-layer. AUDIOSOURCE is at least 1000 in this case, so the unsigned
                // subtraction cannot wrap.
                case 1:
                    __context__.SourceCodeLine = 795;
                    SRCLAYER = (ushort)((AUDIOSOURCE - 1000));
                    __context__.SourceCodeLine = 796;
                    // Only layers 0 to 4 are accepted. For example, 1000 sends layer "0", 1004
                    // sends "4", and 1007 is rejected.
                    if (Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( SRCLAYER <= 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 797;
                        STR  .UpdateValue ( Functions.ItoA (  (int) ( SRCLAYER ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 798;
                        libAnalogway.AnalogwayInterface.displayMessage( "Audio source not handled. please select a valid audio source." ) ; 
                        // This break leaves the whole switch, so a rejected layer sends neither
                        // the mode nor the layer command.
                        break;
                        } 
                    
                    __context__.SourceCodeLine = 799;
                    CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/audio/" + OUTPUTTYPE + "/@items/" + Functions.ItoA( (int)( INDEX ) ) + "/control/@props/mode\", \"value\":\"FOLLOW_LIVE_LAYER_CONTENT\"}"  ) ; 
                    __context__.SourceCodeLine = 800;
                    SENDTODEVICE (  __context__ , CMD  ) ; 
                    __context__.SourceCodeLine = 801;
                    // A short pause between the mode write and the layer write, so the mode
                    // command goes out first and separately.
                    Functions.Delay (  (int) ( 3 ) ) ; 
                    __context__.SourceCodeLine = 803;
                    // The layer number is sent as a quoted string, for example "3", not as a JSON
                    // number.
                    CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/audio/" + OUTPUTTYPE + "/@items/" + Functions.ItoA( (int)( INDEX ) ) + "/control/followLiveLayer/@props/layer\", \"value\":\"" + STR  + "\"}"  ) ; 
                    __context__.SourceCodeLine = 804;
                    SENDTODEVICE (  __context__ , CMD  ) ; 
                    break;
            } 
            
            
            }
            
        /// <summary>
        /// Sends one replace operation that sets the audio mode of the output item named by OUTPUT
        /// to the text in MODE. Both strings are pasted into the JSON as given, with no check or
        /// escaping, and a command longer than CMD's 256 characters would not fit.
        /// </summary>
        private void SETOUTPUTAUDIOMODE (  SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString OUTPUT , Crestron.Logos.SplusObjects.CrestronString MODE ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString CMD;
            CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 812;
            CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$output/@items/" + OUTPUT + "/audio/control/@props/mode\", \"value\":\"" + MODE + "\"}"  ) ; 
            __context__.SourceCodeLine = 813;
            SENDTODEVICE (  __context__ , CMD  ) ; 
            
            }
            
        /// <summary>
        /// Sets the direct-routing audio source of the output item named OUTPUT, under
        /// DeviceObject/$output/... rather than the DeviceObject/audio/... paths that SETAUDIO
        /// uses. Unlike SETAUDIO, it writes only the source and never changes the mode. The mode
        /// therefore has to be set separately, for example through SETOUTPUTAUDIOMODE.
        /// </summary>
        private void SETOUTPUTDIRECTROUTING (  SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString OUTPUT , ushort INPUT ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString STR;
            STR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            
            Crestron.Logos.SplusObjects.CrestronString CMD;
            CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 820;
            STR  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 821;
            // INPUT is a source number, turned into the device's source name by the same lookup
            // that SETAUDIO uses.
            STR  .UpdateValue ( GETDIRECTROUTINGAUDIONAMEFROMVALUE (  __context__ , INPUT )  ) ; 
            __context__.SourceCodeLine = 822;
            // An unknown number yields an empty name. That shows the "not handled" message instead
            // of sending a command.
            if (Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Length( STR ))  ) ) 
                { 
                __context__.SourceCodeLine = 825;
                CMD  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$output/@items/" + OUTPUT + "/audio/control/directRouting/@props/source\", \"value\":\"" + STR  + "\"}"  ) ; 
                __context__.SourceCodeLine = 826;
                SENDTODEVICE (  __context__ , CMD  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 829;
                libAnalogway.AnalogwayInterface.displayMessage( "Audio source not handled. please select a valid audio source." ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Delegate entry point for a refresh. It runs REFRESHINFOSFN inside its own execution
        /// context. With no catch here, an exception passes to the caller after
        /// ObjectFinallyHandler has run.
        /// </summary>
        public void REFRESHINFOSCALLBACK()
        {
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 832;
                REFRESHINFOSFN (  __context__  ) ; 
                
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        /// <summary>
        /// Push handler for the REFRESHINFOS input. It does the same refresh as
        /// REFRESHINFOSCALLBACK, but exceptions go to ObjectCatchHandler instead of the caller.
        /// Like every push handler here, it returns the module object.
        /// </summary>
        object REFRESHINFOS_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 838;
                REFRESHINFOSFN (  __context__  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Each push handler from here on calls SETINPUTMUTE with a fixed input name and the text
    /// "true". A push can therefore only request a mute for its input; none of these handlers sends
    /// "false". They share the same context, catch and finally pattern as REFRESHINFOS_OnPush_0.
    /// </summary>
    object IN1_SDI_EMBEDDED_MUTE_CMD_OnPush_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 842;
            SETINPUTMUTE (  __context__ , "IN1_SDI_EMBEDDED", "true") ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Same pattern as above, for the input name IN1_HDMI_EMBEDDED.
/// </summary>
object IN1_HDMI_EMBEDDED_MUTE_CMD_OnPush_2 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 843;
        SETINPUTMUTE (  __context__ , "IN1_HDMI_EMBEDDED", "true") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same pattern, for IN2_SDI_EMBEDDED.
/// </summary>
object IN2_SDI_EMBEDDED_MUTE_CMD_OnPush_3 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 844;
        SETINPUTMUTE (  __context__ , "IN2_SDI_EMBEDDED", "true") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same pattern, for IN2_HDMI_EMBEDDED.
/// </summary>
object IN2_HDMI_EMBEDDED_MUTE_CMD_OnPush_4 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 845;
        SETINPUTMUTE (  __context__ , "IN2_HDMI_EMBEDDED", "true") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same pattern, for IN3_SDI_EMBEDDED.
/// </summary>
object IN3_SDI_EMBEDDED_MUTE_CMD_OnPush_5 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 846;
        SETINPUTMUTE (  __context__ , "IN3_SDI_EMBEDDED", "true") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same pattern, for IN4_SDI_EMBEDDED.
/// </summary>
object IN4_SDI_EMBEDDED_MUTE_CMD_OnPush_6 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 847;
        SETINPUTMUTE (  __context__ , "IN4_SDI_EMBEDDED", "true") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same pattern, for IN5_HDMI_EMBEDDED.
/// </summary>
object IN5_HDMI_EMBEDDED_MUTE_CMD_OnPush_7 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 848;
        SETINPUTMUTE (  __context__ , "IN5_HDMI_EMBEDDED", "true") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same pattern, for IN6_HDMI_EMBEDDED.
/// </summary>
object IN6_HDMI_EMBEDDED_MUTE_CMD_OnPush_8 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 849;
        SETINPUTMUTE (  __context__ , "IN6_HDMI_EMBEDDED", "true") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Same pattern, for IN7_HDMI_EMBEDDED. This is the last of the nine mute push handlers.
/// </summary>
object IN7_HDMI_EMBEDDED_MUTE_CMD_OnPush_9 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 850;
        SETINPUTMUTE (  __context__ , "IN7_HDMI_EMBEDDED", "true") ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

}
}
