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
    public class DocumentPDFs : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string envelopeIdField;

        private DocumentPDF[] documentPDFField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string EnvelopeId
        {
            get
            {
                return this.envelopeIdField;
            }
            set
            {
                this.envelopeIdField = value;
                this.RaisePropertyChanged("EnvelopeId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DocumentPDF", Order = 1)]
        public DocumentPDF[] DocumentPDF
        {
            get
            {
                return this.documentPDFField;
            }
            set
            {
                this.documentPDFField = value;
                this.RaisePropertyChanged("DocumentPDF");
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
