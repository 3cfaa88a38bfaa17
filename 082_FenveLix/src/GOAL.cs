using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
namespace FenveLix{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_ROLE[] GOAL_ROLEField;
        
        private GOL GOLField;
        
        private NTE[] NTEField;
        
        private VAR[] VARField;

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public GOAL_ROLE[] GOAL_ROLE{
            get {
                return this.GOAL_ROLEField;
            }
            set {
                this.GOAL_ROLEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]       
        public GOL GOL{
            get {
                return this.GOLField;
            }
            set {
                this.GOLField = value;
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
        public VAR[] VAR{
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_ROLE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_ROLE : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_OBSERVATION[] GOAL_OBSERVATIONField;
        
        private ROL ROLField;
        
        private VAR[] VARField;

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public GOAL_OBSERVATION[] GOAL_OBSERVATION{
            get {
                return this.GOAL_OBSERVATIONField;
            }
            set {
                this.GOAL_OBSERVATIONField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public ROL ROL{
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]   
        public VAR[] VAR{
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
        private ORDER[] ORDERField;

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

        [System.Runtime.Serialization.DataMemberAttribute()]    
        public ORDER[] ORDER{
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
    }
    
    
}
