namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RXV", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RXV : WelriFen.DataTypes.AbstractSegment {
        
        private string ActionCodeField;
        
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
        
        private WelriFen.DataTypes.NM BolusDoseAmountField;
        
        private FenveLix.CWE BolusDoseAmountUnitsField;
        
        private WelriFen.DataTypes.NM BolusDoseVolumeField;
        
        private FenveLix.CWE BolusDoseVolumeUnitsField;
        
        private string BolusTypeField;
        
        private FenveLix.CQ LockoutIntervalField;
        
        private WelriFen.DataTypes.NM MaxDoseAmountField;
        
        private FenveLix.CWE MaxDoseAmountUnitsField;
        
        private WelriFen.DataTypes.NM MaxDoseAmountVolumeField;
        
        private FenveLix.CWE MaxDoseAmountVolumeUnitsField;
        
        private FenveLix.CQ MaxDoseperTimeField;
        
        private WelriFen.DataTypes.NM PCADoseAmountField;
        
        private FenveLix.CWE PCADoseAmountUnitsField;
        
        private WelriFen.DataTypes.NM PCADoseAmountVolumeField;
        
        private FenveLix.CWE PCADoseAmountVolumeUnitsField;
        
        private string PCATypeField;
        
        private string SetIDRXVField;
        
        private FenveLix.CWE SyringeManufacturerField;
        
        private FenveLix.CWE SyringeModelNumberField;
        
        private WelriFen.DataTypes.NM SyringeSizeField;
        
        private FenveLix.CWE SyringeSizeUnitsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionCode {
            get {
                return this.ActionCodeField;
            }
            set {
                this.ActionCodeField = value;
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
        public WelriFen.DataTypes.NM BolusDoseAmount {
            get {
                return this.BolusDoseAmountField;
            }
            set {
                this.BolusDoseAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE BolusDoseAmountUnits {
            get {
                return this.BolusDoseAmountUnitsField;
            }
            set {
                this.BolusDoseAmountUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM BolusDoseVolume {
            get {
                return this.BolusDoseVolumeField;
            }
            set {
                this.BolusDoseVolumeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE BolusDoseVolumeUnits {
            get {
                return this.BolusDoseVolumeUnitsField;
            }
            set {
                this.BolusDoseVolumeUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BolusType {
            get {
                return this.BolusTypeField;
            }
            set {
                this.BolusTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CQ LockoutInterval {
            get {
                return this.LockoutIntervalField;
            }
            set {
                this.LockoutIntervalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM MaxDoseAmount {
            get {
                return this.MaxDoseAmountField;
            }
            set {
                this.MaxDoseAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE MaxDoseAmountUnits {
            get {
                return this.MaxDoseAmountUnitsField;
            }
            set {
                this.MaxDoseAmountUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM MaxDoseAmountVolume {
            get {
                return this.MaxDoseAmountVolumeField;
            }
            set {
                this.MaxDoseAmountVolumeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE MaxDoseAmountVolumeUnits {
            get {
                return this.MaxDoseAmountVolumeUnitsField;
            }
            set {
                this.MaxDoseAmountVolumeUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CQ MaxDoseperTime {
            get {
                return this.MaxDoseperTimeField;
            }
            set {
                this.MaxDoseperTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PCADoseAmount {
            get {
                return this.PCADoseAmountField;
            }
            set {
                this.PCADoseAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE PCADoseAmountUnits {
            get {
                return this.PCADoseAmountUnitsField;
            }
            set {
                this.PCADoseAmountUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PCADoseAmountVolume {
            get {
                return this.PCADoseAmountVolumeField;
            }
            set {
                this.PCADoseAmountVolumeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE PCADoseAmountVolumeUnits {
            get {
                return this.PCADoseAmountVolumeUnitsField;
            }
            set {
                this.PCADoseAmountVolumeUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PCAType {
            get {
                return this.PCATypeField;
            }
            set {
                this.PCATypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDRXV {
            get {
                return this.SetIDRXVField;
            }
            set {
                this.SetIDRXVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE SyringeManufacturer {
            get {
                return this.SyringeManufacturerField;
            }
            set {
                this.SyringeManufacturerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE SyringeModelNumber {
            get {
                return this.SyringeModelNumberField;
            }
            set {
                this.SyringeModelNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM SyringeSize {
            get {
                return this.SyringeSizeField;
            }
            set {
                this.SyringeSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE SyringeSizeUnits {
            get {
                return this.SyringeSizeUnitsField;
            }
            set {
                this.SyringeSizeUnitsField = value;
            }
        }
    }
}
