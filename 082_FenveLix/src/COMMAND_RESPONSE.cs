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
    [System.Runtime.Serialization.DataContract(Name="COMMAND_RESPONSE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMMAND_RESPONSE : WelriFen.DataTypes.AbstractGroup {
        
        private ECD ECDField;
        
        private ECR ECRField;
        
        private ROL ROLField;
        
        private SAC SACField;
        
        private SPECIMEN_CONTAINER SPECIMEN_CONTAINERField;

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
        public ECR ECR {
            get {
                return this.ECRField;
            }
            set {
                this.ECRField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAC SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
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
    }
}
