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
    [System.Runtime.Serialization.DataContract(Name="FACILITY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FACILITY : WelriFen.DataTypes.AbstractGroup {
        
        private FAC FACField;
        
        private PRODUCT[] PRODUCTField;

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
        public PRODUCT[] PRODUCT {
            get {
                return this.PRODUCTField;
            }
            set {
                this.PRODUCTField = value;
            }
        }
    }
}
