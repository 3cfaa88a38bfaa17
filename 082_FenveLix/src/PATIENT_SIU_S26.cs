using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix { 
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DataContract(Name = "PATIENT_SIU_S26", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]

public class PATIENT_SIU_S26 : AbstractGroup {
    
    private DG1[] dG1Field;
    
    private OBX[] oBXField;
    
    private PID pIDField;
    
    private PV1 pV1Field;
    
    private PV2 pV2Field;

    /// <summary>
    /// Gets or sets the Diagnosis
    /// </summary>
    [DataMember] public DG1[] DG1 {
        get {
            return this.dG1Field;
        }
        set {
            this.dG1Field = value;
        }
    }
    
    [DataMember] public OBX[] OBX {
        get {
            return this.oBXField;
        }
        set {
            this.oBXField = value;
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
    
    [DataMember] public PV1 PV1 {
        get {
            return this.pV1Field;
        }
        set {
            this.pV1Field = value;
        }
    }
    
    [DataMember] public PV2 PV2 {
        get {
            return this.pV2Field;
        }
        set {
            this.pV2Field = value;
        }
    }
}
}
