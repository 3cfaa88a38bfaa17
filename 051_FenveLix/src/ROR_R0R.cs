/*
 * Carries a message whose six members DataContractSerializer writes in alphabetical order:
 * DEFINITION, DSC, ERR, MSA, SFT, UAC.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix"), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ROR_R0R : AbstractMessage 
    {
[DataMember]
        public SFT[] SFT
        {
            get;
            set;
        }

[DataMember]
        public UAC UAC
        {
            get;
            set;
        }

[DataMember]
        public MSA MSA
        {
            get;
            set;
        }

[DataMember]
        public ERR[] ERR
        {
            get;
            set;
        }

[DataMember]
        public DSC DSC
        {
            get;
            set;
        }

/// <summary>
/// The attribute fixes neither the element name nor the position, so renaming this property changes
/// both.
/// </summary>
[DataMember]
        public DEFINITION_ROR_R0R[] DEFINITION
        {
            get;
            set;
        }
    }
}
