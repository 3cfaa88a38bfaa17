#pragma warning disable 1591

namespace Decisions.Docusign.DSServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class GetSharedAccessResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string accountIdField;
        
        private string resultSetSizeField;
        
        private string totalSetSizeField;
        
        private string startAtIndexField;
        
        private string endAtIndexField;
        
        private SharedAccessItemResult[] sharedItemsField;
        
        private ErrorDetails errorDetailsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1, DataType="nonNegativeInteger")]
        public string ResultSetSize {
            get {
                return this.resultSetSizeField;
            }
            set {
                this.resultSetSizeField = value;
                this.RaisePropertyChanged("ResultSetSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2, DataType="nonNegativeInteger")]
        public string TotalSetSize {
            get {
                return this.totalSetSizeField;
            }
            set {
                this.totalSetSizeField = value;
                this.RaisePropertyChanged("TotalSetSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3, DataType="nonNegativeInteger")]
        public string StartAtIndex {
            get {
                return this.startAtIndexField;
            }
            set {
                this.startAtIndexField = value;
                this.RaisePropertyChanged("StartAtIndex");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4, DataType="nonNegativeInteger")]
        public string EndAtIndex {
            get {
                return this.endAtIndexField;
            }
            set {
                this.endAtIndexField = value;
                this.RaisePropertyChanged("EndAtIndex");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SharedItems", IsNullable=true, Order=5)]
        public SharedAccessItemResult[] SharedItems {
            get {
                return this.sharedItemsField;
            }
            set {
                this.sharedItemsField = value;
                this.RaisePropertyChanged("SharedItems");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ErrorDetails ErrorDetails {
            get {
                return this.errorDetailsField;
            }
            set {
                this.errorDetailsField = value;
                this.RaisePropertyChanged("ErrorDetails");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class SharedAccessFilter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] userIdsField;
        
        private SharedAccessItemType itemTypeField;
        
        private string searchTextField;
        
        private System.Nullable<SharedAccessShareType> sharedField;
        
        private string startAtIndexField;
        
        private string countField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserId", IsNullable=false)]
        public string[] UserIds {
            get {
                return this.userIdsField;
            }
            set {
                this.userIdsField = value;
                this.RaisePropertyChanged("UserIds");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SharedAccessItemType ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
                this.RaisePropertyChanged("ItemType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SearchText {
            get {
                return this.searchTextField;
            }
            set {
                this.searchTextField = value;
                this.RaisePropertyChanged("SearchText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<SharedAccessShareType> Shared {
            get {
                return this.sharedField;
            }
            set {
                this.sharedField = value;
                this.RaisePropertyChanged("Shared");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4, DataType="nonNegativeInteger")]
        public string StartAtIndex {
            get {
                return this.startAtIndexField;
            }
            set {
                this.startAtIndexField = value;
                this.RaisePropertyChanged("StartAtIndex");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5, DataType="nonNegativeInteger")]
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
                this.RaisePropertyChanged("Count");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
