/*
 * Combines an RGS and one SERVICE_SRR_S06 group as the data contract RESOURCES_SRR_S06. When it is
 * written, the service's AIS and NTE appear nested inside the SERVICE element. The properties
 * store references unchanged.
 */
namespace FenveLix
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SRR_S06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RESOURCES_SRR_S06 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RGS RGSField;
        
        /// <summary>
        /// The field is typed to SERVICE_SRR_S06, so a service group with another suffix cannot be
        /// assigned here. A null SERVICE is written as a nil element and read back as null.
        /// </summary>
        private FenveLix.SERVICE_SRR_S06 SERVICEField;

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
        public FenveLix.SERVICE_SRR_S06 SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
}
