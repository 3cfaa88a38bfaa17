using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ABS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ABS : WelriFen.DataTypes.AbstractSegment {
        private WelriFen.DataTypes.DTM AbstractCompletionDateTimeField;
        private XCN AbstractedByField;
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
        private XCN AttestedByField;
        private string CaesarianSectionIndicatorField;
        private CWE CaseCategoryCodeField;
        private WelriFen.DataTypes.DTM DateTimeofAttestationField;
        private XCN DischargeCareProviderField;
        private CWE GestationCategoryCodeField;
        private WelriFen.DataTypes.NM GestationPeriodWeeksField;
        private CWE NewbornCodeField;
        private CWE SeverityofIllnessCodeField;
        private string StillbornIndicatorField;
        private CWE TransferMedicalServiceCodeField;
        private CWE TriageCodeField;

        [DataMemberAttribute()]
        public WelriFen.DataTypes.DTM AbstractCompletionDateTime {
            get {
                return this.AbstractCompletionDateTimeField;
            }
            set {
                this.AbstractCompletionDateTimeField = value;
            }
        }

        [DataMemberAttribute()]
        public XCN AbstractedBy {
            get {
                return this.AbstractedByField;
            }
            set {
                this.AbstractedByField = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }

        [DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }

        [DataMemberAttribute()]
        public XCN AttestedBy {
            get {
                return this.AttestedByField;
            }
            set {
                this.AttestedByField = value;
            }
        }

        [DataMemberAttribute()]
        public string CaesarianSectionIndicator {
            get {
                return this.CaesarianSectionIndicatorField;
            }
            set {
                this.CaesarianSectionIndicatorField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE CaseCategoryCode {
            get {
                return this.CaseCategoryCodeField;
            }
            set {
                this.CaseCategoryCodeField = value;
            }
        }

        [DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateTimeofAttestation {
            get {
                return this.DateTimeofAttestationField;
            }
            set {
                this.DateTimeofAttestationField = value;
            }
        }

        [DataMemberAttribute()]
        public XCN DischargeCareProvider {
            get {
                return this.DischargeCareProviderField;
            }
            set {
                this.DischargeCareProviderField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE GestationCategoryCode {
            get {
                return this.GestationCategoryCodeField;
            }
            set {
                this.GestationCategoryCodeField = value;
            }
        }

        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM GestationPeriodWeeks {
            get {
                return this.GestationPeriodWeeksField;
            }
            set {
                this.GestationPeriodWeeksField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE NewbornCode {
            get {
                return this.NewbornCodeField;
            }
            set {
                this.NewbornCodeField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE SeverityofIllnessCode {
            get {
                return this.SeverityofIllnessCodeField;
            }
            set {
                this.SeverityofIllnessCodeField = value;
            }
        }

        [DataMemberAttribute()]
        public string StillbornIndicator {
            get {
                return this.StillbornIndicatorField;
            }
            set {
                this.StillbornIndicatorField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE TransferMedicalServiceCode {
            get {
                return this.TransferMedicalServiceCodeField;
            }
            set {
                this.TransferMedicalServiceCodeField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE TriageCode {
            get {
                return this.TriageCodeField;
            }
            set {
                this.TriageCodeField = value;
            }
        }
    }
}
