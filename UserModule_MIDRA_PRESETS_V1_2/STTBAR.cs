/*
 * Holds a preview value and a program value as two short ASCII strings in one S+ structure, and
 * creates both strings when the structure is built.
 */
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_MIDRA_PRESETS_V1_2
{
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    
    public class STTBAR : SplusStructureBase
    
    { 
        [Crestron.Logos.SplusObjects.SplusStructAttribute(0, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString PREVIEW; 
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(1, false, false)]
        public Crestron.Logos.SplusObjects.CrestronString PROGRAM; 
        
        /// <summary>
        /// Both fields are allocated here, so they exist as soon as the structure does; Owner is
        /// read from the base after the caller is passed to it.
        /// </summary>
        public STTBAR( SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile ) 
        { 
            // Each of the two strings is given a capacity of six characters.
            PREVIEW = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 6, Owner ); 
            PROGRAM = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 6, Owner ); 
            
        }
        
    }
    
}
