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
    [System.Runtime.Serialization.DataContract(Name="CLOCK", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CLOCK : WelriFen.DataTypes.AbstractGroup {
        
        private APP_STATS APP_STATSField;
        
        private NCK NCKField;
        
        private NTE[] NTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public APP_STATS APP_STATS {
            get {
                return this.APP_STATSField;
            }
            set {
                this.APP_STATSField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NCK NCK {
            get {
                return this.NCKField;
            }
            set {
                this.NCKField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
