using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Name = "PRD", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PRD : AbstractSegment
    {
        
        [DataMember]
        public DTM[] EffectiveEndDateofProviderRole { get; set; }
        [DataMember]
        public DTM EffectiveStartDateofProviderRole { get; set; }
        [DataMember]
        public CWE PreferredMethodofContact { get; set; }
        [DataMember]
        public XAD[] ProviderAddress { get; set; }
        [DataMember]
        public XTN[] ProviderCommunicationInformation { get; set; }
        [DataMember]
        public PLN[] ProviderIdentifiers { get; set; }
        [DataMember]
        public PL ProviderLocation { get; set; }
        [DataMember]
        public XPN[] ProviderName { get; set; }
        [DataMember]
        public XAD[] ProviderOrganizationAddress { get; set; }
        [DataMember]
        public XTN[] ProviderOrganizationCommunicationInformation { get; set; }
        [DataMember]
        public PL[] ProviderOrganizationLocationInformation { get; set; }
        [DataMember]
        public CWE ProviderOrganizationMethodofContact { get; set; }
        [DataMember]
        public XON ProviderOrganizationNameandIdentifier { get; set; }
        [DataMember]
        public CWE[] ProviderRole { get; set; }
        [DataMember]
        public String AdditionalValue1 { get; set; }
        [DataMember]
        public String AdditionalValue2 { get; set; }
        [DataMember]
        public String AdditionalValue3 { get; set; }
        [DataMember]
        public String AdditionalValue4 { get; set; }
        [DataMember]
        public String AdditionalValue5 { get; set; }
        [DataMember]
        public String AdditionalValue6 { get; set; }
        [DataMember]
        public String AdditionalValue7 { get; set; }
        [DataMember]
        public String AdditionalValue8 { get; set; }
        [DataMember]
        public String AdditionalValue9 { get; set; }
        [DataMember]
        public String AdditionalValue10 { get; set; }
        [DataMember]
        public String AdditionalValue11 { get; set; }
        [DataMember]
        public String AdditionalValue12 { get; set; }
        [DataMember]
        public String AdditionalValue13 { get; set; }
        [DataMember]
        public String AdditionalValue14 { get; set; }
        [DataMember]
        public String AdditionalValue15 { get; set; }
        [DataMember]
        public String AdditionalValue16 { get; set; }
        [DataMember]
        public String AdditionalValue17 { get; set; }
        [DataMember]
        public String AdditionalValue18 { get; set; }
        [DataMember]
        public String AdditionalValue19 { get; set; }
        [DataMember]
        public String AdditionalValue20 { get; set; }
    }
}
