namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Specifies product experience data, like reporting of adverse events.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PCR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PCR : WelriFen.DataTypes.AbstractSegment {
        
        private string[] ActionTakenInResponseToTheEventField;
        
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
        
        private WelriFen.DataTypes.DTM DateProductReturnedToManufacturerField;
        
        private string DeviceOperatorQualificationsField;
        
        private string EvaluatedProductSourceField;
        
        private string[] EventCausalityObservationsField;
        
        private string GenericProductField;
        
        private CWE ImplicatedProductField;
        
        private CWE IndicationForProductUseField;
        
        private string[] IndirectExposureMechanismField;
        
        private CWE ProductAvailableForInspectionField;
        
        private CWE ProductClassField;
        
        private CWE ProductEvaluationPerformedField;
        
        private CWE ProductEvaluationResultsField;
        
        private CWE ProductEvaluationStatusField;
        
        private WelriFen.DataTypes.DTM ProductExpirationDateField;
        
        private WelriFen.DataTypes.DTM ProductExplantationDateField;
        
        private WelriFen.DataTypes.DTM ProductImplantationDateField;
        
        private WelriFen.DataTypes.DTM ProductManufactureDateField;
        
        private CWE ProductProblemField;
        
        private string[] ProductSerialLotNumberField;
        
        private string RelatednessAssessmentField;
        
        private CWE SingleUseDeviceField;
        
        private CQ TotalDurationOfTherapyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ActionTakenInResponseToTheEvent {
            get {
                return this.ActionTakenInResponseToTheEventField;
            }
            set {
                this.ActionTakenInResponseToTheEventField = value;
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
        public WelriFen.DataTypes.DTM DateProductReturnedToManufacturer {
            get {
                return this.DateProductReturnedToManufacturerField;
            }
            set {
                this.DateProductReturnedToManufacturerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceOperatorQualifications {
            get {
                return this.DeviceOperatorQualificationsField;
            }
            set {
                this.DeviceOperatorQualificationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EvaluatedProductSource {
            get {
                return this.EvaluatedProductSourceField;
            }
            set {
                this.EvaluatedProductSourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] EventCausalityObservations {
            get {
                return this.EventCausalityObservationsField;
            }
            set {
                this.EventCausalityObservationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GenericProduct {
            get {
                return this.GenericProductField;
            }
            set {
                this.GenericProductField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ImplicatedProduct {
            get {
                return this.ImplicatedProductField;
            }
            set {
                this.ImplicatedProductField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE IndicationForProductUse {
            get {
                return this.IndicationForProductUseField;
            }
            set {
                this.IndicationForProductUseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] IndirectExposureMechanism {
            get {
                return this.IndirectExposureMechanismField;
            }
            set {
                this.IndirectExposureMechanismField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProductAvailableForInspection {
            get {
                return this.ProductAvailableForInspectionField;
            }
            set {
                this.ProductAvailableForInspectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProductClass {
            get {
                return this.ProductClassField;
            }
            set {
                this.ProductClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProductEvaluationPerformed {
            get {
                return this.ProductEvaluationPerformedField;
            }
            set {
                this.ProductEvaluationPerformedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProductEvaluationResults {
            get {
                return this.ProductEvaluationResultsField;
            }
            set {
                this.ProductEvaluationResultsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProductEvaluationStatus {
            get {
                return this.ProductEvaluationStatusField;
            }
            set {
                this.ProductEvaluationStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ProductExpirationDate {
            get {
                return this.ProductExpirationDateField;
            }
            set {
                this.ProductExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ProductExplantationDate {
            get {
                return this.ProductExplantationDateField;
            }
            set {
                this.ProductExplantationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ProductImplantationDate {
            get {
                return this.ProductImplantationDateField;
            }
            set {
                this.ProductImplantationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ProductManufactureDate {
            get {
                return this.ProductManufactureDateField;
            }
            set {
                this.ProductManufactureDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProductProblem {
            get {
                return this.ProductProblemField;
            }
            set {
                this.ProductProblemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ProductSerialLotNumber {
            get {
                return this.ProductSerialLotNumberField;
            }
            set {
                this.ProductSerialLotNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RelatednessAssessment {
            get {
                return this.RelatednessAssessmentField;
            }
            set {
                this.RelatednessAssessmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SingleUseDevice {
            get {
                return this.SingleUseDeviceField;
            }
            set {
                this.SingleUseDeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ TotalDurationOfTherapy {
            get {
                return this.TotalDurationOfTherapyField;
            }
            set {
                this.TotalDurationOfTherapyField = value;
            }
        }
    }
}
