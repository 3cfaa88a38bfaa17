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
    [System.Runtime.Serialization.DataContract(Name="CLOCK_AND_STATS_WITH_NOTES", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CLOCK_AND_STATS_WITH_NOTES : WelriFen.DataTypes.AbstractGroup {
        
        private APP_STATS APP_STATSField;
        
        private APP_STATUS APP_STATUSField;
        
        private CLOCK CLOCKField;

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
        public APP_STATUS APP_STATUS {
            get {
                return this.APP_STATUSField;
            }
            set {
                this.APP_STATUSField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLOCK CLOCK {
            get {
                return this.CLOCKField;
            }
            set {
                this.CLOCKField = value;
            }
        }
    }
}
