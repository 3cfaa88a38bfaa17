using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using DataTypes=WelriFen.DataTypes;

namespace FenveLix {
    [System.Runtime.Serialization.DataContract(Name="COMMAND", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMMAND : WelriFen.DataTypes.AbstractGroup {
        
        private CNS CNSField;
        
        private ECD ECDField;
        
        private SPECIMEN_CONTAINER SPECIMEN_CONTAINERField;
        
        private TQ1 TQ1Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNS CNS {
            get {
                return this.CNSField;
            }
            set {
                this.CNSField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ECD ECD {
            get {
                return this.ECDField;
            }
            set {
                this.ECDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_CONTAINER SPECIMEN_CONTAINER {
            get {
                return this.SPECIMEN_CONTAINERField;
            }
            set {
                this.SPECIMEN_CONTAINERField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
    }
}
