using System.Xml.Serialization;
namespace Decisions.ServiceNow.SysUserReference
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/sys_user")]
    public class getKeysResponse : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string[] sys_idField;
        private string countField;
        [System.Xml.Serialization.XmlElementAttribute("sys_id", Order=0)]
        public string[] sys_id {
            get {
                return this.sys_idField;
            }
            set {
                this.sys_idField = value;
                RaisePropertyChanged("sys_id");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
                RaisePropertyChanged("count");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
	}
}
