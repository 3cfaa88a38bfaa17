namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OM2", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OM2 : global::WelriFen.DataTypes.AbstractSegment {
        
        private WelriFen.Segment.RFR AbsoluteRangeForOrdinalAndContinuousObservationsField;
        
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
        
        private WelriFen.DataTypes.CWE CorrespondingSIUnitsofMeasureField;
        
        private WelriFen.Segment.RFR[] CriticalRangeForOrdinalAndContinuousObservationsField;
        
        private WelriFen.Segment.DLT[] DeltaCheckCriteriaField;
        
        private WelriFen.DataTypes.NM MinimumMeaningfulIncrementsField;
        
        private WelriFen.DataTypes.NM[] RangeofDecimalPrecisionField;
        
        private WelriFen.Segment.RFR[] ReferenceNormalRangeforOrdinalandContinuousObservationsField;
        
        private string SIConversionFactorField;
        
        private WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFileField;
        
        private WelriFen.DataTypes.CWE UnitsofMeasureField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.Segment.RFR AbsoluteRangeForOrdinalAndContinuousObservations {
            get {
                return this.AbsoluteRangeForOrdinalAndContinuousObservationsField;
            }
            set {
                this.AbsoluteRangeForOrdinalAndContinuousObservationsField = value;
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
        public WelriFen.DataTypes.CWE CorrespondingSIUnitsofMeasure {
            get {
                return this.CorrespondingSIUnitsofMeasureField;
            }
            set {
                this.CorrespondingSIUnitsofMeasureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.Segment.RFR[] CriticalRangeForOrdinalAndContinuousObservations {
            get {
                return this.CriticalRangeForOrdinalAndContinuousObservationsField;
            }
            set {
                this.CriticalRangeForOrdinalAndContinuousObservationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.Segment.DLT[] DeltaCheckCriteria {
            get {
                return this.DeltaCheckCriteriaField;
            }
            set {
                this.DeltaCheckCriteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM MinimumMeaningfulIncrements {
            get {
                return this.MinimumMeaningfulIncrementsField;
            }
            set {
                this.MinimumMeaningfulIncrementsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM[] RangeofDecimalPrecision {
            get {
                return this.RangeofDecimalPrecisionField;
            }
            set {
                this.RangeofDecimalPrecisionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.Segment.RFR[] ReferenceNormalRangeforOrdinalandContinuousObservations {
            get {
                return this.ReferenceNormalRangeforOrdinalandContinuousObservationsField;
            }
            set {
                this.ReferenceNormalRangeforOrdinalandContinuousObservationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SIConversionFactor {
            get {
                return this.SIConversionFactorField;
            }
            set {
                this.SIConversionFactorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFile {
            get {
                return this.SequenceNumberTestObservationMasterFileField;
            }
            set {
                this.SequenceNumberTestObservationMasterFileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE UnitsofMeasure {
            get {
                return this.UnitsofMeasureField;
            }
            set {
                this.UnitsofMeasureField = value;
            }
        }
    }
}
