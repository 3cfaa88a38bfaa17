using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix { 
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DataContract(Name = "GENERAL_RESOURCE_SQR_S25", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]

public class GENERAL_RESOURCE_SQR_S25 : AbstractGroup {
    
    private AIG aIGField;
    
    private NTE[] nTEField;

    [DataMember] public AIG AIG {
        get {
            return this.aIGField;
        }
        set {
            this.aIGField = value;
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
}
}
