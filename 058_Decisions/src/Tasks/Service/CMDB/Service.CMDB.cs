namespace Decisions.Tasks.Service.CMDB {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractFurnitureAndFixturesItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.Tasks.Service.CMDB.Furniture))]
    public class AbstractFurnitureAndFixturesItem : Decisions.Tasks.Service.CMDB.AbstractHardwareItem {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractOfficeEquipmentItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    public class AbstractOfficeEquipmentItem : Decisions.Tasks.Service.CMDB.AbstractHardwareItem {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CellPhone", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB")]
    public class CellPhone : Decisions.Tasks.Service.CMDB.AbstractOfficeEquipmentItem {
        
        private string NumberField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                this.NumberField = value;
            }
        }
    }
}
