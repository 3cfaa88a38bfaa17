using System.Runtime.Serialization;

namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ORDER_RGV_O15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_RGV_O15 : WelriFen.DataTypes.AbstractGroup
    {
        
        private ENCODING_RGV_O15 ENCODINGField;
        
        private GIVE_RGV_O15[] GIVEField;
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RGV_O15 ORDER_DETAILField;
        
        [DataMemberAttribute()]
        public ENCODING_RGV_O15 ENCODING
        {
            get
            {
                return this.ENCODINGField;
            }
            set
            {
                this.ENCODINGField = value;
            }
        }
        
        [DataMemberAttribute()]
        public GIVE_RGV_O15[] GIVE
        {
            get
            {
                return this.GIVEField;
            }
            set
            {
                this.GIVEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ORC ORC
        {
            get
            {
                return this.ORCField;
            }
            set
            {
                this.ORCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ORDER_DETAIL_RGV_O15 ORDER_DETAIL
        {
            get
            {
                return this.ORDER_DETAILField;
            }
            set
            {
                this.ORDER_DETAILField = value;
            }
        }
    }
}
