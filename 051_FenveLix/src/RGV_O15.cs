/*
 * Holds one message for DataContractSerializer, which writes these members in alphabetical order,
 * from NTE through UAC, rather than in declared order.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix"), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RGV_O15 : AbstractMessage 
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
        public PATIENT_RGV_O15[] PATIENT
        {
            get;
            set;
        }

/// <summary>
/// Not marked required, so an absent element leaves this array null rather than empty.
/// </summary>
[DataMember]
        public ORDER_RGV_O15[] ORDER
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
