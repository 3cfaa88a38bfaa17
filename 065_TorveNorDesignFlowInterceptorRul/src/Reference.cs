namespace TorveNor.Design.Flow.InterceptorRules {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.AssignInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.ChangeDataInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.EvaluateInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.ExitOnPathInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RunFlowInterceptorHandler))]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractInterceptorRuleHandler", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRule" +
        "s")]
    public class AbstractInterceptorRuleHandler : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private string MessageIfRuleEvaluatesFalseField;
        
        private string MessageIfRuleEvaluatesTrueField;
        
        private int RuleOrderField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageIfRuleEvaluatesFalse {
            get {
                return this.MessageIfRuleEvaluatesFalseField;
            }
            set {
                this.MessageIfRuleEvaluatesFalseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageIfRuleEvaluatesTrue {
            get {
                return this.MessageIfRuleEvaluatesTrueField;
            }
            set {
                this.MessageIfRuleEvaluatesTrueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RuleOrder {
            get {
                return this.RuleOrderField;
            }
            set {
                this.RuleOrderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssignInterceptorHandler", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRule" +
        "s")]
    public class AssignInterceptorHandler : TorveNor.Design.Flow.InterceptorRules.AbstractInterceptorRuleHandler {
        
        private string[] AssignToGroupsField;
        
        private string[] AssignToUsersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AssignToGroups {
            get {
                return this.AssignToGroupsField;
            }
            set {
                this.AssignToGroupsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AssignToUsers {
            get {
                return this.AssignToUsersField;
            }
            set {
                this.AssignToUsersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangeDataInterceptorHandler", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    public class ChangeDataInterceptorHandler : TorveNor.Design.Flow.InterceptorRules.AbstractInterceptorRuleHandler {
        
        private TorveNor.Design.Flow.InterceptorRules.AbstractChangeInstruction[] InstructionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.Design.Flow.InterceptorRules.AbstractChangeInstruction[] Instructions {
            get {
                return this.InstructionsField;
            }
            set {
                this.InstructionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EvaluateInterceptorHandler", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    public class EvaluateInterceptorHandler : TorveNor.Design.Flow.InterceptorRules.AbstractInterceptorRuleHandler {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExitOnPathInterceptorHandler", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    public class ExitOnPathInterceptorHandler : TorveNor.Design.Flow.InterceptorRules.AbstractInterceptorRuleHandler {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InterceptInterceptorHandler", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.Intercept" +
        "orRules")]
    public class InterceptInterceptorHandler : TorveNor.Design.Flow.InterceptorRules.AbstractInterceptorRuleHandler {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RunFlowInterceptorHandler", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    public class RunFlowInterceptorHandler : TorveNor.Design.Flow.InterceptorRules.AbstractInterceptorRuleHandler {
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.AddItemChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.ChangeDataChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RemoveAllChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RemoveItemChangeInstruction))]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractChangeInstruction", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRule" +
        "s")]
    public class AbstractChangeInstruction : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddItemChangeInstruction", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRu" +
        "les")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.AbstractInterceptorRuleHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.AbstractChangeInstruction[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.AbstractChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RemoveItemChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RemoveAllChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.ChangeDataChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RunFlowInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.AssignInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.ExitOnPathInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.EvaluateInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptorRuleStatistic))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RuleType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptorNodeInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptorNodeInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptorRuleResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptorRuleStepSubFolderHandlingType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.CreateRuleFromDataAction))]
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionRefreshScope))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.ChangeDataInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.ActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.MvcActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.SilverLightActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.WebFormActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Data.DataTypes.UISize))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.CLIActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RuleExceptionBehavior))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptInterceptorHandler))]
    public class AddItemChangeInstruction : TorveNor.Design.Flow.InterceptorRules.AbstractChangeInstruction {
        
        private object MappingField;
        
        private string PathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Mapping {
            get {
                return this.MappingField;
            }
            set {
                this.MappingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Path {
            get {
                return this.PathField;
            }
            set {
                this.PathField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangeDataChangeInstruction", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.Interce" +
        "ptorRules")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.ChangeDataInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.AbstractChangeInstruction[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.AbstractChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.AddItemChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RemoveItemChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RemoveAllChangeInstruction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RunFlowInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.AssignInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.ExitOnPathInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.EvaluateInterceptorHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptorRuleStatistic))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RuleType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptorNodeInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptorNodeInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptorRuleResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptorRuleStepSubFolderHandlingType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.CreateRuleFromDataAction))]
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.ActionRefreshScope))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.CLIActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.ActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.MvcActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.SilverLightActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.ServiceLayer.Actions.Handlers.WebFormActionHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Data.DataTypes.UISize))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.RuleExceptionBehavior))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.AbstractInterceptorRuleHandler))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TorveNor.Design.Flow.InterceptorRules.InterceptInterceptorHandler))]
    public class ChangeDataChangeInstruction : TorveNor.Design.Flow.InterceptorRules.AbstractChangeInstruction {
        
        private object MappingField;
        
        private string PathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Mapping {
            get {
                return this.MappingField;
            }
            set {
                this.MappingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Path {
            get {
                return this.PathField;
            }
            set {
                this.PathField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoveAllChangeInstruction", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.In" +
        "terceptorRules")]
    public class RemoveAllChangeInstruction : TorveNor.Design.Flow.InterceptorRules.AbstractChangeInstruction {
        
        private string PathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Path {
            get {
                return this.PathField;
            }
            set {
                this.PathField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoveItemChangeInstruction", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.In" +
        "terceptorRules")]
    public class RemoveItemChangeInstruction : TorveNor.Design.Flow.InterceptorRules.AbstractChangeInstruction {
        
        private string PathField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Path {
            get {
                return this.PathField;
            }
            set {
                this.PathField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InterceptorRuleStatistic", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.Interc" +
        "eptorRules")]
    public class InterceptorRuleStatistic : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string PageIdField;
        
        private string StatisticNameField;
        
        private int StatisticValueField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PageId {
            get {
                return this.PageIdField;
            }
            set {
                this.PageIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatisticName {
            get {
                return this.StatisticNameField;
            }
            set {
                this.StatisticNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StatisticValue {
            get {
                return this.StatisticValueField;
            }
            set {
                this.StatisticValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InterceptorNodeInfo", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.Interceptor" +
        "Rules")]
    public class InterceptorNodeInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private TorveNor.ServiceLayer.Services.ContextData.DataPair[] AttachedValuesField;
        
        private TorveNor.Design.Flow.InterceptorRules.InterceptorNodeInfo[] ChildrenField;
        
        private string DisplayLabelField;

        private bool IsHiddenField;

        private bool IsListField;
        
        private bool IsRemovedField;
        
        private string PathField;
        
        private TorveNor.Design.Flow.Mapping.DecisionsType TypeField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.ServiceLayer.Services.ContextData.DataPair[] AttachedValues {
            get {
                return this.AttachedValuesField;
            }
            set {
                this.AttachedValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.Design.Flow.InterceptorRules.InterceptorNodeInfo[] Children {
            get {
                return this.ChildrenField;
            }
            set {
                this.ChildrenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayLabel {
            get {
                return this.DisplayLabelField;
            }
            set {
                this.DisplayLabelField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden {
            get {
                return this.IsHiddenField;
            }
            set {
                this.IsHiddenField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsList {
            get {
                return this.IsListField;
            }
            set {
                this.IsListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRemoved {
            get {
                return this.IsRemovedField;
            }
            set {
                this.IsRemovedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Path {
            get {
                return this.PathField;
            }
            set {
                this.PathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.Design.Flow.Mapping.DecisionsType Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InterceptorRuleResults", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.Intercep" +
        "torRules")]
    public class InterceptorRuleResults : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool EvaluationResultField;
        
        private string ExceptionDetailsField;
        
        private string[] RuleAttributesField;
        
        private string RuleIdField;
        
        private string RuleNameField;
        
        private TorveNor.Design.Flow.InterceptorRules.RuleType RuleTypeField;
        
        private string UserMessageField;
        
        private System.DateTime WhenRunField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EvaluationResult {
            get {
                return this.EvaluationResultField;
            }
            set {
                this.EvaluationResultField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExceptionDetails {
            get {
                return this.ExceptionDetailsField;
            }
            set {
                this.ExceptionDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] RuleAttributes {
            get {
                return this.RuleAttributesField;
            }
            set {
                this.RuleAttributesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RuleId {
            get {
                return this.RuleIdField;
            }
            set {
                this.RuleIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RuleName {
            get {
                return this.RuleNameField;
            }
            set {
                this.RuleNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.Design.Flow.InterceptorRules.RuleType RuleType {
            get {
                return this.RuleTypeField;
            }
            set {
                this.RuleTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserMessage {
            get {
                return this.UserMessageField;
            }
            set {
                this.UserMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime WhenRun {
            get {
                return this.WhenRunField;
            }
            set {
                this.WhenRunField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreateRuleFromDataAction", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.Inte" +
        "rceptorRules")]
    public class CreateRuleFromDataAction : TorveNor.ServiceLayer.Actions.BaseActionType {
        
        private string InterceptedDataIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InterceptedDataId {
            get {
                return this.InterceptedDataIdField;
            }
            set {
                this.InterceptedDataIdField = value;
            }
        }
    }
}
