#pragma warning disable 1591

namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RRI_I13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RRI_I13 : WelriFen.DataTypes.AbstractMessage {
        
        private ACC ACCField;
        
        private AL1[] AL1Field;
        
        private AUTHORIZATION_RRI_I13[] AUTHORIZATIONField;
        
        private DG1[] DG1Field;
        
        private DRG[] DRGField;
        
        private MSA MSAField;
        
        private NTE[] NTEField;
        
        private PID PIDField;
        
        private PROCEDURE_RRI_I13 PROCEDUREField;
        
        private PROVIDER_RRI_I13[] PROVIDERField;
        
        private RESULTS_RRI_I13[] RESULTSField;
        
        private RF1 RF1Field;
        
        private VISIT_RRI_I13[] VISITField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ACC ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_RRI_I13[] AUTHORIZATION {
            get {
                return this.AUTHORIZATIONField;
            }
            set {
                this.AUTHORIZATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DRG[] DRG {
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROCEDURE_RRI_I13 PROCEDURE {
            get {
                return this.PROCEDUREField;
            }
            set {
                this.PROCEDUREField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROVIDER_RRI_I13[] PROVIDER {
            get {
                return this.PROVIDERField;
            }
            set {
                this.PROVIDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESULTS_RRI_I13[] RESULTS {
            get {
                return this.RESULTSField;
            }
            set {
                this.RESULTSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RF1 RF1 {
            get {
                return this.RF1Field;
            }
            set {
                this.RF1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VISIT_RRI_I13[] VISIT {
            get {
                return this.VISITField;
            }
            set {
                this.VISITField = value;
            }
        }
    }
}
#pragma warning restore 1591
