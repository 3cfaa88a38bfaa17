using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System;

namespace Decisions.Docusign.DSServiceReference
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.docusign.net/API/3.0")]
    public class EnvelopeStatusChange : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string envelopeIDField;

        private EnvelopeStatusCode statusField;

        private System.DateTime statusChangedField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string EnvelopeID
        {
            get
            {
                return this.envelopeIDField;
            }
            set
            {
                this.envelopeIDField = value;
                this.RaisePropertyChanged("EnvelopeID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public EnvelopeStatusCode Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public System.DateTime StatusChanged
        {
            get
            {
                return this.statusChangedField;
            }
            set
            {
                this.statusChangedField = value;
                this.RaisePropertyChanged("StatusChanged");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
