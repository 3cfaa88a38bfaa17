namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BPX", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class BPX : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CNE BCComponentField;
        
        private EI BCDonationIDField;
        
        private CNE BCDonationTypeIntendedUseField;
        
        private CNE[] BCSpecialTestingField;
        
        private XAD BPActualDispensedToAddressField;
        
        private PL BPActualDispensedToLocationField;
        
        private WelriFen.DataTypes.NM BPAmountField;
        
        private CNE BPBloodGroupField;
        
        private WelriFen.DataTypes.DTM BPDateTimeofStatusField;
        
        private CWE BPDispenseStatusField;
        
        private XCN BPDispensedtoReceiverField;
        
        private XCN BPDispensingIndividualField;
        
        private WelriFen.DataTypes.DTM BPExpirationDateTimeField;
        
        private WelriFen.DataTypes.NM BPQuantityField;
        
        private string BPStatusField;
        
        private EI BPUniqueIDField;
        
        private CWE BPUnitsField;
        
        private CWE CPCommercialProductField;
        
        private EI CPLotNumberField;
        
        private XON CPManufacturerField;
        
        private string SetIDBPXField;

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
        public CNE BCComponent {
            get {
                return this.BCComponentField;
            }
            set {
                this.BCComponentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI BCDonationID {
            get {
                return this.BCDonationIDField;
            }
            set {
                this.BCDonationIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE BCDonationTypeIntendedUse {
            get {
                return this.BCDonationTypeIntendedUseField;
            }
            set {
                this.BCDonationTypeIntendedUseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE[] BCSpecialTesting {
            get {
                return this.BCSpecialTestingField;
            }
            set {
                this.BCSpecialTestingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD BPActualDispensedToAddress {
            get {
                return this.BPActualDispensedToAddressField;
            }
            set {
                this.BPActualDispensedToAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PL BPActualDispensedToLocation {
            get {
                return this.BPActualDispensedToLocationField;
            }
            set {
                this.BPActualDispensedToLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM BPAmount {
            get {
                return this.BPAmountField;
            }
            set {
                this.BPAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE BPBloodGroup {
            get {
                return this.BPBloodGroupField;
            }
            set {
                this.BPBloodGroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM BPDateTimeofStatus {
            get {
                return this.BPDateTimeofStatusField;
            }
            set {
                this.BPDateTimeofStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE BPDispenseStatus {
            get {
                return this.BPDispenseStatusField;
            }
            set {
                this.BPDispenseStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN BPDispensedtoReceiver {
            get {
                return this.BPDispensedtoReceiverField;
            }
            set {
                this.BPDispensedtoReceiverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN BPDispensingIndividual {
            get {
                return this.BPDispensingIndividualField;
            }
            set {
                this.BPDispensingIndividualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM BPExpirationDateTime {
            get {
                return this.BPExpirationDateTimeField;
            }
            set {
                this.BPExpirationDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM BPQuantity {
            get {
                return this.BPQuantityField;
            }
            set {
                this.BPQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BPStatus {
            get {
                return this.BPStatusField;
            }
            set {
                this.BPStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI BPUniqueID {
            get {
                return this.BPUniqueIDField;
            }
            set {
                this.BPUniqueIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE BPUnits {
            get {
                return this.BPUnitsField;
            }
            set {
                this.BPUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CPCommercialProduct {
            get {
                return this.CPCommercialProductField;
            }
            set {
                this.CPCommercialProductField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI CPLotNumber {
            get {
                return this.CPLotNumberField;
            }
            set {
                this.CPLotNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON CPManufacturer {
            get {
                return this.CPManufacturerField;
            }
            set {
                this.CPManufacturerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDBPX {
            get {
                return this.SetIDBPXField;
            }
            set {
                this.SetIDBPXField = value;
            }
        }
    }
}
