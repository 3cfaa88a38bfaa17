using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix { 
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DataContract(Name = "PERSONNEL_RESOURCE_SIU_S26", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]

public class PERSONNEL_RESOURCE_SIU_S26 : AbstractGroup {
    
    private AIP aIPField;
    
    private NTE[] nTEField;

    [DataMember] public AIP AIP {
        get {
            return this.aIPField;
        }
        set {
            this.aIPField = value;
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
