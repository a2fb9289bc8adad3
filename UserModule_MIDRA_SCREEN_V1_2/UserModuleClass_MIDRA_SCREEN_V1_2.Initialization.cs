/*
 * Builds the runtime state of a SIMPL+ screen-control module when the host starts it, and drops
 * part of that state on disposal. LogosSplusInitialize first creates the working strings and
 * position/dimension structures. It then creates every digital, analog and string signal and
 * parameter, and registers each one in the base-class list for its kind, keyed by its join
 * constant. Next it binds the wait callbacks and attaches change or push handlers to the inputs,
 * and it finishes by filling and publishing the NVRAM object. Signals must exist before handlers
 * are attached, so the creation blocks have to stay ahead of the subscription block.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MIDRA_SCREEN_V1_2
{
    public partial class UserModuleClass_MIDRA_SCREEN_V1_2 : SplusObject
    {
        
        
        
        /// <summary>
        /// Per-instance working state shared by this module's handlers. Every field starts at zero,
        /// and this file never sets any of them again. The uint and ushort types are used as
        /// declared, so any code that stores larger values into the ushort flags is limited to
        /// 0–65535.
        /// </summary>
        uint MAX_LAYERS_NUM = 0;
        uint ID = 0;
        uint INDEX = 0;
        uint GETBGSOURCE = 0;
        uint LASTSELECTEDIMGINDEX = 0;
        uint LASTSELECTEDFGINDEX = 0;
        uint SCREENISAVAILABLE = 0;
        ushort TOPLINEENABLED = 0;
        ushort BOTTOMLINEENABLED = 0;
        ushort LEFTLINEENABLED = 0;
        ushort RIGHTLINEENABLED = 0;
        uint ENABLETOGGLEMODE = 0;
        ushort TAKING = 0;
        ushort CUTTING = 0;
        ushort PREVCHANGING = 0;
        ushort PROGCHANGING = 0;
        ushort UPDATINGAUDIO = 0;
        ushort AUDIOPENDING = 0;
        uint CRASH = 0;
        /// <summary>
        /// CONNECTEDPANEL is declared but not constructed in LogosSplusInitialize, so it stays null
        /// until other code assigns it. Dispose sets it back to null.
        /// </summary>
        CrestronString CONNECTEDPANEL;
/// <summary>
/// Entry point the host calls once to build the module. The order is: working objects, then signals
/// (each created and then registered), then wait callbacks, then input handlers, then NVRAM. If a
/// handler line is moved above the creation of its signal, the `.OnDigitalPush`/`.OnAnalogChange`
/// access dereferences a null field.
/// </summary>
public override void LogosSplusInitialize()
{
    // The NVRAM holder is created first, but its attribute list is only filled at the end of this
    // method and exposed through NVRAM after that. Code running in between must not rely on NVRAM
    // being set.
    _SplusNVRAM = new SplusNVRAM( this );
    // Both position strings are ASCII with a fixed capacity of 12 characters. Content longer than
    // that does not fit the buffer allocated here.
    PREVIEWPOSITION  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 12, this );
    PROGRAMPOSITION  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 12, this );
    // A single STPOSDIM instance owned by this module. The constructor's `true` and the `false`
    // passed to PopulateCustomAttributeList are used as given for every STPOSDIM in this method.
    FOREGROUND = new STPOSDIM( this, true );
    FOREGROUND.PopulateCustomAttributeList( false );
    
    // Unlike the signal arrays below, this is a plain zero-based C# array of 9 entries, indexed 0
    // to 8. Each entry is constructed explicitly, because a new reference-type array holds only
    // nulls.
    POSDIMLIST = new STPOSDIM[ 9 ];
    for( uint i = 0; i < 9; i++ )
    {
        POSDIMLIST [i] = new STPOSDIM( this, true );
        POSDIMLIST[i].PopulateCustomAttributeList( false );
    }
    
    // Pattern repeated for every scalar signal: construct the signal with its join constant, then
    // add it to the matching base-class dictionary under that same constant. Adding the same key
    // twice to one list would be a duplicate-key insert, so each constant has to be unique within
    // its list.
    REFRESHINFOS = new DigitalInput( REFRESHINFOS__DigitalInput__, this );
    m_DigitalInputList.Add( REFRESHINFOS__DigitalInput__, REFRESHINFOS );
    
    TAKE_CMD = new DigitalInput( TAKE_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( TAKE_CMD__DigitalInput__, TAKE_CMD );
    
    CUT_CMD = new DigitalInput( CUT_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( CUT_CMD__DigitalInput__, CUT_CMD );
    
    TAKE_ENABLETOGGLEMODE_CMD = new DigitalInput( TAKE_ENABLETOGGLEMODE_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( TAKE_ENABLETOGGLEMODE_CMD__DigitalInput__, TAKE_ENABLETOGGLEMODE_CMD );
    
    // InOutArray is addressed from 1, so element k uses index i+1 and join base+i. For example,
    // with 8 elements, element 1 gets join base+0 and element 8 gets base+7. The loop bound must
    // equal the size given to InOutArray. Otherwise [i+1] goes past the last element or leaves
    // trailing elements null.
    ENABLEPREVBORDER_CMD = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        // Input array elements also receive the array's first join constant as a second argument.
        // The output arrays further down are built without it.
        ENABLEPREVBORDER_CMD[i+1] = new DigitalInput( ENABLEPREVBORDER_CMD__DigitalInput__ + i, ENABLEPREVBORDER_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLEPREVBORDER_CMD__DigitalInput__ + i, ENABLEPREVBORDER_CMD[i+1] );
    }
    
    // Same 8-element, 1-based layout as the preview-enable array, on its own join range starting
    // at DISABLEPREVBORDER_CMD__DigitalInput__.
    DISABLEPREVBORDER_CMD = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        DISABLEPREVBORDER_CMD[i+1] = new DigitalInput( DISABLEPREVBORDER_CMD__DigitalInput__ + i, DISABLEPREVBORDER_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( DISABLEPREVBORDER_CMD__DigitalInput__ + i, DISABLEPREVBORDER_CMD[i+1] );
    }
    
    // Program-side counterparts of the two preview border arrays. Both use the same 8-element
    // layout and the same registration pattern.
    ENABLEPROGBORDER_CMD = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        ENABLEPROGBORDER_CMD[i+1] = new DigitalInput( ENABLEPROGBORDER_CMD__DigitalInput__ + i, ENABLEPROGBORDER_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLEPROGBORDER_CMD__DigitalInput__ + i, ENABLEPROGBORDER_CMD[i+1] );
    }
    
    DISABLEPROGBORDER_CMD = new InOutArray<DigitalInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        DISABLEPROGBORDER_CMD[i+1] = new DigitalInput( DISABLEPROGBORDER_CMD__DigitalInput__ + i, DISABLEPROGBORDER_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( DISABLEPROGBORDER_CMD__DigitalInput__ + i, DISABLEPROGBORDER_CMD[i+1] );
    }
    
    // Scalar digital outputs. Each is registered in m_DigitalOutputList under its own join
    // constant, exactly as the inputs are registered in their list.
    BUSY = new DigitalOutput( BUSY__DigitalOutput__, this );
    m_DigitalOutputList.Add( BUSY__DigitalOutput__, BUSY );
    
    TAKE_FB = new DigitalOutput( TAKE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( TAKE_FB__DigitalOutput__, TAKE_FB );
    
    IS_AVAILABLE_FB = new DigitalOutput( IS_AVAILABLE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( IS_AVAILABLE_FB__DigitalOutput__, IS_AVAILABLE_FB );
    
    TAKE_TOGGLEMODEENABLED_FB = new DigitalOutput( TAKE_TOGGLEMODEENABLED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( TAKE_TOGGLEMODEENABLED_FB__DigitalOutput__, TAKE_TOGGLEMODEENABLED_FB );
    
    // Output arrays follow the same 1-based indexing and join arithmetic as the input arrays, but
    // each element is built from its own join only. Element k of PREVBORDERENABLED_FB sits at join
    // PREVBORDERENABLED_FB__DigitalOutput__ + k - 1.
    PREVBORDERENABLED_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PREVBORDERENABLED_FB[i+1] = new DigitalOutput( PREVBORDERENABLED_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( PREVBORDERENABLED_FB__DigitalOutput__ + i, PREVBORDERENABLED_FB[i+1] );
    }
    
    PROGBORDERENABLED_FB = new InOutArray<DigitalOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PROGBORDERENABLED_FB[i+1] = new DigitalOutput( PROGBORDERENABLED_FB__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( PROGBORDERENABLED_FB__DigitalOutput__ + i, PROGBORDERENABLED_FB[i+1] );
    }
    
    // Scalar analog inputs. Their constants carry an AnalogSerialInput suffix, but they are
    // constructed as AnalogInput and registered in m_AnalogInputList.
    PRVBGSOURCE_CMD = new AnalogInput( PRVBGSOURCE_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRVBGSOURCE_CMD__AnalogSerialInput__, PRVBGSOURCE_CMD );
    
    PRVFGSOURCE_CMD = new AnalogInput( PRVFGSOURCE_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRVFGSOURCE_CMD__AnalogSerialInput__, PRVFGSOURCE_CMD );
    
    PRVFGTOP_CMD = new AnalogInput( PRVFGTOP_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRVFGTOP_CMD__AnalogSerialInput__, PRVFGTOP_CMD );
    
    PRVFGLEFT_CMD = new AnalogInput( PRVFGLEFT_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRVFGLEFT_CMD__AnalogSerialInput__, PRVFGLEFT_CMD );
    
    PRGBGSOURCE_CMD = new AnalogInput( PRGBGSOURCE_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRGBGSOURCE_CMD__AnalogSerialInput__, PRGBGSOURCE_CMD );
    
    PRGFGSOURCE_CMD = new AnalogInput( PRGFGSOURCE_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRGFGSOURCE_CMD__AnalogSerialInput__, PRGFGSOURCE_CMD );
    
    PRGFGTOP_CMD = new AnalogInput( PRGFGTOP_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRGFGTOP_CMD__AnalogSerialInput__, PRGFGTOP_CMD );
    
    PRGFGLEFT_CMD = new AnalogInput( PRGFGLEFT_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( PRGFGLEFT_CMD__AnalogSerialInput__, PRGFGLEFT_CMD );
    
    AUDIO_CMD = new AnalogInput( AUDIO_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( AUDIO_CMD__AnalogSerialInput__, AUDIO_CMD );
    
    AUDIO_PREVIEW_CMD = new AnalogInput( AUDIO_PREVIEW_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( AUDIO_PREVIEW_CMD__AnalogSerialInput__, AUDIO_PREVIEW_CMD );
    
    AUDIO_PROGRAM_CMD = new AnalogInput( AUDIO_PROGRAM_CMD__AnalogSerialInput__, this );
    m_AnalogInputList.Add( AUDIO_PROGRAM_CMD__AnalogSerialInput__, AUDIO_PROGRAM_CMD );
    
    // Ten 8-element analog input arrays follow: source, width, height, top and left, first for the
    // PRV group and then for the PRG group. Each has its own base join and is registered element
    // by element in m_AnalogInputList.
    PRVSOURCE_CMD = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRVSOURCE_CMD[i+1] = new AnalogInput( PRVSOURCE_CMD__AnalogSerialInput__ + i, PRVSOURCE_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRVSOURCE_CMD__AnalogSerialInput__ + i, PRVSOURCE_CMD[i+1] );
    }
    
    PRVWIDTH_CMD = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRVWIDTH_CMD[i+1] = new AnalogInput( PRVWIDTH_CMD__AnalogSerialInput__ + i, PRVWIDTH_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRVWIDTH_CMD__AnalogSerialInput__ + i, PRVWIDTH_CMD[i+1] );
    }
    
    PRVHEIGHT_CMD = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRVHEIGHT_CMD[i+1] = new AnalogInput( PRVHEIGHT_CMD__AnalogSerialInput__ + i, PRVHEIGHT_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRVHEIGHT_CMD__AnalogSerialInput__ + i, PRVHEIGHT_CMD[i+1] );
    }
    
    PRVTOP_CMD = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRVTOP_CMD[i+1] = new AnalogInput( PRVTOP_CMD__AnalogSerialInput__ + i, PRVTOP_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRVTOP_CMD__AnalogSerialInput__ + i, PRVTOP_CMD[i+1] );
    }
    
    PRVLEFT_CMD = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRVLEFT_CMD[i+1] = new AnalogInput( PRVLEFT_CMD__AnalogSerialInput__ + i, PRVLEFT_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRVLEFT_CMD__AnalogSerialInput__ + i, PRVLEFT_CMD[i+1] );
    }
    
    PRGSOURCE_CMD = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRGSOURCE_CMD[i+1] = new AnalogInput( PRGSOURCE_CMD__AnalogSerialInput__ + i, PRGSOURCE_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRGSOURCE_CMD__AnalogSerialInput__ + i, PRGSOURCE_CMD[i+1] );
    }
    
    PRGWIDTH_CMD = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRGWIDTH_CMD[i+1] = new AnalogInput( PRGWIDTH_CMD__AnalogSerialInput__ + i, PRGWIDTH_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRGWIDTH_CMD__AnalogSerialInput__ + i, PRGWIDTH_CMD[i+1] );
    }
    
    PRGHEIGHT_CMD = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRGHEIGHT_CMD[i+1] = new AnalogInput( PRGHEIGHT_CMD__AnalogSerialInput__ + i, PRGHEIGHT_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRGHEIGHT_CMD__AnalogSerialInput__ + i, PRGHEIGHT_CMD[i+1] );
    }
    
    PRGTOP_CMD = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRGTOP_CMD[i+1] = new AnalogInput( PRGTOP_CMD__AnalogSerialInput__ + i, PRGTOP_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRGTOP_CMD__AnalogSerialInput__ + i, PRGTOP_CMD[i+1] );
    }
    
    PRGLEFT_CMD = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRGLEFT_CMD[i+1] = new AnalogInput( PRGLEFT_CMD__AnalogSerialInput__ + i, PRGLEFT_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( PRGLEFT_CMD__AnalogSerialInput__ + i, PRGLEFT_CMD[i+1] );
    }
    
    // This array has only 4 elements, not 8, so both its creation loop and its handler loop
    // further down are bounded at 4. Index [5] does not exist here.
    IMG_FOREGROUND_CMD = new InOutArray<AnalogInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        IMG_FOREGROUND_CMD[i+1] = new AnalogInput( IMG_FOREGROUND_CMD__AnalogSerialInput__ + i, IMG_FOREGROUND_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( IMG_FOREGROUND_CMD__AnalogSerialInput__ + i, IMG_FOREGROUND_CMD[i+1] );
    }
    
    // The background image array is back to 8 elements, matching the other per-slot arrays.
    IMG_BACKGROUND_CMD = new InOutArray<AnalogInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        IMG_BACKGROUND_CMD[i+1] = new AnalogInput( IMG_BACKGROUND_CMD__AnalogSerialInput__ + i, IMG_BACKGROUND_CMD__AnalogSerialInput__, this );
        m_AnalogInputList.Add( IMG_BACKGROUND_CMD__AnalogSerialInput__ + i, IMG_BACKGROUND_CMD[i+1] );
    }
    
    // Scalar analog outputs, registered in m_AnalogOutputList. None of them is written to in this
    // method, so their values are whatever the base class gives a new AnalogOutput until other
    // code sets them.
    SCREENWIDTH_FB = new AnalogOutput( SCREENWIDTH_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SCREENWIDTH_FB__AnalogSerialOutput__, SCREENWIDTH_FB );
    
    SCREENHEIGHT_FB = new AnalogOutput( SCREENHEIGHT_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SCREENHEIGHT_FB__AnalogSerialOutput__, SCREENHEIGHT_FB );
    
    LAYERCOUNT_FB = new AnalogOutput( LAYERCOUNT_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LAYERCOUNT_FB__AnalogSerialOutput__, LAYERCOUNT_FB );
    
    PRVBGSOURCE_FB = new AnalogOutput( PRVBGSOURCE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRVBGSOURCE_FB__AnalogSerialOutput__, PRVBGSOURCE_FB );
    
    PRGBGSOURCE_FB = new AnalogOutput( PRGBGSOURCE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRGBGSOURCE_FB__AnalogSerialOutput__, PRGBGSOURCE_FB );
    
    PRVFGSOURCE_FB = new AnalogOutput( PRVFGSOURCE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRVFGSOURCE_FB__AnalogSerialOutput__, PRVFGSOURCE_FB );
    
    PRGFGSOURCE_FB = new AnalogOutput( PRGFGSOURCE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRGFGSOURCE_FB__AnalogSerialOutput__, PRGFGSOURCE_FB );
    
    PRVFGTOP_FB = new AnalogOutput( PRVFGTOP_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRVFGTOP_FB__AnalogSerialOutput__, PRVFGTOP_FB );
    
    PRGFGTOP_FB = new AnalogOutput( PRGFGTOP_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRGFGTOP_FB__AnalogSerialOutput__, PRGFGTOP_FB );
    
    PRVFGLEFT_FB = new AnalogOutput( PRVFGLEFT_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRVFGLEFT_FB__AnalogSerialOutput__, PRVFGLEFT_FB );
    
    PRGFGLEFT_FB = new AnalogOutput( PRGFGLEFT_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRGFGLEFT_FB__AnalogSerialOutput__, PRGFGLEFT_FB );
    
    PRVFGWIDTH_FB = new AnalogOutput( PRVFGWIDTH_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRVFGWIDTH_FB__AnalogSerialOutput__, PRVFGWIDTH_FB );
    
    PRGFGWIDTH_FB = new AnalogOutput( PRGFGWIDTH_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRGFGWIDTH_FB__AnalogSerialOutput__, PRGFGWIDTH_FB );
    
    PRVFGHEIGHT_FB = new AnalogOutput( PRVFGHEIGHT_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRVFGHEIGHT_FB__AnalogSerialOutput__, PRVFGHEIGHT_FB );
    
    PRGFGHEIGHT_FB = new AnalogOutput( PRGFGHEIGHT_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( PRGFGHEIGHT_FB__AnalogSerialOutput__, PRGFGHEIGHT_FB );
    
    AUDIO_FB = new AnalogOutput( AUDIO_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_FB__AnalogSerialOutput__, AUDIO_FB );
    
    AUDIO_PREVIEW_FB = new AnalogOutput( AUDIO_PREVIEW_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_PREVIEW_FB__AnalogSerialOutput__, AUDIO_PREVIEW_FB );
    
    AUDIO_PROGRAM_FB = new AnalogOutput( AUDIO_PROGRAM_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_PROGRAM_FB__AnalogSerialOutput__, AUDIO_PROGRAM_FB );
    
    // Feedback arrays mirroring the 8-element command arrays, one per command array, built with
    // output-side construction that omits the base join argument.
    PRVSOURCE_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRVSOURCE_FB[i+1] = new AnalogOutput( PRVSOURCE_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( PRVSOURCE_FB__AnalogSerialOutput__ + i, PRVSOURCE_FB[i+1] );
    }
    
    PRVWIDTH_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRVWIDTH_FB[i+1] = new AnalogOutput( PRVWIDTH_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( PRVWIDTH_FB__AnalogSerialOutput__ + i, PRVWIDTH_FB[i+1] );
    }
    
    PRVHEIGHT_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRVHEIGHT_FB[i+1] = new AnalogOutput( PRVHEIGHT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( PRVHEIGHT_FB__AnalogSerialOutput__ + i, PRVHEIGHT_FB[i+1] );
    }
    
    PRVTOP_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRVTOP_FB[i+1] = new AnalogOutput( PRVTOP_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( PRVTOP_FB__AnalogSerialOutput__ + i, PRVTOP_FB[i+1] );
    }
    
    PRVLEFT_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRVLEFT_FB[i+1] = new AnalogOutput( PRVLEFT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( PRVLEFT_FB__AnalogSerialOutput__ + i, PRVLEFT_FB[i+1] );
    }
    
    PRGSOURCE_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRGSOURCE_FB[i+1] = new AnalogOutput( PRGSOURCE_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( PRGSOURCE_FB__AnalogSerialOutput__ + i, PRGSOURCE_FB[i+1] );
    }
    
    PRGWIDTH_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRGWIDTH_FB[i+1] = new AnalogOutput( PRGWIDTH_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( PRGWIDTH_FB__AnalogSerialOutput__ + i, PRGWIDTH_FB[i+1] );
    }
    
    PRGHEIGHT_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRGHEIGHT_FB[i+1] = new AnalogOutput( PRGHEIGHT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( PRGHEIGHT_FB__AnalogSerialOutput__ + i, PRGHEIGHT_FB[i+1] );
    }
    
    PRGTOP_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRGTOP_FB[i+1] = new AnalogOutput( PRGTOP_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( PRGTOP_FB__AnalogSerialOutput__ + i, PRGTOP_FB[i+1] );
    }
    
    PRGLEFT_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        PRGLEFT_FB[i+1] = new AnalogOutput( PRGLEFT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( PRGLEFT_FB__AnalogSerialOutput__ + i, PRGLEFT_FB[i+1] );
    }
    
    // Four-element feedback array, sized to match IMG_FOREGROUND_CMD.
    IMG_FOREGROUND_FB = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        IMG_FOREGROUND_FB[i+1] = new AnalogOutput( IMG_FOREGROUND_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( IMG_FOREGROUND_FB__AnalogSerialOutput__ + i, IMG_FOREGROUND_FB[i+1] );
    }
    
    IMG_BACKGROUND_FB = new InOutArray<AnalogOutput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        IMG_BACKGROUND_FB[i+1] = new AnalogOutput( IMG_BACKGROUND_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( IMG_BACKGROUND_FB__AnalogSerialOutput__ + i, IMG_BACKGROUND_FB[i+1] );
    }
    
    // String inputs are created with a capacity of 32 and registered in m_StringInputList. This
    // holds even though their join constant is named with the AnalogSerialInput suffix.
    BORDERCOLOR_CMD = new InOutArray<StringInput>( 8, this );
    for( uint i = 0; i < 8; i++ )
    {
        BORDERCOLOR_CMD[i+1] = new StringInput( BORDERCOLOR_CMD__AnalogSerialInput__ + i, BORDERCOLOR_CMD__AnalogSerialInput__, 32, this );
        m_StringInputList.Add( BORDERCOLOR_CMD__AnalogSerialInput__ + i, BORDERCOLOR_CMD[i+1] );
    }
    
    // Each text output is declared as a one-element InOutArray, not a scalar, so it is read and
    // written as [1]. The single loop pass uses join base+0.
    SCREENLABEL_TXT = new InOutArray<StringOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        SCREENLABEL_TXT[i+1] = new StringOutput( SCREENLABEL_TXT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( SCREENLABEL_TXT__AnalogSerialOutput__ + i, SCREENLABEL_TXT[i+1] );
    }
    
    ERROR_TXT = new InOutArray<StringOutput>( 1, this );
    for( uint i = 0; i < 1; i++ )
    {
        ERROR_TXT[i+1] = new StringOutput( ERROR_TXT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( ERROR_TXT__AnalogSerialOutput__ + i, ERROR_TXT[i+1] );
    }
    
    // The screen name comes in as a string parameter. It is stored in m_ParameterList, not in any
    // of the signal lists.
    SCREENNAME = new StringParameter( SCREENNAME__Parameter__, this );
    m_ParameterList.Add( SCREENNAME__Parameter__, SCREENNAME );
    
    // Each WaitFunction is bound to its callback method. Creating them here means the wait logic
    // always has a non-null delegate.
    LAYER_COUNT_TIMER_Callback = new WaitFunction( LAYER_COUNT_TIMER_CallbackFn );
    __SPLS_TMPVAR__WAITLABEL_6___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_6___CallbackFn );
    CHECK_LAYER_POS_TIMER_Callback = new WaitFunction( CHECK_LAYER_POS_TIMER_CallbackFn );
    
    // The scalar digital commands react only to OnDigitalPush. A release of these inputs triggers
    // nothing registered here. Each wrapper is created with `false` as its second argument.
    REFRESHINFOS.OnDigitalPush.Add( new InputChangeHandlerWrapper( REFRESHINFOS_OnPush_0, false ) );
    TAKE_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( TAKE_CMD_OnPush_1, false ) );
    CUT_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( CUT_CMD_OnPush_2, false ) );
    TAKE_ENABLETOGGLEMODE_CMD.OnDigitalPush.Add( new InputChangeHandlerWrapper( TAKE_ENABLETOGGLEMODE_CMD_OnPush_3, false ) );
    // All eight elements of each array share one handler method, so the registrations do not tell
    // the elements apart. Each loop bound matches the size of its array.
    for( uint i = 0; i < 8; i++ )
        PRVSOURCE_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PRVSOURCE_CMD_OnChange_4, false ) );
        
    for( uint i = 0; i < 8; i++ )
        PRGSOURCE_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PRGSOURCE_CMD_OnChange_5, false ) );
        
    for( uint i = 0; i < 8; i++ )
        PRVWIDTH_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PRVWIDTH_CMD_OnChange_6, false ) );
        
    for( uint i = 0; i < 8; i++ )
        PRGWIDTH_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PRGWIDTH_CMD_OnChange_7, false ) );
        
    for( uint i = 0; i < 8; i++ )
        PRVHEIGHT_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PRVHEIGHT_CMD_OnChange_8, false ) );
        
    for( uint i = 0; i < 8; i++ )
        PRGHEIGHT_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PRGHEIGHT_CMD_OnChange_9, false ) );
        
    for( uint i = 0; i < 8; i++ )
        PRVTOP_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PRVTOP_CMD_OnChange_10, false ) );
        
    for( uint i = 0; i < 8; i++ )
        PRGTOP_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PRGTOP_CMD_OnChange_11, false ) );
        
    for( uint i = 0; i < 8; i++ )
        PRVLEFT_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PRVLEFT_CMD_OnChange_12, false ) );
        
    for( uint i = 0; i < 8; i++ )
        PRGLEFT_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( PRGLEFT_CMD_OnChange_13, false ) );
        
    // Each scalar analog command gets its own handler, numbered in the order of registration.
    PRVBGSOURCE_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRVBGSOURCE_CMD_OnChange_14, false ) );
    PRGBGSOURCE_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRGBGSOURCE_CMD_OnChange_15, false ) );
    PRVFGSOURCE_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRVFGSOURCE_CMD_OnChange_16, false ) );
    PRGFGSOURCE_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRGFGSOURCE_CMD_OnChange_17, false ) );
    PRVFGTOP_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRVFGTOP_CMD_OnChange_18, false ) );
    PRGFGTOP_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRGFGTOP_CMD_OnChange_19, false ) );
    PRVFGLEFT_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRVFGLEFT_CMD_OnChange_20, false ) );
    PRGFGLEFT_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( PRGFGLEFT_CMD_OnChange_21, false ) );
    AUDIO_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_CMD_OnChange_22, false ) );
    AUDIO_PREVIEW_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_PREVIEW_CMD_OnChange_23, false ) );
    AUDIO_PROGRAM_CMD.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_PROGRAM_CMD_OnChange_24, false ) );
    // The four border arrays subscribe only to pushes. Enable and disable are separate inputs, not
    // one input read on push and release.
    for( uint i = 0; i < 8; i++ )
        ENABLEPREVBORDER_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLEPREVBORDER_CMD_OnPush_25, false ) );
        
    for( uint i = 0; i < 8; i++ )
        DISABLEPREVBORDER_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( DISABLEPREVBORDER_CMD_OnPush_26, false ) );
        
    for( uint i = 0; i < 8; i++ )
        ENABLEPROGBORDER_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLEPROGBORDER_CMD_OnPush_27, false ) );
        
    for( uint i = 0; i < 8; i++ )
        DISABLEPROGBORDER_CMD[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( DISABLEPROGBORDER_CMD_OnPush_28, false ) );
        
    // String inputs use OnSerialChange rather than OnAnalogChange. Again, one handler serves all
    // eight color inputs.
    for( uint i = 0; i < 8; i++ )
        BORDERCOLOR_CMD[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( BORDERCOLOR_CMD_OnChange_29, false ) );
        
    // The loop bound of 4 matches IMG_FOREGROUND_CMD. Raising it without resizing the array would
    // reach a missing element.
    for( uint i = 0; i < 4; i++ )
        IMG_FOREGROUND_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( IMG_FOREGROUND_CMD_OnChange_30, false ) );
        
    for( uint i = 0; i < 8; i++ )
        IMG_BACKGROUND_CMD[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( IMG_BACKGROUND_CMD_OnChange_31, false ) );
        
    // NVRAM attributes are filled only after every signal and handler exists. The `true` here
    // differs from the `false` used for the STPOSDIM instances above.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    // Publishes the NVRAM holder to the base class. Before this line, NVRAM holds whatever it held
    // before this method ran.
    NVRAM = _SplusNVRAM;
    
}

    /// <summary>
    /// Dispose only clears three references: the panel string and both STPOSDIM holders. The
    /// signals, their registrations and the wait callbacks are left as they are, and the base-class
    /// Dispose is not called from here.
    /// </summary>
    public override void Dispose()
    {
        CONNECTEDPANEL  = null;
    FOREGROUND = null;
    POSDIMLIST = null;
    
    
    }
    
}

}
