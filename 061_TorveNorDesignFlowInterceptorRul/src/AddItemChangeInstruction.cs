namespace TorveNor.Design.Flow.InterceptorRules {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddItemChangeInstruction", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InterceptInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoveItemChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RemoveAllChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ChangeDataChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RunFlowInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AssignInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ExitOnPathInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EvaluateInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InterceptorRuleStatistic))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RuleType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InterceptorNodeInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InterceptorNodeInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InterceptorRuleResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InterceptorRuleStepSubFolderHandlingType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CreateRuleFromDataAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.AbstractEntityExtensionData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Data.ORMapper.BaseORMEntityWithLogicalDelete))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Data.ORMapper.BaseORMEntity))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.Mapping.DecisionsType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.Mapping.DecisionsDefinedType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.Mapping.DecisionsEnumType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.Mapping.DecisionsNativeType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.BaseActionType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionHeader))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionDisplayType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractChangeInstruction[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.CLIActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.ActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.MvcActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.SilverLightActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.WebFormActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Data.DataTypes.UISize))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionRefreshScope))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RuleExceptionBehavior))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractInterceptorRuleHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ChangeDataInterceptorHandler))]
    public class AddItemChangeInstruction : AbstractChangeInstruction {
        
        private object MappingField;
        
        private string PathField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public object Mapping {
            get {
                return this.MappingField;
            }
            set {
                this.MappingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Path {
            get {
                return this.PathField;
            }
            set {
                this.PathField = value;
            }
        }
    }
}
