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
    public class FilteredEnvelopeStatusChanges : object, System.ComponentModel.INotifyPropertyChanged
    {
        private int resultSetSizeField;

        private EnvelopeStatusChange[] envelopeStatusChangesField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int ResultSetSize
        {
            get
            {
                return this.resultSetSizeField;
            }
            set
            {
                this.resultSetSizeField = value;
                this.RaisePropertyChanged("ResultSetSize");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true, Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public EnvelopeStatusChange[] EnvelopeStatusChanges
        {
            get
            {
                return this.envelopeStatusChangesField;
            }
            set
            {
                this.envelopeStatusChangesField = value;
                this.RaisePropertyChanged("EnvelopeStatusChanges");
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
