/*
 * Holds two sets of four signed 16-bit values (width, height, top and left), one set prefixed PRV
 * and one PRG, as a structure tied to the module that creates it.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_MIDRA_AUX_V1_2
{
    [SplusStructAttribute(-1, true, false)]
    public class STPOSDIM : SplusStructureBase
    {
        
        /// <summary>
        /// Each attribute index gives the field's position in the structure, from 0 to 7 in
        /// declaration order.
        /// </summary>
        [SplusStructAttribute(0, false, false)]
        public short PRVWIDTH;
        
        [SplusStructAttribute(1, false, false)]
        public short PRVHEIGHT;
        
        [SplusStructAttribute(2, false, false)]
        public short PRVTOP;
        
        [SplusStructAttribute(3, false, false)]
        public short PRVLEFT;
        
        [SplusStructAttribute(4, false, false)]
        public short PRGWIDTH;
        
        [SplusStructAttribute(5, false, false)]
        public short PRGHEIGHT;
        
        [SplusStructAttribute(6, false, false)]
        public short PRGTOP;
        
        [SplusStructAttribute(7, false, false)]
        public short PRGLEFT;
        
        /// <summary>
        /// Hands the owning module and the volatility flag directly to the base structure.
        /// </summary>
        public STPOSDIM( SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile ) {}
    }
    
}
