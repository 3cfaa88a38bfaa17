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
    [System.Runtime.Serialization.DataContract(Name="COMMON_ORDER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class COMMON_ORDER : WelriFen.DataTypes.AbstractGroup {
        
        private OBSERVATION[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private ORDER ORDERField;
        
        private TIMING_QUANTITY[] TIMING_QUANTITYField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TIMING_QUANTITY[] TIMING_QUANTITY {
            get {
                return this.TIMING_QUANTITYField;
            }
            set {
                this.TIMING_QUANTITYField = value;
            }
        }
    }
}
