using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
namespace FenveLix{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="INVOICE_PROCESSING", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INVOICE_PROCESSING : WelriFen.DataTypes.AbstractGroup {
        
        private IPR IPRField;

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public IPR IPR{
            get {
                return this.IPRField;
            }
            set {
                this.IPRField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="INVOICE_PROCESSING_RESULTS_INFO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INVOICE_PROCESSING_RESULTS_INFO : WelriFen.DataTypes.AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IPR IPRField;
        
        private IVC IVCField;
        
        private NTE[] NTEField;
        
        private PRODUCT_SERVICE_SECTION[] PRODUCT_SERVICE_SECTIONField;
        
        private PYE PYEField;

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public IN1 IN1{
            get {
                return this.IN1Field;
            }
            set {
                this.IN1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public IN2 IN2{
            get {
                return this.IN2Field;
            }
            set {
                this.IN2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]      
        public IPR IPR{
            get {
                return this.IPRField;
            }
            set {
                this.IPRField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public IVC IVC{
            get {
                return this.IVCField;
            }
            set {
                this.IVCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]     
        public NTE[] NTE{
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public PRODUCT_SERVICE_SECTION[] PRODUCT_SERVICE_SECTION{
            get {
                return this.PRODUCT_SERVICE_SECTIONField;
            }
            set {
                this.PRODUCT_SERVICE_SECTIONField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public PYE PYE{
            get {
                return this.PYEField;
            }
            set {
                this.PYEField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_SERVICE_SECTION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PRODUCT_SERVICE_SECTION : WelriFen.DataTypes.AbstractGroup {
        
        private PRODUCT_SERVICE_GROUP[] PRODUCT_SERVICE_GROUPField;
        
        private PSS PSSField;

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public PRODUCT_SERVICE_GROUP[] PRODUCT_SERVICE_GROUP{
            get {
                return this.PRODUCT_SERVICE_GROUPField;
            }
            set {
                this.PRODUCT_SERVICE_GROUPField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public PSS PSS{
            get {
                return this.PSSField;
            }
            set {
                this.PSSField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_SERVICE_GROUP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PRODUCT_SERVICE_GROUP : WelriFen.DataTypes.AbstractGroup {
        
        private INVOICE_PROCESSING[] INVOICE_PROCESSINGField;
        
        private LOC[] LOCField;
        
        private PATIENT_INFO[] PATIENT_INFOField;
        
        private PROCEDURE[] PROCEDUREField;
        
        private PRODUCT_SERVICE_LINE_ITEM[] PRODUCT_SERVICE_LINE_ITEMField;
        
        private BRANEREX BRANEREXField;
        
        private ROL[] ROLField;

        [System.Runtime.Serialization.DataMemberAttribute()]     
        public INVOICE_PROCESSING[] INVOICE_PROCESSING{
            get {
                return this.INVOICE_PROCESSINGField;
            }
            set {
                this.INVOICE_PROCESSINGField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public LOC[] LOC{
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public PATIENT_INFO[] PATIENT_INFO{
            get {
                return this.PATIENT_INFOField;
            }
            set {
                this.PATIENT_INFOField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public PROCEDURE[] PROCEDURE{
            get {
                return this.PROCEDUREField;
            }
            set {
                this.PROCEDUREField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public PRODUCT_SERVICE_LINE_ITEM[] PRODUCT_SERVICE_LINE_ITEM{
            get {
                return this.PRODUCT_SERVICE_LINE_ITEMField;
            }
            set {
                this.PRODUCT_SERVICE_LINE_ITEMField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public BRANEREX BRANEREX{
            get {
                return this.BRANEREXField;
            }
            set {
                this.BRANEREXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL{
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_INFO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_INFO : WelriFen.DataTypes.AbstractGroup {
        
        private ACC[] ACCField;
        
        private DIAGNOSIS[] DIAGNOSISField;
        
        private INSURANCE[] INSURANCEField;
        
        private OBX[] OBXField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public ACC[] ACC{
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public DIAGNOSIS[] DIAGNOSIS{
            get {
                return this.DIAGNOSISField;
            }
            set {
                this.DIAGNOSISField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]     
        public INSURANCE[] INSURANCE{
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]  
        public OBX[] OBX{
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]     
        public PID PID{
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public PV1 PV1{
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public PV2 PV2{
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE : WelriFen.DataTypes.AbstractGroup {
        
        private PR1 PR1Field;
        
        private ROL[] ROLField;

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public PR1 PR1{
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public ROL[] ROL{
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_SERVICE_LINE_ITEM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PRODUCT_SERVICE_LINE_ITEM : WelriFen.DataTypes.AbstractGroup {
        
        private ADJ[] ADJField;
        
        private AUT AUTField;
        
        private LOC[] LOCField;
        
        private NTE[] NTEField;
        
        private PSL PSLField;
        
        private ROL[] ROLField;

        [System.Runtime.Serialization.DataMemberAttribute()]     
        public ADJ[] ADJ{
            get {
                return this.ADJField;
            }
            set {
                this.ADJField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public AUT AUT{
            get {
                return this.AUTField;
            }
            set {
                this.AUTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public LOC[] LOC{
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]     
        public NTE[] NTE{
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public PSL PSL{
            get {
                return this.PSLField;
            }
            set {
                this.PSLField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL{
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
}
