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
    [System.Runtime.Serialization.DataContract(Name="CLINICAL_ORDER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CLINICAL_ORDER : WelriFen.DataTypes.AbstractGroup {
        
        private CLINICAL_ORDER_DETAIL[] CLINICAL_ORDER_DETAILField;
        
        private CLINICAL_ORDER_TIMING[] CLINICAL_ORDER_TIMINGField;
        
        private CTI[] CTIField;
        
        private ORC ORCField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_ORDER_DETAIL[] CLINICAL_ORDER_DETAIL {
            get {
                return this.CLINICAL_ORDER_DETAILField;
            }
            set {
                this.CLINICAL_ORDER_DETAILField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_ORDER_TIMING[] CLINICAL_ORDER_TIMING {
            get {
                return this.CLINICAL_ORDER_TIMINGField;
            }
            set {
                this.CLINICAL_ORDER_TIMINGField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
    }
}
