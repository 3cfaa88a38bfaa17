namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_OSP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_OSP : WelriFen.DataTypes.AbstractDataType {
        
        private CE occurrencespancodeField;
        
        private WelriFen.DataTypes.DT occurrencespanstartdateField;
        
        private WelriFen.DataTypes.DT occurrencespanstopdateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CE occurrencespancode {
            get {
                return this.occurrencespancodeField;
            }
            set {
                this.occurrencespancodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT occurrencespanstartdate {
            get {
                return this.occurrencespanstartdateField;
            }
            set {
                this.occurrencespanstartdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT occurrencespanstopdate {
            get {
                return this.occurrencespanstopdateField;
            }
            set {
                this.occurrencespanstopdateField = value;
            }
        }
    }
}
