using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenveLix;
using WelriFen.DataTypes;


namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="TEST_CONFIGURATION_TCU_U10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TEST_CONFIGURATION_TCU_U10 : AbstractGroup {
        
        private SPM SPMField;
        
        private TCC[] TCCField;
        
        [DataMemberAttribute()]
        public SPM SPM
        {
            get
            {
                return this.SPMField;
            }
            set
            {
                this.SPMField = value;
            }
        }
        
        [DataMemberAttribute()]
        public TCC[] TCC
        {
            get
            {
                return this.TCCField;
            }
            set
            {
                this.TCCField = value;
            }
        }
    }
}
