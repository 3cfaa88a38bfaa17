using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
namespace FenveLix{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MATERIAL_ITEM_RECORD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MATERIAL_ITEM_RECORD : WelriFen.DataTypes.AbstractGroup {
        
        private ITM ITMField;
        
        private MATERIAL_LOCATION[] MATERIAL_LOCATIONField;
        
        private MFE MFEField;
        
        private NTE[] NTEField;
        
        private PURCHASING_VENDOR[] PURCHASING_VENDORField;
        
        private STERILIZATION[] STERILIZATIONField;

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public ITM ITM{
            get {
                return this.ITMField;
            }
            set {
                this.ITMField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]     
        public MATERIAL_LOCATION[] MATERIAL_LOCATION{
            get {
                return this.MATERIAL_LOCATIONField;
            }
            set {
                this.MATERIAL_LOCATIONField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public MFE MFE{
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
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
        public PURCHASING_VENDOR[] PURCHASING_VENDOR{
            get {
                return this.PURCHASING_VENDORField;
            }
            set {
                this.PURCHASING_VENDORField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public STERILIZATION[] STERILIZATION{
            get {
                return this.STERILIZATIONField;
            }
            set {
                this.STERILIZATIONField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MATERIAL_LOCATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MATERIAL_LOCATION : WelriFen.DataTypes.AbstractGroup {
        
        private ILT[] ILTField;
        
        private IVT IVTField;
        
        private NTE[] NTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]  
        public ILT[] ILT{
            get {
                return this.ILTField;
            }
            set {
                this.ILTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]     
        public IVT IVT{
            get {
                return this.IVTField;
            }
            set {
                this.IVTField = value;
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
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PURCHASING_VENDOR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PURCHASING_VENDOR : WelriFen.DataTypes.AbstractGroup {
        
        private PACKAGING[] PACKAGINGField;
        
        private VND VNDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PACKAGING[] PACKAGING{
            get {
                return this.PACKAGINGField;
            }
            set {
                this.PACKAGINGField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public VND VND{
            get {
                return this.VNDField;
            }
            set {
                this.VNDField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PACKAGING", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PACKAGING : WelriFen.DataTypes.AbstractGroup {
        
        private PCE[] PCEField;
        
        private PKG PKGField;

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public PCE[] PCE{
            get {
                return this.PCEField;
            }
            set {
                this.PCEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public PKG PKG{
            get {
                return this.PKGField;
            }
            set {
                this.PKGField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="STERILIZATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STERILIZATION : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private STZ STZField;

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
        public STZ STZ{
            get {
                return this.STZField;
            }
            set {
                this.STZField = value;
            }
        }
    }
}
