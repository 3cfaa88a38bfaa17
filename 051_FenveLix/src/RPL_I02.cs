/*
 * Describes a seven-member message that DataContractSerializer writes in the alphabetical order
 * DSC, DSP, MSA, NTE, PROVIDER, SFT, UAC, not as declared.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix"), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RPL_I02 : AbstractMessage 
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
        public NTE[] NTE
        {
            get;
            set;
        }

/// <summary>
/// Written before DSP because 'C' sorts before 'P', even though NTE is declared first.
/// </summary>
[DataMember]
        public DSC DSC
        {
            get;
            set;
        }

[DataMember]
        public DSP[] DSP
        {
            get;
            set;
        }

/// <summary>
/// An absent element on read leaves this array null, not empty.
/// </summary>
[DataMember]
        public PROVIDER_RPL_I02[] PROVIDER
        {
            get;
            set;
        }
    }
}
