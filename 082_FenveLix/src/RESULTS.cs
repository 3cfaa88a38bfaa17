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
    [System.Runtime.Serialization.DataContract(Name="RESULTS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RESULTS : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
}
