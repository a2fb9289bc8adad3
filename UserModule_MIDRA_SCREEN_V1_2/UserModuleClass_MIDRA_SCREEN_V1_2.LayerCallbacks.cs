/*
 * Keeps a per-layer cache of preview and program sizes and positions (POSDIMLIST) in step with
 * device responses, along with the analog feedbacks that report them, and sends layer source and
 * width changes. Each response callback compares dataElts[0] with PREVIEWPOSITION to choose
 * preview or program, and parses dataElts[1] as the layer index. Whole JSON objects update the
 * cache and recompute that layer's outputs at once. Single-value replies update the cache (size
 * replies also write their own output) and restart the CHECK_LAYER_POS_TIMER wait; when it
 * expires, CHECKALLLAYERPOSITION recomputes positions for every layer, so a burst of replies
 * causes one refresh. Border and take callbacks turn reply text into flags. The setters build JSON
 * replace operations addressed by SCREENNAME, T-bar position and layer index, send them, and then
 * call UPDATELAYER.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_MIDRA_SCREEN_V1_2
{
    public partial class UserModuleClass_MIDRA_SCREEN_V1_2 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Recomputes the position feedbacks of every layer, for both preview and program, from the
        /// cached POSDIMLIST values. Each of the four outputs goes through calculatePos with the
        /// matching offset and extent (left with width, top with height), so a size change alone
        /// can move the reported position. An output is written only when its new value differs, so
        /// unchanged analogs are not re-sent.
        /// </summary>
        private void CHECKALLLAYERPOSITION(Crestron.Logos.SplusObjects.SplusExecutionContext __context__)
        {
            ushort LOOP = 0;

            ushort POS = 0;

            
            __context__.SourceCodeLine = 892;
            // The upper bound is read once, so a change to LAYERCOUNT_FB during the loop does not
            // change how many layers are visited; with a count of 0, no layer is touched.
            ushort __FN_FOREND_VAL__1 = (ushort) (LAYERCOUNT_FB.Value);
            // The LOOP >= 1 test ends the loop if the ushort counter wraps to 0, as it would after
            // 65535, so the loop cannot run forever.
            for (LOOP = (ushort) (1); LOOP  >= 1 && LOOP  <= __FN_FOREND_VAL__1; LOOP  += (ushort)1) 
                {
                __context__.SourceCodeLine = 895;
                // POS is unsigned here, so a negative result from calculatePos wraps: -10 becomes
                // 65526. This matches what the callbacks produce when they cast their signed POS
                // to ushort.
                POS = (ushort) (libAnalogway.AnalogwayInterface.calculatePos( POSDIMLIST [ LOOP ] .PRVLEFT , POSDIMLIST [ LOOP ] .PRVWIDTH )); 
                __context__.SourceCodeLine = 896;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRVLEFT_FB[LOOP].Value != POS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 897;
                    PRVLEFT_FB[LOOP].Value = (ushort) (POS); 
                    } 
                
                __context__.SourceCodeLine = 898;
                POS = (ushort) (libAnalogway.AnalogwayInterface.calculatePos( POSDIMLIST [ LOOP ] .PRVTOP , POSDIMLIST [ LOOP ] .PRVHEIGHT )); 
                __context__.SourceCodeLine = 899;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRVTOP_FB[LOOP].Value != POS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 900;
                    PRVTOP_FB[LOOP].Value = (ushort) (POS); 
                    } 
                
                __context__.SourceCodeLine = 902;
                POS = (ushort) (libAnalogway.AnalogwayInterface.calculatePos( POSDIMLIST [ LOOP ] .PRGLEFT , POSDIMLIST [ LOOP ] .PRGWIDTH )); 
                __context__.SourceCodeLine = 903;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRGLEFT_FB[LOOP].Value != POS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 904;
                    PRGLEFT_FB[LOOP].Value = (ushort) (POS); 
                    } 
                
                __context__.SourceCodeLine = 905;
                POS = (ushort) (libAnalogway.AnalogwayInterface.calculatePos( POSDIMLIST [ LOOP ] .PRGTOP , POSDIMLIST [ LOOP ] .PRGHEIGHT )); 
                __context__.SourceCodeLine = 906;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRGTOP_FB[LOOP].Value != POS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 907;
                    PRGTOP_FB[LOOP].Value = (ushort) (POS); 
                    } 
                
                __context__.SourceCodeLine = 892;
                } 
            
            
        }
        
    /// <summary>
    /// Starts a wait of 30 units under the fixed name CHECK_LAYER_POS_TIMER, with
    /// CHECK_LAYER_POS_TIMER_Callback as its delegate. Every caller cancels any pending wait of
    /// that name first. A burst of single-value responses therefore restarts the delay each time,
    /// and the full position check runs once, after the last one.
    /// </summary>
    private void CHECKLAYERPOSTIMER (  SplusExecutionContext __context__ ) 
        { 
        __context__.SourceCodeLine = 912;
        CreateWait ( "CHECK_LAYER_POS_TIMER" , (ushort)( 30 ), CHECK_LAYER_POS_TIMER_Callback ) ;
        
        
    }
    
/// <summary>
/// Handles the expiry of the Wait passed in stateInfo. It sets up the S+ thread context, removes
/// the wait from the active list, and then recomputes all layer positions. Any exception goes to
/// ObjectCatchHandler, and ObjectFinallyHandler runs in every case.
/// </summary>
public void CHECK_LAYER_POS_TIMER_CallbackFn( object stateInfo )
{
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
        __context__.SourceCodeLine = 914;
        CHECKALLLAYERPOSITION (  __context__  ) ; 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Handles a size response for one layer. Responses with fewer than two data elements are ignored.
/// A value longer than 10 characters is taken as a whole size object carrying both sizeH and sizeV.
/// A shorter value is taken as one number, and the frame text names which dimension it is.
/// </summary>
public void SIZECALLBACK (  libAnalogway.ResponseStruct RESP )
    {
    // Signed, so a negative value from the device or from calculatePos survives until the cast to
    // the ushort feedback.
    short POS = 0;
    
    ushort IDX = 0;
    
    ushort PREVIEW = 0;
    
    libAnalogway.json.layers.LayerSizeValue LAYERSIZEVALUE;
    LAYERSIZEVALUE  = new libAnalogway.json.layers.LayerSizeValue();
    
    CrestronString POSLOADED;
    POSLOADED  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    try
    {
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 925;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RESP.count  >= 2 ))  ) ) 
        { 
        __context__.SourceCodeLine = 927;
        POSLOADED  = RESP . dataElts [ 0 ] . ToString( )  ; 
        __context__.SourceCodeLine = 928;
        // PREVIEW is 1 only on an exact match with PREVIEWPOSITION; any other first element is
        // handled as program.
        PREVIEW = (ushort) ( Functions.BoolToInt( POSLOADED  ==  PREVIEWPOSITION ) ) ; 
        __context__.SourceCodeLine = 929;
        POSLOADED  = RESP . dataElts [ 1 ] . ToString( )  ; 
        __context__.SourceCodeLine = 930;
        IDX = (ushort) ( Functions.Atoi( POSLOADED  ) ) ; 
        __context__.SourceCodeLine = 931;
        // Example: a value of "1920" has length 4 and takes the single-value branch below. A
        // serialized object holding both dimensions is longer than 10 characters and is
        // deserialized here.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( RESP.value ) > 10 ))  ) ) 
            { 
            __context__.SourceCodeLine = 933;
            LAYERSIZEVALUE . deserialize ( RESP . value . ToString( )) ; 
            __context__.SourceCodeLine = 934;
            if ( Functions.TestForTrue  ( ( PREVIEW)  ) ) 
                { 
                __context__.SourceCodeLine = 937;
                // Sizes are stored before calculatePos runs because the top and left outputs
                // depend on the new height and width. Reversing the order would compute positions
                // from the stale extent.
                POSDIMLIST [ IDX] . PRVWIDTH = (short) ( LAYERSIZEVALUE.value.sizeH ) ; 
                __context__.SourceCodeLine = 938;
                POSDIMLIST [ IDX] . PRVHEIGHT = (short) ( LAYERSIZEVALUE.value.sizeV ) ; 
                __context__.SourceCodeLine = 939;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRVWIDTH_FB[IDX].Value != POSDIMLIST[ IDX ].PRVWIDTH ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 940;
                    PRVWIDTH_FB[IDX].Value = (ushort) ( POSDIMLIST[ IDX ].PRVWIDTH ); 
                    } 
                
                __context__.SourceCodeLine = 941;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRVHEIGHT_FB[IDX].Value != POSDIMLIST[ IDX ].PRVHEIGHT ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 942;
                    PRVHEIGHT_FB[IDX].Value = (ushort) ( POSDIMLIST[ IDX ].PRVHEIGHT ); 
                    } 
                
                __context__.SourceCodeLine = 943;
                // Positions are recomputed right away rather than through the wait, since both
                // dimensions arrived in this one response.
                POS = (short) ( libAnalogway.AnalogwayInterface.calculatePos( POSDIMLIST [ IDX ] .PRVTOP , POSDIMLIST [ IDX ] .PRVHEIGHT ) ) ; 
                __context__.SourceCodeLine = 944;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRVTOP_FB[IDX].Value != POS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 945;
                    PRVTOP_FB[IDX].Value = (ushort) ( POS ); 
                    } 
                
                __context__.SourceCodeLine = 946;
                POS = (short) ( libAnalogway.AnalogwayInterface.calculatePos( POSDIMLIST [ IDX ] .PRVLEFT , POSDIMLIST [ IDX ] .PRVWIDTH ) ) ; 
                __context__.SourceCodeLine = 947;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRVLEFT_FB[IDX].Value != POS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 948;
                    PRVLEFT_FB[IDX].Value = (ushort) ( POS ); 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 952;
                // Program-side mirror of the preview branch: same order of steps, writing the PRG
                // fields and feedbacks.
                POSDIMLIST [ IDX] . PRGWIDTH = (short) ( LAYERSIZEVALUE.value.sizeH ) ; 
                __context__.SourceCodeLine = 953;
                POSDIMLIST [ IDX] . PRGHEIGHT = (short) ( LAYERSIZEVALUE.value.sizeV ) ; 
                __context__.SourceCodeLine = 954;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRGWIDTH_FB[IDX].Value != POSDIMLIST[ IDX ].PRGWIDTH ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 955;
                    PRGWIDTH_FB[IDX].Value = (ushort) ( POSDIMLIST[ IDX ].PRGWIDTH ); 
                    } 
                
                __context__.SourceCodeLine = 956;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRGHEIGHT_FB[IDX].Value != POSDIMLIST[ IDX ].PRGHEIGHT ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 957;
                    PRGHEIGHT_FB[IDX].Value = (ushort) ( POSDIMLIST[ IDX ].PRGHEIGHT ); 
                    } 
                
                __context__.SourceCodeLine = 958;
                POS = (short) ( libAnalogway.AnalogwayInterface.calculatePos( POSDIMLIST [ IDX ] .PRGTOP , POSDIMLIST [ IDX ] .PRGHEIGHT ) ) ; 
                __context__.SourceCodeLine = 959;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRGTOP_FB[IDX].Value != POS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 960;
                    PRGTOP_FB[IDX].Value = (ushort) ( POS ); 
                    } 
                
                __context__.SourceCodeLine = 961;
                POS = (short) ( libAnalogway.AnalogwayInterface.calculatePos( POSDIMLIST [ IDX ] .PRGLEFT , POSDIMLIST [ IDX ] .PRGWIDTH ) ) ; 
                __context__.SourceCodeLine = 962;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRGLEFT_FB[IDX].Value != POS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 963;
                    PRGLEFT_FB[IDX].Value = (ushort) ( POS ); 
                    } 
                
                } 
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 968;
            // Single-value path. The number is read as signed, and the frame text decides which
            // dimension it is. A frame containing neither sizeH nor sizeV leaves everything
            // unchanged. sizeH is tested first, so a frame holding both names is treated as a
            // width.
            POS = (short) ( libAnalogway.AnalogwayInterface.getSignedValueFromString( RESP.value.ToString( ) ) ) ; 
            __context__.SourceCodeLine = 969;
            if ( Functions.TestForTrue  ( ( PREVIEW)  ) ) 
                { 
                __context__.SourceCodeLine = 971;
                if ( Functions.TestForTrue  ( ( Functions.Find( "sizeH" , RESP.frame ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 973;
                    POSDIMLIST [ IDX] . PRVWIDTH = (short) ( POS ) ; 
                    __context__.SourceCodeLine = 974;
                    // Unlike the object path, this writes the feedback even when it is unchanged,
                    // and the dependent left position is not recomputed here.
                    PRVWIDTH_FB[IDX].Value = (ushort) ( POS ); 
                    __context__.SourceCodeLine = 975;
                    // Cancelling and then recreating the wait restarts the delay, so
                    // CHECKALLLAYERPOSITION later refreshes the positions of all layers using this
                    // new width, once the responses stop arriving.
                    CancelWait ( "CHECK_LAYER_POS_TIMER" ) ; 
                    __context__.SourceCodeLine = 976;
                    CHECKLAYERPOSTIMER (  __context__  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 978;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "sizeV" , RESP.frame ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 980;
                        POSDIMLIST [ IDX] . PRVHEIGHT = (short) ( POS ) ; 
                        __context__.SourceCodeLine = 981;
                        // Same as width: the height is cached and output directly, and the top
                        // position is deferred to the restarted wait.
                        PRVHEIGHT_FB[IDX].Value = (ushort) ( POS ); 
                        __context__.SourceCodeLine = 982;
                        CancelWait ( "CHECK_LAYER_POS_TIMER" ) ; 
                        __context__.SourceCodeLine = 983;
                        CHECKLAYERPOSTIMER (  __context__  ) ; 
                        } 
                    
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 988;
                if ( Functions.TestForTrue  ( ( Functions.Find( "sizeH" , RESP.frame ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 990;
                    // Program-side width: cached, output, and the position check rescheduled.
                    POSDIMLIST [ IDX] . PRGWIDTH = (short) ( POS ) ; 
                    __context__.SourceCodeLine = 991;
                    PRGWIDTH_FB[IDX].Value = (ushort) ( POS ); 
                    __context__.SourceCodeLine = 992;
                    CancelWait ( "CHECK_LAYER_POS_TIMER" ) ; 
                    __context__.SourceCodeLine = 993;
                    CHECKLAYERPOSTIMER (  __context__  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 995;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "sizeV" , RESP.frame ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 997;
                        // Program-side height follows the same pattern.
                        POSDIMLIST [ IDX] . PRGHEIGHT = (short) ( POS ) ; 
                        __context__.SourceCodeLine = 998;
                        PRGHEIGHT_FB[IDX].Value = (ushort) ( POS ); 
                        __context__.SourceCodeLine = 999;
                        CancelWait ( "CHECK_LAYER_POS_TIMER" ) ; 
                        __context__.SourceCodeLine = 1000;
                        CHECKLAYERPOSTIMER (  __context__  ) ; 
                        } 
                    
                    } 
                
                } 
            
            } 
        
        } 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Handles a position response for one layer. It uses the same preview/program choice from
/// dataElts[0], the same layer index from dataElts[1], and the same 10-character split between a
/// whole object and a single value. Raw device coordinates go into POSDIMLIST. The feedbacks carry
/// the result of calculatePos combined with the cached width or height, not the raw values.
/// </summary>
public void POSITIONCALLBACK (  libAnalogway.ResponseStruct RESP )
    {
    short POS = 0;
    
    ushort IDX = 0;
    
    ushort PREVIEW = 0;
    
    libAnalogway.json.layers.LayerPositionValue LAYERPOSITIONVALUE;
    LAYERPOSITIONVALUE  = new libAnalogway.json.layers.LayerPositionValue();
    
    CrestronString POSLOADED;
    POSLOADED  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    try
    {
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 1014;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RESP.count  >= 2 ))  ) ) 
        { 
        __context__.SourceCodeLine = 1016;
        POSLOADED  = RESP . dataElts [ 0 ] . ToString( )  ; 
        __context__.SourceCodeLine = 1017;
        PREVIEW = (ushort) ( Functions.BoolToInt( POSLOADED  ==  PREVIEWPOSITION ) ) ; 
        __context__.SourceCodeLine = 1018;
        POSLOADED  = RESP . dataElts [ 1 ] . ToString( )  ; 
        __context__.SourceCodeLine = 1019;
        IDX = (ushort) ( Functions.Atoi( POSLOADED  ) ) ; 
        __context__.SourceCodeLine = 1020;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( RESP.value ) > 10 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1022;
            // posV maps to the top coordinate and posH to the left one.
            LAYERPOSITIONVALUE . deserialize ( RESP . value . ToString( )) ; 
            __context__.SourceCodeLine = 1023;
            if ( Functions.TestForTrue  ( ( PREVIEW)  ) ) 
                { 
                __context__.SourceCodeLine = 1026;
                POSDIMLIST [ IDX] . PRVTOP = (short) ( LAYERPOSITIONVALUE.value.posV ) ; 
                __context__.SourceCodeLine = 1027;
                POSDIMLIST [ IDX] . PRVLEFT = (short) ( LAYERPOSITIONVALUE.value.posH ) ; 
                __context__.SourceCodeLine = 1028;
                // The layer's cached height and width are used as they stand; a later size
                // response recomputes these outputs again.
                POS = (short) ( libAnalogway.AnalogwayInterface.calculatePos( POSDIMLIST [ IDX ] .PRVTOP , POSDIMLIST [ IDX ] .PRVHEIGHT ) ) ; 
                __context__.SourceCodeLine = 1029;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRVTOP_FB[IDX].Value != POS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1030;
                    PRVTOP_FB[IDX].Value = (ushort) ( POS ); 
                    } 
                
                __context__.SourceCodeLine = 1031;
                POS = (short) ( libAnalogway.AnalogwayInterface.calculatePos( POSDIMLIST [ IDX ] .PRVLEFT , POSDIMLIST [ IDX ] .PRVWIDTH ) ) ; 
                __context__.SourceCodeLine = 1032;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRVLEFT_FB[IDX].Value != POS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1033;
                    PRVLEFT_FB[IDX].Value = (ushort) ( POS ); 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1038;
                POSDIMLIST [ IDX] . PRGTOP = (short) ( LAYERPOSITIONVALUE.value.posV ) ; 
                __context__.SourceCodeLine = 1039;
                POSDIMLIST [ IDX] . PRGLEFT = (short) ( LAYERPOSITIONVALUE.value.posH ) ; 
                __context__.SourceCodeLine = 1040;
                POS = (short) ( libAnalogway.AnalogwayInterface.calculatePos( POSDIMLIST [ IDX ] .PRGTOP , POSDIMLIST [ IDX ] .PRGHEIGHT ) ) ; 
                __context__.SourceCodeLine = 1041;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRGTOP_FB[IDX].Value != POS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1042;
                    PRGTOP_FB[IDX].Value = (ushort) ( POS ); 
                    } 
                
                __context__.SourceCodeLine = 1043;
                POS = (short) ( libAnalogway.AnalogwayInterface.calculatePos( POSDIMLIST [ IDX ] .PRGLEFT , POSDIMLIST [ IDX ] .PRGWIDTH ) ) ; 
                __context__.SourceCodeLine = 1044;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRGLEFT_FB[IDX].Value != POS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1045;
                    PRGLEFT_FB[IDX].Value = (ushort) ( POS ); 
                    } 
                
                } 
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 1050;
            // Single-value path. Only the cache is updated and no feedback is written, because the
            // output is a derived position; the restarted wait computes it later for every layer.
            // posV is tested before posH, and a frame naming neither is ignored.
            POS = (short) ( libAnalogway.AnalogwayInterface.getSignedValueFromString( RESP.value.ToString( ) ) ) ; 
            __context__.SourceCodeLine = 1051;
            if ( Functions.TestForTrue  ( ( PREVIEW)  ) ) 
                { 
                __context__.SourceCodeLine = 1053;
                if ( Functions.TestForTrue  ( ( Functions.Find( "posV" , RESP.frame ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1055;
                    POSDIMLIST [ IDX] . PRVTOP = (short) ( POS ) ; 
                    __context__.SourceCodeLine = 1056;
                    // Restarting the wait on every value coalesces a stream of moves into one full
                    // recompute.
                    CancelWait ( "CHECK_LAYER_POS_TIMER" ) ; 
                    __context__.SourceCodeLine = 1057;
                    CHECKLAYERPOSTIMER (  __context__  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1059;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "posH" , RESP.frame ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1061;
                        POSDIMLIST [ IDX] . PRVLEFT = (short) ( POS ) ; 
                        __context__.SourceCodeLine = 1062;
                        CancelWait ( "CHECK_LAYER_POS_TIMER" ) ; 
                        __context__.SourceCodeLine = 1063;
                        CHECKLAYERPOSTIMER (  __context__  ) ; 
                        } 
                    
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1068;
                if ( Functions.TestForTrue  ( ( Functions.Find( "posV" , RESP.frame ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1070;
                    // Program-side top: cached, then the recompute is rescheduled.
                    POSDIMLIST [ IDX] . PRGTOP = (short) ( POS ) ; 
                    __context__.SourceCodeLine = 1071;
                    CancelWait ( "CHECK_LAYER_POS_TIMER" ) ; 
                    __context__.SourceCodeLine = 1072;
                    CHECKLAYERPOSTIMER (  __context__  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1074;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "posH" , RESP.frame ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1076;
                        // Program-side left follows the same pattern.
                        POSDIMLIST [ IDX] . PRGLEFT = (short) ( POS ) ; 
                        __context__.SourceCodeLine = 1077;
                        CancelWait ( "CHECK_LAYER_POS_TIMER" ) ; 
                        __context__.SourceCodeLine = 1078;
                        CHECKLAYERPOSTIMER (  __context__  ) ; 
                        } 
                    
                    } 
                
                } 
            
            } 
        
        } 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Handles a border response. The whole value is deserialized first, and the layer counts as
/// bordered when hasStyle reports the EDGE style. The flag goes to the preview or program border
/// feedback of the layer whose index is dataElts[1]. Unlike the size and position callbacks, there
/// is no count test, so dataElts is expected to hold at least two elements.
/// </summary>
public void BORDERCALLBACK (  libAnalogway.ResponseStruct RESP )
    {
    ushort ENABLED = 0;
    
    CrestronString POSLOADED;
    POSLOADED  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    ushort PREVIEW = 0;
    
    libAnalogway.json.layers.LayerBorderValue LAYERBORDERVALUE;
    LAYERBORDERVALUE  = new libAnalogway.json.layers.LayerBorderValue();
    
    try
    {
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 1091;
    LAYERBORDERVALUE . deserialize ( RESP . value . ToString( )) ; 
    __context__.SourceCodeLine = 1092;
    ENABLED = (ushort) ( LAYERBORDERVALUE.hasStyle( "EDGE" ) ) ; 
    __context__.SourceCodeLine = 1093;
    POSLOADED  = RESP . dataElts [ 0 ] . ToString( )  ; 
    __context__.SourceCodeLine = 1094;
    PREVIEW = (ushort) ( Functions.BoolToInt( POSLOADED  ==  PREVIEWPOSITION ) ) ; 
    __context__.SourceCodeLine = 1095;
    if ( Functions.TestForTrue  ( ( PREVIEW)  ) ) 
        { 
        __context__.SourceCodeLine = 1096;
        PREVBORDERENABLED_FB[ Functions.Atoi( RESP.dataElts[ 1 ] ) ].Value = (int) ( ENABLED ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 1098;
        PROGBORDERENABLED_FB[ Functions.Atoi( RESP.dataElts[ 1 ] ) ].Value = (int) ( ENABLED ) ; 
        } 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Handles a border-enable response by searching the raw value text for EDGE instead of
/// deserializing it. Find returns the 1-based position of the match, or 0, so ENABLED is nonzero
/// whenever EDGE appears. A value with EDGE starting at its third character gives 3, not 1.
/// </summary>
public void BORDERENABLECALLBACK (  libAnalogway.ResponseStruct RESP )
    {
    ushort ENABLED = 0;
    
    CrestronString POSLOADED;
    POSLOADED  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    ushort PREVIEW = 0;
    
    try
    {
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 1105;
    ENABLED = (ushort) ( Functions.Find( "EDGE" , RESP.value ) ) ; 
    __context__.SourceCodeLine = 1106;
    POSLOADED  = RESP . dataElts [ 0 ] . ToString( )  ; 
    __context__.SourceCodeLine = 1107;
    PREVIEW = (ushort) ( Functions.BoolToInt( POSLOADED  ==  PREVIEWPOSITION ) ) ; 
    __context__.SourceCodeLine = 1108;
    if ( Functions.TestForTrue  ( ( PREVIEW)  ) ) 
        { 
        __context__.SourceCodeLine = 1109;
        PREVBORDERENABLED_FB[ Functions.Atoi( RESP.dataElts[ 1 ] ) ].Value = (int) ( ENABLED ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 1111;
        PROGBORDERENABLED_FB[ Functions.Atoi( RESP.dataElts[ 1 ] ) ].Value = (int) ( ENABLED ) ; 
        } 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

public void TAKEFEEDBACKONCALLBACK (  libAnalogway.ResponseStruct RESP )
    {
    try
    {
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    __context__.SourceCodeLine = 1115;
    // TAKE_FB is 1 unless the value contains AT_UP or AT_DOWN, matched without regard to case;
    // either one drives it to 0. Example: "at_down" gives 0, and a value with neither gives 1.
    TAKE_FB . Value = (ushort) ( Functions.Not( Functions.BoolToInt( (Functions.TestForTrue( Functions.FindNoCase( "AT_UP" , RESP.value ) )  || Functions.TestForTrue( Functions.FindNoCase( "AT_DOWN" , RESP.value ) ) )) ) ) ; 
    
    }
    finally { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Translates a numeric source selection into the device's source name and sends it as a JSON
/// replace operation for layer INDEX at T-bar position TBARPOS. 0 maps to NONE, 400 to COLOR, and 1
/// through 99 to INPUT_ followed by the number. Any other value is rejected with a message, and
/// nothing is sent.
/// </summary>
private void SETLAYERSOURCE (  SplusExecutionContext __context__, CrestronString TBARPOS , ushort INDEX , ushort VALUE ) 
    { 
    ushort CURRSRC = 0;
    
    CrestronString MSG;
    MSG  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    CrestronString SRCNAME;
    SRCNAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 12, this );
    
    
    __context__.SourceCodeLine = 1122;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VALUE == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 1123;
        SRCNAME  .UpdateValue ( "NONE"  ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 1124;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VALUE == 400 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1125;
            SRCNAME  .UpdateValue ( "COLOR"  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1126;
            // Reached only for values other than 0 and 400, so this branch covers 1 to 99. Values
            // from 100 to 399 and everything above 400 fall to the rejection below.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VALUE < 100 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1127;
                // SRCNAME holds at most 12 characters; the longest name built here, INPUT_99, has
                // 8.
                SRCNAME  .UpdateValue ( "INPUT_" + Functions.ItoA (  (int) ( VALUE ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1130;
                libAnalogway.AnalogwayInterface.displayMessage( "Incompatible source assignment. Please select the right kind of source" ) ; 
                __context__.SourceCodeLine = 1131;
                // For a rejected value, the current feedback of the chosen side is saved, driven
                // to 0, and then restored after short delays. The change to 0 and back sends the
                // previous source on that output again.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TBARPOS == PREVIEWPOSITION ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1133;
                    CURRSRC = (ushort) ( PRVSOURCE_FB[(int)INDEX].Value ) ; 
                    __context__.SourceCodeLine = 1134;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 1135;
                    PRVSOURCE_FB[(int)INDEX].Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1136;
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 1137;
                    PRVSOURCE_FB[(int)INDEX].Value = (ushort) ( CURRSRC ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1141;
                    CURRSRC = (ushort) ( PRGSOURCE_FB[(int)INDEX].Value ) ; 
                    __context__.SourceCodeLine = 1142;
                    Functions.Delay (  (int) ( 5 ) ) ; 
                    __context__.SourceCodeLine = 1143;
                    PRGSOURCE_FB[(int)INDEX].Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1144;
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 1145;
                    PRGSOURCE_FB[(int)INDEX].Value = (ushort) ( CURRSRC ) ; 
                    } 
                
                __context__.SourceCodeLine = 1147;
                // Returning here skips the message send and UPDATELAYER, so a rejected value sends
                // nothing to the device.
                return ; 
                } 
            
            } 
        
        } 
    
    __context__.SourceCodeLine = 1149;
    // Example: INDEX 3 and VALUE 7 give a path ending in $liveLayer/@items/3/source/@props/input
    // with a value of INPUT_7. The source name is a JSON string, so it is wrapped in escaped
    // quotes.
    MSG  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/"
        + SCREENNAME + "/$preset/@items/"
        + TBARPOS + "/$liveLayer/@items/"
        + Functions.ItoA (  (int) ( INDEX ) ) + "/source/@props/input\",\"value\":\""
        + SRCNAME + "\"}"  ) ; 
    __context__.SourceCodeLine = 1150;
    // The message is sent before UPDATELAYER is called, the same order SETLAYERWIDTH uses.
    SENDTODEVICE (  __context__ , MSG) ; 
    __context__.SourceCodeLine = 1151;
    UPDATELAYER (  __context__  ) ; 
    
    
    }
    
private void SETLAYERWIDTH (  SplusExecutionContext __context__, CrestronString TBARPOS , ushort INDEX , ushort VALUE ) 
    { 
    CrestronString MSG;
    MSG  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    
    __context__.SourceCodeLine = 1156;
    MSG  .UpdateValue ( "{\"op\":\"replace\",\"path\":\"DeviceObject/$screen/@items/"
        + SCREENNAME + "/$preset/@items/"
        + TBARPOS + "/$liveLayer/@items/"
        + Functions.ItoA (  (int) ( INDEX ) ) + "/size/@props/sizeH\",\"value\":"
        + Functions.ItoA (  (int) ( VALUE ) ) + "}"  ) ; 
    __context__.SourceCodeLine = 1157;
    SENDTODEVICE (  __context__ , MSG) ; 
    __context__.SourceCodeLine = 1158;
    UPDATELAYER (  __context__  ) ; 
    
    
    }
    
 }
}
