namespace FenveLix
{


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "OM3", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OM3 : WelriFen.DataTypes.AbstractSegment
    {

        private CWE[] AbnormalTextCodesforCategoricalObservationsField;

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

        private CWE[] CriticalTextCodesforCategoricalObservationsField;

        private CWE[] NormalTextCodesforCategoricalObservationsField;

        private CWE PreferredCodingSystemField;

        private WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFileField;

        private CWE[] ValidCodedAnswersField;

        private string ValueTypeField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] AbnormalTextCodesforCategoricalObservations
        {
            get
            {
                return this.AbnormalTextCodesforCategoricalObservationsField;
            }
            set
            {
                this.AbnormalTextCodesforCategoricalObservationsField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1
        {
            get
            {
                return this.AdditionalValue1Field;
            }
            set
            {
                this.AdditionalValue1Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10
        {
            get
            {
                return this.AdditionalValue10Field;
            }
            set
            {
                this.AdditionalValue10Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11
        {
            get
            {
                return this.AdditionalValue11Field;
            }
            set
            {
                this.AdditionalValue11Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12
        {
            get
            {
                return this.AdditionalValue12Field;
            }
            set
            {
                this.AdditionalValue12Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13
        {
            get
            {
                return this.AdditionalValue13Field;
            }
            set
            {
                this.AdditionalValue13Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14
        {
            get
            {
                return this.AdditionalValue14Field;
            }
            set
            {
                this.AdditionalValue14Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15
        {
            get
            {
                return this.AdditionalValue15Field;
            }
            set
            {
                this.AdditionalValue15Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16
        {
            get
            {
                return this.AdditionalValue16Field;
            }
            set
            {
                this.AdditionalValue16Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17
        {
            get
            {
                return this.AdditionalValue17Field;
            }
            set
            {
                this.AdditionalValue17Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18
        {
            get
            {
                return this.AdditionalValue18Field;
            }
            set
            {
                this.AdditionalValue18Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19
        {
            get
            {
                return this.AdditionalValue19Field;
            }
            set
            {
                this.AdditionalValue19Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2
        {
            get
            {
                return this.AdditionalValue2Field;
            }
            set
            {
                this.AdditionalValue2Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20
        {
            get
            {
                return this.AdditionalValue20Field;
            }
            set
            {
                this.AdditionalValue20Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3
        {
            get
            {
                return this.AdditionalValue3Field;
            }
            set
            {
                this.AdditionalValue3Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4
        {
            get
            {
                return this.AdditionalValue4Field;
            }
            set
            {
                this.AdditionalValue4Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5
        {
            get
            {
                return this.AdditionalValue5Field;
            }
            set
            {
                this.AdditionalValue5Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6
        {
            get
            {
                return this.AdditionalValue6Field;
            }
            set
            {
                this.AdditionalValue6Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7
        {
            get
            {
                return this.AdditionalValue7Field;
            }
            set
            {
                this.AdditionalValue7Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8
        {
            get
            {
                return this.AdditionalValue8Field;
            }
            set
            {
                this.AdditionalValue8Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9
        {
            get
            {
                return this.AdditionalValue9Field;
            }
            set
            {
                this.AdditionalValue9Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] CriticalTextCodesforCategoricalObservations
        {
            get
            {
                return this.CriticalTextCodesforCategoricalObservationsField;
            }
            set
            {
                this.CriticalTextCodesforCategoricalObservationsField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] NormalTextCodesforCategoricalObservations
        {
            get
            {
                return this.NormalTextCodesforCategoricalObservationsField;
            }
            set
            {
                this.NormalTextCodesforCategoricalObservationsField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PreferredCodingSystem
        {
            get
            {
                return this.PreferredCodingSystemField;
            }
            set
            {
                this.PreferredCodingSystemField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFile
        {
            get
            {
                return this.SequenceNumberTestObservationMasterFileField;
            }
            set
            {
                this.SequenceNumberTestObservationMasterFileField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] ValidCodedAnswers
        {
            get
            {
                return this.ValidCodedAnswersField;
            }
            set
            {
                this.ValidCodedAnswersField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValueType
        {
            get
            {
                return this.ValueTypeField;
            }
            set
            {
                this.ValueTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "OM4", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OM4 : WelriFen.DataTypes.AbstractSegment
    {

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

        private CWE AdditiveField;

        private string[] ContainerDescriptionField;

        private CWE[] ContainerUnitsField;

        private WelriFen.DataTypes.NM[] ContainerVolumeField;

        private string DerivedSpecimenField;

        private CQ MinimumCollectionVolumeField;

        private CQ NormalCollectionVolumeField;

        private WelriFen.DataTypes.NM PreferredSpecimenAttribtureSequenceIDField;

        private string PreparationField;

        private WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFileField;

        private string SpecialHandlingRequirementsField;

        private CWE SpecimenField;

        private CWE[] SpecimenHandlingCodeField;

        private string SpecimenPreferenceField;

        private string[] SpecimenPrioritiesField;

        private string SpecimenRequirementsField;

        private CQ SpecimenRetentionTimeField;

        private CWE[] TaxonomicClassificationCodeField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1
        {
            get
            {
                return this.AdditionalValue1Field;
            }
            set
            {
                this.AdditionalValue1Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10
        {
            get
            {
                return this.AdditionalValue10Field;
            }
            set
            {
                this.AdditionalValue10Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11
        {
            get
            {
                return this.AdditionalValue11Field;
            }
            set
            {
                this.AdditionalValue11Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12
        {
            get
            {
                return this.AdditionalValue12Field;
            }
            set
            {
                this.AdditionalValue12Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13
        {
            get
            {
                return this.AdditionalValue13Field;
            }
            set
            {
                this.AdditionalValue13Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14
        {
            get
            {
                return this.AdditionalValue14Field;
            }
            set
            {
                this.AdditionalValue14Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15
        {
            get
            {
                return this.AdditionalValue15Field;
            }
            set
            {
                this.AdditionalValue15Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16
        {
            get
            {
                return this.AdditionalValue16Field;
            }
            set
            {
                this.AdditionalValue16Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17
        {
            get
            {
                return this.AdditionalValue17Field;
            }
            set
            {
                this.AdditionalValue17Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18
        {
            get
            {
                return this.AdditionalValue18Field;
            }
            set
            {
                this.AdditionalValue18Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19
        {
            get
            {
                return this.AdditionalValue19Field;
            }
            set
            {
                this.AdditionalValue19Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2
        {
            get
            {
                return this.AdditionalValue2Field;
            }
            set
            {
                this.AdditionalValue2Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20
        {
            get
            {
                return this.AdditionalValue20Field;
            }
            set
            {
                this.AdditionalValue20Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3
        {
            get
            {
                return this.AdditionalValue3Field;
            }
            set
            {
                this.AdditionalValue3Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4
        {
            get
            {
                return this.AdditionalValue4Field;
            }
            set
            {
                this.AdditionalValue4Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5
        {
            get
            {
                return this.AdditionalValue5Field;
            }
            set
            {
                this.AdditionalValue5Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6
        {
            get
            {
                return this.AdditionalValue6Field;
            }
            set
            {
                this.AdditionalValue6Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7
        {
            get
            {
                return this.AdditionalValue7Field;
            }
            set
            {
                this.AdditionalValue7Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8
        {
            get
            {
                return this.AdditionalValue8Field;
            }
            set
            {
                this.AdditionalValue8Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9
        {
            get
            {
                return this.AdditionalValue9Field;
            }
            set
            {
                this.AdditionalValue9Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Additive
        {
            get
            {
                return this.AdditiveField;
            }
            set
            {
                this.AdditiveField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ContainerDescription
        {
            get
            {
                return this.ContainerDescriptionField;
            }
            set
            {
                this.ContainerDescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] ContainerUnits
        {
            get
            {
                return this.ContainerUnitsField;
            }
            set
            {
                this.ContainerUnitsField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM[] ContainerVolume
        {
            get
            {
                return this.ContainerVolumeField;
            }
            set
            {
                this.ContainerVolumeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DerivedSpecimen
        {
            get
            {
                return this.DerivedSpecimenField;
            }
            set
            {
                this.DerivedSpecimenField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ MinimumCollectionVolume
        {
            get
            {
                return this.MinimumCollectionVolumeField;
            }
            set
            {
                this.MinimumCollectionVolumeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ NormalCollectionVolume
        {
            get
            {
                return this.NormalCollectionVolumeField;
            }
            set
            {
                this.NormalCollectionVolumeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PreferredSpecimenAttribtureSequenceID
        {
            get
            {
                return this.PreferredSpecimenAttribtureSequenceIDField;
            }
            set
            {
                this.PreferredSpecimenAttribtureSequenceIDField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Preparation
        {
            get
            {
                return this.PreparationField;
            }
            set
            {
                this.PreparationField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFile
        {
            get
            {
                return this.SequenceNumberTestObservationMasterFileField;
            }
            set
            {
                this.SequenceNumberTestObservationMasterFileField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecialHandlingRequirements
        {
            get
            {
                return this.SpecialHandlingRequirementsField;
            }
            set
            {
                this.SpecialHandlingRequirementsField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Specimen
        {
            get
            {
                return this.SpecimenField;
            }
            set
            {
                this.SpecimenField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SpecimenHandlingCode
        {
            get
            {
                return this.SpecimenHandlingCodeField;
            }
            set
            {
                this.SpecimenHandlingCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecimenPreference
        {
            get
            {
                return this.SpecimenPreferenceField;
            }
            set
            {
                this.SpecimenPreferenceField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] SpecimenPriorities
        {
            get
            {
                return this.SpecimenPrioritiesField;
            }
            set
            {
                this.SpecimenPrioritiesField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecimenRequirements
        {
            get
            {
                return this.SpecimenRequirementsField;
            }
            set
            {
                this.SpecimenRequirementsField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ SpecimenRetentionTime
        {
            get
            {
                return this.SpecimenRetentionTimeField;
            }
            set
            {
                this.SpecimenRetentionTimeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] TaxonomicClassificationCode
        {
            get
            {
                return this.TaxonomicClassificationCodeField;
            }
            set
            {
                this.TaxonomicClassificationCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "OM7", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OM7 : WelriFen.DataTypes.AbstractSegment
    {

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

        private string CategoryDescriptionField;

        private CWE[] CategoryIdentifierField;

        private string[] CategorySynonymField;

        private WelriFen.DataTypes.DTM ConsentEffectiveEndDateTimeField;

        private WelriFen.DataTypes.DTM ConsentEffectiveStartDateTimeField;

        private CWE ConsentIdentifierField;

        private string ConsentIndicatorField;

        private WelriFen.DataTypes.NM ConsentIntervalQuantityField;

        private CWE ConsentIntervalUnitsField;

        private WelriFen.DataTypes.NM ConsentWaitingPeriodQuantityField;

        private CWE ConsentWaitingPeriodUnitsField;

        private WelriFen.DataTypes.DTM EffectiveDateTimeofChangeField;

        private WelriFen.DataTypes.DTM EffectiveTestServiceEndDateTimeField;

        private WelriFen.DataTypes.DTM EffectiveTestServiceStartDateTimeField;

        private XCN EnteredByField;

        private CWE FormularyStatusField;

        private PL[] OrderableatLocationField;

        private CWE[] PrimaryKeyValueCDMField;

        private WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFileField;

        private string SpecialOrderIndicatorField;

        private WelriFen.DataTypes.NM TestServiceDefaultDurationQuantityField;

        private CWE TestServiceDefaultDurationUnitsField;

        private CWE TestServiceDefaultFrequencyField;

        private CWE UniversalServiceIdentifierField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1
        {
            get
            {
                return this.AdditionalValue1Field;
            }
            set
            {
                this.AdditionalValue1Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10
        {
            get
            {
                return this.AdditionalValue10Field;
            }
            set
            {
                this.AdditionalValue10Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11
        {
            get
            {
                return this.AdditionalValue11Field;
            }
            set
            {
                this.AdditionalValue11Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12
        {
            get
            {
                return this.AdditionalValue12Field;
            }
            set
            {
                this.AdditionalValue12Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13
        {
            get
            {
                return this.AdditionalValue13Field;
            }
            set
            {
                this.AdditionalValue13Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14
        {
            get
            {
                return this.AdditionalValue14Field;
            }
            set
            {
                this.AdditionalValue14Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15
        {
            get
            {
                return this.AdditionalValue15Field;
            }
            set
            {
                this.AdditionalValue15Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16
        {
            get
            {
                return this.AdditionalValue16Field;
            }
            set
            {
                this.AdditionalValue16Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17
        {
            get
            {
                return this.AdditionalValue17Field;
            }
            set
            {
                this.AdditionalValue17Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18
        {
            get
            {
                return this.AdditionalValue18Field;
            }
            set
            {
                this.AdditionalValue18Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19
        {
            get
            {
                return this.AdditionalValue19Field;
            }
            set
            {
                this.AdditionalValue19Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2
        {
            get
            {
                return this.AdditionalValue2Field;
            }
            set
            {
                this.AdditionalValue2Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20
        {
            get
            {
                return this.AdditionalValue20Field;
            }
            set
            {
                this.AdditionalValue20Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3
        {
            get
            {
                return this.AdditionalValue3Field;
            }
            set
            {
                this.AdditionalValue3Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4
        {
            get
            {
                return this.AdditionalValue4Field;
            }
            set
            {
                this.AdditionalValue4Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5
        {
            get
            {
                return this.AdditionalValue5Field;
            }
            set
            {
                this.AdditionalValue5Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6
        {
            get
            {
                return this.AdditionalValue6Field;
            }
            set
            {
                this.AdditionalValue6Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7
        {
            get
            {
                return this.AdditionalValue7Field;
            }
            set
            {
                this.AdditionalValue7Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8
        {
            get
            {
                return this.AdditionalValue8Field;
            }
            set
            {
                this.AdditionalValue8Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9
        {
            get
            {
                return this.AdditionalValue9Field;
            }
            set
            {
                this.AdditionalValue9Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryDescription
        {
            get
            {
                return this.CategoryDescriptionField;
            }
            set
            {
                this.CategoryDescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] CategoryIdentifier
        {
            get
            {
                return this.CategoryIdentifierField;
            }
            set
            {
                this.CategoryIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] CategorySynonym
        {
            get
            {
                return this.CategorySynonymField;
            }
            set
            {
                this.CategorySynonymField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ConsentEffectiveEndDateTime
        {
            get
            {
                return this.ConsentEffectiveEndDateTimeField;
            }
            set
            {
                this.ConsentEffectiveEndDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ConsentEffectiveStartDateTime
        {
            get
            {
                return this.ConsentEffectiveStartDateTimeField;
            }
            set
            {
                this.ConsentEffectiveStartDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ConsentIdentifier
        {
            get
            {
                return this.ConsentIdentifierField;
            }
            set
            {
                this.ConsentIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConsentIndicator
        {
            get
            {
                return this.ConsentIndicatorField;
            }
            set
            {
                this.ConsentIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ConsentIntervalQuantity
        {
            get
            {
                return this.ConsentIntervalQuantityField;
            }
            set
            {
                this.ConsentIntervalQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ConsentIntervalUnits
        {
            get
            {
                return this.ConsentIntervalUnitsField;
            }
            set
            {
                this.ConsentIntervalUnitsField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ConsentWaitingPeriodQuantity
        {
            get
            {
                return this.ConsentWaitingPeriodQuantityField;
            }
            set
            {
                this.ConsentWaitingPeriodQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ConsentWaitingPeriodUnits
        {
            get
            {
                return this.ConsentWaitingPeriodUnitsField;
            }
            set
            {
                this.ConsentWaitingPeriodUnitsField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EffectiveDateTimeofChange
        {
            get
            {
                return this.EffectiveDateTimeofChangeField;
            }
            set
            {
                this.EffectiveDateTimeofChangeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EffectiveTestServiceEndDateTime
        {
            get
            {
                return this.EffectiveTestServiceEndDateTimeField;
            }
            set
            {
                this.EffectiveTestServiceEndDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EffectiveTestServiceStartDateTime
        {
            get
            {
                return this.EffectiveTestServiceStartDateTimeField;
            }
            set
            {
                this.EffectiveTestServiceStartDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN EnteredBy
        {
            get
            {
                return this.EnteredByField;
            }
            set
            {
                this.EnteredByField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE FormularyStatus
        {
            get
            {
                return this.FormularyStatusField;
            }
            set
            {
                this.FormularyStatusField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PL[] OrderableatLocation
        {
            get
            {
                return this.OrderableatLocationField;
            }
            set
            {
                this.OrderableatLocationField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] PrimaryKeyValueCDM
        {
            get
            {
                return this.PrimaryKeyValueCDMField;
            }
            set
            {
                this.PrimaryKeyValueCDMField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFile
        {
            get
            {
                return this.SequenceNumberTestObservationMasterFileField;
            }
            set
            {
                this.SequenceNumberTestObservationMasterFileField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecialOrderIndicator
        {
            get
            {
                return this.SpecialOrderIndicatorField;
            }
            set
            {
                this.SpecialOrderIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM TestServiceDefaultDurationQuantity
        {
            get
            {
                return this.TestServiceDefaultDurationQuantityField;
            }
            set
            {
                this.TestServiceDefaultDurationQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE TestServiceDefaultDurationUnits
        {
            get
            {
                return this.TestServiceDefaultDurationUnitsField;
            }
            set
            {
                this.TestServiceDefaultDurationUnitsField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE TestServiceDefaultFrequency
        {
            get
            {
                return this.TestServiceDefaultFrequencyField;
            }
            set
            {
                this.TestServiceDefaultFrequencyField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE UniversalServiceIdentifier
        {
            get
            {
                return this.UniversalServiceIdentifierField;
            }
            set
            {
                this.UniversalServiceIdentifierField = value;
            }
        }
    }
}
