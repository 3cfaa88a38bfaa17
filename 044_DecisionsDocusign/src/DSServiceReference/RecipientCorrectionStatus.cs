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
    public class RecipientCorrectionStatus : object, System.ComponentModel.INotifyPropertyChanged
    {

        private bool correctionSucceededField;

        private RecipientCorrection recipientCorrectionField;

        private RecipientStatus recipientStatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool CorrectionSucceeded
        {
            get
            {
                return this.correctionSucceededField;
            }
            set
            {
                this.correctionSucceededField = value;
                this.RaisePropertyChanged("CorrectionSucceeded");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public RecipientCorrection RecipientCorrection
        {
            get
            {
                return this.recipientCorrectionField;
            }
            set
            {
                this.recipientCorrectionField = value;
                this.RaisePropertyChanged("RecipientCorrection");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public RecipientStatus RecipientStatus
        {
            get
            {
                return this.recipientStatusField;
            }
            set
            {
                this.recipientStatusField = value;
                this.RaisePropertyChanged("RecipientStatus");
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
