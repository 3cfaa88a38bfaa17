namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IVT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class IVT : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private EI[] BinLocationIdentifierField;
        
        private CNE ConsignmentItemIndicatorField;
        
        private EI DefaultInventoryAssetAccountField;
        
        private EI InventoryLocationIdentifierField;
        
        private string InventoryLocationNameField;
        
        private CWE IssuePackagingField;
        
        private CWE ItemImportanceCodeField;
        
        private CWE ItemStatusField;
        
        private EI LatexFreeSubstituteItemIdentifierField;
        
        private CNE OperatingRoomParLevelIndicatorField;
        
        private CWE OrderPackagingField;
        
        private CNE PatientChargeableIndicatorField;
        
        private WelriFen.DataTypes.NM RecommendedMaximumDaysInventoryField;
        
        private WelriFen.DataTypes.NM RecommendedOrderAmountField;
        
        private WelriFen.DataTypes.NM RecommendedOrderPointField;
        
        private CWE RecommendedReorderTheoryField;
        
        private WelriFen.DataTypes.NM RecommendedSafetyStockDaysField;
        
        private CP ReusableCostField;
        
        private CNE ReusableItemIndicatorField;
        
        private string SetIdIVTField;
        
        private EI SourceLocationIdentifierField;
        
        private string SourceLocationNameField;
        
        private CNE StockedItemIndicatorField;
        
        private EI[] SubstituteItemIdentifierField;
        
        private CWE TransactionCodeField;
        
        private CP TransactionamountunitField;
        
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
        public EI[] BinLocationIdentifier {
            get {
                return this.BinLocationIdentifierField;
            }
            set {
                this.BinLocationIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE ConsignmentItemIndicator {
            get {
                return this.ConsignmentItemIndicatorField;
            }
            set {
                this.ConsignmentItemIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI DefaultInventoryAssetAccount {
            get {
                return this.DefaultInventoryAssetAccountField;
            }
            set {
                this.DefaultInventoryAssetAccountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI InventoryLocationIdentifier {
            get {
                return this.InventoryLocationIdentifierField;
            }
            set {
                this.InventoryLocationIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InventoryLocationName {
            get {
                return this.InventoryLocationNameField;
            }
            set {
                this.InventoryLocationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE IssuePackaging {
            get {
                return this.IssuePackagingField;
            }
            set {
                this.IssuePackagingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ItemImportanceCode {
            get {
                return this.ItemImportanceCodeField;
            }
            set {
                this.ItemImportanceCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ItemStatus {
            get {
                return this.ItemStatusField;
            }
            set {
                this.ItemStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI LatexFreeSubstituteItemIdentifier {
            get {
                return this.LatexFreeSubstituteItemIdentifierField;
            }
            set {
                this.LatexFreeSubstituteItemIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE OperatingRoomParLevelIndicator {
            get {
                return this.OperatingRoomParLevelIndicatorField;
            }
            set {
                this.OperatingRoomParLevelIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE OrderPackaging {
            get {
                return this.OrderPackagingField;
            }
            set {
                this.OrderPackagingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE PatientChargeableIndicator {
            get {
                return this.PatientChargeableIndicatorField;
            }
            set {
                this.PatientChargeableIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM RecommendedMaximumDaysInventory {
            get {
                return this.RecommendedMaximumDaysInventoryField;
            }
            set {
                this.RecommendedMaximumDaysInventoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM RecommendedOrderAmount {
            get {
                return this.RecommendedOrderAmountField;
            }
            set {
                this.RecommendedOrderAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM RecommendedOrderPoint {
            get {
                return this.RecommendedOrderPointField;
            }
            set {
                this.RecommendedOrderPointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RecommendedReorderTheory {
            get {
                return this.RecommendedReorderTheoryField;
            }
            set {
                this.RecommendedReorderTheoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM RecommendedSafetyStockDays {
            get {
                return this.RecommendedSafetyStockDaysField;
            }
            set {
                this.RecommendedSafetyStockDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP ReusableCost {
            get {
                return this.ReusableCostField;
            }
            set {
                this.ReusableCostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE ReusableItemIndicator {
            get {
                return this.ReusableItemIndicatorField;
            }
            set {
                this.ReusableItemIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIdIVT {
            get {
                return this.SetIdIVTField;
            }
            set {
                this.SetIdIVTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI SourceLocationIdentifier {
            get {
                return this.SourceLocationIdentifierField;
            }
            set {
                this.SourceLocationIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceLocationName {
            get {
                return this.SourceLocationNameField;
            }
            set {
                this.SourceLocationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE StockedItemIndicator {
            get {
                return this.StockedItemIndicatorField;
            }
            set {
                this.StockedItemIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI[] SubstituteItemIdentifier {
            get {
                return this.SubstituteItemIdentifierField;
            }
            set {
                this.SubstituteItemIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE TransactionCode {
            get {
                return this.TransactionCodeField;
            }
            set {
                this.TransactionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP Transactionamountunit {
            get {
                return this.TransactionamountunitField;
            }
            set {
                this.TransactionamountunitField = value;
            }
        }
    }
}
