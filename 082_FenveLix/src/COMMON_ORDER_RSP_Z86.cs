namespace FenveLix {
    using System.Runtime.Serialization;


    /// <summary>
    /// Class COMMON_ORDER_RSP_Z86.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMMON_ORDER_RSP_Z86", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class COMMON_ORDER_RSP_Z86 : WelriFen.DataTypes.AbstractGroup {
        
        private ADMINISTRATION_RSP_Z86 ADMINISTRATIONField;
        
        private DISPENSE_RSP_Z86 DISPENSEField;
        
        private ENCODED_ORDER_RSP_Z86 ENCODED_ORDERField;
        
        private GIVE_RSP_Z86 GIVEField;
        
        private OBSERVATION_RSP_Z86[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RSP_Z86 ORDER_DETAILField;
        
        /// <summary>
        /// Gets or sets the value of the ADMINISTRATION field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADMINISTRATION_RSP_Z86 ADMINISTRATION {
            get {
                return this.ADMINISTRATIONField;
            }
            set {
                this.ADMINISTRATIONField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the DISPENSE field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DISPENSE_RSP_Z86 DISPENSE {
            get {
                return this.DISPENSEField;
            }
            set {
                this.DISPENSEField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ENCODED_ORDER field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ENCODED_ORDER_RSP_Z86 ENCODED_ORDER {
            get {
                return this.ENCODED_ORDERField;
            }
            set {
                this.ENCODED_ORDERField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the GIVE field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GIVE_RSP_Z86 GIVE {
            get {
                return this.GIVEField;
            }
            set {
                this.GIVEField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the OBSERVATION field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_RSP_Z86[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ORC field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ORDER_DETAIL field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_RSP_Z86 ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
    }
}
