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
    [System.Runtime.Serialization.DataContract(Name="CLOCK_AND_STATS_WITH_NOTES_ALT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CLOCK_AND_STATS_WITH_NOTES_ALT : WelriFen.DataTypes.AbstractGroup {
        
        private NCK NCKField;
        
        private NSC NSCField;
        
        private NST NSTField;
        
        private NTE[] NTEField;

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
        public NSC NSC {
            get {
                return this.NSCField;
            }
            set {
                this.NSCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NST NST {
            get {
                return this.NSTField;
            }
            set {
                this.NSTField = value;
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
