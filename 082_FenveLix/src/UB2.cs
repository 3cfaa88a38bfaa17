using WelriFen.DataTypes;

namespace FenveLix
{
using System.Runtime.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[DataContractAttribute(Name="UB2", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
public class UB2 : WelriFen.DataTypes.AbstractSegment {
    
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
    
    private string CoInsuranceDays9Field;
    
    private CWE[] ConditionCode2430Field;
    
    private string CoveredDays7Field;
    
    private string[] DocumentControlNumberField;
    
    private string NonCoveredDays8Field;
    
    private OCD[] OccurrenceCodeDate3235Field;
    
    private OSP[] OccurrenceSpanCodeDates36Field;
    
    private string SetIDUB2Field;
    
    private WelriFen.DataTypes.NM SpecialVisitCountField;
    
    private string[] UniformBilling11StateField;
    
    private string UniformBilling31NationalField;
    
    private string[] UniformBilling49NationalField;
    
    private string[] UniformBilling56StateField;
    
    private string UniformBilling57NationalField;
    
    private string[] UniformBilling78StateField;
    
    private string[] UniformBillingLocator2StateField;
    
    private UVC[] ValueAmountCodeField;

    [DataMember]
    public string AdditionalValue1 {
        get {
            return this.AdditionalValue1Field;
        }
        set {
            this.AdditionalValue1Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue10 {
        get {
            return this.AdditionalValue10Field;
        }
        set {
            this.AdditionalValue10Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue11 {
        get {
            return this.AdditionalValue11Field;
        }
        set {
            this.AdditionalValue11Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue12 {
        get {
            return this.AdditionalValue12Field;
        }
        set {
            this.AdditionalValue12Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue13 {
        get {
            return this.AdditionalValue13Field;
        }
        set {
            this.AdditionalValue13Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue14 {
        get {
            return this.AdditionalValue14Field;
        }
        set {
            this.AdditionalValue14Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue15 {
        get {
            return this.AdditionalValue15Field;
        }
        set {
            this.AdditionalValue15Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue16 {
        get {
            return this.AdditionalValue16Field;
        }
        set {
            this.AdditionalValue16Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue17 {
        get {
            return this.AdditionalValue17Field;
        }
        set {
            this.AdditionalValue17Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue18 {
        get {
            return this.AdditionalValue18Field;
        }
        set {
            this.AdditionalValue18Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue19 {
        get {
            return this.AdditionalValue19Field;
        }
        set {
            this.AdditionalValue19Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue2 {
        get {
            return this.AdditionalValue2Field;
        }
        set {
            this.AdditionalValue2Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue20 {
        get {
            return this.AdditionalValue20Field;
        }
        set {
            this.AdditionalValue20Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue3 {
        get {
            return this.AdditionalValue3Field;
        }
        set {
            this.AdditionalValue3Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue4 {
        get {
            return this.AdditionalValue4Field;
        }
        set {
            this.AdditionalValue4Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue5 {
        get {
            return this.AdditionalValue5Field;
        }
        set {
            this.AdditionalValue5Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue6 {
        get {
            return this.AdditionalValue6Field;
        }
        set {
            this.AdditionalValue6Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue7 {
        get {
            return this.AdditionalValue7Field;
        }
        set {
            this.AdditionalValue7Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue8 {
        get {
            return this.AdditionalValue8Field;
        }
        set {
            this.AdditionalValue8Field = value;
        }
    }
    
    [DataMember]
    public string AdditionalValue9 {
        get {
            return this.AdditionalValue9Field;
        }
        set {
            this.AdditionalValue9Field = value;
        }
    }
    
    [DataMember]
    public string CoInsuranceDays9 {
        get {
            return this.CoInsuranceDays9Field;
        }
        set {
            this.CoInsuranceDays9Field = value;
        }
    }
    
    [DataMember]
    public CWE[] ConditionCode2430 {
        get {
            return this.ConditionCode2430Field;
        }
        set {
            this.ConditionCode2430Field = value;
        }
    }
    
    [DataMember]
    public string CoveredDays7 {
        get {
            return this.CoveredDays7Field;
        }
        set {
            this.CoveredDays7Field = value;
        }
    }
    
    [DataMember]
    public string[] DocumentControlNumber {
        get {
            return this.DocumentControlNumberField;
        }
        set {
            this.DocumentControlNumberField = value;
        }
    }
    
    [DataMember]
    public string NonCoveredDays8 {
        get {
            return this.NonCoveredDays8Field;
        }
        set {
            this.NonCoveredDays8Field = value;
        }
    }
    
    [DataMember]
    public OCD[] OccurrenceCodeDate3235 {
        get {
            return this.OccurrenceCodeDate3235Field;
        }
        set {
            this.OccurrenceCodeDate3235Field = value;
        }
    }
    
    [DataMember]
    public OSP[] OccurrenceSpanCodeDates36 {
        get {
            return this.OccurrenceSpanCodeDates36Field;
        }
        set {
            this.OccurrenceSpanCodeDates36Field = value;
        }
    }
    
    [DataMember]
    public string SetIDUB2 {
        get {
            return this.SetIDUB2Field;
        }
        set {
            this.SetIDUB2Field = value;
        }
    }
    
    [DataMember]
    public WelriFen.DataTypes.NM SpecialVisitCount {
        get {
            return this.SpecialVisitCountField;
        }
        set {
            this.SpecialVisitCountField = value;
        }
    }
    
    [DataMember]
    public string[] UniformBilling11State {
        get {
            return this.UniformBilling11StateField;
        }
        set {
            this.UniformBilling11StateField = value;
        }
    }
    
    [DataMember]
    public string UniformBilling31National {
        get {
            return this.UniformBilling31NationalField;
        }
        set {
            this.UniformBilling31NationalField = value;
        }
    }

    [DataMember]
    public string[] UniformBilling49National {
        get {
            return this.UniformBilling49NationalField;
        }
        set {
            this.UniformBilling49NationalField = value;
        }
    }
    
    [DataMember]
    public string[] UniformBilling56State {
        get {
            return this.UniformBilling56StateField;
        }
        set {
            this.UniformBilling56StateField = value;
        }
    }
    
    [DataMember]
    public string UniformBilling57National {
        get {
            return this.UniformBilling57NationalField;
        }
        set {
            this.UniformBilling57NationalField = value;
        }
    }
    
    [DataMember]
    public string[] UniformBilling78State {
        get {
            return this.UniformBilling78StateField;
        }
        set {
            this.UniformBilling78StateField = value;
        }
    }
    
    [DataMember]
    public string[] UniformBillingLocator2State {
        get {
            return this.UniformBillingLocator2StateField;
        }
        set {
            this.UniformBillingLocator2StateField = value;
        }
    }
    
    [DataMember]
    public UVC[] ValueAmountCode {
        get {
            return this.ValueAmountCodeField;
        }
        set {
            this.ValueAmountCodeField = value;
        }
    }
}
}
