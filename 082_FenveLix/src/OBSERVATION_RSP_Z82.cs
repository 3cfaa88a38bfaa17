namespace FenveLix {
    using System.Runtime.Serialization;


    /// <summary>
    /// Class OBSERVATION_RSP_Z82.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_RSP_Z82", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_RSP_Z82 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
        /// <summary>
        /// Gets or sets the value of the NTE field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the OBX field.
        /// </summary>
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
