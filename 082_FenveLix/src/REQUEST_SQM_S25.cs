using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix { 
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DataContract(Name = "REQUEST_SQM_S25", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]

public class REQUEST_SQM_S25 : AbstractGroup {
    
    private APR aPRField;
    
    private ARQ aRQField;
    
    private GENERAL_RESOURCE_SQM_S25 gENERAL_RESOURCEField;
    
    private PID pIDField;
    
    private RESOURCES_SQM_S25[] rESOURCESField;

    /// <summary>
    /// Gets or sets the Appointment Preferences
    /// </summary>
    [DataMember] public APR APR {
        get {
            return this.aPRField;
        }
        set {
            this.aPRField = value;
        }
    }
    
    [DataMember] public ARQ ARQ {
        get {
            return this.aRQField;
        }
        set {
            this.aRQField = value;
        }
    }
    
    [DataMember] public GENERAL_RESOURCE_SQM_S25 GENERAL_RESOURCE {
        get {
            return this.gENERAL_RESOURCEField;
        }
        set {
            this.gENERAL_RESOURCEField = value;
        }
    }
    
    [DataMember] public PID PID {
        get {
            return this.pIDField;
        }
        set {
            this.pIDField = value;
        }
    }
    
    [DataMember] public RESOURCES_SQM_S25[] RESOURCES {
        get {
            return this.rESOURCESField;
        }
        set {
            this.rESOURCESField = value;
        }
    }
}
}
