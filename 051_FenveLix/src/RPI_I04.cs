/*
 * Has the same eight members as RPI_I01, with _RPI_I04 group types, and DataContractSerializer
 * orders them alphabetically from GUARANTOR_INSURANCE to UAC.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix"), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RPI_I04 : AbstractMessage 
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
        public PID PID
        {
            get;
            set;
        }

/// <summary>
/// Written just before NTE, because 'K' sorts before 'T' at the second letter.
/// </summary>
[DataMember]
        public NK1[] NK1
        {
            get;
            set;
        }

[DataMember]
        public GUARANTOR_INSURANCE_RPI_I04[] GUARANTOR_INSURANCE
        {
            get;
            set;
        }

[DataMember]
        public PROVIDER_RPI_I04[] PROVIDER
        {
            get;
            set;
        }

/// <summary>
/// Null yields a nil element on write, while an empty array yields an element with no children.
/// </summary>
[DataMember]
        public NTE[] NTE
        {
            get;
            set;
        }
    }
}
