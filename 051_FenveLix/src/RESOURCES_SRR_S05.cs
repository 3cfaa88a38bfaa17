/*
 * Pairs an RGS with a single SERVICE_SRR_S05 group in the data contract RESOURCES_SRR_S05.
 * Serializing it nests the service group's AIS and NTE content under the SERVICE element. Both
 * properties pass references straight through.
 */
namespace FenveLix
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SRR_S05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RESOURCES_SRR_S05 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RGS RGSField;
        
        /// <summary>
        /// SERVICE holds one object rather than an array, so this group carries at most one
        /// service. It is written after RGS because members are ordered alphabetically.
        /// </summary>
        private FenveLix.SERVICE_SRR_S05 SERVICEField;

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
        public FenveLix.SERVICE_SRR_S05 SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
}
