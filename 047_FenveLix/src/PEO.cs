/*
 * Holds one PEO segment of an HL7 v2 message as typed properties, reads it from delimited text and
 * writes it back out. ConsumeTextSegment splits the raw segment text on the field separator from
 * the parser options. It then fills the 25 positional properties from entries 1 to 25, leaving
 * entry 0 for the segment name. GetER7 runs the same order the other way: it starts a list with
 * "PEO", appends one text entry per positional property and joins them with that same separator.
 * The attributes on each property record, per HL7 version, the field number, whether it repeats,
 * whether it is required and the HL7 data type name, plus a display label and sort order. Both
 * methods hard-code the field order, so a property added or moved must be changed in both methods
 * and in its attributes to keep positions aligned.
 */
using System;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

using TorveNor.Design.Properties;

namespace FenveLix
{
    /******************************************
      * UNMAPPED TABLES BEGIN _HL7_ALL_PAGE_MESSAGE_REFERENCE_BEGIN v2.3
      * 1: (2.7) Event identifiers used - Source HL70357 - Expands to Repeating of CE
      * 2: (2.7) Event symptom/Diagnosis code - Source HL70359 - Expands to Repeating of CE
      * 3: (2.1) Event Onset Date/Time - NOT 0357
      *         This is unclear whether the date or time is unknown either directly 
      *         at the event level or at the major component level (refer to the date/time data type).
      * 4: (2.1) Event Exacerbation Date/Time - NOT 0357
      *         This is unclear whether the date or time is unknown either directly 
      *         at the event level or at the major component level (refer to the date/time data type).
      * 5: (2.1) Event Improved Date/Time - NOT 0357
      *         This is unclear whether the date or time is unknown either directly 
      *         at the event level or at the major component level (refer to the date/time data type).
      * 6: (2.1) Event Ended Data/Time - NOT 0357
      *         This is unclear whether the date or time is unknown either directly 
      *         at the event level or at the major component level (refer to the date/time data type).
      * 7: (2.1) Event Location Occurred Address - 
      * 8: (2.5) 1104 1-31648-7 Event qualification - Source HL70349
      * 9: (2.5) 90240 1-31592-6 Event serious - Source 0135(1)
      * 10: (2.5) 1270 1-31601-5 Event expected - Source 0136(1)
      * 11: (2.4) 1276 1-31642-0 Event consequence - Source HL70348(1) - Expands to Repeating of ID
      * 12: (2.5) 1268 1-31642-0 Patient Outcome - Source HL70356(1)
      * 13: (2.7) Event description from others - 
      * 14: (2.7) Event description from original reporter - 
      * 15: (2.7) Event description from patient - 
      * 16: (2.7) Event description from practitioner - 
      * 17: (2.7) Event description from autopsy - 
      * 18: (2.7) Cause of Death - Source HL70339 - Expands to Repeating of CE
      * 19: (2.7) Primary observer name - 
      * 20: (2.7) Primary observer address - 
      * 21: (2.7) Primary observer telephone - 
      * 22: (2.5) Primary observer?s qualification - Source HL70342(1)
      * 23: (2.5) Confirmation provided by - Source 0232
      * 24: (2.3) Primary observer aware date/time - Source 0357
      * 25: (2.6) Primary observer?s identity may be divulged - Source HL70345(1)
      * 26: AdditionalValue1
      * 27: AdditionalValue2
      * 28: AdditionalValue3
      * 29: AdditionalValue4
      * 30: AdditionalValue5
      * 31: AdditionalValue6
      * 32: AdditionalValue7
      * 33: AdditionalValue8
      * 34: AdditionalValue9
      * 35: AdditionalValue10
      * 36: AdditionalValue11
      * 37: AdditionalValue12
      * 38: AdditionalValue13
      * 39: AdditionalValue14
      * 40: AdditionalValue15
      * 41: AdditionalValue16
      * 42: AdditionalValue17
      * 43: AdditionalValue18
      * 44: AdditionalValue19
      * 45: AdditionalValue20
      * HL7_ALL_PAGE_MESSAGE_REFERENCE_END
      * UNMAPPED TABLES END
    ********************************************/

    [DataContract]
    public class PEO : AbstractSegment
    {
        /// <summary>
        /// Field 1 repeats and is optional in every listed version. The attributes name the wire
        /// type CE up to 2.5.1 and CWE from 2.6 on, while the property is CWE[] for all of them, so
        /// one C# shape carries both type names. ConsumeTextSegment fills it from split entry 1,
        /// and GetER7 writes it as the second list entry, right after "PEO".
        /// </summary>
        [DataMember]
        [PropertyClassification("1 " + "Event Identifiers Used", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.True, HL7Required.False,  "CE")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.True, HL7Required.False,  "CE")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] EventIdentifiersUsed { get; set; }

        /// <summary>
        /// Field 2 has the same per-version layout as field 1: repeating, optional, CE through
        /// 2.5.1 and CWE from 2.6. It is read from entry 2 with the CWE array helper. GetER7 adds
        /// its list slot whatever the array holds, so the numbering of every later field stays
        /// fixed.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 " + "Event Symptom/Diagnosis Code", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False,  "CE")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False,  "CE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] EventSymptomDiagnosisCode { get; set; }

        /// <summary>
        /// Field 3 is the only field in this class whose attributes mark it required, and this
        /// holds in every listed version. Its wire type is TS up to 2.5.1 and DTM from 2.6, stored
        /// here as a single DTM. ConsumeTextSegment does not itself check this value for emptiness,
        /// so that method does not enforce the required flag.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 " + "Event Onset Date/Time", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True,  "TS")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True,  "TS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM EventOnsetDateTime { get; set; }

        /// <summary>
        /// Field 4 is a single, optional date/time with the same TS-to-DTM switch as field 3. It is
        /// read with the untyped ParseTextAtPositionIntoData call and then cast to DTM. The cast
        /// passes null through but throws InvalidCastException if the helper returns an object of
        /// another type.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 " + "Event Exacerbation Date/Time", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False,  "TS")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False,  "TS")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM EventExacerbationDateTime { get; set; }

        /// <summary>
        /// Field 5 has the same shape as fields 3 and 4. It is parsed from entry 5, cast to DTM and
        /// written back as the sixth list entry through GetER7TextForSegmentPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 " + "Event Improved Date/Time", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False,  "TS")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False,  "TS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM EventImprovedDateTime { get; set; }

        /// <summary>
        /// Field 6 is a single, optional date/time. The property name EventEndedDataTime appears in
        /// both ConsumeTextSegment and GetER7. DataMember without an explicit name serializes under
        /// the member name, so renaming the property would also change its serialized name.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 " + "Event Ended Data/Time", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False,  "TS")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False,  "TS")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM EventEndedDataTime { get; set; }

        /// <summary>
        /// Field 7 is declared non-repeating for 2.3 but repeating from 2.3.1 on, yet the property
        /// is an XAD array for every version. ConsumeTextSegment always reads it with the array
        /// helper, so a 2.3 message also lands here as an array rather than as a single value.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 " + "Event Location Occurred Address", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False,  "XAD")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False,  "XAD")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] EventLocationOccurredAddress { get; set; }

        /// <summary>
        /// Field 8 is a repeating coded value held as plain strings rather than a composite type.
        /// ConsumeTextSegment reads it with the array helper typed for string. GetER7 writes it
        /// through ConvertStringArray instead of the segment-part helper used for the composite
        /// arrays.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 " + "Event Qualification", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [EventQualification]
        public string[] EventQualification { get; set; }

        /// <summary>
        /// Field 9 is a single coded value stored as a string and read from entry 9. GetER7 adds
        /// this string to the list as it stands, with no helper call, so any separator characters
        /// inside it reach the output unchanged by that method. A null value becomes an empty
        /// field, because string.Join treats null elements as empty strings.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 " + "Event Serious", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [EventSeriousness]
        public string EventSerious { get; set; }

        /// <summary>
        /// Field 10 is a single coded string handled like field 9. It is read from entry 10, cast
        /// to string, and written back directly as the eleventh list entry.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 " + "Event Expected", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ID")]
        [EventExpected]
        public string EventExpected { get; set; }

        /// <summary>
        /// Field 11 repeats in every listed version and is held as a string array. It is read from
        /// entry 11 with the string array helper and written back through ConvertStringArray as the
        /// twelfth list entry.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 " + "Event Outcome", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ID")]
        [EventConsequence]
        public string[] EventOutcome { get; set; }

        /// <summary>
        /// Field 12 is a single coded string. It is read from entry 12 and added to the output list
        /// directly, with no conversion helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 " + "Patient Outcome", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [PatientOutcome]
        public string PatientOutcome { get; set; }

        /// <summary>
        /// Fields 13 through 17 are repeating FT text in every listed version, each held as a
        /// string array. They take consecutive positions, so ConsumeTextSegment reads entries 13 to
        /// 17 and GetER7 writes them in that same order. All five share one type, so swapping two
        /// of them in one method but not the other would move text between fields without any cast
        /// or type error.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 " + "Event Description from Others", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False,  "FT")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False,  "FT")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "FT")]
        public string[] EventDescriptionfromOthers { get; set; }

        /// <summary>
        /// Field 14 is repeating free text, read from entry 14 with the string array helper. GetER7
        /// writes it as the fifteenth list entry through ConvertStringArray.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 " + "Event Description from Original Reporter", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False,  "FT")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False,  "FT")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "FT")]
        public string[] EventDescriptionfromOriginalReporter { get; set; }

        /// <summary>
        /// Field 15 is repeating free text, read from entry 15. GetER7 writes it as the sixteenth
        /// list entry, keeping its place between fields 14 and 16.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 " + "Event Description from Patient", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.True, HL7Required.False,  "FT")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False,  "FT")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "FT")]
        public string[] EventDescriptionfromPatient { get; set; }

        /// <summary>
        /// Field 16 is repeating free text, read from entry 16. GetER7 writes it as the seventeenth
        /// list entry.
        /// </summary>
        [DataMember]
        [PropertyClassification("16 " + "Event Description from Practitioner", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False,  "FT")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False,  "FT")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "FT")]
        public string[] EventDescriptionfromPractitioner { get; set; }

        /// <summary>
        /// Field 17 is the last of the five consecutive text fields. After it, both methods go back
        /// to composite arrays starting with field 18.
        /// </summary>
        [DataMember]
        [PropertyClassification("17 " + "Event Description from Autopsy", 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.True, HL7Required.False,  "FT")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False,  "FT")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "FT")]
        public string[] EventDescriptionfromAutopsy { get; set; }

        /// <summary>
        /// Field 18 has the same CE-to-CWE switch at 2.6 as fields 1 and 2 and is held as CWE[]. It
        /// is read from entry 18 with the CWE array helper and written through
        /// GetER7TextForSegmentArrayPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("18 " + "Cause Of Death", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False,  "CE")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False,  "CE")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] CauseOfDeath { get; set; }

        /// <summary>
        /// Field 19 is non-repeating in 2.3 and repeating from 2.3.1 on, like field 7. The property
        /// is still an XPN array for every version, and ConsumeTextSegment always uses the array
        /// helper for it.
        /// </summary>
        [DataMember]
        [PropertyClassification("19 " + "Primary Observer Name", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False,  "XPN")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False,  "XPN")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "XPN")]
        public XPN[] PrimaryObserverName { get; set; }

        /// <summary>
        /// Field 20 repeats in every listed version and is held as an XAD array. It comes from
        /// entry 20 on input and becomes the twenty-first list entry on output.
        /// </summary>
        [DataMember]
        [PropertyClassification("20 " + "Primary Observer Address", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.False,  "XAD")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False,  "XAD")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] PrimaryObserverAddress { get; set; }

        /// <summary>
        /// Field 21 is a repeating XTN array. It is read from entry 21 and written through
        /// GetER7TextForSegmentArrayPart, the last composite array in the segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 " + "Primary Observer Telephone", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False,  "XTN")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False,  "XTN")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] PrimaryObserverTelephone { get; set; }

        /// <summary>
        /// Field 22 is a single coded string, read from entry 22. GetER7 adds it directly with no
        /// helper call, so its text reaches the output as stored.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 " + "Primary Observer's Qualification", 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [PrimaryObserversQualification]
        public string PrimaryObserversQualification { get; set; }

        /// <summary>
        /// Field 23 is a single coded string, read from entry 23 and cast to string. It is added to
        /// the output list directly as the twenty-fourth entry.
        /// </summary>
        [DataMember]
        [PropertyClassification("23 " + "Confirmation Provided By", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "ID")]
        [PrimaryObserversQualification]
        public string ConfirmationProvidedBy { get; set; }

        /// <summary>
        /// Field 24 is a single optional date/time, TS up to 2.5.1 and DTM from 2.6. Like fields 3
        /// to 6, it is parsed with the untyped helper, cast to DTM, and written through
        /// GetER7TextForSegmentPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 " + "Primary Observer Aware Date/Time", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False,  "TS")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False,  "TS")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM PrimaryObserverAwareDateTime { get; set; }

        /// <summary>
        /// Field 25 is the last positional field. Its split index is 25, which is why a split
        /// result longer than 26 entries means the text holds more than this segment's fields.
        /// </summary>
        [DataMember]
        [PropertyClassification("25 " + "Primary Observer's identity May Be Divulged", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [IdentityMayBeDivulged]
        public string PrimaryObserversidentityMayBeDivulged { get; set; }

        // ADDITIONAL VALUES
        [DataMember]
        [PropertyClassification("AdditionalValue1", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// PropertyClassification gives these extra values orders 26 to 45, continuing straight
        /// after the 25 positional fields; this one is 27.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue3", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue4", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue5", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue6", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue7", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue8", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue9", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue10", 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue11", 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue12", 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue13", 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue14", 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue15", 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue16", 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue17", 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue18", 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue19", 44)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// This is the last extra value. Its sort order of 45 is the highest PropertyClassification
        /// order in the class.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 45)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills every positional property from one segment's text. It splits on the configured
        /// field separator, records an error when the entry count is out of range, and then assigns
        /// all 25 properties in field order. Every property is assigned on each call, so parsing
        /// new text into an existing instance replaces earlier values with whatever the helpers
        /// return. Example with '|' as separator: "PEO|X^Y|" splits into ["PEO","X^Y",""], length
        /// 3. Entry 1 goes to EventIdentifiersUsed and the empty entry 2 to
        /// EventSymptomDiagnosisCode, while indexes 3 to 25 lie past the array and are left to the
        /// helpers.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Entry 0 is the segment name, so entry n is HL7 field n. Consecutive separators
            // produce empty strings, which keeps later positions aligned when fields in the middle
            // are blank.
            string[] fields = segmentTextData.Split(options.FieldSep);
            // Both checks assign a one-message array to parserErrors, and neither returns, so the
            // assignments below still run. The limit of 26 is the segment name plus 25 fields. For
            // example, 28 entries trigger the message, and entries 26 and 27 are never read,
            // because no call below uses an index above 25.
            if (fields == null || fields.Length == 0)
                parserErrors = new string[] { "PEO segment data missing." };
            else if (fields.Length > 26)
                parserErrors = new string[] { "Data is being LOST: PEO has too much data." };

            // Each call passes the split array, the HL7 field number, the options and a label of
            // the form "PEO.n". The number must match the position given in the property's
            // HL7Field attributes, and the label repeats that number.
            EventIdentifiersUsed = ParseTextAtPositionIntoDataArray<CWE>(fields, 1, options, "PEO.1");
            EventSymptomDiagnosisCode = ParseTextAtPositionIntoDataArray<CWE>(fields, 2, options, "PEO.2");
            // Single-valued fields use the untyped helper with an explicit target type and then a
            // cast. The type passed and the cast must agree, or the cast fails at run time.
            EventOnsetDateTime = (DTM)ParseTextAtPositionIntoData(fields, 3, options, typeof(DTM), "PEO.3");
            EventExacerbationDateTime = (DTM)ParseTextAtPositionIntoData(fields, 4, options, typeof(DTM), "PEO.4");
            EventImprovedDateTime = (DTM)ParseTextAtPositionIntoData(fields, 5, options, typeof(DTM), "PEO.5");
            EventEndedDataTime = (DTM)ParseTextAtPositionIntoData(fields, 6, options, typeof(DTM), "PEO.6");
            // This uses the array helper whatever the version. The 2.3 attribute marking field 7
            // non-repeating has no effect on how this line reads it.
            EventLocationOccurredAddress = ParseTextAtPositionIntoDataArray<XAD>(fields, 7, options, "PEO.7");
            // String-typed array helper for a coded field. The same generic call shape serves both
            // composite types and plain strings.
            EventQualification = ParseTextAtPositionIntoDataArray<string>(fields, 8, options, "PEO.8");
            // A plain string target with a cast to string. A null result passes through the cast
            // and leaves EventSerious null.
            EventSerious = (string)ParseTextAtPositionIntoData(fields, 9, options, typeof(string), "PEO.9");
            EventExpected = (string)ParseTextAtPositionIntoData(fields, 10, options, typeof(string), "PEO.10");
            // Field 11 comes back as a string array through the same helper used for field 8.
            EventOutcome = ParseTextAtPositionIntoDataArray<string>(fields, 11, options, "PEO.11");
            PatientOutcome = (string)ParseTextAtPositionIntoData(fields, 12, options, typeof(string), "PEO.12");
            // These five consecutive calls must keep positions 13 to 17 in step with the property
            // order used by GetER7.
            EventDescriptionfromOthers = ParseTextAtPositionIntoDataArray<string>(fields, 13, options, "PEO.13");
            EventDescriptionfromOriginalReporter = ParseTextAtPositionIntoDataArray<string>(fields, 14, options, "PEO.14");
            EventDescriptionfromPatient = ParseTextAtPositionIntoDataArray<string>(fields, 15, options, "PEO.15");
            EventDescriptionfromPractitioner = ParseTextAtPositionIntoDataArray<string>(fields, 16, options, "PEO.16");
            EventDescriptionfromAutopsy = ParseTextAtPositionIntoDataArray<string>(fields, 17, options, "PEO.17");
            // Reads the third CWE array in the segment, after fields 1 and 2.
            CauseOfDeath = ParseTextAtPositionIntoDataArray<CWE>(fields, 18, options, "PEO.18");
            // Always parsed as an array, matching the XPN[] property even for versions where field
            // 19 is marked non-repeating.
            PrimaryObserverName = ParseTextAtPositionIntoDataArray<XPN>(fields, 19, options, "PEO.19");
            PrimaryObserverAddress = ParseTextAtPositionIntoDataArray<XAD>(fields, 20, options, "PEO.20");
            PrimaryObserverTelephone = ParseTextAtPositionIntoDataArray<XTN>(fields, 21, options, "PEO.21");
            // Fields 22 and 23 are both single strings read by position. A shift in either index
            // would silently swap their values, because the types match.
            PrimaryObserversQualification = (string)ParseTextAtPositionIntoData(fields, 22, options, typeof(string), "PEO.22");
            ConfirmationProvidedBy = (string)ParseTextAtPositionIntoData(fields, 23, options, typeof(string), "PEO.23");
            // The last date/time field, cast to DTM like fields 3 to 6.
            PrimaryObserverAwareDateTime = (DTM)ParseTextAtPositionIntoData(fields, 24, options, typeof(DTM), "PEO.24");
            // Reads the highest index used, 25. This is the bound that the length check above
            // compares against.
            PrimaryObserversidentityMayBeDivulged = (string)ParseTextAtPositionIntoData(fields, 25, options, typeof(string), "PEO.25");
        }

        /// <summary>
        /// Produces the ER7 text for this segment: 26 list entries joined by the field separator,
        /// so the output always holds exactly 25 separators, and trailing empty fields are kept
        /// rather than trimmed. Example with '|', where only EventSerious is "Y" and every other
        /// entry comes back empty: the text is "PEO", then nine separators, then "Y", then sixteen
        /// more separators. Values are emitted in the same order ConsumeTextSegment reads them.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list index equals the HL7 field number because the segment name is added first
            // at index 0.
            System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();
            // The segment name is written as a literal here, so it does not depend on any property
            // value.
            fields.Add("PEO");
            // Composite arrays go through GetER7TextForSegmentArrayPart. Single composites go
            // through GetER7TextForSegmentPart, and string arrays through ConvertStringArray.
            fields.Add(GetER7TextForSegmentArrayPart(EventIdentifiersUsed, options));
            fields.Add(GetER7TextForSegmentArrayPart(EventSymptomDiagnosisCode, options));
            // The first single-value composite. Fields 3 to 6 are written with the non-array
            // helper, matching their DTM properties.
            fields.Add(GetER7TextForSegmentPart(EventOnsetDateTime, options));
            fields.Add(GetER7TextForSegmentPart(EventExacerbationDateTime, options));
            fields.Add(GetER7TextForSegmentPart(EventImprovedDateTime, options));
            fields.Add(GetER7TextForSegmentPart(EventEndedDataTime, options));
            fields.Add(GetER7TextForSegmentArrayPart(EventLocationOccurredAddress, options));
            // The string array for field 8 is converted by ConvertStringArray rather than added
            // directly, unlike the single strings that follow.
            fields.Add(ConvertStringArray(EventQualification, options));
            // Single coded strings are added as stored, with no conversion. Null is allowed here,
            // because string.Join renders it as an empty field.
            fields.Add(EventSerious);
            fields.Add(EventExpected);
            fields.Add(ConvertStringArray(EventOutcome, options));
            fields.Add(PatientOutcome);
            // Five text arrays in field order 13 to 17, each converted the same way. Their order
            // must match ConsumeTextSegment.
            fields.Add(ConvertStringArray(EventDescriptionfromOthers, options));
            fields.Add(ConvertStringArray(EventDescriptionfromOriginalReporter, options));
            fields.Add(ConvertStringArray(EventDescriptionfromPatient, options));
            fields.Add(ConvertStringArray(EventDescriptionfromPractitioner, options));
            fields.Add(ConvertStringArray(EventDescriptionfromAutopsy, options));
            // Back to composite arrays for fields 18 to 21, in the same order as the property
            // declarations.
            fields.Add(GetER7TextForSegmentArrayPart(CauseOfDeath, options));
            fields.Add(GetER7TextForSegmentArrayPart(PrimaryObserverName, options));
            fields.Add(GetER7TextForSegmentArrayPart(PrimaryObserverAddress, options));
            fields.Add(GetER7TextForSegmentArrayPart(PrimaryObserverTelephone, options));
            // Fields 22 and 23 are direct string adds. They sit between the telephone array and
            // the aware date/time.
            fields.Add(PrimaryObserversQualification);
            fields.Add(ConfirmationProvidedBy);
            fields.Add(GetER7TextForSegmentPart(PrimaryObserverAwareDateTime, options));
            // The last positional entry, field 25, making 26 list entries in all.
            fields.Add(PrimaryObserversidentityMayBeDivulged);
            // The separator char is turned into a string for string.Join. This method adds no
            // segment terminator, so any line ending between segments has to come from wherever
            // the segment texts are combined.
            return string.Join(options.FieldSep.ToString(), fields.ToArray());
        }
    }
}
