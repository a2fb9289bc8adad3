/*
 * Declares the module's shared lock, an empty nonvolatile-storage structure, event and mutex
 * wrappers whose boolean results become integers, and a structure of eight short fields. The
 * wrappers and IsNull let calling code test 1 or 0 instead of true or false. STPOSDIM instances
 * are built with a caller and a volatility flag, both handed to the base structure.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
namespace UserModule_MIDRA_SCREEN_V1_2
{
    public partial class UserModuleClass_MIDRA_SCREEN_V1_2 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this class in the process.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public void Close() { base.Close(); }
            /// <summary>
            /// Returns 1 when the base call reports true, otherwise 0; Set and Wait use the same
            /// mapping.
            /// </summary>
            public int Reset() { return (base.Reset() == true) ? 1 : 0; }
            public int Set() { return (base.Set() == true) ? 1 : 0; }
            /// <summary>
            /// A wait that times out before the event is set yields 0.
            /// </summary>
            public int Wait( int timeOutInMs ){ return (base.Wait( timeOutInMs ) == true) ? 1 : 0; }
        }
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0 ; }
        }
        /// <summary>
        /// Returns 1 for a null reference and 0 for anything else.
        /// </summary>
        public int IsNull( object obj )
        {
            return (obj == null) ? 1 : 0;
        }
        
        /// <summary>
        /// Left empty, so no extra setup runs here.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            
            
        }
        
        public UserModuleClass_MIDRA_SCREEN_V1_2 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
    }
    
    [SplusStructAttribute(-1, true, false)]
    public class STPOSDIM : SplusStructureBase
    {
    
        /// <summary>
        /// The attribute's first argument numbers the fields 0 through 7 in declaration order, with
        /// the four PRV fields before the four PRG fields.
        /// </summary>
        [SplusStructAttribute(0, false, false)]
        public short PRVWIDTH  = 0;
        
        [SplusStructAttribute(1, false, false)]
        public short PRVHEIGHT  = 0;
        
        [SplusStructAttribute(2, false, false)]
        public short PRVTOP  = 0;
        
        [SplusStructAttribute(3, false, false)]
        public short PRVLEFT  = 0;
        
        [SplusStructAttribute(4, false, false)]
        public short PRGWIDTH  = 0;
        
        [SplusStructAttribute(5, false, false)]
        public short PRGHEIGHT  = 0;
        
        [SplusStructAttribute(6, false, false)]
        public short PRGTOP  = 0;
        
        [SplusStructAttribute(7, false, false)]
        public short PRGLEFT  = 0;
        
        
        /// <summary>
        /// All eight fields start at zero until assigned.
        /// </summary>
        public STPOSDIM( SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile ) {}
        
    }
    
}
