using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Name = "DLD", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class DLD : AbstractDataType
    {

        private CWE DischargeLocationField;

        private DTM EffectiveDateField;

        [DataMember()]
        public CWE DischargeLocation
        {
            get
            {
                return this.DischargeLocationField;
            }
            set
            {
                this.DischargeLocationField = value;
            }
        }

        [DataMember()]
        public DTM EffectiveDate
        {
            get
            {
                return this.EffectiveDateField;
            }
            set
            {
                this.EffectiveDateField = value;
            }
        }
    }
}
