using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix { 
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DataContract(Name = "LOCATION_RESOURCE_SQM_S25", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]

public class LOCATION_RESOURCE_SQM_S25 : AbstractGroup {
    
    private AIL aILField;
    
    private APR aPRField;

    [DataMember] public AIL AIL {
        get {
            return this.aILField;
        }
        set {
            this.aILField = value;
        }
    }
    
    [DataMember] public APR APR {
        get {
            return this.aPRField;
        }
        set {
            this.aPRField = value;
        }
    }
}
}
