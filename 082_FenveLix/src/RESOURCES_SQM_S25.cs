using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix { 
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DataContract(Name = "RESOURCES_SQM_S25", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]

public class RESOURCES_SQM_S25 : AbstractGroup {
    
    private RGS rGSField;
    
    private SERVICE_SQM_S25 sERVICEField;

    [DataMember] public RGS RGS {
        get {
            return this.rGSField;
        }
        set {
            this.rGSField = value;
        }
    }
    
    [DataMember] public SERVICE_SQM_S25 SERVICE {
        get {
            return this.sERVICEField;
        }
        set {
            this.sERVICEField = value;
        }
    }
}
}
