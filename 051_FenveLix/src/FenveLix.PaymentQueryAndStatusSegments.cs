namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PMT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PMT : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private EI CheckNumberField;
        
        private string ESRCodeLineField;
        
        private CX PayeeBankAccountIDField;
        
        private XON PayeeBankIdentificationField;
        
        private string PayeeTransitNumberField;
        
        private CWE PaymentMethodField;
        
        private XON PaymentOrganizationField;
        
        private EI PaymentRemittanceAdviceNumberField;
        
        private CP PaymentRemittanceAmountField;
        
        private WelriFen.DataTypes.DTM PaymentRemittanceDateTimeField;
        
        private WelriFen.DataTypes.DTM PaymentRemittanceEffectiveDateTimeField;
        
        private WelriFen.DataTypes.DTM PaymentRemittanceExpirationDateTimeField;
        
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
        public EI CheckNumber {
            get {
                return this.CheckNumberField;
            }
            set {
                this.CheckNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ESRCodeLine {
            get {
                return this.ESRCodeLineField;
            }
            set {
                this.ESRCodeLineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX PayeeBankAccountID {
            get {
                return this.PayeeBankAccountIDField;
            }
            set {
                this.PayeeBankAccountIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON PayeeBankIdentification {
            get {
                return this.PayeeBankIdentificationField;
            }
            set {
                this.PayeeBankIdentificationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PayeeTransitNumber {
            get {
                return this.PayeeTransitNumberField;
            }
            set {
                this.PayeeTransitNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PaymentMethod {
            get {
                return this.PaymentMethodField;
            }
            set {
                this.PaymentMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON PaymentOrganization {
            get {
                return this.PaymentOrganizationField;
            }
            set {
                this.PaymentOrganizationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI PaymentRemittanceAdviceNumber {
            get {
                return this.PaymentRemittanceAdviceNumberField;
            }
            set {
                this.PaymentRemittanceAdviceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP PaymentRemittanceAmount {
            get {
                return this.PaymentRemittanceAmountField;
            }
            set {
                this.PaymentRemittanceAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM PaymentRemittanceDateTime {
            get {
                return this.PaymentRemittanceDateTimeField;
            }
            set {
                this.PaymentRemittanceDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM PaymentRemittanceEffectiveDateTime {
            get {
                return this.PaymentRemittanceEffectiveDateTimeField;
            }
            set {
                this.PaymentRemittanceEffectiveDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM PaymentRemittanceExpirationDateTime {
            get {
                return this.PaymentRemittanceExpirationDateTimeField;
            }
            set {
                this.PaymentRemittanceExpirationDateTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EQL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class EQL : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CE EQLQueryNameField;
        
        private string EQLQueryStatementField;
        
        private string QueryResponseFormatCodeField;
        
        private string QueryTagField;
        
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
        public CE EQLQueryName {
            get {
                return this.EQLQueryNameField;
            }
            set {
                this.EQLQueryNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EQLQueryStatement {
            get {
                return this.EQLQueryStatementField;
            }
            set {
                this.EQLQueryStatementField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QueryResponseFormatCode {
            get {
                return this.QueryResponseFormatCodeField;
            }
            set {
                this.QueryResponseFormatCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QueryTag {
            get {
                return this.QueryTagField;
            }
            set {
                this.QueryTagField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ERQ", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ERQ : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CE EventIdentifierField;
        
        private QIP[] InputParameterListField;
        
        private string QueryTagField;
        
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
        public CE EventIdentifier {
            get {
                return this.EventIdentifierField;
            }
            set {
                this.EventIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QIP[] InputParameterList {
            get {
                return this.InputParameterListField;
            }
            set {
                this.InputParameterListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QueryTag {
            get {
                return this.QueryTagField;
            }
            set {
                this.QueryTagField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ISD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ISD : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CWE InteractionActiveStateField;
        
        private CWE InteractionTypeIdentifierField;
        
        private WelriFen.DataTypes.NM ReferenceInteractionNumberField;
        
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
        public CWE InteractionActiveState {
            get {
                return this.InteractionActiveStateField;
            }
            set {
                this.InteractionActiveStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE InteractionTypeIdentifier {
            get {
                return this.InteractionTypeIdentifierField;
            }
            set {
                this.InteractionTypeIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ReferenceInteractionNumber {
            get {
                return this.ReferenceInteractionNumberField;
            }
            set {
                this.ReferenceInteractionNumberField = value;
            }
        }
    }
}
