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
    public class RecipientCorrection : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string previousUserNameField;

        private string previousEmailField;

        private ushort previousRoutingOrderField;

        private string previousSignerNameField;

        private string correctedUserNameField;

        private string correctedSignerNameField;

        private string correctedEmailField;

        private RecipientCorrectionCorrectedCaptiveInfo correctedCaptiveInfoField;

        private string correctedAccessCodeField;

        private bool correctedAccessCodeRequiredField;

        private bool correctedAccessCodeRequiredFieldSpecified;

        private bool correctedRequireIDLookupField;

        private bool correctedRequireIDLookupFieldSpecified;

        private string correctedIDCheckConfigurationNameField;

        private ushort correctedRoutingOrderField;

        private bool correctedRoutingOrderFieldSpecified;

        private bool correctedAutoNavigationField;

        private bool correctedAutoNavigationFieldSpecified;

        private IDCheckInformationInput correctedIDCheckInformationInputField;

        private bool resendField;

        private bool resendFieldSpecified;

        private DeliveryMethod correctedDeliveryMethodField;

        private bool correctedDeliveryMethodFieldSpecified;

        private string correctedFaxNumberField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string PreviousUserName
        {
            get
            {
                return this.previousUserNameField;
            }
            set
            {
                this.previousUserNameField = value;
                this.RaisePropertyChanged("PreviousUserName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string PreviousEmail
        {
            get
            {
                return this.previousEmailField;
            }
            set
            {
                this.previousEmailField = value;
                this.RaisePropertyChanged("PreviousEmail");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ushort PreviousRoutingOrder
        {
            get
            {
                return this.previousRoutingOrderField;
            }
            set
            {
                this.previousRoutingOrderField = value;
                this.RaisePropertyChanged("PreviousRoutingOrder");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string PreviousSignerName
        {
            get
            {
                return this.previousSignerNameField;
            }
            set
            {
                this.previousSignerNameField = value;
                this.RaisePropertyChanged("PreviousSignerName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string CorrectedUserName
        {
            get
            {
                return this.correctedUserNameField;
            }
            set
            {
                this.correctedUserNameField = value;
                this.RaisePropertyChanged("CorrectedUserName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string CorrectedSignerName
        {
            get
            {
                return this.correctedSignerNameField;
            }
            set
            {
                this.correctedSignerNameField = value;
                this.RaisePropertyChanged("CorrectedSignerName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string CorrectedEmail
        {
            get
            {
                return this.correctedEmailField;
            }
            set
            {
                this.correctedEmailField = value;
                this.RaisePropertyChanged("CorrectedEmail");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public RecipientCorrectionCorrectedCaptiveInfo CorrectedCaptiveInfo
        {
            get
            {
                return this.correctedCaptiveInfoField;
            }
            set
            {
                this.correctedCaptiveInfoField = value;
                this.RaisePropertyChanged("CorrectedCaptiveInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string CorrectedAccessCode
        {
            get
            {
                return this.correctedAccessCodeField;
            }
            set
            {
                this.correctedAccessCodeField = value;
                this.RaisePropertyChanged("CorrectedAccessCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public bool CorrectedAccessCodeRequired
        {
            get
            {
                return this.correctedAccessCodeRequiredField;
            }
            set
            {
                this.correctedAccessCodeRequiredField = value;
                this.RaisePropertyChanged("CorrectedAccessCodeRequired");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorrectedAccessCodeRequiredSpecified
        {
            get
            {
                return this.correctedAccessCodeRequiredFieldSpecified;
            }
            set
            {
                this.correctedAccessCodeRequiredFieldSpecified = value;
                this.RaisePropertyChanged("CorrectedAccessCodeRequiredSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public bool CorrectedRequireIDLookup
        {
            get
            {
                return this.correctedRequireIDLookupField;
            }
            set
            {
                this.correctedRequireIDLookupField = value;
                this.RaisePropertyChanged("CorrectedRequireIDLookup");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorrectedRequireIDLookupSpecified
        {
            get
            {
                return this.correctedRequireIDLookupFieldSpecified;
            }
            set
            {
                this.correctedRequireIDLookupFieldSpecified = value;
                this.RaisePropertyChanged("CorrectedRequireIDLookupSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string CorrectedIDCheckConfigurationName
        {
            get
            {
                return this.correctedIDCheckConfigurationNameField;
            }
            set
            {
                this.correctedIDCheckConfigurationNameField = value;
                this.RaisePropertyChanged("CorrectedIDCheckConfigurationName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public ushort CorrectedRoutingOrder
        {
            get
            {
                return this.correctedRoutingOrderField;
            }
            set
            {
                this.correctedRoutingOrderField = value;
                this.RaisePropertyChanged("CorrectedRoutingOrder");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorrectedRoutingOrderSpecified
        {
            get
            {
                return this.correctedRoutingOrderFieldSpecified;
            }
            set
            {
                this.correctedRoutingOrderFieldSpecified = value;
                this.RaisePropertyChanged("CorrectedRoutingOrderSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public bool CorrectedAutoNavigation
        {
            get
            {
                return this.correctedAutoNavigationField;
            }
            set
            {
                this.correctedAutoNavigationField = value;
                this.RaisePropertyChanged("CorrectedAutoNavigation");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorrectedAutoNavigationSpecified
        {
            get
            {
                return this.correctedAutoNavigationFieldSpecified;
            }
            set
            {
                this.correctedAutoNavigationFieldSpecified = value;
                this.RaisePropertyChanged("CorrectedAutoNavigationSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public IDCheckInformationInput CorrectedIDCheckInformationInput
        {
            get
            {
                return this.correctedIDCheckInformationInputField;
            }
            set
            {
                this.correctedIDCheckInformationInputField = value;
                this.RaisePropertyChanged("CorrectedIDCheckInformationInput");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public bool Resend
        {
            get
            {
                return this.resendField;
            }
            set
            {
                this.resendField = value;
                this.RaisePropertyChanged("Resend");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResendSpecified
        {
            get
            {
                return this.resendFieldSpecified;
            }
            set
            {
                this.resendFieldSpecified = value;
                this.RaisePropertyChanged("ResendSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public DeliveryMethod CorrectedDeliveryMethod
        {
            get
            {
                return this.correctedDeliveryMethodField;
            }
            set
            {
                this.correctedDeliveryMethodField = value;
                this.RaisePropertyChanged("CorrectedDeliveryMethod");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorrectedDeliveryMethodSpecified
        {
            get
            {
                return this.correctedDeliveryMethodFieldSpecified;
            }
            set
            {
                this.correctedDeliveryMethodFieldSpecified = value;
                this.RaisePropertyChanged("CorrectedDeliveryMethodSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public string CorrectedFaxNumber
        {
            get
            {
                return this.correctedFaxNumberField;
            }
            set
            {
                this.correctedFaxNumberField = value;
                this.RaisePropertyChanged("CorrectedFaxNumber");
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
