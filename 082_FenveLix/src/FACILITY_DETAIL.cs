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
    [System.Runtime.Serialization.DataContract(Name="FACILITY_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FACILITY_DETAIL : WelriFen.DataTypes.AbstractGroup {
        
        private ED EDField;
        
        private FAC FACField;
        
        private NTE NTEField;
        
        private PDC PDCField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ED ED {
            get {
                return this.EDField;
            }
            set {
                this.EDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FAC FAC {
            get {
                return this.FACField;
            }
            set {
                this.FACField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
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
    }
}
