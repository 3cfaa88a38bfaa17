/*
 * Bundles an RGS with one SERVICE_SRR_S08 group as the data contract RESOURCES_SRR_S08.
 * Serialization nests that group's AIS and NTE under the SERVICE element. The getters and setters
 * only read and write the fields.
 */
namespace FenveLix
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SRR_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RESOURCES_SRR_S08 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RGS RGSField;
        
        /// <summary>
        /// Only one service fits here, because SERVICE is a single reference, not an array.
        /// Renaming the property would change the element name that existing payloads rely on.
        /// </summary>
        private FenveLix.SERVICE_SRR_S08 SERVICEField;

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
        public FenveLix.SERVICE_SRR_S08 SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
}
