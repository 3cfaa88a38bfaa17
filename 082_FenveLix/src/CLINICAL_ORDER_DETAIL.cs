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
    [System.Runtime.Serialization.DataContract(Name="CLINICAL_ORDER_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CLINICAL_ORDER_DETAIL : WelriFen.DataTypes.AbstractGroup {
        
        private OBR OBRField;
        
        private OBX[] OBXField;
        
        private ODS ODSField;
        
        private PR1 PR1Field;
        
        private RXO RXOField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ODS ODS {
            get {
                return this.ODSField;
            }
            set {
                this.ODSField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXO RXO {
            get {
                return this.RXOField;
            }
            set {
                this.RXOField = value;
            }
        }
    }
}
