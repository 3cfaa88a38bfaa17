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
    [System.Runtime.Serialization.DataContract(Name="PRODUCT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PRODUCT : WelriFen.DataTypes.AbstractGroup {
        
        private FACILITY_DETAIL[] FACILITY_DETAILField;
        
        private PDC PDCField;
        
        private PSH PSHField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FACILITY_DETAIL[] FACILITY_DETAIL {
            get {
                return this.FACILITY_DETAILField;
            }
            set {
                this.FACILITY_DETAILField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PDC PDC {
            get {
                return this.PDCField;
            }
            set {
                this.PDCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSH PSH {
            get {
                return this.PSHField;
            }
            set {
                this.PSHField = value;
            }
        }
    }
}
