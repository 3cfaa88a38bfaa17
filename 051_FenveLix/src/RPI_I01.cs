/*
 * Describes a message of eight members that DataContractSerializer writes in alphabetical order:
 * GUARANTOR_INSURANCE, MSA, NK1, NTE, PID, PROVIDER, SFT, UAC.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix"), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RPI_I01 : AbstractMessage 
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

/// <summary>
/// Holds one value rather than an array, and stays null when its element is absent on read.
/// </summary>
[DataMember]
        public PID PID
        {
            get;
            set;
        }

[DataMember]
        public NK1[] NK1
        {
            get;
            set;
        }

/// <summary>
/// The attribute sets no Name, so the element name is the full property name, underscore included.
/// </summary>
[DataMember]
        public GUARANTOR_INSURANCE_RPI_I01[] GUARANTOR_INSURANCE
        {
            get;
            set;
        }

[DataMember]
        public PROVIDER_RPI_I01[] PROVIDER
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
    }
}
