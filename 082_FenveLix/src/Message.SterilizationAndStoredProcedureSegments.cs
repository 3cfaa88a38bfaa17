using WelriFen.DataTypes;

namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SDD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SDD : WelriFen.DataTypes.AbstractSegment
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
        private WelriFen.DataTypes.NM ControlCodeField;
        private CWE DeviceDataStateField;
        private string DeviceNameField;
        private EI DeviceNumberField;
        private CWE LoadStatusField;
        private EI LotNumberField;
        private string OperatorNameField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ControlCode
        {
            get
            {
                return this.ControlCodeField;
            }
            set
            {
                this.ControlCodeField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DeviceDataState
        {
            get
            {
                return this.DeviceDataStateField;
            }
            set
            {
                this.DeviceDataStateField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceName
        {
            get
            {
                return this.DeviceNameField;
            }
            set
            {
                this.DeviceNameField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EI DeviceNumber
        {
            get
            {
                return this.DeviceNumberField;
            }
            set
            {
                this.DeviceNumberField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE LoadStatus
        {
            get
            {
                return this.LoadStatusField;
            }
            set
            {
                this.LoadStatusField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EI LotNumber
        {
            get
            {
                return this.LotNumberField;
            }
            set
            {
                this.LotNumberField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OperatorName
        {
            get
            {
                return this.OperatorNameField;
            }
            set
            {
                this.OperatorNameField = value;
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SLT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SLT : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private string BarCodeField;
        
        private string DeviceNameField;
        
        private EI DeviceNumberField;
        
        private EI ItemIdentifierField;
        
        private EI LotNumberField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BarCode {
            get {
                return this.BarCodeField;
            }
            set {
                this.BarCodeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceName {
            get {
                return this.DeviceNameField;
            }
            set {
                this.DeviceNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EI DeviceNumber {
            get {
                return this.DeviceNumberField;
            }
            set {
                this.DeviceNumberField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EI ItemIdentifier {
            get {
                return this.ItemIdentifierField;
            }
            set {
                this.ItemIdentifierField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EI LotNumber {
            get {
                return this.LotNumberField;
            }
            set {
                this.LotNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SPR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPR : WelriFen.DataTypes.AbstractSegment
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
        private QIP[] InputParameterListField;
        private string QueryResponseFormatCodeField;
        private string QueryTagField;
        private CE StoredProcedureNameField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.QIP[] InputParameterList
        {
            get
            {
                return this.InputParameterListField;
            }
            set
            {
                this.InputParameterListField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QueryResponseFormatCode
        {
            get
            {
                return this.QueryResponseFormatCodeField;
            }
            set
            {
                this.QueryResponseFormatCodeField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QueryTag
        {
            get
            {
                return this.QueryTagField;
            }
            set
            {
                this.QueryTagField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CE StoredProcedureName
        {
            get
            {
                return this.StoredProcedureNameField;
            }
            set
            {
                this.StoredProcedureNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SCP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SCP : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CWE DateFormatField;
        
        private string DeviceModelNameField;
        
        private string DeviceNameField;
        
        private EI DeviceNumberField;
        
        private CWE DeviceTypeField;
        
        private CWE LaborCalculationTypeField;
        
        private CWE LotControlField;
        
        private WelriFen.DataTypes.NM NumberOfDecontaminationSterilizationDevicesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DateFormat {
            get {
                return this.DateFormatField;
            }
            set {
                this.DateFormatField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceModelName {
            get {
                return this.DeviceModelNameField;
            }
            set {
                this.DeviceModelNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceName {
            get {
                return this.DeviceNameField;
            }
            set {
                this.DeviceNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EI DeviceNumber {
            get {
                return this.DeviceNumberField;
            }
            set {
                this.DeviceNumberField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DeviceType {
            get {
                return this.DeviceTypeField;
            }
            set {
                this.DeviceTypeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE LaborCalculationType {
            get {
                return this.LaborCalculationTypeField;
            }
            set {
                this.LaborCalculationTypeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CWE LotControl {
            get {
                return this.LotControlField;
            }
            set {
                this.LotControlField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberOfDecontaminationSterilizationDevices {
            get {
                return this.NumberOfDecontaminationSterilizationDevicesField;
            }
            set {
                this.NumberOfDecontaminationSterilizationDevicesField = value;
            }
        }
    }
}
