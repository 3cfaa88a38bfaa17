/*
 * Holds one UB2 segment of an HL7 v2 message and converts it between delimited text and typed
 * properties. ConsumeTextSegment splits the segment text on the configured field separator and
 * fills each property from a fixed position from 1 through 23. GetER7 writes the same properties
 * back in the same order after the literal segment name and joins them with that separator.
 * Attributes on each property record, per HL7 version, the field position, whether it repeats and
 * its data type code, and DataMember marks what the data contract carries. The two methods share
 * one position order, so a property moved in one must be moved in the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
    /// <summary>
    /// DataContract together with the DataMember marks on the properties decides which members a
    /// data contract serializer writes. Attribute order on a member has no effect in C#, so
    /// DataMember standing before or after the HL7Field list means the same thing.
    /// </summary>
    [DataContract]
    public class UB2 : AbstractSegment
    {


        /// <summary>
        /// A single SI field at position 1 in all nine listed versions, v23 through v281.
        /// ConsumeTextSegment reads it from parts[1], and GetER7 writes it straight after the
        /// segment name.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("1 Set ID - UB2", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
        public string SetIDUB2 { get; set; }

        /// <summary>
        /// A single ST field at position 2 in all nine versions, kept as plain text. GetER7 adds it
        /// to the output as it stands, without passing it through any options-based helper.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("2 Co-Insurance Days (9)", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
        public string CoInsuranceDays9 { get; set; }

        /// <summary>
        /// A repeating field whose declared type code changes with the version: ID in v23, IS from
        /// v231 through v26, and CWE from v27 on. The property stays CWE[] for every version, so
        /// the parse always builds CWE elements through
        /// ParseTextAtPositionIntoDataArray&lt;CWE&gt;, whichever version the message uses.
        /// </summary>
        [DataMember]	 
        [PropertyClassificationAttribute("3 Condition Code (24-30)", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [ConditionCode]
        public CWE[] ConditionCode2430 { get; set; }

        /// <summary>
        /// A single ST field at position 4 in all nine versions. It is read from parts[4] and
        /// written back to the same slot, so it round-trips as the text it arrived as.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("4 Covered Days (7)", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "ST")]
        public string CoveredDays7 { get; set; }

        /// <summary>
        /// A single ST field at position 5 in all nine versions, handled exactly like CoveredDays7
        /// one slot later.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("5 Non-Covered Days (8)", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ST")]
        public string NonCoveredDays8 { get; set; }

        /// <summary>
        /// A repeating field typed CM_UVC in v23 and UVC from v231 on. It is held as a UVC array
        /// for all versions, parsed with the array helper and written back with
        /// GetER7TextForSegmentArrayPart.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("6 Value Amount & Code (39-41)", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "CM_UVC")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "UVC")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "UVC")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "UVC")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "UVC")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "UVC")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "UVC")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "UVC")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "UVC")]
        public UVC[] ValueAmountCode3941 { get; set; }

        /// <summary>
        /// A repeating field typed CM_OCD in v23 and OCD from v231 on, held as an OCD array and
        /// handled on both paths like ValueAmountCode3941 at position 7.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("7 Occurrence Code & Date (32-35)", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "CM_OCD")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "OCD")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "OCD")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "OCD")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "OCD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "OCD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "OCD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "OCD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "OCD")]
        public OCD[] OccurrenceCodeDate3235 { get; set; }

        /// <summary>
        /// A repeating field typed CM_OSP in v23 and OSP from v231 on, held as an OSP array at
        /// position 8.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("8 Occurrence Span Code/Dates (36)", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "CM_OSP")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "OSP")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "OSP")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "OSP")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "OSP")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "OSP")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "OSP")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "OSP")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "OSP")]
        public OSP[] OccurrenceSpanCodeDates36 { get; set; }

        /// <summary>
        /// A repeating ST field at position 9 in all nine versions. It is held as string[] and goes
        /// through ConvertStringArray on output rather than being added directly like the single
        /// string fields.
        /// </summary>
        [PropertyClassificationAttribute("9 Uniform Billing Locator 2 (state)", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ST")]
        [DataMember]
        public string[] UniformBillingLocator2state { get; set; }

        /// <summary>
        /// Declared only for v23 through v27. For v28 and v281, position 10 and classification
        /// ordinal 10 are declared on UniformBillingLocator11state instead. The parse still fills
        /// this property from position 10 and the other from position 18, whatever version the text
        /// comes from.
        /// </summary>
        [PropertyClassificationAttribute("10 Uniform Billing 11 (State)", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "ST")]
        [DataMember]
        public string[] UniformBilling11State { get; set; }

        /// <summary>
        /// A single ST field at position 11, declared for v23 through v27 only. Its v28 and v281
        /// counterpart is UniformBillingLocator31national, which the parse reads from position 19.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("11 Uniform Billing 31 (National)", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "ST")]
        public string UniformBilling31National { get; set; }

        /// <summary>
        /// A repeating ST field at position 12. Among positions 10 to 16 it is the only one
        /// declared for all nine versions on a single property, so it has no separate v28
        /// counterpart.
        /// </summary>
        [PropertyClassificationAttribute("12 Document Control Number", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ST")]
        [DataMember]
        public string[] DocumentControlNumber { get; set; }

        /// <summary>
        /// A repeating ST field at position 13 for v23 through v27. Its v28 counterpart
        /// UniformBillingLocator49national is read from position 20.
        /// </summary>
        [PropertyClassificationAttribute("13 Uniform Billing 49 (National)", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "ST")]
        [DataMember]
        public string[] UniformBilling49National { get; set; }

        /// <summary>
        /// A repeating ST field at position 14 for v23 through v27. Its v28 counterpart
        /// UniformBillingLocator56state is read from position 21.
        /// </summary>
        [PropertyClassificationAttribute("14 Uniform Billing 56 (State)", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [DataMember]
        public string[] UniformBilling56State { get; set; }

        /// <summary>
        /// A single ST field at position 15 for v23 through v27, added to the output directly. Its
        /// v28 counterpart UniformBillingLocator57sational is read from position 22.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("15 Uniform Billing 57 (National)", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "ST")]
        public string UniformBilling57National { get; set; }

        /// <summary>
        /// A repeating ST field at position 16 for v23 through v27. Its v28 counterpart
        /// UniformBillingLocator78state is read from position 23.
        /// </summary>
        [PropertyClassificationAttribute("16 Uniform Billing 78 (State)", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "ST")]
        [DataMember]
        public string[] UniformBilling78State { get; set; }

        /// <summary>
        /// The only single field here typed as NM rather than string, at position 17 in all nine
        /// versions. That is why the parse casts the helper's result to NM and GetER7 formats it
        /// with GetER7TextForSegmentPart instead of adding it as text.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("17 Special Visit Count", 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "NM")]
        public NM SpecialVisitCount { get; set; }




        /// <summary>
        /// Declared only for v28 and v281, at position 10 with classification ordinal 10, the same
        /// ordinal as UniformBilling11State. ConsumeTextSegment fills it from parts[18] under the
        /// label UB2.18, and GetER7 writes it back at index 18.
        /// </summary>
        [PropertyClassificationAttribute("10 Uniform Billing Locator 11 (state)", 10)]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "ST")]
        [DataMember]
        public string[] UniformBillingLocator11state { get; set; }

        /// <summary>
        /// A single ST field declared for v28 and v281 at position 11, sharing ordinal 11 with
        /// UniformBilling31National. On both paths it occupies slot 19.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("11 Uniform Billing Locator 31 (national)", 11)]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "ST")]
        public string UniformBillingLocator31national { get; set; }






        /// <summary>
        /// A repeating ST field declared for v28 and v281 at position 13, sharing ordinal 13 with
        /// UniformBilling49National. On both paths it occupies slot 20.
        /// </summary>
        [PropertyClassification("13 Uniform Billing Locator 49 (national)", 13)]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ST")]
        [DataMember]
        public string[] UniformBillingLocator49national { get; set; }

        /// <summary>
        /// A repeating ST field declared for v28 and v281 at position 14, sharing ordinal 14 with
        /// UniformBilling56State. On both paths it occupies slot 21.
        /// </summary>
        [PropertyClassification("14 Uniform Billing Locator 56 (state)", 14)]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "ST")]
        [DataMember]
        public string[] UniformBillingLocator56state { get; set; }

        /// <summary>
        /// A single ST field declared for v28 and v281 at position 15, sharing ordinal 15 with
        /// UniformBilling57National. On both paths it occupies slot 22.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("15 Uniform Billing Locator 57 (sational)", 15)]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "ST")]
        public string UniformBillingLocator57sational { get; set; }

        /// <summary>
        /// A repeating ST field declared for v28 and v281 at position 16, sharing ordinal 16 with
        /// UniformBilling78State. On both paths it occupies slot 23, the last position either
        /// method handles.
        /// </summary>
        [PropertyClassification("16 Uniform Billing Locator 78 (state)", 16)]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "ST")]
        [DataMember]
        public string[] UniformBillingLocator78state { get; set; }



        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 all follow this pattern, with classification
        /// ordinals running 24 to 43 in order. Each is a single string carrying DataMember and an
        /// HL7Field at position 1 with no data type code, declared for v23 through v27. Neither
        /// ConsumeTextSegment nor GetER7 in this class assigns or emits them.
        /// </summary>
        [DataMember]	 
        [PropertyClassification("AdditionalValue1", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue2", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue3", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue4", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue5", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue6", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue7", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue8", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue9", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue10", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue11", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue12", 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue13", 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue14", 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue15", 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue16", 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue17", 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue18", 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue19", 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        [DataMember]	 
        [PropertyClassification("AdditionalValue20", 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }



        /// <summary>
        /// Fills the positional properties from one segment's text. It splits the text once and
        /// reads each of positions 1 to 23 into its own property through the position helpers. A
        /// structural problem records a message in parserErrors, but parsing still goes on, so the
        /// caller gets both the message and whatever fields could be read. Every one of the 23
        /// properties is assigned on each call, so values left from an earlier call are replaced.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Index 0 of parts holds the segment name, so field n sits at parts[n]. For example,
            // with a field separator of |, the text UB2|1|5 splits into ["UB2","1","5"], which
            // gives SetIDUB2 "1" and CoInsuranceDays9 "5".
            var parts = segmentTextData.Split(options.FieldSep);

            // This is an if/else-if chain, so at most one message is recorded per call. The
            // assignment replaces whatever array parserErrors held before rather than adding to
            // it.
            if (parts == null || parts.Length == 0)
            {
                // The method does not return here. The field assignments below still run against
                // parts.
                this.parserErrors = new string[] { "UB2 segment data missing." };
            }
            else if (parts.Length > 24)
            {
                // Twenty-four parts are the segment name plus fields 1 through 23, the last
                // position read below. A segment with 24 fields splits into 25 parts and trips
                // this check, and its field 24 is never read.
                this.parserErrors = new string[] { "Data is being LOST: UB2 has too much data." };
            }


            // ParseTextAtPositionIntoData returns object, so each single field is cast to its
            // property type. The typeof argument tells the helper what to build, and the label
            // names the field as segment.position.
            SetIDUB2 = (string)ParseTextAtPositionIntoData(parts, 1, options, typeof(System.String), "UB2.1");
            CoInsuranceDays9 = (string)ParseTextAtPositionIntoData(parts, 2, options, typeof(System.String), "UB2.2");
            // Repeating fields go through the generic array helper. The type argument picks the
            // element type, so the call gives a typed array without a cast.
            ConditionCode2430 = ParseTextAtPositionIntoDataArray<CWE>(parts, 3, options, "UB2.3");
            CoveredDays7 = (string)ParseTextAtPositionIntoData(parts, 4, options, typeof(System.String), "UB2.4");
            NonCoveredDays8 = (string)ParseTextAtPositionIntoData(parts, 5, options, typeof(System.String), "UB2.5");
            ValueAmountCode3941 = ParseTextAtPositionIntoDataArray<UVC>(parts, 6, options, "UB2.6");
            OccurrenceCodeDate3235 = ParseTextAtPositionIntoDataArray<OCD>(parts, 7, options, "UB2.7");
            OccurrenceSpanCodeDates36 = ParseTextAtPositionIntoDataArray<OSP>(parts, 8, options, "UB2.8");
            // String-typed repeating fields at positions 9, 10, 12, 13, 14 and 16 use the same
            // array helper with string as the element type.
            UniformBillingLocator2state = ParseTextAtPositionIntoDataArray<string>(parts, 9, options, "UB2.9");
            UniformBilling11State = ParseTextAtPositionIntoDataArray<string>(parts, 10, options, "UB2.10");
            UniformBilling31National = (string)ParseTextAtPositionIntoData(parts, 11, options, typeof(System.String), "UB2.11");
            DocumentControlNumber = ParseTextAtPositionIntoDataArray<string>(parts, 12, options, "UB2.12");
            UniformBilling49National = ParseTextAtPositionIntoDataArray<string>(parts, 13, options, "UB2.13");
            UniformBilling56State = ParseTextAtPositionIntoDataArray<string>(parts, 14, options, "UB2.14");
            UniformBilling57National = (string)ParseTextAtPositionIntoData(parts, 15, options, typeof(System.String), "UB2.15");
            UniformBilling78State = ParseTextAtPositionIntoDataArray<string>(parts, 16, options, "UB2.16");
            // The cast must match the typeof argument. Asking for NM here and casting to anything
            // else would throw an InvalidCastException at runtime.
            SpecialVisitCount = (NM)ParseTextAtPositionIntoData(parts, 17, options, typeof(NM), "UB2.17");
            // Positions 18 to 23 fill the properties whose attributes name v28 and v281 positions
            // 10, 11 and 13 to 16. Here the slot comes from the call, not the attributes, and
            // GetER7 writes them back to the same slots 18 to 23.
            UniformBillingLocator11state = ParseTextAtPositionIntoDataArray<string>(parts, 18, options, "UB2.18");
            UniformBillingLocator31national = (string)ParseTextAtPositionIntoData(parts, 19, options, typeof(System.String), "UB2.19");
            UniformBillingLocator49national = ParseTextAtPositionIntoDataArray<string>(parts, 20, options, "UB2.20");
            UniformBillingLocator56state = ParseTextAtPositionIntoDataArray<string>(parts, 21, options, "UB2.21");
            UniformBillingLocator57sational = (string)ParseTextAtPositionIntoData(parts, 22, options, typeof(System.String), "UB2.22");
            // Position 23 is the highest read, which is what the 24-part limit above counts
            // against.
            UniformBillingLocator78state = ParseTextAtPositionIntoDataArray<string>(parts, 23, options, "UB2.23");




        }








        /// <summary>
        /// Rebuilds the segment text from the properties. The segment name goes first and the 23
        /// positional fields follow in the same order ConsumeTextSegment reads them, joined by the
        /// same separator. Keeping both orders identical is what lets text parsed by one method
        /// come back out of the other with each field in its original slot.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // A value's index in this list becomes its field position in the output. That only
            // holds because the segment name is added first, at index 0.
            var parts = new List<string>();
            // Supplies the segment name that ConsumeTextSegment skips at parts[0].
            parts.Add("UB2");
            // Plain string properties are added as they are, and string.Join writes a null entry
            // as empty text. An unset field therefore still takes its slot, and the fields after
            // it keep their positions.
            parts.Add(SetIDUB2);
            parts.Add(CoInsuranceDays9);
            // Composite repeating fields are rendered through GetER7TextForSegmentArrayPart with
            // the options, matching the typed arrays the parse produced.
            parts.Add(GetER7TextForSegmentArrayPart(ConditionCode2430, options));
            parts.Add(CoveredDays7);
            parts.Add(NonCoveredDays8);
            parts.Add(GetER7TextForSegmentArrayPart(ValueAmountCode3941, options));
            parts.Add(GetER7TextForSegmentArrayPart(OccurrenceCodeDate3235, options));
            parts.Add(GetER7TextForSegmentArrayPart(OccurrenceSpanCodeDates36, options));
            // String-array fields go through ConvertStringArray with the options rather than being
            // joined here, mirroring the string-typed array helper used when parsing.
            parts.Add(ConvertStringArray(UniformBillingLocator2state, options));
            parts.Add(ConvertStringArray(UniformBilling11State, options));
            parts.Add(UniformBilling31National);
            parts.Add(ConvertStringArray(DocumentControlNumber, options));
            parts.Add(ConvertStringArray(UniformBilling49National, options));
            parts.Add(ConvertStringArray(UniformBilling56State, options));
            parts.Add(UniformBilling57National);
            parts.Add(ConvertStringArray(UniformBilling78State, options));
            // The single NM field is rendered with GetER7TextForSegmentPart, the counterpart of
            // the NM cast in the parse.
            parts.Add(GetER7TextForSegmentPart(SpecialVisitCount, options));
            // The v28 and v281 properties are written at slots 18 to 23, in the order the parse
            // reads them from parts[18] through parts[23].
            parts.Add(ConvertStringArray(UniformBillingLocator11state, options));
            parts.Add(UniformBillingLocator31national);
            parts.Add(ConvertStringArray(UniformBillingLocator49national, options));
            parts.Add(ConvertStringArray(UniformBillingLocator56state, options));
            parts.Add(UniformBillingLocator57sational);
            parts.Add(ConvertStringArray(UniformBillingLocator78state, options));
            // Nothing is trimmed, so the result always has 24 entries and 23 separators. Suppose
            // only SetIDUB2 is "1", every helper gives empty or null text and the separator is |.
            // The output is then UB2|1 followed by 22 more separators.
            return string.Join(options.FieldSep.ToString(), parts.ToArray());
        }
    }




}
