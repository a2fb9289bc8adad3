/*
 * Lets a user pick one of 50 numbered images and then place that number into indexed outputs
 * across four groups of four, and also turns numeric values back into image names. A press on
 * IMAGE_SEL_NONE or on one of the 50 IMAGE_SEL_CMD inputs stores a number in LASTSOURCE. A later
 * press on one of the four inputs in a SCREEN_x_yy_IMG_CMD array copies LASTSOURCE to the analog
 * output with the same index, so the selection must come before the assignment. Separately, a
 * change on any IMGSRC analog input looks up IMAGENAME by that value and drives the matching
 * SRCNAME_FB string output. LogosSplusInitialize builds, numbers and wires every signal, and
 * FunctionMain only waits for initialization.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_IMAGESELECTION
{
    /// <summary>
    /// All signals and LASTSOURCE belong to the instance. Each handler asks which element of its
    /// array fired, so a single method serves every element of that array.
    /// </summary>
    public class UserModuleClass_IMAGESELECTION : Crestron.Logos.SplusObjects.SplusObject
    {
        static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();

        public UserModuleClass_IMAGESELECTION (string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) {}
        
        
        /// <summary>
        /// Writes one trace line with a fixed tag. For example, MSG1 "Slot" and MSG2 "3" produce
        /// "[ImageSelection]: Slot 3" followed by CR LF.
        /// </summary>
        private void LOG ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString MSG1 , Crestron.Logos.SplusObjects.CrestronString MSG2 ) 
            { 
            /* try */
            try
            {
                __context__.SourceCodeLine = 116;
                Trace("[{0}]: {1} {2}\r\n", "ImageSelection", MSG1 , MSG2); 
                }
            
            finally { }
            
            }
            
        /// <summary>
        /// Same output shape as LOG, but the tag reads "[ImageSelection-WARN] [WARNING]:" before
        /// the two messages.
        /// </summary>
        private void WARN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString MSG1 , Crestron.Logos.SplusObjects.CrestronString MSG2 ) 
            { 
            /* try */
            try
            {
                __context__.SourceCodeLine = 120;
                Trace("[{0}-WARN] [WARNING]: {1} {2}\r\n", "ImageSelection", MSG1 , MSG2); 
                }
            
            finally { }
            
            }
            
        /// <summary>
        /// Same output shape as LOG, but the tag reads "[ImageSelection-ERR] [ERROR]:" before the
        /// two messages.
        /// </summary>
        private void ERR ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString MSG1 , Crestron.Logos.SplusObjects.CrestronString MSG2 ) 
            { 
            /* try */
            try
            {
                __context__.SourceCodeLine = 124;
                Trace("[{0}-ERR] [ERROR]: {1} {2}\r\n", "ImageSelection", MSG1 , MSG2); 
                }
            
            finally { }
            
            }
            
        /// <summary>
        /// Sets the pending selection to 0. Any screen command pressed after this writes 0, and 0
        /// lies outside the 1 to 50 range the IMGSRC handlers accept, so an IMGSRC input carrying
        /// it is shown as "None".
        /// </summary>
        object IMAGE_SEL_NONE_OnPush_0 ( Object __EventInfo__ )
        
            { 
            // ObjectFinallyHandler receives this same args object, so the cast must succeed before
            // the try block starts.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            /* Push */
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
                __context__.SourceCodeLine = 133;
                LASTSOURCE = (ushort) ( 0 ) ; 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
            // The returned object carries no result; the handler's only effect is the write to
            // LASTSOURCE.
            return this;
            
        }
        
    /// <summary>
    /// Records which of the 50 selection buttons was pressed. GetLastModifiedArrayIndex gives the
    /// 1-based position within IMAGE_SEL_CMD, not the signal number, so pressing element 7 (digital
    /// input 8) stores 7.
    /// </summary>
    object IMAGE_SEL_CMD_OnPush_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        /* Push */
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            __context__.SourceCodeLine = 134;
            // The index is at most 50, so the ushort cast cannot truncate it.
            LASTSOURCE = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__) ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
        return this;
        
    }
    
/// <summary>
/// Copies the pending selection into the output whose index matches the pressed input. Example:
/// with LASTSOURCE at 7, pressing SCREEN_1_FG_IMG_CMD[2] (digital input 53) sets
/// SCREEN_1_FG_IMG_FB[2], which is analog output 1, to 7. LASTSOURCE is not cleared afterwards, so
/// one selection can be placed in several outputs by pressing several commands.
/// </summary>
object SCREEN_1_FG_IMG_CMD_OnPush_2 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    /* Push */
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 136;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__) ) ; 
        __context__.SourceCodeLine = 136;
        SCREEN_1_FG_IMG_FB [ I] . Value = (ushort) ( LASTSOURCE ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Same as the screen 1 foreground handler but for the SCREEN_2_FG arrays. For example,
/// SCREEN_2_FG_IMG_CMD[1] is digital input 56 and writes SCREEN_2_FG_IMG_FB[1], which is analog
/// output 4.
/// </summary>
object SCREEN_2_FG_IMG_CMD_OnPush_3 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    /* Push */
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 137;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__) ) ; 
        __context__.SourceCodeLine = 137;
        SCREEN_2_FG_IMG_FB [ I] . Value = (ushort) ( LASTSOURCE ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Same pattern for the SCREEN_1_BG arrays. Command inputs 60 to 63 write analog outputs 8 to 11,
/// element for element.
/// </summary>
object SCREEN_1_BG_IMG_CMD_OnPush_4 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    /* Push */
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 138;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__) ) ; 
        __context__.SourceCodeLine = 138;
        SCREEN_1_BG_IMG_FB [ I] . Value = (ushort) ( LASTSOURCE ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Same pattern for the SCREEN_2_BG arrays. For example, element 3 is digital input 66 and writes
/// SCREEN_2_BG_IMG_FB[3], which is analog output 14.
/// </summary>
object SCREEN_2_BG_IMG_CMD_OnPush_5 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    /* Push */
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 139;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__) ) ; 
        __context__.SourceCodeLine = 139;
        SCREEN_2_BG_IMG_FB [ I] . Value = (ushort) ( LASTSOURCE ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Turns a numeric image value into its name. Values 1 to 50 index IMAGENAME directly, so a value
/// of 7 sends the text currently held on IMAGENAME[7] to SCREEN_1_FG_SRCNAME_FB[I]. A value of 0,
/// or anything above 50, sends "None" instead.
/// </summary>
object SCREEN_1_FG_IMGSRC_OnChange_6 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    /* Change */
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 144;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__) ) ; 
        __context__.SourceCodeLine = 145;
        // The range test keeps the lookup within the 50 IMAGENAME elements built in
        // LogosSplusInitialize. A value of 0 or 51 would otherwise fall outside those 1-based
        // elements.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (SCREEN_1_FG_IMGSRC[ I ]  .UshortValue > 0) && (SCREEN_1_FG_IMGSRC[ I ]  .UshortValue <= 50) ))  ) ) 
            { 
            __context__.SourceCodeLine = 145;
            // The name is read only at the moment of the analog change. No handler is attached to
            // IMAGENAME, so editing a name later does not refresh this output until the value
            // changes again.
            SCREEN_1_FG_SRCNAME_FB [ I]  .UpdateValue ( IMAGENAME [ SCREEN_1_FG_IMGSRC[ I ]  .UshortValue]  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 145;
            SCREEN_1_FG_SRCNAME_FB [ I]  .UpdateValue ( "None"  ) ; 
            } 
        
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Same lookup as the SCREEN_1_FG handler. Analog inputs 4 to 7 drive string outputs 20 to 23,
/// element for element.
/// </summary>
object SCREEN_2_FG_IMGSRC_OnChange_7 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    /* Change */
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 150;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__) ) ; 
        __context__.SourceCodeLine = 151;
        // The same 1 to 50 bound protects the IMAGENAME index here.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (SCREEN_2_FG_IMGSRC[ I ]  .UshortValue > 0) && (SCREEN_2_FG_IMGSRC[ I ]  .UshortValue <= 50) ))  ) ) 
            { 
            __context__.SourceCodeLine = 151;
            SCREEN_2_FG_SRCNAME_FB [ I]  .UpdateValue ( IMAGENAME [ SCREEN_2_FG_IMGSRC[ I ]  .UshortValue]  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 151;
            SCREEN_2_FG_SRCNAME_FB [ I]  .UpdateValue ( "None"  ) ; 
            } 
        
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Same lookup for the SCREEN_1_BG arrays. Analog inputs 8 to 11 drive string outputs 24 to 27.
/// </summary>
object SCREEN_1_BG_IMGSRC_OnChange_8 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    /* Change */
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 156;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__) ) ; 
        __context__.SourceCodeLine = 157;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (SCREEN_1_BG_IMGSRC[ I ]  .UshortValue > 0) && (SCREEN_1_BG_IMGSRC[ I ]  .UshortValue <= 50) ))  ) ) 
            { 
            __context__.SourceCodeLine = 157;
            SCREEN_1_BG_SRCNAME_FB [ I]  .UpdateValue ( IMAGENAME [ SCREEN_1_BG_IMGSRC[ I ]  .UshortValue]  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 157;
            SCREEN_1_BG_SRCNAME_FB [ I]  .UpdateValue ( "None"  ) ; 
            } 
        
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Same lookup for the SCREEN_2_BG arrays. For example, element 4 is analog input 15 and updates
/// SCREEN_2_BG_SRCNAME_FB[4], which is string output 31.
/// </summary>
object SCREEN_2_BG_IMGSRC_OnChange_9 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    /* Change */
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 162;
        I = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__) ) ; 
        __context__.SourceCodeLine = 163;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (SCREEN_2_BG_IMGSRC[ I ]  .UshortValue > 0) && (SCREEN_2_BG_IMGSRC[ I ]  .UshortValue <= 50) ))  ) ) 
            { 
            __context__.SourceCodeLine = 163;
            SCREEN_2_BG_SRCNAME_FB [ I]  .UpdateValue ( IMAGENAME [ SCREEN_2_BG_IMGSRC[ I ]  .UshortValue]  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 163;
            SCREEN_2_BG_SRCNAME_FB [ I]  .UpdateValue ( "None"  ) ; 
            } 
        
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    return this;
    
}

/// <summary>
/// Startup entry point. It only blocks until the framework reports initialization complete and sets
/// no state, so all behaviour comes from the event handlers wired in LogosSplusInitialize.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 171;
        WaitForInitializationComplete ( ) ; 
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
/// <summary>
/// These are signal numbers; each array occupies its base plus 0 through its size minus 1. Digital
/// inputs 2 to 51 are the selection buttons and 52 to 67 are the four screen command groups. Analog
/// inputs 0 to 15 and string inputs 16 to 65 continue one sequence, as do analog outputs 0 to 15
/// and string outputs 16 to 31. Resizing any array means moving the bases after it so that no
/// ranges overlap.
/// </summary>
private const uint NOSOURCE_CMD__DigitalInput__ = 0;
private const uint IMAGE_SEL_NONE__DigitalInput__ = 1;
private const uint IMAGE_SEL_CMD__DigitalInput__ = 2;
private const uint SCREEN_1_FG_IMG_CMD__DigitalInput__ = 52;
private const uint SCREEN_2_FG_IMG_CMD__DigitalInput__ = 56;
private const uint SCREEN_1_BG_IMG_CMD__DigitalInput__ = 60;
private const uint SCREEN_2_BG_IMG_CMD__DigitalInput__ = 64;
private const uint SCREEN_1_FG_IMGSRC__AnalogSerialInput__ = 0;
private const uint SCREEN_2_FG_IMGSRC__AnalogSerialInput__ = 4;
private const uint SCREEN_1_BG_IMGSRC__AnalogSerialInput__ = 8;
private const uint SCREEN_2_BG_IMGSRC__AnalogSerialInput__ = 12;
private const uint IMAGENAME__AnalogSerialInput__ = 16;
private const uint SCREEN_1_FG_IMG_FB__AnalogSerialOutput__ = 0;
private const uint SCREEN_2_FG_IMG_FB__AnalogSerialOutput__ = 4;
private const uint SCREEN_1_BG_IMG_FB__AnalogSerialOutput__ = 8;
private const uint SCREEN_2_BG_IMG_FB__AnalogSerialOutput__ = 12;
private const uint SCREEN_1_FG_SRCNAME_FB__AnalogSerialOutput__ = 16;
private const uint SCREEN_2_FG_SRCNAME_FB__AnalogSerialOutput__ = 20;
private const uint SCREEN_1_BG_SRCNAME_FB__AnalogSerialOutput__ = 24;
private const uint SCREEN_2_BG_SRCNAME_FB__AnalogSerialOutput__ = 28;
private Crestron.Logos.SplusObjects.DigitalInput NOSOURCE_CMD;
private Crestron.Logos.SplusObjects.DigitalInput IMAGE_SEL_NONE;
/// <summary>
/// Has 50 elements, indexed 1 to 50. This count matches IMAGENAME and the upper bound tested in the
/// IMGSRC handlers.
/// </summary>
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> IMAGE_SEL_CMD;
/// <summary>
/// Each screen group has four command inputs, four IMGSRC inputs, four IMG_FB outputs and four
/// SRCNAME_FB outputs. The handlers pair them by shared index.
/// </summary>
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> SCREEN_1_FG_IMG_CMD;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> SCREEN_2_FG_IMG_CMD;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> SCREEN_1_BG_IMG_CMD;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput> SCREEN_2_BG_IMG_CMD;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> SCREEN_1_FG_IMGSRC;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> SCREEN_2_FG_IMGSRC;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> SCREEN_1_BG_IMGSRC;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput> SCREEN_2_BG_IMGSRC;
/// <summary>
/// Element n holds the display name for image number n.
/// </summary>
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringInput> IMAGENAME;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> SCREEN_1_FG_IMG_FB;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> SCREEN_2_FG_IMG_FB;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> SCREEN_1_BG_IMG_FB;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> SCREEN_2_BG_IMG_FB;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> SCREEN_1_FG_SRCNAME_FB;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> SCREEN_2_FG_SRCNAME_FB;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> SCREEN_1_BG_SRCNAME_FB;
private Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> SCREEN_2_BG_SRCNAME_FB;
/// <summary>
/// Holds the pending selection. The selection handlers write it and the screen command handlers
/// read it. It stays 0 until a selection button is pressed, so a screen command pressed first
/// writes 0.
/// </summary>
private ushort LASTSOURCE = 0;
private ushort LASTINDEX = 0;


/// <summary>
/// Builds every signal and registers each one under its number, then attaches the handlers. The
/// handler loops must come after all arrays are filled because they index the elements created
/// above.
/// </summary>
public override void LogosSplusInitialize()
{
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    // Created here, before the signals, and handed to NVRAM at the end of this method.
    _SplusNVRAM = new SplusNVRAM( this );
    
    NOSOURCE_CMD = new Crestron.Logos.SplusObjects.DigitalInput( NOSOURCE_CMD__DigitalInput__, this );
    m_DigitalInputList.Add( NOSOURCE_CMD__DigitalInput__, NOSOURCE_CMD );
    
    IMAGE_SEL_NONE = new Crestron.Logos.SplusObjects.DigitalInput( IMAGE_SEL_NONE__DigitalInput__, this );
    m_DigitalInputList.Add( IMAGE_SEL_NONE__DigitalInput__, IMAGE_SEL_NONE );
    
    // InOutArray is 1-based, so element i+1 gets signal base+i. Element 1 of IMAGE_SEL_CMD is
    // therefore digital input 2 and element 50 is input 51. The array's base is passed as the
    // second constructor argument.
    IMAGE_SEL_CMD = new InOutArray<DigitalInput>( 50, this );
    for( uint i = 0; i < 50; i++ )
    {
        IMAGE_SEL_CMD[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( IMAGE_SEL_CMD__DigitalInput__ + i, IMAGE_SEL_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( IMAGE_SEL_CMD__DigitalInput__ + i, IMAGE_SEL_CMD[i+1] );
    }
    
    SCREEN_1_FG_IMG_CMD = new InOutArray<DigitalInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_1_FG_IMG_CMD[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SCREEN_1_FG_IMG_CMD__DigitalInput__ + i, SCREEN_1_FG_IMG_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( SCREEN_1_FG_IMG_CMD__DigitalInput__ + i, SCREEN_1_FG_IMG_CMD[i+1] );
    }
    
    SCREEN_2_FG_IMG_CMD = new InOutArray<DigitalInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_2_FG_IMG_CMD[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SCREEN_2_FG_IMG_CMD__DigitalInput__ + i, SCREEN_2_FG_IMG_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( SCREEN_2_FG_IMG_CMD__DigitalInput__ + i, SCREEN_2_FG_IMG_CMD[i+1] );
    }
    
    SCREEN_1_BG_IMG_CMD = new InOutArray<DigitalInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_1_BG_IMG_CMD[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SCREEN_1_BG_IMG_CMD__DigitalInput__ + i, SCREEN_1_BG_IMG_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( SCREEN_1_BG_IMG_CMD__DigitalInput__ + i, SCREEN_1_BG_IMG_CMD[i+1] );
    }
    
    SCREEN_2_BG_IMG_CMD = new InOutArray<DigitalInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_2_BG_IMG_CMD[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SCREEN_2_BG_IMG_CMD__DigitalInput__ + i, SCREEN_2_BG_IMG_CMD__DigitalInput__, this );
        m_DigitalInputList.Add( SCREEN_2_BG_IMG_CMD__DigitalInput__ + i, SCREEN_2_BG_IMG_CMD[i+1] );
    }
    
    SCREEN_1_FG_IMGSRC = new InOutArray<AnalogInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_1_FG_IMGSRC[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( SCREEN_1_FG_IMGSRC__AnalogSerialInput__ + i, 0, this );
        m_AnalogInputList.Add( SCREEN_1_FG_IMGSRC__AnalogSerialInput__ + i, SCREEN_1_FG_IMGSRC[i+1] );
    }
    
    SCREEN_2_FG_IMGSRC = new InOutArray<AnalogInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_2_FG_IMGSRC[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( SCREEN_2_FG_IMGSRC__AnalogSerialInput__ + i, SCREEN_2_FG_IMGSRC__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SCREEN_2_FG_IMGSRC__AnalogSerialInput__ + i, SCREEN_2_FG_IMGSRC[i+1] );
    }
    
    SCREEN_1_BG_IMGSRC = new InOutArray<AnalogInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_1_BG_IMGSRC[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( SCREEN_1_BG_IMGSRC__AnalogSerialInput__ + i, SCREEN_1_BG_IMGSRC__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SCREEN_1_BG_IMGSRC__AnalogSerialInput__ + i, SCREEN_1_BG_IMGSRC[i+1] );
    }
    
    SCREEN_2_BG_IMGSRC = new InOutArray<AnalogInput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_2_BG_IMGSRC[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( SCREEN_2_BG_IMGSRC__AnalogSerialInput__ + i, SCREEN_2_BG_IMGSRC__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SCREEN_2_BG_IMGSRC__AnalogSerialInput__ + i, SCREEN_2_BG_IMGSRC[i+1] );
    }
    
    SCREEN_1_FG_IMG_FB = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_1_FG_IMG_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCREEN_1_FG_IMG_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( SCREEN_1_FG_IMG_FB__AnalogSerialOutput__ + i, SCREEN_1_FG_IMG_FB[i+1] );
    }
    
    SCREEN_2_FG_IMG_FB = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_2_FG_IMG_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCREEN_2_FG_IMG_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( SCREEN_2_FG_IMG_FB__AnalogSerialOutput__ + i, SCREEN_2_FG_IMG_FB[i+1] );
    }
    
    SCREEN_1_BG_IMG_FB = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_1_BG_IMG_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCREEN_1_BG_IMG_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( SCREEN_1_BG_IMG_FB__AnalogSerialOutput__ + i, SCREEN_1_BG_IMG_FB[i+1] );
    }
    
    SCREEN_2_BG_IMG_FB = new InOutArray<AnalogOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_2_BG_IMG_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SCREEN_2_BG_IMG_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( SCREEN_2_BG_IMG_FB__AnalogSerialOutput__ + i, SCREEN_2_BG_IMG_FB[i+1] );
    }
    
    // Element i+1 is string input 16+i, so IMAGENAME[1] is input 16 and IMAGENAME[50] is input 65.
    // Each input is created with a size of 128.
    IMAGENAME = new InOutArray<StringInput>( 50, this );
    for( uint i = 0; i < 50; i++ )
    {
        IMAGENAME[i+1] = new Crestron.Logos.SplusObjects.StringInput( IMAGENAME__AnalogSerialInput__ + i, IMAGENAME__AnalogSerialInput__, 128, this );
        m_StringInputList.Add( IMAGENAME__AnalogSerialInput__ + i, IMAGENAME[i+1] );
    }
    
    // String outputs start at 16, directly after the sixteen analog outputs 0 to 15.
    SCREEN_1_FG_SRCNAME_FB = new InOutArray<StringOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_1_FG_SRCNAME_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCREEN_1_FG_SRCNAME_FB__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( SCREEN_1_FG_SRCNAME_FB__AnalogSerialOutput__ + i, SCREEN_1_FG_SRCNAME_FB[i+1] );
    }
    
    SCREEN_2_FG_SRCNAME_FB = new InOutArray<StringOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_2_FG_SRCNAME_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCREEN_2_FG_SRCNAME_FB__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( SCREEN_2_FG_SRCNAME_FB__AnalogSerialOutput__ + i, SCREEN_2_FG_SRCNAME_FB[i+1] );
    }
    
    SCREEN_1_BG_SRCNAME_FB = new InOutArray<StringOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_1_BG_SRCNAME_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCREEN_1_BG_SRCNAME_FB__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( SCREEN_1_BG_SRCNAME_FB__AnalogSerialOutput__ + i, SCREEN_1_BG_SRCNAME_FB[i+1] );
    }
    
    SCREEN_2_BG_SRCNAME_FB = new InOutArray<StringOutput>( 4, this );
    for( uint i = 0; i < 4; i++ )
    {
        SCREEN_2_BG_SRCNAME_FB[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCREEN_2_BG_SRCNAME_FB__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( SCREEN_2_BG_SRCNAME_FB__AnalogSerialOutput__ + i, SCREEN_2_BG_SRCNAME_FB[i+1] );
    }
    
    
    // A separate wrapper is made for each element, but every element of an array shares one
    // method, which tells elements apart by GetLastModifiedArrayIndex. Only pushes are hooked, so
    // releasing a button does nothing.
    IMAGE_SEL_NONE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( IMAGE_SEL_NONE_OnPush_0, false ) );
    for( uint i = 0; i < 50; i++ )
        IMAGE_SEL_CMD[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( IMAGE_SEL_CMD_OnPush_1, false ) );
        
    for( uint i = 0; i < 4; i++ )
        SCREEN_1_FG_IMG_CMD[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCREEN_1_FG_IMG_CMD_OnPush_2, false ) );
        
    for( uint i = 0; i < 4; i++ )
        SCREEN_2_FG_IMG_CMD[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCREEN_2_FG_IMG_CMD_OnPush_3, false ) );
        
    for( uint i = 0; i < 4; i++ )
        SCREEN_1_BG_IMG_CMD[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCREEN_1_BG_IMG_CMD_OnPush_4, false ) );
        
    for( uint i = 0; i < 4; i++ )
        SCREEN_2_BG_IMG_CMD[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCREEN_2_BG_IMG_CMD_OnPush_5, false ) );
        
    // Each IMGSRC element calls its group's lookup handler whenever its analog value changes.
    for( uint i = 0; i < 4; i++ )
        SCREEN_1_FG_IMGSRC[i+1].OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCREEN_1_FG_IMGSRC_OnChange_6, false ) );
        
    for( uint i = 0; i < 4; i++ )
        SCREEN_2_FG_IMGSRC[i+1].OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCREEN_2_FG_IMGSRC_OnChange_7, false ) );
        
    for( uint i = 0; i < 4; i++ )
        SCREEN_1_BG_IMGSRC[i+1].OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCREEN_1_BG_IMGSRC_OnChange_8, false ) );
        
    for( uint i = 0; i < 4; i++ )
        SCREEN_2_BG_IMGSRC[i+1].OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCREEN_2_BG_IMGSRC_OnChange_9, false ) );
        
        
    // SplusNVRAM declares no members of its own before this call and the assignment to NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
}

public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Returns 1 for null and 0 otherwise, giving an integer flag instead of a bool.
/// </summary>
public int IsNull( object obj )
    { return (obj == null) ? 1 : 0; }

/// <summary>
/// Wraps CEvent so that each bool result from the base class comes back as 1 or 0.
/// </summary>
public class __CEvent__ : Crestron.SimplSharp.CEvent
    {
    public __CEvent__() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    
/// <summary>
/// Wraps CMutex in the same way: WaitForMutex returns 1 when the base call returns true and 0
/// otherwise.
/// </summary>
public class __CMutex__ : Crestron.SimplSharp.CMutex
    {
    public __CMutex__() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
private SplusNVRAM _SplusNVRAM = null;

/// <summary>
/// Declares no fields; LogosSplusInitialize still creates an instance and assigns it to NVRAM.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

}
}
