namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPM : WelriFen.DataTypes.AbstractSegment {
        
        private CX[] AccessionIDField;
        
        private string AdditionalValue1Field;
        
        private string AdditionalValue10Field;
        
        private string AdditionalValue11Field;
        
        private string AdditionalValue12Field;
        
        private string AdditionalValue13Field;
        
        private string AdditionalValue14Field;
        
        private string AdditionalValue15Field;
        
        private string AdditionalValue16Field;
        
        private string AdditionalValue17Field;
        
        private string AdditionalValue18Field;
        
        private string AdditionalValue19Field;
        
        private string AdditionalValue2Field;
        
        private string AdditionalValue20Field;
        
        private string AdditionalValue3Field;
        
        private string AdditionalValue4Field;
        
        private string AdditionalValue5Field;
        
        private string AdditionalValue6Field;
        
        private string AdditionalValue7Field;
        
        private string AdditionalValue8Field;
        
        private string AdditionalValue9Field;
        
        private CWE ContainerConditionField;
        
        private CWE ContainerTypeField;
        
        private WelriFen.DataTypes.NM GroupedSpecimenCountField;
        
        private WelriFen.DataTypes.NM NumberofSpecimenContainersField;
        
        private CX[] OtherSpecimenIDField;
        
        private string SetIDSPMField;
        
        private EI ShipmentIDField;
        
        private CWE[] SpecimenAdditivesField;
        
        private CWE SpecimenAppropriatenessField;
        
        private string SpecimenAvailabilityField;
        
        private CWE SpecimenChildRoleField;
        
        private CQ SpecimenCollectionAmountField;
        
        private DR SpecimenCollectionDateTimeField;
        
        private CWE SpecimenCollectionMethodField;
        
        private CWE SpecimenCollectionSiteField;
        
        private CWE[] SpecimenConditionField;
        
        private CQ SpecimenCurrentQuantityField;
        
        private string[] SpecimenDescriptionField;
        
        private WelriFen.DataTypes.DTM SpecimenExpirationDateTimeField;
        
        private CWE[] SpecimenHandlingCodeField;
        
        private EIP SpecimenIDField;
        
        private EIP[] SpecimenParentIDsField;
        
        private CWE SpecimenQualityField;
        
        private WelriFen.DataTypes.DTM SpecimenReceivedDateTimeField;
        
        private CWE[] SpecimenRejectReasonField;
        
        private CWE[] SpecimenRiskCodeField;
        
        private CWE[] SpecimenRoleField;
        
        private CWE SpecimenSourceSiteField;
        
        private CWE[] SpecimenSourceSiteModifierField;
        
        private CWE SpecimenTypeField;
        
        private CWE[] SpecimenTypeModifierField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] AccessionID {
            get {
                return this.AccessionIDField;
            }
            set {
                this.AccessionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ContainerCondition {
            get {
                return this.ContainerConditionField;
            }
            set {
                this.ContainerConditionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ContainerType {
            get {
                return this.ContainerTypeField;
            }
            set {
                this.ContainerTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GroupedSpecimenCount {
            get {
                return this.GroupedSpecimenCountField;
            }
            set {
                this.GroupedSpecimenCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberofSpecimenContainers {
            get {
                return this.NumberofSpecimenContainersField;
            }
            set {
                this.NumberofSpecimenContainersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] OtherSpecimenID {
            get {
                return this.OtherSpecimenIDField;
            }
            set {
                this.OtherSpecimenIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDSPM {
            get {
                return this.SetIDSPMField;
            }
            set {
                this.SetIDSPMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ShipmentID {
            get {
                return this.ShipmentIDField;
            }
            set {
                this.ShipmentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SpecimenAdditives {
            get {
                return this.SpecimenAdditivesField;
            }
            set {
                this.SpecimenAdditivesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SpecimenAppropriateness {
            get {
                return this.SpecimenAppropriatenessField;
            }
            set {
                this.SpecimenAppropriatenessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecimenAvailability {
            get {
                return this.SpecimenAvailabilityField;
            }
            set {
                this.SpecimenAvailabilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SpecimenChildRole {
            get {
                return this.SpecimenChildRoleField;
            }
            set {
                this.SpecimenChildRoleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ SpecimenCollectionAmount {
            get {
                return this.SpecimenCollectionAmountField;
            }
            set {
                this.SpecimenCollectionAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DR SpecimenCollectionDateTime {
            get {
                return this.SpecimenCollectionDateTimeField;
            }
            set {
                this.SpecimenCollectionDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SpecimenCollectionMethod {
            get {
                return this.SpecimenCollectionMethodField;
            }
            set {
                this.SpecimenCollectionMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SpecimenCollectionSite {
            get {
                return this.SpecimenCollectionSiteField;
            }
            set {
                this.SpecimenCollectionSiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SpecimenCondition {
            get {
                return this.SpecimenConditionField;
            }
            set {
                this.SpecimenConditionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ SpecimenCurrentQuantity {
            get {
                return this.SpecimenCurrentQuantityField;
            }
            set {
                this.SpecimenCurrentQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] SpecimenDescription {
            get {
                return this.SpecimenDescriptionField;
            }
            set {
                this.SpecimenDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM SpecimenExpirationDateTime {
            get {
                return this.SpecimenExpirationDateTimeField;
            }
            set {
                this.SpecimenExpirationDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SpecimenHandlingCode {
            get {
                return this.SpecimenHandlingCodeField;
            }
            set {
                this.SpecimenHandlingCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EIP SpecimenID {
            get {
                return this.SpecimenIDField;
            }
            set {
                this.SpecimenIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EIP[] SpecimenParentIDs {
            get {
                return this.SpecimenParentIDsField;
            }
            set {
                this.SpecimenParentIDsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SpecimenQuality {
            get {
                return this.SpecimenQualityField;
            }
            set {
                this.SpecimenQualityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM SpecimenReceivedDateTime {
            get {
                return this.SpecimenReceivedDateTimeField;
            }
            set {
                this.SpecimenReceivedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SpecimenRejectReason {
            get {
                return this.SpecimenRejectReasonField;
            }
            set {
                this.SpecimenRejectReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SpecimenRiskCode {
            get {
                return this.SpecimenRiskCodeField;
            }
            set {
                this.SpecimenRiskCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SpecimenRole {
            get {
                return this.SpecimenRoleField;
            }
            set {
                this.SpecimenRoleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SpecimenSourceSite {
            get {
                return this.SpecimenSourceSiteField;
            }
            set {
                this.SpecimenSourceSiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SpecimenSourceSiteModifier {
            get {
                return this.SpecimenSourceSiteModifierField;
            }
            set {
                this.SpecimenSourceSiteModifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SpecimenType {
            get {
                return this.SpecimenTypeField;
            }
            set {
                this.SpecimenTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SpecimenTypeModifier {
            get {
                return this.SpecimenTypeModifierField;
            }
            set {
                this.SpecimenTypeModifierField = value;
            }
        }
    }
}
