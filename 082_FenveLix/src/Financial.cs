using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
namespace FenveLix{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class FINANCIAL : WelriFen.DataTypes.AbstractGroup {
        
        private ACC ACCField;
        
        private DG1[] DG1Field;
        
        private DRG DRGField;
        
        private FINANCIAL_PROCEDURE[] FINANCIAL_PROCEDUREField;
        
        private FT1 FT1Field;
        
        private GT1[] GT1Field;
        
        private INSURANCE[] INSURANCEField;
        
        private NTE NTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]      
        public ACC ACC{
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public DG1[] DG1{
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public DRG DRG{
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]  
        public FINANCIAL_PROCEDURE[] FINANCIAL_PROCEDURE{
            get {
                return this.FINANCIAL_PROCEDUREField;
            }
            set {
                this.FINANCIAL_PROCEDUREField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]  
        public FT1 FT1{
            get {
                return this.FT1Field;
            }
            set {
                this.FT1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public GT1[] GT1{
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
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
        public NTE NTE{
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL_PROCEDURE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class FINANCIAL_PROCEDURE : WelriFen.DataTypes.AbstractGroup {
        
        private DG1[] DG1Field;
        
        private DRG DRGField;
        
        private FINANCIAL_COMMON_ORDER[] FINANCIAL_COMMON_ORDERField;
        
        private GT1[] GT1Field;
        
        private INSURANCE[] INSURANCEField;
        
        private PR1 PR1Field;
        
        private ROL[] ROLField;

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public DG1[] DG1{
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]     
        public DRG DRG{
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]  
        public FINANCIAL_COMMON_ORDER[] FINANCIAL_COMMON_ORDER{
            get {
                return this.FINANCIAL_COMMON_ORDERField;
            }
            set {
                this.FINANCIAL_COMMON_ORDERField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]  
        public GT1[] GT1{
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL_COMMON_ORDER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class FINANCIAL_COMMON_ORDER : WelriFen.DataTypes.AbstractGroup {
        
        private FINANCIAL_OBSERVATION[] FINANCIAL_OBSERVATIONField;
        
        private FINANCIAL_ORDER FINANCIAL_ORDERField;
        
        private FINANCIAL_TIMING_QUANTITY[] FINANCIAL_TIMING_QUANTITYField;
        
        private ORC ORCField;

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public FINANCIAL_OBSERVATION[] FINANCIAL_OBSERVATION{
            get {
                return this.FINANCIAL_OBSERVATIONField;
            }
            set {
                this.FINANCIAL_OBSERVATIONField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FINANCIAL_ORDER FINANCIAL_ORDER{
            get {
                return this.FINANCIAL_ORDERField;
            }
            set {
                this.FINANCIAL_ORDERField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public FINANCIAL_TIMING_QUANTITY[] FINANCIAL_TIMING_QUANTITY{
            get {
                return this.FINANCIAL_TIMING_QUANTITYField;
            }
            set {
                this.FINANCIAL_TIMING_QUANTITYField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public ORC ORC{
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class FINANCIAL_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;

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
        public OBX OBX{
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL_ORDER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class FINANCIAL_ORDER : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBR OBRField;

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
        public OBR OBR{
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL_TIMING_QUANTITY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class FINANCIAL_TIMING_QUANTITY : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;

        [System.Runtime.Serialization.DataMemberAttribute()]  
        public TQ1 TQ1{
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]        
        public TQ2[] TQ2{
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
}
