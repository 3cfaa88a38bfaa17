/*
 * Holds an RGS and a single SERVICE_SRR_S07 group under the data contract RESOURCES_SRR_S07.
 * DataContractSerializer writes the service group's own members nested beneath SERVICE. The
 * accessors do no checking.
 */
namespace FenveLix
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SRR_S07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RESOURCES_SRR_S07 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// RGS has no IsRequired flag, so input that lacks it still deserializes with this field
        /// null. Alphabetical ordering puts RGS before SERVICE.
        /// </summary>
        private FenveLix.RGS RGSField;
        
        private FenveLix.SERVICE_SRR_S07 SERVICEField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SERVICE_SRR_S07 SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
}
