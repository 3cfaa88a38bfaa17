using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix { 
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DataContract(Name = "SCHEDULE_SQR_S25", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]

public class SCHEDULE_SQR_S25 : AbstractGroup {
    
    private GENERAL_RESOURCE_SQR_S25 gENERAL_RESOURCEField;
    
    private NTE[] nTEField;
    
    private PATIENT_SQR_S25 pATIENTField;
    
    private RESOURCES_SQR_S25[] rESOURCESField;
    
    private SCH sCHField;

    [DataMember] public GENERAL_RESOURCE_SQR_S25 GENERAL_RESOURCE {
        get {
            return this.gENERAL_RESOURCEField;
        }
        set {
            this.gENERAL_RESOURCEField = value;
        }
    }
    
    [DataMember] public NTE[] NTE {
        get {
            return this.nTEField;
        }
        set {
            this.nTEField = value;
        }
    }
    
    [DataMember] public PATIENT_SQR_S25 PATIENT {
        get {
            return this.pATIENTField;
        }
        set {
            this.pATIENTField = value;
        }
    }
    
    [DataMember] public RESOURCES_SQR_S25[] RESOURCES {
        get {
            return this.rESOURCESField;
        }
        set {
            this.rESOURCESField = value;
        }
    }
    
    [DataMember] public SCH SCH {
        get {
            return this.sCHField;
        }
        set {
            this.sCHField = value;
        }
    }
}
}
