using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenveLix;
using WelriFen.DataTypes;


namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="FACILITY_SUR_P09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class FACILITY_SUR_P09 : AbstractGroup {
        
        private FAC FACField;
        
        private FACILITY_DETAIL_SUR_P09[] FACILITY_DETAILField;
        
        private PRODUCT_SUR_P09[] PRODUCTField;
        
        private PSH PSHField;
        
        [DataMemberAttribute()]
        public FAC FAC
        {
            get
            {
                return this.FACField;
            }
            set
            {
                this.FACField = value;
            }
        }
        
        [DataMemberAttribute()]
        public FACILITY_DETAIL_SUR_P09[] FACILITY_DETAIL
        {
            get
            {
                return this.FACILITY_DETAILField;
            }
            set
            {
                this.FACILITY_DETAILField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PRODUCT_SUR_P09[] PRODUCT
        {
            get
            {
                return this.PRODUCTField;
            }
            set
            {
                this.PRODUCTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PSH PSH
        {
            get
            {
                return this.PSHField;
            }
            set
            {
                this.PSHField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="FACILITY_DETAIL_SUR_P09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class FACILITY_DETAIL_SUR_P09 : AbstractGroup {
        
        private FAC FACField;
        
        private NTE NTEField;
        
        private PDC PDCField;
        
        [DataMemberAttribute()]
        public FAC FAC
        {
            get
            {
                return this.FACField;
            }
            set
            {
                this.FACField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NTE NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PDC PDC
        {
            get
            {
                return this.PDCField;
            }
            set
            {
                this.PDCField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PRODUCT_SUR_P09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PRODUCT_SUR_P09 : AbstractGroup {
        
        private PDC PDCField;
        
        private PSH PSHField;
        
        [DataMemberAttribute()]
        public PDC PDC
        {
            get
            {
                return this.PDCField;
            }
            set
            {
                this.PDCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PSH PSH
        {
            get
            {
                return this.PSHField;
            }
            set
            {
                this.PSHField = value;
            }
        }
    }
}
