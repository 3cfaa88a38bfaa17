using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix { 
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DataContract(Name = "RESOURCES_SRM_S01", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]

public class RESOURCES_SRM_S01 : AbstractGroup {
    
    private RGS rGSField;
    
    private SERVICE_SRM_S01 sERVICEField;

    [DataMember] 
     public RGS RGS {
        get {
            return this.rGSField;
        }
        set {
            this.rGSField = value;
        }
    }
    
    [DataMember] 
     public SERVICE_SRM_S01 SERVICE {
        get {
            return this.sERVICEField;
        }
        set {
            this.sERVICEField = value;
        }
    }
}
}
