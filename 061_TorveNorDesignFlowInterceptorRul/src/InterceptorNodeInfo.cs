namespace TorveNor.Design.Flow.InterceptorRules {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InterceptorNodeInfo", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRul" +
        "es")]
    public class InterceptorNodeInfo {
        
        private TorveNor.ServiceLayer.Services.ContextData.DataPair[] AttachedValuesField;
        
        private InterceptorNodeInfo[] ChildrenField;
        
        private string DisplayLabelField;
        
        private bool IsHiddenField;
        
        private bool IsListField;
        
        private bool IsRemovedField;
        
        private string PathField;
        
        private TorveNor.Design.Flow.Mapping.DecisionsType TypeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.ServiceLayer.Services.ContextData.DataPair[] AttachedValues {
            get {
                return this.AttachedValuesField;
            }
            set {
                this.AttachedValuesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public InterceptorNodeInfo[] Children {
            get {
                return this.ChildrenField;
            }
            set {
                this.ChildrenField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayLabel {
            get {
                return this.DisplayLabelField;
            }
            set {
                this.DisplayLabelField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden {
            get {
                return this.IsHiddenField;
            }
            set {
                this.IsHiddenField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsList {
            get {
                return this.IsListField;
            }
            set {
                this.IsListField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRemoved {
            get {
                return this.IsRemovedField;
            }
            set {
                this.IsRemovedField = value;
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.Design.Flow.Mapping.DecisionsType Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
    }
}
