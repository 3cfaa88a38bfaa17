using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix { 
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DataContract(Name = "SERVICE_SRM_S01", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]

public class SERVICE_SRM_S01 : AbstractGroup {
    
    private AIS aISField;
    
    private APR aPRField;
    
    private NTE[] nTEField;

    [DataMember] 
     public AIS AIS {
        get {
            return this.aISField;
        }
        set {
            this.aISField = value;
        }
    }
    
    [DataMember] 
     public APR APR {
        get {
            return this.aPRField;
        }
        set {
            this.aPRField = value;
        }
    }
    
    [DataMember] 
     public NTE[] NTE {
        get {
            return this.nTEField;
        }
        set {
            this.nTEField = value;
        }
    }
}
}
