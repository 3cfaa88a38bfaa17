using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix { 
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DataContract(Name = "SERVICE_SIU_S24", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]

   public class SERVICE_SIU_S24 : AbstractGroup {
    
    private AIS aISField;
    
    private NTE[] nTEField;

    [DataMember] public AIS AIS {
        get {
            return this.aISField;
        }
        set {
            this.aISField = value;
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
