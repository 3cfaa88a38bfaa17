/*
 * Defines two serializable record types, RXO and TQ1, each a flat bag of fields exposed as
 * read/write properties for DataContractSerializer. Both derive from
 * WelriFen.DataTypes.AbstractSegment. Any data members that base type declares are serialized
 * before the ones declared here. Neither class runs logic, validation or change tracking: a getter
 * returns the field and a setter overwrites it. No property sets Order, so the serializer writes
 * and expects members in ordinal name order, not in declaration order. Renaming a property
 * therefore changes both its element name and its position on the wire.
 */
namespace FenveLix {
    /// <summary>
    /// The contract Name is given explicitly, so the type is still written as RXO on the wire if
    /// the CLR class is renamed. DebuggerStepThroughAttribute on the class makes the debugger step
    /// over every accessor below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RXO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RXO : WelriFen.DataTypes.AbstractSegment {
        /// <summary>
        /// Twenty string slots, AdditionalValue1 to AdditionalValue20, hold raw text with no
        /// parsing. Each is null until set, and stays null after deserialization when its element
        /// is absent.
        /// </summary>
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
        
        /// <summary>
        /// Held as plain text rather than a structured type, so the value round-trips exactly as
        /// received; nothing here checks its content.
        /// </summary>
        private string AllowSubstitutionsField;
        
        /// <summary>
        /// The three delivery fields use three unrelated WelriFen types. A caller may fill any, all
        /// or none of them, because nothing here links or cross-checks them.
        /// </summary>
        private WelriFen.DataTypes.XAD DelivertoAddressField;
        
        private WelriFen.DataTypes.LA1 DelivertoLocationField;
        
        private WelriFen.DataTypes.PL DelivertoPatientLocationField;
        
        private WelriFen.DataTypes.NM DispensingIntervalField;
        
        private WelriFen.DataTypes.CWE DispensingPharmacyField;
        
        private WelriFen.DataTypes.XAD DispensingPharmacyAddressField;
        
        /// <summary>
        /// Array-typed fields keep the difference between null, meaning no element written as data,
        /// and an empty array, meaning an element with no items. That difference survives
        /// serialization.
        /// </summary>
        private WelriFen.DataTypes.CWE[] IndicationField;
        
        private WelriFen.DataTypes.EI MedicationInstanceIdentifierField;
        
        private WelriFen.DataTypes.CNE MoodCodeField;
        
        /// <summary>
        /// Stored as a free-form string, so no code in these classes can act on it as a flag; any
        /// interpretation belongs to the consumer.
        /// </summary>
        private string NeedsHumanReviewField;
        
        private WelriFen.DataTypes.NM NumberOfRefillsField;
        
        private WelriFen.DataTypes.XCN[] OrderingProvidersDEANumberField;
        
        private WelriFen.DataTypes.XCN[] PharmacistTreatmentSuppliersVerifierIDField;
        
        private string PharmacyOrderTypeField;
        
        private WelriFen.DataTypes.XTN[] PharmacyPhoneNumberField;
        
        private WelriFen.DataTypes.CWE[] ProvidersAdministrationInstructionsField;
        
        private WelriFen.DataTypes.CWE[] ProvidersPharmacyInstructionsField;
        
        private WelriFen.DataTypes.NM RequestedDispenseAmountField;
        
        private WelriFen.DataTypes.CWE RequestedDispenseCodeField;
        
        private WelriFen.DataTypes.CWE RequestedDispenseUnitsField;
        
        private WelriFen.DataTypes.CWE RequestedDosageFormField;
        
        private WelriFen.DataTypes.NM RequestedDrugStrengthVolumeField;
        
        private WelriFen.DataTypes.CWE RequestedDrugStrengthVolumeUnitsField;
        
        private WelriFen.DataTypes.NM RequestedGiveAmountMaximumField;
        
        private WelriFen.DataTypes.NM RequestedGiveAmountMinimumField;
        
        private WelriFen.DataTypes.CWE RequestedGiveCodeField;
        
        /// <summary>
        /// Both of these are strings while the neighbouring amounts use WelriFen.DataTypes.NM. No
        /// numeric parsing happens, so text like "2.5" or "" is kept verbatim.
        /// </summary>
        private string RequestedGivePerTimeUnitField;
        
        private string RequestedGiveRateAmountField;
        
        private WelriFen.DataTypes.CWE RequestedGiveRateUnitsField;
        
        private WelriFen.DataTypes.NM RequestedGiveStrengthField;
        
        private WelriFen.DataTypes.CWE RequestedGiveStrengthUnitsField;
        
        private WelriFen.DataTypes.CWE RequestedGiveUnitsField;
        
        /// <summary>
        /// Like every reference field here, this starts as null. A reader has to null-check it
        /// before touching any member of the WelriFen.DataTypes.EI value.
        /// </summary>
        private WelriFen.DataTypes.EI SegmentInstanceIdentifierField;
        
        private WelriFen.DataTypes.CWE[] SupplementaryCodeField;
        
        private WelriFen.DataTypes.CQ TotalDailyDoseField;
        
        /// <summary>
        /// DataMemberAttribute without a Name uses the property name, AdditionalValue1, as the
        /// element name. It has no IsRequired setting, so input that lacks it still deserializes.
        /// EmitDefaultValue is left at its default of true, so a null value is still written, as a
        /// nil element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                // Returns the stored reference as is; no default is substituted for null.
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        /// <summary>
        /// Ordinal ordering puts this second, not tenth. "AdditionalValue1" is a prefix of
        /// "AdditionalValue10", so the shorter name sorts first, then 10 through 19 follow before
        /// 2.
        /// </summary>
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
        
        /// <summary>
        /// Twelfth in member order. After "AdditionalValue" the next characters are '1' for 10 to
        /// 19 and '2' here, and '1' sorts lower, so all ten of the teens come first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        /// <summary>
        /// Thirteenth in member order. "AdditionalValue2" is a prefix of this name, so it comes
        /// directly after AdditionalValue2 and before AdditionalValue3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        /// <summary>
        /// Fourteenth in member order, after AdditionalValue20, since '3' sorts above '2' at the
        /// first differing character. The remaining slots 4 through 9 follow in plain numeric
        /// order.
        /// </summary>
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
        
        /// <summary>
        /// Twenty-first member: "Ad" sorts before "Al", so all twenty AdditionalValue members come
        /// ahead of it. Inserting a new property whose name sorts earlier would shift this and
        /// every later element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AllowSubstitutions {
            get {
                return this.AllowSubstitutionsField;
            }
            set {
                this.AllowSubstitutionsField = value;
            }
        }
        
        /// <summary>
        /// "Deliverto" sorts before "Dispensing" because 'e' precedes 'i'. The three delivery
        /// members come out as Address, Location, PatientLocation, positions 22 to 24.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XAD DelivertoAddress {
            get {
                return this.DelivertoAddressField;
            }
            set {
                this.DelivertoAddressField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.LA1 DelivertoLocation {
            get {
                return this.DelivertoLocationField;
            }
            set {
                this.DelivertoLocationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.PL DelivertoPatientLocation {
            get {
                return this.DelivertoPatientLocationField;
            }
            set {
                this.DelivertoPatientLocationField = value;
            }
        }
        
        /// <summary>
        /// 'I' sorts before 'P', so this precedes DispensingPharmacy. DispensingPharmacy is in turn
        /// a prefix of DispensingPharmacyAddress, giving positions 25, 26 and 27.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM DispensingInterval {
            get {
                return this.DispensingIntervalField;
            }
            set {
                this.DispensingIntervalField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE DispensingPharmacy {
            get {
                return this.DispensingPharmacyField;
            }
            set {
                this.DispensingPharmacyField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XAD DispensingPharmacyAddress {
            get {
                return this.DispensingPharmacyAddressField;
            }
            set {
                this.DispensingPharmacyAddressField = value;
            }
        }
        
        /// <summary>
        /// Indication lands at position 28, between DispensingPharmacyAddress and
        /// MedicationInstanceIdentifier.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] Indication {
            get {
                // Hands out the same array instance the field holds, so a caller who changes an
                // element changes this object's content too.
                return this.IndicationField;
            }
            set {
                // Keeps the caller's array reference; later edits to that array by the caller show
                // through this property.
                this.IndicationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI MedicationInstanceIdentifier {
            get {
                return this.MedicationInstanceIdentifierField;
            }
            set {
                this.MedicationInstanceIdentifierField = value;
            }
        }
        
        /// <summary>
        /// "Me" sorts before "Mo", so MedicationInstanceIdentifier is 29th and MoodCode 30th.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE MoodCode {
            get {
                return this.MoodCodeField;
            }
            set {
                this.MoodCodeField = value;
            }
        }
        
        /// <summary>
        /// Position 31. "Ne" sorts before "Nu", so this precedes NumberOfRefills.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NeedsHumanReview {
            get {
                return this.NeedsHumanReviewField;
            }
            set {
                this.NeedsHumanReviewField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberOfRefills {
            get {
                return this.NumberOfRefillsField;
            }
            set {
                this.NumberOfRefillsField = value;
            }
        }
        
        /// <summary>
        /// Each element of this array is a WelriFen.DataTypes.XCN. Null elements inside the array
        /// are kept as given, because the setter does no filtering.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XCN[] OrderingProvidersDEANumber {
            get {
                return this.OrderingProvidersDEANumberField;
            }
            set {
                this.OrderingProvidersDEANumberField = value;
            }
        }
        
        /// <summary>
        /// Position 34. "Pharmacist" sorts before "Pharmacy" because 'i' precedes 'y' after the
        /// shared "Pharmac". PharmacyOrderType (35) then sorts before PharmacyPhoneNumber (36)
        /// because 'O' precedes 'P'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XCN[] PharmacistTreatmentSuppliersVerifierID {
            get {
                return this.PharmacistTreatmentSuppliersVerifierIDField;
            }
            set {
                this.PharmacistTreatmentSuppliersVerifierIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PharmacyOrderType {
            get {
                return this.PharmacyOrderTypeField;
            }
            set {
                this.PharmacyOrderTypeField = value;
            }
        }
        
        /// <summary>
        /// Another array-valued member. The getter returns the live array, so a caller that needs
        /// an independent list has to copy it itself.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XTN[] PharmacyPhoneNumber {
            get {
                return this.PharmacyPhoneNumberField;
            }
            set {
                this.PharmacyPhoneNumberField = value;
            }
        }
        
        /// <summary>
        /// "ProvidersAdministration..." sorts before "ProvidersPharmacy..." at the first differing
        /// letter, 'A' against 'P', giving positions 37 and 38.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] ProvidersAdministrationInstructions {
            get {
                return this.ProvidersAdministrationInstructionsField;
            }
            set {
                this.ProvidersAdministrationInstructionsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] ProvidersPharmacyInstructions {
            get {
                return this.ProvidersPharmacyInstructionsField;
            }
            set {
                this.ProvidersPharmacyInstructionsField = value;
            }
        }
        
        /// <summary>
        /// The Requested* members occupy positions 39 to 53. Within them, Dispense (Amount, Code,
        /// Units) precedes DosageForm, because "Dispense" and "Dosage" split at 'i' against 'o'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM RequestedDispenseAmount {
            get {
                return this.RequestedDispenseAmountField;
            }
            set {
                this.RequestedDispenseAmountField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE RequestedDispenseCode {
            get {
                return this.RequestedDispenseCodeField;
            }
            set {
                this.RequestedDispenseCodeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE RequestedDispenseUnits {
            get {
                return this.RequestedDispenseUnitsField;
            }
            set {
                this.RequestedDispenseUnitsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE RequestedDosageForm {
            get {
                return this.RequestedDosageFormField;
            }
            set {
                this.RequestedDosageFormField = value;
            }
        }
        
        /// <summary>
        /// RequestedDrugStrengthVolume is a prefix of RequestedDrugStrengthVolumeUnits, so the
        /// amount sorts first (43), then its unit (44).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM RequestedDrugStrengthVolume {
            get {
                return this.RequestedDrugStrengthVolumeField;
            }
            set {
                this.RequestedDrugStrengthVolumeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE RequestedDrugStrengthVolumeUnits {
            get {
                return this.RequestedDrugStrengthVolumeUnitsField;
            }
            set {
                this.RequestedDrugStrengthVolumeUnitsField = value;
            }
        }
        
        /// <summary>
        /// Maximum sorts before Minimum because 'a' precedes 'i', giving positions 45 and 46 in
        /// that order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM RequestedGiveAmountMaximum {
            get {
                return this.RequestedGiveAmountMaximumField;
            }
            set {
                this.RequestedGiveAmountMaximumField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM RequestedGiveAmountMinimum {
            get {
                return this.RequestedGiveAmountMinimumField;
            }
            set {
                this.RequestedGiveAmountMinimumField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE RequestedGiveCode {
            get {
                return this.RequestedGiveCodeField;
            }
            set {
                this.RequestedGiveCodeField = value;
            }
        }
        
        /// <summary>
        /// Position 48. "Per" sorts before "Rate" because 'P' precedes 'R', so this element comes
        /// ahead of both rate members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestedGivePerTimeUnit {
            get {
                return this.RequestedGivePerTimeUnitField;
            }
            set {
                this.RequestedGivePerTimeUnitField = value;
            }
        }
        
        /// <summary>
        /// Position 49, just before RequestedGiveRateUnits, because "Amount" sorts before "Units".
        /// It is kept as a string, so it is not parsed as a number.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestedGiveRateAmount {
            get {
                return this.RequestedGiveRateAmountField;
            }
            set {
                this.RequestedGiveRateAmountField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE RequestedGiveRateUnits {
            get {
                return this.RequestedGiveRateUnitsField;
            }
            set {
                this.RequestedGiveRateUnitsField = value;
            }
        }
        
        /// <summary>
        /// RequestedGiveStrength is a prefix of RequestedGiveStrengthUnits and sorts first (51,
        /// 52). RequestedGiveUnits follows at 53 because 'U' sorts after 'S'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM RequestedGiveStrength {
            get {
                return this.RequestedGiveStrengthField;
            }
            set {
                this.RequestedGiveStrengthField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE RequestedGiveStrengthUnits {
            get {
                return this.RequestedGiveStrengthUnitsField;
            }
            set {
                this.RequestedGiveStrengthUnitsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE RequestedGiveUnits {
            get {
                return this.RequestedGiveUnitsField;
            }
            set {
                this.RequestedGiveUnitsField = value;
            }
        }
        
        /// <summary>
        /// Position 54. "Se" sorts before "Su", so this precedes SupplementaryCode at 55.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI SegmentInstanceIdentifier {
            get {
                return this.SegmentInstanceIdentifierField;
            }
            set {
                this.SegmentInstanceIdentifierField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] SupplementaryCode {
            get {
                return this.SupplementaryCodeField;
            }
            set {
                this.SupplementaryCodeField = value;
            }
        }
        
        /// <summary>
        /// Last of the 56 members declared in this class. 'T' is the highest leading letter among
        /// them, so a member added with any name starting A through S would sort ahead of it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CQ TotalDailyDose {
            get {
                return this.TotalDailyDoseField;
            }
            set {
                this.TotalDailyDoseField = value;
            }
        }
    }
    /// <summary>
    /// The contract is named TQ1 explicitly and shares the RXO namespace, so the two types can
    /// appear side by side in one serialized document without name clashes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TQ1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TQ1 : WelriFen.DataTypes.AbstractSegment {
        /// <summary>
        /// The same twenty AdditionalValue strings as in RXO, declared separately. The two classes
        /// share no storage or code, so a change to one set has no effect on the other.
        /// </summary>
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
        
        /// <summary>
        /// Both are unchecked strings. Empty text and null stay distinct, since null is written as
        /// a nil element and "" as an empty one.
        /// </summary>
        private string ConditiontextField;
        
        private string ConjunctionField;
        
        private WelriFen.DataTypes.DTM EnddatetimeField;
        
        /// <summary>
        /// Of the TQ1 members, ExplicitTime, Priority, RelativeTimeandUnits and RepeatPattern are
        /// arrays. The rest are single values or strings.
        /// </summary>
        private WelriFen.DataTypes.TM[] ExplicitTimeField;
        
        private WelriFen.DataTypes.CQ OccurrencedurationField;
        
        private WelriFen.DataTypes.CWE[] PriorityField;
        
        private WelriFen.DataTypes.CQ QuantityField;
        
        private WelriFen.DataTypes.CQ[] RelativeTimeandUnitsField;
        
        private WelriFen.DataTypes.RPT[] RepeatPatternField;
        
        private WelriFen.DataTypes.CQ ServiceDurationField;
        
        /// <summary>
        /// Held as a string, not a number, so values such as "01" and "1" remain different and no
        /// range is enforced.
        /// </summary>
        private string SetIDTQ1Field;
        
        private WelriFen.DataTypes.DTM StartdatetimeField;
        
        private string TextinstructionField;
        
        private WelriFen.DataTypes.NM TotaloccurrencesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                // As in RXO, the getter returns the stored field directly; an unset slot reads as
                // null.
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
        
        /// <summary>
        /// Position 21, after all twenty AdditionalValue members. "Cond" sorts before "Conj"
        /// because 'd' precedes 'j', so Conjunction follows at 22.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Conditiontext {
            get {
                return this.ConditiontextField;
            }
            set {
                this.ConditiontextField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Conjunction {
            get {
                return this.ConjunctionField;
            }
            set {
                this.ConjunctionField = value;
            }
        }
        
        /// <summary>
        /// "End" sorts before "Exp" because 'n' precedes 'x', so Enddatetime is 23rd and
        /// ExplicitTime 24th.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM Enddatetime {
            get {
                return this.EnddatetimeField;
            }
            set {
                this.EnddatetimeField = value;
            }
        }
        
        /// <summary>
        /// Elements are WelriFen.DataTypes.TM values. The order of the array is kept as given on
        /// write and restored as read.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.TM[] ExplicitTime {
            get {
                return this.ExplicitTimeField;
            }
            set {
                this.ExplicitTimeField = value;
            }
        }
        
        /// <summary>
        /// Position 25. The lowercase "duration" does not affect placement, because only the
        /// leading "O" is compared against the other members' first letters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CQ Occurrenceduration {
            get {
                return this.OccurrencedurationField;
            }
            set {
                this.OccurrencedurationField = value;
            }
        }
        
        /// <summary>
        /// Priority and Quantity follow at 26 and 27. Priority is an array and Quantity a single
        /// WelriFen.DataTypes.CQ, so their null checks differ.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] Priority {
            get {
                return this.PriorityField;
            }
            set {
                this.PriorityField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CQ Quantity {
            get {
                return this.QuantityField;
            }
            set {
                this.QuantityField = value;
            }
        }
        
        /// <summary>
        /// "Rel" sorts before "Rep" because 'l' precedes 'p', giving positions 28 and 29 for
        /// RelativeTimeandUnits and RepeatPattern.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CQ[] RelativeTimeandUnits {
            get {
                return this.RelativeTimeandUnitsField;
            }
            set {
                this.RelativeTimeandUnitsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.RPT[] RepeatPattern {
            get {
                return this.RepeatPatternField;
            }
            set {
                this.RepeatPatternField = value;
            }
        }
        
        /// <summary>
        /// "Serv" sorts before "SetI" because 'r' precedes 't'. ServiceDuration is 30th, then
        /// SetIDTQ1 31st, then Startdatetime 32nd, because "Se" sorts before "St".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CQ ServiceDuration {
            get {
                return this.ServiceDurationField;
            }
            set {
                this.ServiceDurationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDTQ1 {
            get {
                return this.SetIDTQ1Field;
            }
            set {
                // Replaces the stored text without trimming or checks; assigning null clears it,
                // and it will then be written as nil.
                this.SetIDTQ1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM Startdatetime {
            get {
                return this.StartdatetimeField;
            }
            set {
                this.StartdatetimeField = value;
            }
        }
        
        /// <summary>
        /// Position 33. 'e' sorts before 'o', so Textinstruction precedes Totaloccurrences.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Textinstruction {
            get {
                return this.TextinstructionField;
            }
            set {
                this.TextinstructionField = value;
            }
        }
        
        /// <summary>
        /// Last of the 34 members declared in TQ1. Like TotalDailyDose in RXO, a rename of this
        /// property moves both its element name and its place in the written order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Totaloccurrences {
            get {
                return this.TotaloccurrencesField;
            }
            set {
                this.TotaloccurrencesField = value;
            }
        }
    }
}
