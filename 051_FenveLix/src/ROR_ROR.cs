/*
 * Has the same six members as ROR_R0R except for the DEFINITION item type, and
 * DataContractSerializer emits them alphabetically, DEFINITION first and UAC last.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix"), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ROR_ROR : AbstractMessage 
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

/// <summary>
/// A null value is still written, as an element marked nil, because the attribute keeps the default
/// of emitting default values.
/// </summary>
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

[DataMember]
        public DEFINITION_ROR_ROR[] DEFINITION
        {
            get;
            set;
        }
    }
}
