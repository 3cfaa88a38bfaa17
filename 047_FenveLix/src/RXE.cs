/*
 * Models the HL7 version 2 RXE segment as one property per field, and turns the segment's text
 * into those properties and back. The attributes on each property give, for each HL7Version value
 * from v23 to v281, the field number, whether it repeats, whether it is required and the data type
 * name. ConsumeTextSegment splits one segment's text on the configured field separator and fills
 * the properties by position, from index 1 to 46; index 0 holds the segment name. GetER7 walks the
 * same properties in the same order and joins their text after a leading "RXE", so field n lands
 * back at position n. The property list, the parse index, the "RXE.n" label and the position in
 * the output list all encode the same field number, so the two methods must change together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// DataContract here and DataMember on each property let the data contract serializer write and
    /// read every property, the AdditionalValue ones included. The parse and ER7 helpers and
    /// parserErrors used below are called without qualification and are not declared in this class,
    /// so they come from AbstractSegment or its ancestors.
    /// </summary>
    [DataContract]
    public class RXE : AbstractSegment
    {
        /// <summary>
        /// Field 1, typed TQ in every version listed. It is required only for v23, v231 and v24,
        /// optional for v25, v251 and v26, and has no attribute for v27, v28 or v281.
        /// ConsumeTextSegment reads it from split index 1, and GetER7 writes it right after the
        /// segment name.
        /// </summary>
        [DataMember]
		[PropertyClassification("1 Quantity/Timing", 1)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.True,  "TQ")]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.True,  "TQ")]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.True,  "TQ")]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False,  "TQ")]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False,  "TQ")]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False,  "TQ")]
		public TQ QuantityTiming { set; get; }
        
        /// <summary>
        /// Field 2, required in every listed version. The declared type name changes: CE for v23,
        /// CE_0292 for v231 and v24, CE again for v25 and v251, and CWE from v26 on. One CWE
        /// property carries all of these forms. It has the
        /// VaccinesAdministeredcodeCVXparenteralunlessoralisnoted attribute instead of the
        /// notableforCE tag that most CWE properties here carry.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("2 Give Code", 2)]
		[HL7Field(HL7Version.v23,  2,  HL7Repeat.False,  HL7Required.True,  "CE")]
		[HL7Field(HL7Version.v231,  2,  HL7Repeat.False,  HL7Required.True,  "CE_0292")]
		[HL7Field(HL7Version.v24,  2,  HL7Repeat.False,  HL7Required.True,  "CE_0292")]
		[HL7Field(HL7Version.v25,  2,  HL7Repeat.False,  HL7Required.True,  "CE")]
		[HL7Field(HL7Version.v251,  2,  HL7Repeat.False,  HL7Required.True,  "CE")]
		[HL7Field(HL7Version.v26,  2,  HL7Repeat.False,  HL7Required.True,  "CWE")]
		[HL7Field(HL7Version.v27,  2,  HL7Repeat.False,  HL7Required.True,  "CWE")]
		[HL7Field(HL7Version.v28,  2,  HL7Repeat.False,  HL7Required.True,  "CWE")]
		[HL7Field(HL7Version.v281,  2,  HL7Repeat.False,  HL7Required.True,  "CWE")]
		[VaccinesAdministeredcodeCVXparenteralunlessoralisnoted]
        public CWE GiveCode { set; get; }
		
		/// <summary>
		/// Field 3, an NM that is required in all nine listed versions. Field 4 has the same type
		/// but is optional everywhere. Parsing reads split index 3 and casts the result to NM.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Give Amount - Minimum", 3)]
		[HL7Field(HL7Version.v23,  3,  HL7Repeat.False,  HL7Required.True,  "NM")]
		[HL7Field(HL7Version.v231,  3,  HL7Repeat.False,  HL7Required.True,  "NM")]
		[HL7Field(HL7Version.v24,  3,  HL7Repeat.False,  HL7Required.True,  "NM")]
		[HL7Field(HL7Version.v25,  3,  HL7Repeat.False,  HL7Required.True,  "NM")]
		[HL7Field(HL7Version.v251,  3,  HL7Repeat.False,  HL7Required.True,  "NM")]
		[HL7Field(HL7Version.v26,  3,  HL7Repeat.False,  HL7Required.True,  "NM")]
		[HL7Field(HL7Version.v27,  3,  HL7Repeat.False,  HL7Required.True,  "NM")]
		[HL7Field(HL7Version.v28,  3,  HL7Repeat.False,  HL7Required.True,  "NM")]
		[HL7Field(HL7Version.v281,  3,  HL7Repeat.False,  HL7Required.True,  "NM")]
        public NM GiveAmountMinimum { set; get; }
		
		/// <summary>
		/// Field 4, an optional NM in every listed version. Together with field 3 it gives the give
		/// amount range, but each is parsed and written on its own, with no link between them in
		/// this class.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Give Amount - Maximum", 4)]
		[HL7Field(HL7Version.v23,  4,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v231,  4,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v24,  4,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v25,  4,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v251,  4,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v26,  4,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v27,  4,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v28,  4,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v281,  4,  HL7Repeat.False,  HL7Required.False,  "NM")]
        public NM GiveAmountMaximum { set; get; }
		
		/// <summary>
		/// Field 5, required in every listed version, named CE up to v251 and CWE from v26, and
		/// stored as one CWE property. It carries notableforCE, as do all CWE properties here
		/// except GiveCode and ControlledSubstanceSchedule, which carry other tags.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("5 Give Units", 5)]
		[HL7Field(HL7Version.v23,  5,  HL7Repeat.False,  HL7Required.True,  "CE")]
		[HL7Field(HL7Version.v231,  5,  HL7Repeat.False,  HL7Required.True,  "CE")]
		[HL7Field(HL7Version.v24,  5,  HL7Repeat.False,  HL7Required.True,  "CE")]
		[HL7Field(HL7Version.v25,  5,  HL7Repeat.False,  HL7Required.True,  "CE")]
		[HL7Field(HL7Version.v251,  5,  HL7Repeat.False,  HL7Required.True,  "CE")]
		[HL7Field(HL7Version.v26,  5,  HL7Repeat.False,  HL7Required.True,  "CWE")]
		[HL7Field(HL7Version.v27,  5,  HL7Repeat.False,  HL7Required.True,  "CWE")]
		[HL7Field(HL7Version.v28,  5,  HL7Repeat.False,  HL7Required.True,  "CWE")]
		[HL7Field(HL7Version.v281,  5,  HL7Repeat.False,  HL7Required.True,  "CWE")]
		[notableforCE]
        public CWE GiveUnits { set; get; }
		
		/// <summary>
		/// Field 6, optional. It is CE through v251 and CWE afterwards, held as CWE. It is read
		/// from split index 6 and written as the sixth entry after "RXE".
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("6 Give Dosage Form", 6)]
		[HL7Field(HL7Version.v23,  6,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v231,  6,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v24,  6,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v25,  6,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v251,  6,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v26,  6,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  6,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  6,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  6,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE GiveDosageForm { set; get; }
		
		/// <summary>
		/// Field 7, marked HL7Repeat.True in every listed version, so the property is an array.
		/// ConsumeTextSegment fills it through ParseTextAtPositionIntoDataArray&lt;CWE&gt;, and
		/// GetER7 writes it through GetER7TextForSegmentArrayPart. These are the array counterparts
		/// of the single-value helpers used for fields that do not repeat.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("7 Provider's Administration Instructions", 7)]
		[HL7Field(HL7Version.v23,  7,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v231,  7,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v24,  7,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v25,  7,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v251,  7,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v26,  7,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  7,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  7,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  7,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE[] ProvidersAdministrationInstructions { set; get; }
		
		/// <summary>
		/// Field 8, with type name CM_LA1 in v23 and LA1 from v231 to v27, stored as LA1. Its
		/// attributes stop at v27, with no v28 or v281 entry. Both methods still read and write
		/// index 8 for any input.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("8 Deliver-to Location", 8)]
		[HL7Field(HL7Version.v23,  8,  HL7Repeat.False,  HL7Required.False,  "CM_LA1")]
		[HL7Field(HL7Version.v231,  8,  HL7Repeat.False,  HL7Required.False,  "LA1")]
		[HL7Field(HL7Version.v24,  8,  HL7Repeat.False,  HL7Required.False,  "LA1")]
		[HL7Field(HL7Version.v25,  8,  HL7Repeat.False,  HL7Required.False,  "LA1")]
		[HL7Field(HL7Version.v251,  8,  HL7Repeat.False,  HL7Required.False,  "LA1")]
		[HL7Field(HL7Version.v26,  8,  HL7Repeat.False,  HL7Required.False,  "LA1")]
		[HL7Field(HL7Version.v27,  8,  HL7Repeat.False,  HL7Required.False,  "LA1")]
        public LA1 DelivertoLocation { set; get; }
		
		/// <summary>
		/// Field 9, an ID value kept as a plain string and tagged with the SubstitutionStatus
		/// attribute. Because it is a string, GetER7 adds it as it stands rather than through
		/// GetER7TextForSegmentPart. A null value becomes an empty field when String.Join builds
		/// the segment.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("9 Substitution Status", 9)]
		[HL7Field(HL7Version.v23,  9,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v231,  9,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v24,  9,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v25,  9,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v251,  9,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v26,  9,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v27,  9,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v28,  9,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v281,  9,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[SubstitutionStatus]
        public string SubstitutionStatus { set; get; }
		
		/// <summary>
		/// Field 10, an optional NM in all listed versions, parsed from split index 10.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("10 Dispense Amount", 10)]
		[HL7Field(HL7Version.v23,  10,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v231,  10,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v24,  10,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v25,  10,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v251,  10,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v26,  10,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v27,  10,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v28,  10,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v281,  10,  HL7Repeat.False,  HL7Required.False,  "NM")]
        public NM DispenseAmount { set; get; }
		
		/// <summary>
		/// Field 11, optional, CE up to v251 and CWE from v26, stored as CWE with the notableforCE
		/// tag. It is parsed at index 11, right after the NM of field 10.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("11 Dispense Units", 11)]
		[HL7Field(HL7Version.v23,  11,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v231,  11,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v24,  11,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v25,  11,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v251,  11,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v26,  11,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  11,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  11,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  11,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE DispenseUnits { set; get; }
		
		/// <summary>
		/// Field 12, an optional NM. Fields 16 and 17 hold the other refill counts as separate NM
		/// values, and this class computes nothing between them.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("12 Number Of Refills", 12)]
		[HL7Field(HL7Version.v23,  12,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v231,  12,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v24,  12,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v25,  12,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v251,  12,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v26,  12,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v27,  12,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v28,  12,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v281,  12,  HL7Repeat.False,  HL7Required.False,  "NM")]
        public NM NumberOfRefills { set; get; }
		
		/// <summary>
		/// Field 13 changes shape across versions: a single CN in v23 and a repeating XCN from
		/// v231. The property is an XCN array to fit the repeating form. Parsing always goes
		/// through the array helper, even for text written to the v23 layout.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("13 Ordering Provider's DEA Number", 13)]
		[HL7Field(HL7Version.v23,  13,  HL7Repeat.False,  HL7Required.False,  "CN")]
		[HL7Field(HL7Version.v231,  13,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v24,  13,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v25,  13,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v251,  13,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v26,  13,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v27,  13,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v28,  13,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v281,  13,  HL7Repeat.True, HL7Required.False,  "XCN")]
        public XCN[] OrderingProvidersDEANumber { set; get; }
		
		/// <summary>
		/// Field 14 follows the same pattern as field 13. It is a CN that does not repeat in v23
		/// and a repeating XCN afterwards. It is held as an XCN array and parsed with
		/// ParseTextAtPositionIntoDataArray&lt;XCN&gt;.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("14 Pharmacist/Treatment Supplier's Verifier ID", 14)]
		[HL7Field(HL7Version.v23,  14,  HL7Repeat.False,  HL7Required.False,  "CN")]
		[HL7Field(HL7Version.v231,  14,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v24,  14,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v25,  14,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v251,  14,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v26,  14,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v27,  14,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v28,  14,  HL7Repeat.True, HL7Required.False,  "XCN")]
		[HL7Field(HL7Version.v281,  14,  HL7Repeat.True, HL7Required.False,  "XCN")]
        public XCN[] PharmacistTreatmentSuppliersVerifierID { set; get; }
		
		/// <summary>
		/// Field 15, an ST value held as a string in every listed version. It is parsed by passing
		/// typeof(string) to the general parse helper and casting the result back to string, and
		/// GetER7 emits it as it stands.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("15 Prescription Number", 15)]
		[HL7Field(HL7Version.v23,  15,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v231,  15,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v24,  15,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v25,  15,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v251,  15,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v26,  15,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v27,  15,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v28,  15,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v281,  15,  HL7Repeat.False,  HL7Required.False,  "ST")]
        public string PrescriptionNumber { set; get; }
		
		/// <summary>
		/// Field 16, an optional NM in all listed versions, read from split index 16.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("16 Number of Refills Remaining", 16)]
		[HL7Field(HL7Version.v23,  16,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v231,  16,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v24,  16,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v25,  16,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v251,  16,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v26,  16,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v27,  16,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v28,  16,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v281,  16,  HL7Repeat.False,  HL7Required.False,  "NM")]
        public NM NumberofRefillsRemaining { set; get; }
		
		/// <summary>
		/// Field 17, an optional NM, read from index 17 and emitted as the seventeenth entry after
		/// the segment name.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("17 Number of Refills/Doses Dispensed", 17)]
		[HL7Field(HL7Version.v23,  17,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v231,  17,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v24,  17,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v25,  17,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v251,  17,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v26,  17,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v27,  17,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v28,  17,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v281,  17,  HL7Repeat.False,  HL7Required.False,  "NM")]
        public NM NumberofRefillsDosesDispensed { set; get; }
		
		/// <summary>
		/// Field 18 is a TS through v251 and a DTM from v26. The property is DTM for all of them,
		/// so text in either form is parsed with typeof(DTM).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("18 Date / time of most recent refill or dose dispensed", 18)]
		[HL7Field(HL7Version.v23,  18,  HL7Repeat.False,  HL7Required.False,  "TS")]
		[HL7Field(HL7Version.v231,  18,  HL7Repeat.False,  HL7Required.False,  "TS")]
		[HL7Field(HL7Version.v24,  18,  HL7Repeat.False,  HL7Required.False,  "TS")]
		[HL7Field(HL7Version.v25,  18,  HL7Repeat.False,  HL7Required.False,  "TS")]
		[HL7Field(HL7Version.v251,  18,  HL7Repeat.False,  HL7Required.False,  "TS")]
		[HL7Field(HL7Version.v26,  18,  HL7Repeat.False,  HL7Required.False,  "DTM")]
		[HL7Field(HL7Version.v27,  18,  HL7Repeat.False,  HL7Required.False,  "DTM")]
		[HL7Field(HL7Version.v28,  18,  HL7Repeat.False,  HL7Required.False,  "DTM")]
		[HL7Field(HL7Version.v281,  18,  HL7Repeat.False,  HL7Required.False,  "DTM")]
        public DTM Datetimeofmostrecentrefillordosedispensed { set; get; }
		
		/// <summary>
		/// Field 19, a CQ in every listed version, parsed at index 19 as a single value.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("19 Total Daily Dose", 19)]
		[HL7Field(HL7Version.v23,  19,  HL7Repeat.False,  HL7Required.False,  "CQ")]
		[HL7Field(HL7Version.v231,  19,  HL7Repeat.False,  HL7Required.False,  "CQ")]
		[HL7Field(HL7Version.v24,  19,  HL7Repeat.False,  HL7Required.False,  "CQ")]
		[HL7Field(HL7Version.v25,  19,  HL7Repeat.False,  HL7Required.False,  "CQ")]
		[HL7Field(HL7Version.v251,  19,  HL7Repeat.False,  HL7Required.False,  "CQ")]
		[HL7Field(HL7Version.v26,  19,  HL7Repeat.False,  HL7Required.False,  "CQ")]
		[HL7Field(HL7Version.v27,  19,  HL7Repeat.False,  HL7Required.False,  "CQ")]
		[HL7Field(HL7Version.v28,  19,  HL7Repeat.False,  HL7Required.False,  "CQ")]
		[HL7Field(HL7Version.v281,  19,  HL7Repeat.False,  HL7Required.False,  "CQ")]
        public CQ TotalDailyDose { set; get; }
		
		/// <summary>
		/// Field 20, an ID kept as a string and tagged with YesnoIndicator. As with the other
		/// string fields, GetER7 writes the stored text without passing it through a helper.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("20 Needs Human Review", 20)]
		[HL7Field(HL7Version.v23,  20,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v231,  20,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v24,  20,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v25,  20,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v251,  20,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v26,  20,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v27,  20,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v28,  20,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v281,  20,  HL7Repeat.False,  HL7Required.False,  "ID")]
        [YesnoIndicator]
        public string NeedsHumanReview { set; get; }
		
		/// <summary>
		/// Field 21 for v23 to v27. It repeats, is CE up to v251 and CWE for v26 and v27, and is
		/// stored as a CWE array. For v28 and v281 the field 21 attributes sit on
		/// SpecialDispensingInstructions instead. Both methods still use index 21 for this
		/// property.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("21 Pharmacy/Treatment Supplier's Special Dispensing Instructions", 21)]
		[HL7Field(HL7Version.v23,  21,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v231,  21,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v24,  21,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v25,  21,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v251,  21,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v26,  21,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  21,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE[] PharmacyTreatmentSuppliersSpecialDispensingInstructions { set; get; }
		
		/// <summary>
		/// Field 22, an ST in every listed version, kept as a string. Its text is stored as
		/// received, with no splitting into a unit code.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("22 Give Per (Time Unit)", 22)]
		[HL7Field(HL7Version.v23,  22,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v231,  22,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v24,  22,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v25,  22,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v251,  22,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v26,  22,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v27,  22,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v28,  22,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v281,  22,  HL7Repeat.False,  HL7Required.False,  "ST")]
        public string GivePerTimeUnit { set; get; }
		
		/// <summary>
		/// Field 23 is declared ST in every listed version. It is a string property rather than NM,
		/// so no numeric parsing happens on it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("23 Give Rate Amount", 23)]
		[HL7Field(HL7Version.v23,  23,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v231,  23,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v24,  23,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v25,  23,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v251,  23,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v26,  23,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v27,  23,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v28,  23,  HL7Repeat.False,  HL7Required.False,  "ST")]
		[HL7Field(HL7Version.v281,  23,  HL7Repeat.False,  HL7Required.False,  "ST")]
        public string GiveRateAmount { set; get; }
		
		/// <summary>
		/// Field 24, optional, CE up to v251 and CWE afterwards, stored as CWE and parsed at index
		/// 24.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("24 Give Rate Units", 24)]
		[HL7Field(HL7Version.v23,  24,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v231,  24,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v24,  24,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v25,  24,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v251,  24,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v26,  24,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  24,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  24,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  24,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE GiveRateUnits { set; get; }
		
		/// <summary>
		/// Field 25, an optional NM parsed at index 25. Field 26 holds its units as a separate CWE.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("25 Give Strength", 25)]
		[HL7Field(HL7Version.v23,  25,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v231,  25,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v24,  25,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v25,  25,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v251,  25,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v26,  25,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v27,  25,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v28,  25,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v281,  25,  HL7Repeat.False,  HL7Required.False,  "NM")]
        public NM GiveStrength { set; get; }
		
		/// <summary>
		/// Field 26, CE up to v251 and CWE from v26, stored as CWE with notableforCE and parsed at
		/// index 26.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("26 Give Strength Units", 26)]
		[HL7Field(HL7Version.v23,  26,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v231,  26,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v24,  26,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v25,  26,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v251,  26,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v26,  26,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  26,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  26,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  26,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE GiveStrengthUnits { set; get; }
		
		/// <summary>
		/// Field 27 does not repeat in v23 but repeats from v231. The property is a CWE array, and
		/// both methods use the array helpers for it whatever the version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("27 Give Indication", 27)]
		[HL7Field(HL7Version.v23,  27,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v231,  27,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v24,  27,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v25,  27,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v251,  27,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v26,  27,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  27,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  27,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  27,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE[] GiveIndication { set; get; }
		
		/// <summary>
		/// Field 28, an optional NM at index 28 in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("28 Dispense Package Size", 28)]
		[HL7Field(HL7Version.v23,  28,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v231,  28,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v24,  28,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v25,  28,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v251,  28,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v26,  28,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v27,  28,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v28,  28,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v281,  28,  HL7Repeat.False,  HL7Required.False,  "NM")]
        public NM DispensePackageSize { set; get; }
		
		/// <summary>
		/// Field 29, coded CE up to v251 and CWE from v26, stored as CWE and parsed at index 29.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("29 Dispense Package Size Unit", 29)]
		[HL7Field(HL7Version.v23,  29,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v231,  29,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v24,  29,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v25,  29,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v251,  29,  HL7Repeat.False,  HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v26,  29,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  29,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  29,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  29,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE DispensePackageSizeUnit { set; get; }
		
		/// <summary>
		/// Field 30, an ID held as a string and tagged with DispenseMethod. GetER7 writes it as it
		/// stands.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("30 Dispense Package Method", 30)]
		[HL7Field(HL7Version.v23,  30,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v231,  30,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v24,  30,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v25,  30,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v251,  30,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v26,  30,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v27,  30,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v28,  30,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v281,  30,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[DispenseMethod]
        public string DispensePackageMethod { set; get; }
		
		/// <summary>
		/// Field 31 first appears in v24, with no v23 or v231 attribute. It repeats in every
		/// version that lists it, is CE through v251 and CWE after, and is stored as a CWE array.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("31 Supplementary Code", 31)]
		[HL7Field(HL7Version.v24,  31,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v25,  31,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v251,  31,  HL7Repeat.True, HL7Required.False,  "CE")]
		[HL7Field(HL7Version.v26,  31,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  31,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  31,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  31,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE[] SupplementaryCode { set; get; }
		
		/// <summary>
		/// Field 32 starts at v25. It is a TS in v25 and v251 and a DTM from v26, and as with field
		/// 18, one DTM property covers both.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("32 Original Order Date/Time", 32)]
		[HL7Field(HL7Version.v25,  32,  HL7Repeat.False,  HL7Required.False,  "TS")]
		[HL7Field(HL7Version.v251,  32,  HL7Repeat.False,  HL7Required.False,  "TS")]
		[HL7Field(HL7Version.v26,  32,  HL7Repeat.False,  HL7Required.False,  "DTM")]
		[HL7Field(HL7Version.v27,  32,  HL7Repeat.False,  HL7Required.False,  "DTM")]
		[HL7Field(HL7Version.v28,  32,  HL7Repeat.False,  HL7Required.False,  "DTM")]
		[HL7Field(HL7Version.v281,  32,  HL7Repeat.False,  HL7Required.False,  "DTM")]
        public DTM OriginalOrderDateTime { set; get; }
		
		/// <summary>
		/// Field 33, an NM listed from v25 onward and parsed at index 33.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("33 Give Drug Strength Volume", 33)]
		[HL7Field(HL7Version.v25,  33,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v251,  33,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v26,  33,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v27,  33,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v28,  33,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v281,  33,  HL7Repeat.False,  HL7Required.False,  "NM")]
        public NM GiveDrugStrengthVolume { set; get; }
		
		/// <summary>
		/// Field 34, a CWE in every version that lists it, from v25 onward. It is stored as a
		/// single CWE with notableforCE.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("34 Give Drug Strength Volume Units", 34)]
		[HL7Field(HL7Version.v25,  34,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v251,  34,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v26,  34,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  34,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  34,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  34,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE GiveDrugStrengthVolumeUnits { set; get; }
		
		/// <summary>
		/// Field 35, a CWE from v25, tagged with ControlledSubstanceSchedule rather than
		/// notableforCE. It and GiveCode are the only two CWE properties here without that tag.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("35 Controlled Substance Schedule", 35)]
		[HL7Field(HL7Version.v25,  35,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v251,  35,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v26,  35,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  35,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  35,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  35,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[ControlledSubstanceSchedule]
        public CWE ControlledSubstanceSchedule { set; get; }
		
		/// <summary>
		/// Field 36, an ID from v25, held as a string and tagged with FormularyStatus. GetER7 adds
		/// it directly.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("36 Formulary Status", 36)]
		[HL7Field(HL7Version.v25,  36,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v251,  36,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v26,  36,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v27,  36,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v28,  36,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v281,  36,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[FormularyStatus]
        public string FormularyStatus { set; get; }
		
		/// <summary>
		/// Field 37, a repeating CWE from v25, stored as an array and handled by the array helpers
		/// at index 37.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("37 Pharmaceutical Substance Alternative", 37)]
		[HL7Field(HL7Version.v25,  37,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v251,  37,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v26,  37,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  37,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  37,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  37,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE[] PharmaceuticalSubstanceAlternative { set; get; }
		
		/// <summary>
		/// Field 38, a single CWE from v25, read at index 38.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("38 Pharmacy of Most Recent Fill", 38)]
		[HL7Field(HL7Version.v25,  38,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v251,  38,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v26,  38,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  38,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  38,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  38,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE PharmacyofMostRecentFill { set; get; }
		
		/// <summary>
		/// Field 39, an NM from v25, read at index 39.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("39 Initial Dispense Amount", 39)]
		[HL7Field(HL7Version.v25,  39,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v251,  39,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v26,  39,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v27,  39,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v28,  39,  HL7Repeat.False,  HL7Required.False,  "NM")]
		[HL7Field(HL7Version.v281,  39,  HL7Repeat.False,  HL7Required.False,  "NM")]
        public NM InitialDispenseAmount { set; get; }
		
		/// <summary>
		/// Field 40, a single CWE from v25. The related address is the separate XAD in field 41.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("40 Dispensing Pharmacy", 40)]
		[HL7Field(HL7Version.v25,  40,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v251,  40,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v26,  40,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v27,  40,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v28,  40,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  40,  HL7Repeat.False,  HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE DispensingPharmacy { set; get; }
		
		/// <summary>
		/// Field 41, an XAD from v25, parsed with typeof(XAD) at index 41.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("41 Dispensing Pharmacy Address", 41)]
		[HL7Field(HL7Version.v25,  41,  HL7Repeat.False,  HL7Required.False,  "XAD")]
		[HL7Field(HL7Version.v251,  41,  HL7Repeat.False,  HL7Required.False,  "XAD")]
		[HL7Field(HL7Version.v26,  41,  HL7Repeat.False,  HL7Required.False,  "XAD")]
		[HL7Field(HL7Version.v27,  41,  HL7Repeat.False,  HL7Required.False,  "XAD")]
		[HL7Field(HL7Version.v28,  41,  HL7Repeat.False,  HL7Required.False,  "XAD")]
		[HL7Field(HL7Version.v281,  41,  HL7Repeat.False,  HL7Required.False,  "XAD")]
        public XAD DispensingPharmacyAddress { set; get; }
		
		/// <summary>
		/// Field 42, a PL from v25. Field 8 also describes a delivery location, but as LA1, and the
		/// two are parsed and written on their own.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("42 Deliver-to Patient Location", 42)]
		[HL7Field(HL7Version.v25,  42,  HL7Repeat.False,  HL7Required.False,  "PL")]
		[HL7Field(HL7Version.v251,  42,  HL7Repeat.False,  HL7Required.False,  "PL")]
		[HL7Field(HL7Version.v26,  42,  HL7Repeat.False,  HL7Required.False,  "PL")]
		[HL7Field(HL7Version.v27,  42,  HL7Repeat.False,  HL7Required.False,  "PL")]
		[HL7Field(HL7Version.v28,  42,  HL7Repeat.False,  HL7Required.False,  "PL")]
		[HL7Field(HL7Version.v281,  42,  HL7Repeat.False,  HL7Required.False,  "PL")]
        public PL DelivertoPatientLocation { set; get; }
		
		/// <summary>
		/// Field 43, an XAD from v25. It has the same type as field 41 and is parsed the same way,
		/// at index 43.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("43 Deliver-to Address", 43)]
		[HL7Field(HL7Version.v25,  43,  HL7Repeat.False,  HL7Required.False,  "XAD")]
		[HL7Field(HL7Version.v251,  43,  HL7Repeat.False,  HL7Required.False,  "XAD")]
		[HL7Field(HL7Version.v26,  43,  HL7Repeat.False,  HL7Required.False,  "XAD")]
		[HL7Field(HL7Version.v27,  43,  HL7Repeat.False,  HL7Required.False,  "XAD")]
		[HL7Field(HL7Version.v28,  43,  HL7Repeat.False,  HL7Required.False,  "XAD")]
		[HL7Field(HL7Version.v281,  43,  HL7Repeat.False,  HL7Required.False,  "XAD")]
        public XAD DelivertoAddress { set; get; }
		
		/// <summary>
		/// Field 44, an ID from v25, held as a string and tagged with PharmacyOrderTypes. GetER7
		/// adds the stored string directly.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("44 Pharmacy Order Type", 44)]
		[HL7Field(HL7Version.v25,  44,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v251,  44,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v26,  44,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v27,  44,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v28,  44,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[HL7Field(HL7Version.v281,  44,  HL7Repeat.False,  HL7Required.False,  "ID")]
		[PharmacyOrderTypes]
        public string PharmacyOrderType { set; get; }
		
		/// <summary>
		/// Field 45 is listed only for v27, v28 and v281, as a repeating XTN. It is an XTN array
		/// parsed at index 45 with the array helper.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("45 Pharmacy Phone Number", 45)]
		[HL7Field(HL7Version.v27,  45,  HL7Repeat.True, HL7Required.False,  "XTN")]
		[HL7Field(HL7Version.v28,  45,  HL7Repeat.True, HL7Required.False,  "XTN")]
		[HL7Field(HL7Version.v281,  45,  HL7Repeat.True, HL7Required.False,  "XTN")]
        public XTN[] PharmacyPhoneNumber { set; get; }
		
		/// <summary>
		/// Its attributes list field 21 and classification order 21, for v28 and v281 only. In the
		/// two methods below its position is 46: ConsumeTextSegment reads split index 46 into it,
		/// and GetER7 appends it after field 45 as the last entry of the output.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("21 Special Dispensing Instructions", 21)]
		[HL7Field(HL7Version.v28,  21,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[HL7Field(HL7Version.v281,  21,  HL7Repeat.True, HL7Required.False,  "CWE")]
		[notableforCE]
        public CWE[] SpecialDispensingInstructions { set; get; }
		
		/// <summary>
		/// Classification order 47 continues the numbering after the 46 positions the methods use,
		/// and each AdditionalValue n gets order n + 46, so AdditionalValue10 is 56. Each HL7Field
		/// attribute here gives position 1, no repeat and not required, for v23 through v27. None
		/// passes a data type name, unlike the numbered fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 47)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue1 { set; get; }
		
		/// <summary>
		/// Order 48. It has the same attribute pattern as AdditionalValue1: position 1 for v23 to
		/// v27, no type name, and no v28 or v281 entry.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 48)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue2 { set; get; }
		
		/// <summary>
		/// Order 49. Its attributes match those of AdditionalValue1 and AdditionalValue2.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 49)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue3 { set; get; }
		
		/// <summary>
		/// Order 50, a string with the same attributes, version by version, as the AdditionalValue
		/// properties before it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 50)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue4 { set; get; }
		
		/// <summary>
		/// Order 51, with the same position 1 attributes from v23 to v27.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 51)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue5 { set; get; }
		
		/// <summary>
		/// Order 52. Like the others in this run, it has no attribute for v28 or v281.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 52)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue6 { set; get; }
		
		/// <summary>
		/// Order 53, with the same attribute set as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 53)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue7 { set; get; }
		
		/// <summary>
		/// Order 54, a string with no data type name in its HL7Field attributes.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 54)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue8 { set; get; }
		
		/// <summary>
		/// Order 55, with position 1 listed for each of v23, v231, v24, v25, v251, v26 and v27.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 55)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue9 { set; get; }
		
		/// <summary>
		/// Order 56, which is 10 plus 46, as the numbering rule gives.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 56)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue10 { set; get; }
		
		/// <summary>
		/// Order 57, with the same attributes as the AdditionalValue properties above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 57)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue11 { set; get; }
		
		/// <summary>
		/// Order 58, with position 1 for v23 through v27 and not required.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 58)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue12 { set; get; }
		
		/// <summary>
		/// Order 59, a string tagged like the rest of this series.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 59)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue13 { set; get; }
		
		/// <summary>
		/// Order 60, with attributes identical to AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 60)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue14 { set; get; }
		
		/// <summary>
		/// Order 61, with no repeat and no type name in any version listed.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 61)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue15 { set; get; }
		
		/// <summary>
		/// Order 62, with the same v23 to v27 attribute set.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 62)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue16 { set; get; }
		
		/// <summary>
		/// Order 63, a string with the same tags as the AdditionalValue properties before it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 63)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue17 { set; get; }
		
		/// <summary>
		/// Order 64, with position 1 in each listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 64)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue18 { set; get; }
		
		/// <summary>
		/// Order 65, with attributes matching the rest of the series.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 65)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue19 { set; get; }
		
		/// <summary>
		/// Order 66, the highest classification order in the class, with the same attributes as
		/// AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 66)]
		[HL7Field(HL7Version.v23,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v231,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v251,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v26,  1,  HL7Repeat.False,  HL7Required.False)]
		[HL7Field(HL7Version.v27,  1,  HL7Repeat.False,  HL7Required.False)]
		public string AdditionalValue20 { set; get; }
		
        /// <summary>
        /// Fills every numbered field property from one segment's text. The text is split on
        /// options.FieldSep, with index 0 holding the segment name and field n at index n. For
        /// example, "RXE|^^^|code" splits into three entries: QuantityTiming gets index 1 and
        /// GiveCode gets index 2. The calls for indexes 3 through 46 still run, with indexes past
        /// the end of the array. The checks first record a message in parserErrors, but they do not
        /// stop the assignments.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // StringSplitOptions.None keeps positions stable, because empty fields between
            // separators keep their slots. If empty entries were dropped, "RXE||x" would put x at
            // index 1 instead of 2, and every later field would land on the wrong property.
            string[] segmentData = segmentTextData.Split(new char[] {options.FieldSep}, StringSplitOptions.None);
			
			// Neither check returns, so every assignment below still runs after a message is
			// recorded.
			if (segmentData == null || segmentData.Length == 0)
			{
				// Assigning a new array replaces whatever parserErrors held before, so at most one
				// message from these checks is kept.
				parserErrors = new string[] { "RXE segment data missing." };
			}
			else if (segmentData.Length > 47)
			{
				// With more than 47 entries the message warns that data is lost, because entries
				// past the last index read below are never assigned to a property.
				parserErrors = new string[] { "Data is being LOST: RXE has too much data." };
			}
            
			// Each call passes the split array, the field index, the target type and a label
			// naming the field as RXE.n. The result comes back as object and is cast to the
			// property type, so the typeof argument and the cast must name the same type, or the
			// cast fails at run time.
			this.QuantityTiming = (TQ)ParseTextAtPositionIntoData(segmentData, 1, options, typeof(TQ), "RXE.1");
			// GiveCode is parsed as CWE whatever the message version, even where the attributes
			// list CE or CE_0292.
			this.GiveCode = (CWE)ParseTextAtPositionIntoData(segmentData, 2, options, typeof(CWE), "RXE.2");
			// Fields 3 and 4 are both parsed as NM at their own indexes, with no comparison
			// between them.
			this.GiveAmountMinimum = (NM)ParseTextAtPositionIntoData(segmentData, 3, options, typeof(NM), "RXE.3");
			this.GiveAmountMaximum = (NM)ParseTextAtPositionIntoData(segmentData, 4, options, typeof(NM), "RXE.4");
			this.GiveUnits = (CWE)ParseTextAtPositionIntoData(segmentData, 5, options, typeof(CWE), "RXE.5");
			this.GiveDosageForm = (CWE)ParseTextAtPositionIntoData(segmentData, 6, options, typeof(CWE), "RXE.6");
			// Repeating fields use the generic array helper. It takes the element type as a type
			// argument instead of a Type value and returns a typed array, so no cast is needed.
			this.ProvidersAdministrationInstructions = ParseTextAtPositionIntoDataArray<CWE>(segmentData, 7, options, "RXE.7");
			// LA1 is used here even for v23, whose attribute names CM_LA1.
			this.DelivertoLocation = (LA1)ParseTextAtPositionIntoData(segmentData, 8, options, typeof(LA1), "RXE.8");
			// String fields go through the same helper with typeof(string) and are then cast to
			// string.
			this.SubstitutionStatus = (string)ParseTextAtPositionIntoData(segmentData, 9, options, typeof(string), "RXE.9");
			this.DispenseAmount = (NM)ParseTextAtPositionIntoData(segmentData, 10, options, typeof(NM), "RXE.10");
			this.DispenseUnits = (CWE)ParseTextAtPositionIntoData(segmentData, 11, options, typeof(CWE), "RXE.11");
			this.NumberOfRefills = (NM)ParseTextAtPositionIntoData(segmentData, 12, options, typeof(NM), "RXE.12");
			// Field 13 is parsed as an array even though v23 defines it as a single CN.
			this.OrderingProvidersDEANumber = ParseTextAtPositionIntoDataArray<XCN>(segmentData, 13, options, "RXE.13");
			this.PharmacistTreatmentSuppliersVerifierID = ParseTextAtPositionIntoDataArray<XCN>(segmentData, 14, options, "RXE.14");
			this.PrescriptionNumber = (string)ParseTextAtPositionIntoData(segmentData, 15, options, typeof(string), "RXE.15");
			this.NumberofRefillsRemaining = (NM)ParseTextAtPositionIntoData(segmentData, 16, options, typeof(NM), "RXE.16");
			this.NumberofRefillsDosesDispensed = (NM)ParseTextAtPositionIntoData(segmentData, 17, options, typeof(NM), "RXE.17");
			// Field 18 is read as DTM even for the versions whose attribute lists TS.
			this.Datetimeofmostrecentrefillordosedispensed = (DTM)ParseTextAtPositionIntoData(segmentData, 18, options, typeof(DTM), "RXE.18");
			this.TotalDailyDose = (CQ)ParseTextAtPositionIntoData(segmentData, 19, options, typeof(CQ), "RXE.19");
			this.NeedsHumanReview = (string)ParseTextAtPositionIntoData(segmentData, 20, options, typeof(string), "RXE.20");
			// Index 21 feeds this property for every version, v28 and v281 included.
			this.PharmacyTreatmentSuppliersSpecialDispensingInstructions = ParseTextAtPositionIntoDataArray<CWE>(segmentData, 21, options, "RXE.21");
			// Fields 22 and 23 are both ST, so they arrive as strings and keep their text as
			// received.
			this.GivePerTimeUnit = (string)ParseTextAtPositionIntoData(segmentData, 22, options, typeof(string), "RXE.22");
			this.GiveRateAmount = (string)ParseTextAtPositionIntoData(segmentData, 23, options, typeof(string), "RXE.23");
			this.GiveRateUnits = (CWE)ParseTextAtPositionIntoData(segmentData, 24, options, typeof(CWE), "RXE.24");
			this.GiveStrength = (NM)ParseTextAtPositionIntoData(segmentData, 25, options, typeof(NM), "RXE.25");
			this.GiveStrengthUnits = (CWE)ParseTextAtPositionIntoData(segmentData, 26, options, typeof(CWE), "RXE.26");
			// Field 27 is parsed as an array, although its v23 form does not repeat.
			this.GiveIndication = ParseTextAtPositionIntoDataArray<CWE>(segmentData, 27, options, "RXE.27");
			this.DispensePackageSize = (NM)ParseTextAtPositionIntoData(segmentData, 28, options, typeof(NM), "RXE.28");
			this.DispensePackageSizeUnit = (CWE)ParseTextAtPositionIntoData(segmentData, 29, options, typeof(CWE), "RXE.29");
			this.DispensePackageMethod = (string)ParseTextAtPositionIntoData(segmentData, 30, options, typeof(string), "RXE.30");
			// The attributes of fields 31 onward omit the older versions, but their indexes are
			// read for any input. A shorter segment simply has fewer entries to read.
			this.SupplementaryCode = ParseTextAtPositionIntoDataArray<CWE>(segmentData, 31, options, "RXE.31");
			// Field 32 is parsed as DTM, as field 18 is, whatever time type the version lists.
			this.OriginalOrderDateTime = (DTM)ParseTextAtPositionIntoData(segmentData, 32, options, typeof(DTM), "RXE.32");
			this.GiveDrugStrengthVolume = (NM)ParseTextAtPositionIntoData(segmentData, 33, options, typeof(NM), "RXE.33");
			this.GiveDrugStrengthVolumeUnits = (CWE)ParseTextAtPositionIntoData(segmentData, 34, options, typeof(CWE), "RXE.34");
			this.ControlledSubstanceSchedule = (CWE)ParseTextAtPositionIntoData(segmentData, 35, options, typeof(CWE), "RXE.35");
			this.FormularyStatus = (string)ParseTextAtPositionIntoData(segmentData, 36, options, typeof(string), "RXE.36");
			this.PharmaceuticalSubstanceAlternative = ParseTextAtPositionIntoDataArray<CWE>(segmentData, 37, options, "RXE.37");
			this.PharmacyofMostRecentFill = (CWE)ParseTextAtPositionIntoData(segmentData, 38, options, typeof(CWE), "RXE.38");
			this.InitialDispenseAmount = (NM)ParseTextAtPositionIntoData(segmentData, 39, options, typeof(NM), "RXE.39");
			this.DispensingPharmacy = (CWE)ParseTextAtPositionIntoData(segmentData, 40, options, typeof(CWE), "RXE.40");
			// Fields 41 and 43 share the XAD type and the same call shape.
			this.DispensingPharmacyAddress = (XAD)ParseTextAtPositionIntoData(segmentData, 41, options, typeof(XAD), "RXE.41");
			this.DelivertoPatientLocation = (PL)ParseTextAtPositionIntoData(segmentData, 42, options, typeof(PL), "RXE.42");
			this.DelivertoAddress = (XAD)ParseTextAtPositionIntoData(segmentData, 43, options, typeof(XAD), "RXE.43");
			this.PharmacyOrderType = (string)ParseTextAtPositionIntoData(segmentData, 44, options, typeof(string), "RXE.44");
			// Index 45 is the phone number array, which is defined only from v27.
			this.PharmacyPhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(segmentData, 45, options, "RXE.45");
			// The last index read is 46, so 47 entries, indexes 0 to 46, are the most this method
			// consumes.
			this.SpecialDispensingInstructions = ParseTextAtPositionIntoDataArray<CWE>(segmentData, 46, options, "RXE.46");
        }

        /// <summary>
        /// Rebuilds the segment as ER7 text: the name "RXE" first, then one entry per field in
        /// field number order, joined with options.FieldSep. Composite and numeric fields go
        /// through GetER7TextForSegmentPart, repeating fields through
        /// GetER7TextForSegmentArrayPart, and string fields are added directly. Empty trailing
        /// fields are not trimmed. If the helpers give empty text for unset fields, a segment with
        /// only GiveCode set comes out as "RXE||" plus the code, followed by 44 more separators.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Once the name is added, each entry's list index equals its field number. Inserting
            // or removing an Add shifts every later field to the wrong position.
            List<string> retVal = new List<string>();
            
            // Entry 0 is the segment name, which matches the split index 0 that ConsumeTextSegment
            // skips.
            retVal.Add("RXE");
            
            // From here on, each entry's list index is its field number, so QuantityTiming becomes
            // entry 1.
            retVal.Add(GetER7TextForSegmentPart(this.QuantityTiming, options));
            retVal.Add(GetER7TextForSegmentPart(this.GiveCode, options));
            retVal.Add(GetER7TextForSegmentPart(this.GiveAmountMinimum, options));
            retVal.Add(GetER7TextForSegmentPart(this.GiveAmountMaximum, options));
            retVal.Add(GetER7TextForSegmentPart(this.GiveUnits, options));
            retVal.Add(GetER7TextForSegmentPart(this.GiveDosageForm, options));
            // For repeating field 7, the array helper returns the whole field's text as one entry,
            // so the count of entries stays fixed.
            retVal.Add(GetER7TextForSegmentArrayPart(this.ProvidersAdministrationInstructions, options));
            retVal.Add(GetER7TextForSegmentPart(this.DelivertoLocation, options));
            // String properties are added as they stand. A null is kept in the list, and
            // String.Join turns it into an empty field.
            retVal.Add(this.SubstitutionStatus);
            retVal.Add(GetER7TextForSegmentPart(this.DispenseAmount, options));
            retVal.Add(GetER7TextForSegmentPart(this.DispenseUnits, options));
            retVal.Add(GetER7TextForSegmentPart(this.NumberOfRefills, options));
            // Fields 13 and 14 are written through the array helper to match how they were parsed.
            retVal.Add(GetER7TextForSegmentArrayPart(this.OrderingProvidersDEANumber, options));
            retVal.Add(GetER7TextForSegmentArrayPart(this.PharmacistTreatmentSuppliersVerifierID, options));
            // PrescriptionNumber is written raw, just as ConsumeTextSegment stored it.
            retVal.Add(this.PrescriptionNumber);
            retVal.Add(GetER7TextForSegmentPart(this.NumberofRefillsRemaining, options));
            retVal.Add(GetER7TextForSegmentPart(this.NumberofRefillsDosesDispensed, options));
            retVal.Add(GetER7TextForSegmentPart(this.Datetimeofmostrecentrefillordosedispensed, options));
            retVal.Add(GetER7TextForSegmentPart(this.TotalDailyDose, options));
            // NeedsHumanReview is added directly, so its text reaches the output exactly as it is
            // held.
            retVal.Add(this.NeedsHumanReview);
            retVal.Add(GetER7TextForSegmentArrayPart(this.PharmacyTreatmentSuppliersSpecialDispensingInstructions, options));
            // Fields 22 and 23 are ST strings and go into the list without a helper.
            retVal.Add(this.GivePerTimeUnit);
            retVal.Add(this.GiveRateAmount);
            retVal.Add(GetER7TextForSegmentPart(this.GiveRateUnits, options));
            retVal.Add(GetER7TextForSegmentPart(this.GiveStrength, options));
            retVal.Add(GetER7TextForSegmentPart(this.GiveStrengthUnits, options));
            // Field 27 uses the array helper for every version.
            retVal.Add(GetER7TextForSegmentArrayPart(this.GiveIndication, options));
            retVal.Add(GetER7TextForSegmentPart(this.DispensePackageSize, options));
            retVal.Add(GetER7TextForSegmentPart(this.DispensePackageSizeUnit, options));
            retVal.Add(this.DispensePackageMethod);
            // Field 31 is written even for versions whose attributes do not list it.
            retVal.Add(GetER7TextForSegmentArrayPart(this.SupplementaryCode, options));
            retVal.Add(GetER7TextForSegmentPart(this.OriginalOrderDateTime, options));
            retVal.Add(GetER7TextForSegmentPart(this.GiveDrugStrengthVolume, options));
            retVal.Add(GetER7TextForSegmentPart(this.GiveDrugStrengthVolumeUnits, options));
            retVal.Add(GetER7TextForSegmentPart(this.ControlledSubstanceSchedule, options));
            // FormularyStatus is a raw string entry, at position 36.
            retVal.Add(this.FormularyStatus);
            retVal.Add(GetER7TextForSegmentArrayPart(this.PharmaceuticalSubstanceAlternative, options));
            retVal.Add(GetER7TextForSegmentPart(this.PharmacyofMostRecentFill, options));
            retVal.Add(GetER7TextForSegmentPart(this.InitialDispenseAmount, options));
            retVal.Add(GetER7TextForSegmentPart(this.DispensingPharmacy, options));
            retVal.Add(GetER7TextForSegmentPart(this.DispensingPharmacyAddress, options));
            retVal.Add(GetER7TextForSegmentPart(this.DelivertoPatientLocation, options));
            retVal.Add(GetER7TextForSegmentPart(this.DelivertoAddress, options));
            retVal.Add(this.PharmacyOrderType);
            // Field 45 is an XTN array written through the array helper.
            retVal.Add(GetER7TextForSegmentArrayPart(this.PharmacyPhoneNumber, options));
            // SpecialDispensingInstructions goes last, as entry 46, mirroring its parse index.
            retVal.Add(GetER7TextForSegmentArrayPart(this.SpecialDispensingInstructions, options));
            // String.Join is given options.FieldSep as a string. With 47 entries the result always
            // has exactly 46 separators, null entries count as empty strings, and no segment
            // terminator is added here.
            return String.Join(options.FieldSep.ToString(), retVal.ToArray());
        }
    }
}
