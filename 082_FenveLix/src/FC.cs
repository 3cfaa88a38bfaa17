using System.Runtime.Serialization;

using WelriFen.DataTypes;

namespace FenveLix {
    [DataContract(Name = "FC", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class FC : AbstractDataType {
        private DTM EffectiveDateField;
        private CWE FinancialClassField;

        [DataMember()]
        public DTM EffectiveDate {
            get {
                return EffectiveDateField;
            }
            set {
                EffectiveDateField = value;
            }
        }

        [DataMember()]
        public CWE FinancialClass {
            get {
                return FinancialClassField;
            }
            set {
                FinancialClassField = value;
            }
        }
    }
}
