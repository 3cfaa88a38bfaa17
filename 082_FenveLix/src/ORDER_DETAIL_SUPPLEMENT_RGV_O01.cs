using System.Runtime.Serialization;

namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ORDER_DETAIL_SUPPLEMENT_RGV_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_DETAIL_SUPPLEMENT_RGV_O01 : WelriFen.DataTypes.AbstractGroup
    {
        
        private COMPONENTS_RGV_O01 COMPONENTSField;
        
        private NTE[] NTEField;
        
        private RXR[] RXRField;
        
        [DataMemberAttribute()]
        public COMPONENTS_RGV_O01 COMPONENTS
        {
            get
            {
                return this.COMPONENTSField;
            }
            set
            {
                this.COMPONENTSField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NTE[] NTE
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
        public RXR[] RXR
        {
            get
            {
                return this.RXRField;
            }
            set
            {
                this.RXRField = value;
            }
        }
    }
}
