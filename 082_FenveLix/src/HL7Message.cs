using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="DMI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DMI : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private WelriFen.DataTypes.NM AverageLengthofStayField;
        
        private CNE DiagnosticRelatedGroupField;
        
        private NR LowerandUpperTrimPointsField;
        
        private CNE MajorDiagnosticCategoryField;
        
        private WelriFen.DataTypes.NM RelativeWeightField;
        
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
        public WelriFen.DataTypes.NM AverageLengthofStay {
            get {
                return this.AverageLengthofStayField;
            }
            set {
                this.AverageLengthofStayField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CNE DiagnosticRelatedGroup {
            get {
                return this.DiagnosticRelatedGroupField;
            }
            set {
                this.DiagnosticRelatedGroupField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NR LowerandUpperTrimPoints {
            get {
                return this.LowerandUpperTrimPointsField;
            }
            set {
                this.LowerandUpperTrimPointsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CNE MajorDiagnosticCategory {
            get {
                return this.MajorDiagnosticCategoryField;
            }
            set {
                this.MajorDiagnosticCategoryField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM RelativeWeight {
            get {
                return this.RelativeWeightField;
            }
            set {
                this.RelativeWeightField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="IIM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class IIM : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private WelriFen.DataTypes.DTM InventoryExpirationDateField;
        
        private CWE InventoryLocationField;
        
        private string InventoryLotNumberField;
        
        private CWE InventoryManufacturerNameField;
        
        private WelriFen.DataTypes.DTM InventoryOnHandDateField;
        
        private WelriFen.DataTypes.NM InventoryOnHandQuantityField;
        
        private CWE InventoryOnHandQuantityUnitField;
        
        private WelriFen.DataTypes.DTM InventoryReceivedDateField;
        
        private MO InventoryReceivedItemCostField;
        
        private WelriFen.DataTypes.NM InventoryReceivedQuantityField;
        
        private CWE InventoryReceivedQuantityUnitField;
        
        private CWE PrimaryKeyValueIIMField;
        
        private CNE ProcedureCodeField;
        
        private CNE[] ProcedureCodeModifierField;
        
        private CWE ServiceItemCodeField;
        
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
        public WelriFen.DataTypes.DTM InventoryExpirationDate {
            get {
                return this.InventoryExpirationDateField;
            }
            set {
                this.InventoryExpirationDateField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE InventoryLocation {
            get {
                return this.InventoryLocationField;
            }
            set {
                this.InventoryLocationField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string InventoryLotNumber {
            get {
                return this.InventoryLotNumberField;
            }
            set {
                this.InventoryLotNumberField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE InventoryManufacturerName {
            get {
                return this.InventoryManufacturerNameField;
            }
            set {
                this.InventoryManufacturerNameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.DTM InventoryOnHandDate {
            get {
                return this.InventoryOnHandDateField;
            }
            set {
                this.InventoryOnHandDateField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM InventoryOnHandQuantity {
            get {
                return this.InventoryOnHandQuantityField;
            }
            set {
                this.InventoryOnHandQuantityField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE InventoryOnHandQuantityUnit {
            get {
                return this.InventoryOnHandQuantityUnitField;
            }
            set {
                this.InventoryOnHandQuantityUnitField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.DTM InventoryReceivedDate {
            get {
                return this.InventoryReceivedDateField;
            }
            set {
                this.InventoryReceivedDateField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MO InventoryReceivedItemCost {
            get {
                return this.InventoryReceivedItemCostField;
            }
            set {
                this.InventoryReceivedItemCostField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM InventoryReceivedQuantity {
            get {
                return this.InventoryReceivedQuantityField;
            }
            set {
                this.InventoryReceivedQuantityField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE InventoryReceivedQuantityUnit {
            get {
                return this.InventoryReceivedQuantityUnitField;
            }
            set {
                this.InventoryReceivedQuantityUnitField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE PrimaryKeyValueIIM {
            get {
                return this.PrimaryKeyValueIIMField;
            }
            set {
                this.PrimaryKeyValueIIMField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CNE ProcedureCode {
            get {
                return this.ProcedureCodeField;
            }
            set {
                this.ProcedureCodeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CNE[] ProcedureCodeModifier {
            get {
                return this.ProcedureCodeModifierField;
            }
            set {
                this.ProcedureCodeModifierField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE ServiceItemCode {
            get {
                return this.ServiceItemCodeField;
            }
            set {
                this.ServiceItemCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="LCH", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LCH : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CWE LocationCharacteristicIDField;
        
        private CWE LocationCharacteristicValueField;
        
        private PL PrimaryKeyValueField;
        
        private string SegmentActionCodeField;
        
        private EI SegmentUniqueKeyField;
        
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
        public CWE LocationCharacteristicID {
            get {
                return this.LocationCharacteristicIDField;
            }
            set {
                this.LocationCharacteristicIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE LocationCharacteristicValue {
            get {
                return this.LocationCharacteristicValueField;
            }
            set {
                this.LocationCharacteristicValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PL PrimaryKeyValue {
            get {
                return this.PrimaryKeyValueField;
            }
            set {
                this.PrimaryKeyValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SegmentActionCode {
            get {
                return this.SegmentActionCodeField;
            }
            set {
                this.SegmentActionCodeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public EI SegmentUniqueKey {
            get {
                return this.SegmentUniqueKeyField;
            }
            set {
                this.SegmentUniqueKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="LRL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LRL : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CWE LocationRelationshipIDField;
        
        private XON[] OrganizationalLocationRelationshipValueField;
        
        private PL PatientLocationRelationshipValueField;
        
        private PL PrimaryKeyValueField;
        
        private string SegmentActionCodeField;
        
        private EI SegmentUniqueKeyField;
        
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
        public CWE LocationRelationshipID {
            get {
                return this.LocationRelationshipIDField;
            }
            set {
                this.LocationRelationshipIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public XON[] OrganizationalLocationRelationshipValue {
            get {
                return this.OrganizationalLocationRelationshipValueField;
            }
            set {
                this.OrganizationalLocationRelationshipValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PL PatientLocationRelationshipValue {
            get {
                return this.PatientLocationRelationshipValueField;
            }
            set {
                this.PatientLocationRelationshipValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PL PrimaryKeyValue {
            get {
                return this.PrimaryKeyValueField;
            }
            set {
                this.PrimaryKeyValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SegmentActionCode {
            get {
                return this.SegmentActionCodeField;
            }
            set {
                this.SegmentActionCodeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public EI SegmentUniqueKey {
            get {
                return this.SegmentUniqueKeyField;
            }
            set {
                this.SegmentUniqueKeyField = value;
            }
        }
    }
    
}
