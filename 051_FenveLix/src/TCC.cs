using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="TCC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TCC : WelriFen.DataTypes.AbstractSegment {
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
        private SN AutoDilutionFactorDefaultField;
        private string AutomaticReflexAllowedField;
        private string AutomaticRepeatAllowedField;
        private string AutomaticRerunAllowedField;
        private SN EndogenousContentofPreDilutionDiluentField;
        private SN EquipmentDynamicRangeField;
        private EI EquipmentTestApplicationIdentifierField;
        private WelriFen.DataTypes.NM InventoryLimitsWarningLevelField;
        private SN PreDilutionFactorDefaultField;
        private CWE ProcessingTypeField;
        private SN RerunDilutionFactorDefaultField;
        private SPS SpecimenSourceField;
        private CWE TestCriticalityField;
        private CWE UnitsField;
        private CWE UniversalServiceIdentifierField;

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
        public SN AutoDilutionFactorDefault {
            get {
                return this.AutoDilutionFactorDefaultField;
            }
            set {
                this.AutoDilutionFactorDefaultField = value;
            }
        }

        [DataMemberAttribute()]
        public string AutomaticReflexAllowed {
            get {
                return this.AutomaticReflexAllowedField;
            }
            set {
                this.AutomaticReflexAllowedField = value;
            }
        }

        [DataMemberAttribute()]
        public string AutomaticRepeatAllowed {
            get {
                return this.AutomaticRepeatAllowedField;
            }
            set {
                this.AutomaticRepeatAllowedField = value;
            }
        }

        [DataMemberAttribute()]
        public string AutomaticRerunAllowed {
            get {
                return this.AutomaticRerunAllowedField;
            }
            set {
                this.AutomaticRerunAllowedField = value;
            }
        }

        [DataMemberAttribute()]
        public SN EndogenousContentofPreDilutionDiluent {
            get {
                return this.EndogenousContentofPreDilutionDiluentField;
            }
            set {
                this.EndogenousContentofPreDilutionDiluentField = value;
            }
        }

        [DataMemberAttribute()]
        public SN EquipmentDynamicRange {
            get {
                return this.EquipmentDynamicRangeField;
            }
            set {
                this.EquipmentDynamicRangeField = value;
            }
        }

        [DataMemberAttribute()]
        public EI EquipmentTestApplicationIdentifier {
            get {
                return this.EquipmentTestApplicationIdentifierField;
            }
            set {
                this.EquipmentTestApplicationIdentifierField = value;
            }
        }

        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM InventoryLimitsWarningLevel {
            get {
                return this.InventoryLimitsWarningLevelField;
            }
            set {
                this.InventoryLimitsWarningLevelField = value;
            }
        }

        [DataMemberAttribute()]
        public SN PreDilutionFactorDefault {
            get {
                return this.PreDilutionFactorDefaultField;
            }
            set {
                this.PreDilutionFactorDefaultField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE ProcessingType {
            get {
                return this.ProcessingTypeField;
            }
            set {
                this.ProcessingTypeField = value;
            }
        }

        [DataMemberAttribute()]
        public SN RerunDilutionFactorDefault {
            get {
                return this.RerunDilutionFactorDefaultField;
            }
            set {
                this.RerunDilutionFactorDefaultField = value;
            }
        }

        [DataMemberAttribute()]
        public SPS SpecimenSource {
            get {
                return this.SpecimenSourceField;
            }
            set {
                this.SpecimenSourceField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE TestCriticality {
            get {
                return this.TestCriticalityField;
            }
            set {
                this.TestCriticalityField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE Units {
            get {
                return this.UnitsField;
            }
            set {
                this.UnitsField = value;
            }
        }

        [DataMemberAttribute()]
        public CWE UniversalServiceIdentifier {
            get {
                return this.UniversalServiceIdentifierField;
            }
            set {
                this.UniversalServiceIdentifierField = value;
            }
        }
    }
}
