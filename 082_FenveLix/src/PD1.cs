namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PD1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PD1 : WelriFen.DataTypes.AbstractSegment {
        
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

        private CWE[] AdvanceDirectiveCodeField;

        private WelriFen.DataTypes.DT AdvanceDirectiveLastVerifiedDateField;

        private CX[] DuplicatePatientField;

        private CWE HandicapField;

        private CWE ImmunizationRegistryStatusField;

        private WelriFen.DataTypes.DT ImmunizationRegistryStatusEffectiveDateField;

        private CWE LivingArrangementField;

        private CWE[] LivingDependencyField;

        private CWE LivingWillCodeField;

        private CWE MilitaryBranchField;

        private CWE MilitaryRankGradeField;

        private CWE MilitaryStatusField;

        private CWE OrganDonorCodeField;

        private XCN[] PatientPrimaryCareProviderNameIDNoField;

        private XON[] PatientPrimaryFacilityField;

        private XON[] PlaceofWorshipField;

        private string ProtectionIndicatorField;

        private WelriFen.DataTypes.DT ProtectionIndicatorEffectiveDateField;

        private WelriFen.DataTypes.DT PublicityCodeEffectiveDateField;

        private CWE PublicityIndicatorField;

        private string SeparateBillField;

        private CWE StudentIndicatorField;
        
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
        public CWE[] AdvanceDirectiveCode {
            get {
                return this.AdvanceDirectiveCodeField;
            }
            set {
                this.AdvanceDirectiveCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT AdvanceDirectiveLastVerifiedDate {
            get {
                return this.AdvanceDirectiveLastVerifiedDateField;
            }
            set {
                this.AdvanceDirectiveLastVerifiedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] DuplicatePatient {
            get {
                return this.DuplicatePatientField;
            }
            set {
                this.DuplicatePatientField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Handicap {
            get {
                return this.HandicapField;
            }
            set {
                this.HandicapField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ImmunizationRegistryStatus {
            get {
                return this.ImmunizationRegistryStatusField;
            }
            set {
                this.ImmunizationRegistryStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT ImmunizationRegistryStatusEffectiveDate {
            get {
                return this.ImmunizationRegistryStatusEffectiveDateField;
            }
            set {
                this.ImmunizationRegistryStatusEffectiveDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE LivingArrangement {
            get {
                return this.LivingArrangementField;
            }
            set {
                this.LivingArrangementField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] LivingDependency {
            get {
                return this.LivingDependencyField;
            }
            set {
                this.LivingDependencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE LivingWillCode {
            get {
                return this.LivingWillCodeField;
            }
            set {
                this.LivingWillCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE MilitaryBranch {
            get {
                return this.MilitaryBranchField;
            }
            set {
                this.MilitaryBranchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE MilitaryRankGrade {
            get {
                return this.MilitaryRankGradeField;
            }
            set {
                this.MilitaryRankGradeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE MilitaryStatus {
            get {
                return this.MilitaryStatusField;
            }
            set {
                this.MilitaryStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE OrganDonorCode {
            get {
                return this.OrganDonorCodeField;
            }
            set {
                this.OrganDonorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] PatientPrimaryCareProviderNameIDNo {
            get {
                return this.PatientPrimaryCareProviderNameIDNoField;
            }
            set {
                this.PatientPrimaryCareProviderNameIDNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] PatientPrimaryFacility {
            get {
                return this.PatientPrimaryFacilityField;
            }
            set {
                this.PatientPrimaryFacilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] PlaceofWorship {
            get {
                return this.PlaceofWorshipField;
            }
            set {
                this.PlaceofWorshipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtectionIndicator {
            get {
                return this.ProtectionIndicatorField;
            }
            set {
                this.ProtectionIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT ProtectionIndicatorEffectiveDate {
            get {
                return this.ProtectionIndicatorEffectiveDateField;
            }
            set {
                this.ProtectionIndicatorEffectiveDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT PublicityCodeEffectiveDate {
            get {
                return this.PublicityCodeEffectiveDateField;
            }
            set {
                this.PublicityCodeEffectiveDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PublicityIndicator {
            get {
                return this.PublicityIndicatorField;
            }
            set {
                this.PublicityIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeparateBill {
            get {
                return this.SeparateBillField;
            }
            set {
                this.SeparateBillField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StudentIndicator {
            get {
                return this.StudentIndicatorField;
            }
            set {
                this.StudentIndicatorField = value;
            }
        }
    }
}
