using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix { 
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DataContract(Name = "LOCATION_RESOURCE_SRM_S02", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]

public class LOCATION_RESOURCE_SRM_S02 : AbstractGroup {
    
    private AIL aILField;
    
    private APR aPRField;
    
    private NTE[] nTEField;

    [DataMember] 
     public AIL AIL {
        get {
            return this.aILField;
        }
        set {
            this.aILField = value;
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
