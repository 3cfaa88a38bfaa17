namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_PRL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_PRL : WelriFen.DataTypes.AbstractDataType {
        
        private CE OBX3observationidentifierofparentresultField;
        
        private string OBX4subIDofparentresultField;
        
        private string partofOBX5observationresultfromparentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CE OBX3observationidentifierofparentresult {
            get {
                return this.OBX3observationidentifierofparentresultField;
            }
            set {
                this.OBX3observationidentifierofparentresultField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OBX4subIDofparentresult {
            get {
                return this.OBX4subIDofparentresultField;
            }
            set {
                this.OBX4subIDofparentresultField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string partofOBX5observationresultfromparent {
            get {
                return this.partofOBX5observationresultfromparentField;
            }
            set {
                this.partofOBX5observationresultfromparentField = value;
            }
        }
    }
}
