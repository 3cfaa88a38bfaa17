namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// BRANEREX.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BRANEREX", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class BRANEREX : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private string AdjudicateasGroupField;
        
        private WelriFen.DataTypes.EI PayerProductServiceGroupNumberField;
        
        private WelriFen.DataTypes.CP ProductServiceGroupBilledAmountField;
        
        private string ProductServiceGroupDescriptionField;
        
        private string ProductServiceGroupSequenceNumberField;
        
        private WelriFen.DataTypes.EI ProviderProductServiceGroupNumberField;
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue1 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue10 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue11 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue12 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue13 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue14 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue15 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue16 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue17 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue18 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue19 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue2 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue20 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue3 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue4 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue5 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue6 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue7 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue8 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue9 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdjudicateasGroup field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdjudicateasGroup {
            get {
                return this.AdjudicateasGroupField;
            }
            set {
                this.AdjudicateasGroupField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the PayerProductServiceGroupNumber field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI PayerProductServiceGroupNumber {
            get {
                return this.PayerProductServiceGroupNumberField;
            }
            set {
                this.PayerProductServiceGroupNumberField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ProductServiceGroupBilledAmount field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CP ProductServiceGroupBilledAmount {
            get {
                return this.ProductServiceGroupBilledAmountField;
            }
            set {
                this.ProductServiceGroupBilledAmountField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ProductServiceGroupDescription field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductServiceGroupDescription {
            get {
                return this.ProductServiceGroupDescriptionField;
            }
            set {
                this.ProductServiceGroupDescriptionField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ProductServiceGroupSequenceNumber field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductServiceGroupSequenceNumber {
            get {
                return this.ProductServiceGroupSequenceNumberField;
            }
            set {
                this.ProductServiceGroupSequenceNumberField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ProviderProductServiceGroupNumber field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI ProviderProductServiceGroupNumber {
            get {
                return this.ProviderProductServiceGroupNumberField;
            }
            set {
                this.ProviderProductServiceGroupNumberField = value;
            }
        }
    }
}
