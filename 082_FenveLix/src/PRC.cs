namespace FenveLix {
    /// <summary>
    /// Used for pricing particular items and services. You can price a lab test, an acute bed, an item in a storeroom, a professional service, among other things.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PRC", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PRC : WelriFen.DataTypes.AbstractSegment {
        private string ActiveInactiveFlagField;
        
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
        
        private CWE[] BillingCategoryField;
        
        private string ChargeableFlagField;
        
        private CWE ChargeonIndicatorField;
        
        private MO CostField;
        
        private CWE[] DepartmentField;
        
        private WelriFen.DataTypes.DTM EffectiveEndDateField;
        
        private WelriFen.DataTypes.DTM EffectiveStartDateField;
        
        private CWE[] FacilityIDField;
        
        private string[] FormulaField;
        
        private MO MaximumPriceField;
        
        private WelriFen.DataTypes.NM MaximumQuantityField;
        
        private MO MinimumPriceField;
        
        private WelriFen.DataTypes.NM MinimumQuantityField;
        
        private CP[] PriceField;
        
        private CWE PriceOverrideFlagField;
        
        private CWE PrimaryKeyValueField;
        
        private CWE[] ValidPatientClassesField;
        
        /// <summary>
        /// Contains the Active/Inactive Flag. 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActiveInactiveFlag {
            get {
                return this.ActiveInactiveFlagField;
            }
            set {
                this.ActiveInactiveFlagField = value;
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
        public CWE[] BillingCategory {
            get {
                return this.BillingCategoryField;
            }
            set {
                this.BillingCategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChargeableFlag {
            get {
                return this.ChargeableFlagField;
            }
            set {
                this.ChargeableFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ChargeonIndicator {
            get {
                return this.ChargeonIndicatorField;
            }
            set {
                this.ChargeonIndicatorField = value;
            }
        }

        /// <summary>
        /// This is the actual cost of the item.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MO Cost {
            get {
                return this.CostField;
            }
            set {
                this.CostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] Department {
            get {
                return this.DepartmentField;
            }
            set {
                this.DepartmentField = value;
            }
        }

        /// <summary>
        /// This is the Effecive Date the Service or Item will go Inactive.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EffectiveEndDate {
            get {
                return this.EffectiveEndDateField;
            }
            set {
                this.EffectiveEndDateField = value;
            }
        }

        /// <summary>
        /// This is the Effective Date this Item or Service became Active.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EffectiveStartDate {
            get {
                return this.EffectiveStartDateField;
            }
            set {
                this.EffectiveStartDateField = value;
            }
        }
        
        /// <summary>
        /// This field is used when an Item or Service is only valid in certain facility types.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] FacilityID {
            get {
                return this.FacilityIDField;
            }
            set {
                this.FacilityIDField = value;
            }
        }

        /// <summary>
        /// This field allows you to define a formula used to calculate the price of the Item or Service
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Formula {
            get {
                return this.FormulaField;
            }
            set {
                this.FormulaField = value;
            }
        }

        /// <summary>
        /// Allows you to define a maximum latest amount for a Charge Adjustment to be applied.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MO MaximumPrice {
            get {
                return this.MaximumPriceField;
            }
            set {
                this.MaximumPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM MaximumQuantity {
            get {
                return this.MaximumQuantityField;
            }
            set {
                this.MaximumQuantityField = value;
            }
        }

        /// <summary>
        /// Allows you to define the minimum price of the Item or Service.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MO MinimumPrice {
            get {
                return this.MinimumPriceField;
            }
            set {
                this.MinimumPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM MinimumQuantity {
            get {
                return this.MinimumQuantityField;
            }
            set {
                this.MinimumQuantityField = value;
            }
        }

        /// <summary>
        /// Price per Patient Type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP[] Price {
            get {
                return this.PriceField;
            }
            set {
                this.PriceField = value;
            }
        }

        /// <summary>
        /// Y if the price can be overridden, N or blank or other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PriceOverrideFlag {
            get {
                return this.PriceOverrideFlagField;
            }
            set {
                this.PriceOverrideFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PrimaryKeyValue {
            get {
                return this.PrimaryKeyValueField;
            }
            set {
                this.PrimaryKeyValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] ValidPatientClasses {
            get {
                return this.ValidPatientClassesField;
            }
            set {
                this.ValidPatientClassesField = value;
            }
        }
    }
}
