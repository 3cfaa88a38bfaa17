using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
namespace FenveLix{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GUARANTOR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GUARANTOR : WelriFen.DataTypes.AbstractGroup {
        
        private GT1 GT1Field;
        
        private NTE[] NTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]     
        public GT1 GT1{
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public NTE[] NTE{
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
