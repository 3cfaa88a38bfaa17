/*
 * Carries identifiers, a status, timestamps, an amount and a checksum string for
 * DataContractSerializer. Like GOL, it does nothing beyond storing what each setter receives. Each
 * public property wraps one private field and is a data member. Members are written after any
 * AbstractSegment members, in ordinal name order. Unlike GOL and PTH, it has no ActionCode or
 * MoodCode member.
 */
namespace FenveLix {
    /// <summary>
    /// The contract name IPR shares its namespace with GOL and PTH. In XML the three differ only by
    /// this Name and the members they carry.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="IPR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class IPR : WelriFen.DataTypes.AbstractSegment {
        
        /// <summary>
        /// With no ActionCode sorting ahead of them, the AdditionalValue members are this
        /// contract's first own elements, in the order 1, 10 to 19, 2, 20, 3 to 9.
        /// </summary>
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
        
        /// <summary>
        /// AdjudicatedPaidAmount sorts after all twenty AdditionalValue members: both names begin
        /// with "Ad", and the third character 'd' precedes 'j'.
        /// </summary>
        private CP AdjudicatedPaidAmountField;
        
        private WelriFen.DataTypes.DTM ExpectedPaymentDateTimeField;
        
        /// <summary>
        /// The checksum is kept as an opaque string. Nothing in this class computes it from the
        /// other members or checks it against them, so changing any other member leaves it as it
        /// was.
        /// </summary>
        private string IPRChecksumField;
        
        /// <summary>
        /// IPRDateTime and ExpectedPaymentDateTime are independent fields. No ordering between them
        /// is checked.
        /// </summary>
        private WelriFen.DataTypes.DTM IPRDateTimeField;
        
        /// <summary>
        /// The four IPR-prefixed members serialize as IPRChecksum, IPRDateTime, IPRIdentifier,
        /// IPRStatus, decided by the character right after the prefix: 'C', 'D', 'I', 'S'.
        /// </summary>
        private EI IPRIdentifierField;
        
        private CWE IPRStatusField;
        
        /// <summary>
        /// PayerCrossReferenceIdentifier sorts before ProviderCrossReferenceIdentifier because 'a'
        /// precedes 'r' at the second character.
        /// </summary>
        private EI PayerCrossReferenceIdentifierField;
        
        private EI ProviderCrossReferenceIdentifierField;
        
        /// <summary>
        /// Like every setter here, this one stores null without complaint. EmitDefaultValue is left
        /// at its default of true, so DataContractSerializer writes a null member as a nil element
        /// rather than leaving it out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        /// <summary>
        /// AdditionalValue10 follows AdditionalValue1 directly in serialized order, as in GOL.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        /// <summary>
        /// The amount is stored exactly as handed over. This class performs no check of any kind on
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CP AdjudicatedPaidAmount {
            get {
                return this.AdjudicatedPaidAmountField;
            }
            set {
                this.AdjudicatedPaidAmountField = value;
            }
        }
        
        /// <summary>
        /// ExpectedPaymentDateTime sorts between AdjudicatedPaidAmount and IPRChecksum, since 'E'
        /// falls between 'A' and 'I'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ExpectedPaymentDateTime {
            get {
                return this.ExpectedPaymentDateTimeField;
            }
            set {
                this.ExpectedPaymentDateTimeField = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored string untouched. A value read back reflects only its last
        /// assignment or deserialization, not the current state of the other members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IPRChecksum {
            get {
                return this.IPRChecksumField;
            }
            set {
                this.IPRChecksumField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM IPRDateTime {
            get {
                return this.IPRDateTimeField;
            }
            set {
                this.IPRDateTimeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EI IPRIdentifier {
            get {
                return this.IPRIdentifierField;
            }
            set {
                this.IPRIdentifierField = value;
            }
        }
        
        /// <summary>
        /// IPRStatus and IPRDateTime are assigned separately, and updating one does not refresh the
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE IPRStatus {
            get {
                return this.IPRStatusField;
            }
            set {
                this.IPRStatusField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EI PayerCrossReferenceIdentifier {
            get {
                return this.PayerCrossReferenceIdentifierField;
            }
            set {
                this.PayerCrossReferenceIdentifierField = value;
            }
        }
        
        /// <summary>
        /// ProviderCrossReferenceIdentifier is the last member written for this contract.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EI ProviderCrossReferenceIdentifier {
            get {
                return this.ProviderCrossReferenceIdentifierField;
            }
            set {
                this.ProviderCrossReferenceIdentifierField = value;
            }
        }
    }
}
