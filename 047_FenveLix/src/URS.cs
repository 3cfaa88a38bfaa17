/*
 * Holds one HL7 URS segment as a data-contract object with nine positional fields and twenty extra
 * string slots. Each property is tagged with per-version HL7Field metadata and a classification
 * order. Text comes in through ConsumeTextSegment, which splits the raw segment on the configured
 * field separator and assigns split positions 1 to 9 to the matching properties. It records a
 * parser error when the split result is null or empty, or when it holds more parts than the
 * segment name plus nine fields. GetER7 runs the reverse path, writing the segment name and then
 * the same nine properties in the same order, joined by that separator. Both methods use only the
 * properties and the options object, so a change to field order must be made in both, and it must
 * match the attribute positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Unsolicited Results Status (HL7 Segment URS)
    /// </summary>
    [DataContract]
    public class URS : AbstractSegment
    {

        /// <summary>
        /// R/U Where Subject Definition
        /// </summary>
        [DataMember]
        [PropertyClassification("1 R/U Where Subject Definition", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.True, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.True, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.True, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.True, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.True, HL7Required.True, "ST")]
        public string[] RUWhereSubjectDefinition { get; set; }

        /// <summary>
        /// R/U When Data Start Date/Time
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 R/U When Data Start Date/Time", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM RUWhenDataStartDateTime { get; set; }

        /// <summary>
        /// R/U When Data End Date/Time
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 R/U When Data End Date/Time", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM RUWhenDataEndDateTime { get; set; }

        /// <summary>
        /// R/U What User Qualifier
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 R/U What User Qualifier", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "ST")]
        public string[] RUWhatUserQualifier { get; set; }

        /// <summary>
        /// R/U Other Results Subject Definition
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 R/U Other Results Subject Definition", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ST")]
        public string[] RUOtherResultsSubjectDefinition { get; set; }

        /// <summary>
        /// R/U Which Date/Time Qualifier
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 R/U Which Date/Time Qualifier", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "ID")]
        [Whichdatetimequalifier]
        public string[] RUWhichDateTimeQualifier { get; set; }

        /// <summary>
        /// R/U Which Date/Time Status Qualifier
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 R/U Which Date/Time Status Qualifier", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ID")]
        [Whichdatetimestatusqualifier]
        public string[] RUWhichDateTimeStatusQualifier { get; set; }

        /// <summary>
        /// R/U Date/Time Selection Qualifier
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 R/U Date/Time Selection Qualifier", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ID")]
        [Datetimeselectionqualifier]
        public string[] RUDateTimeSelectionQualifier { get; set; }

        /// <summary>
        /// R/U Quantity/Timing Qualifier
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 R/U Quantity/Timing Qualifier", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "TQ")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "TQ")]
        public TQ RUQuantityTimingQualifier { get; set; }



        #region Additional Values from future HL7 specification.



        /// <summary>
        /// The AdditionalValue slots take classification orders 10 to 29, continuing straight after
        /// field 9. Each of their HL7Field attributes gives position 1 and no data type string, and
        /// each lists v27 as well as v23 through v26; fields 1 to 9 stop at v26. The parse and ER7
        /// methods below read and write positions 1 to 9 only, so these values move through the
        /// property setters and data-contract serialization.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue1", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Order 11, one past AdditionalValue1. The orders rise by one per slot, so each slot keeps
        /// its own sort position; reusing a number would give two properties the same place.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <summary>
        /// Order 15 for the sixth slot, which follows the rule order = 9 + slot number that every
        /// AdditionalValue property here keeps.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// Order 19 for the tenth slot (9 + 10). A new slot inserted here would need its own
        /// number, and the later ones would have to shift so the sequence stays unbroken.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <summary>
        /// Order 24 for the fifteenth slot (9 + 15). The attribute set is the same as in every
        /// other slot: position 1, not repeating, not required, versions v23 to v27.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Last slot, order 29 = 9 defined fields + 20 slots, so the properties of this class span
        /// classification orders 1 to 29 with no gap.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue20", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }


        #endregion


        /// <summary>
        /// Fills fields 1 to 9 from one segment's text. It splits the whole string on the field
        /// separator, so index 0 holds the segment name and HL7 field n sits at index n. For
        /// example, with '|' as FieldSep, "URS|W|S|E" splits into ["URS","W","S","E"]: field 1 gets
        /// "W", fields 2 and 3 get "S" and "E", and positions 4 to 9 lie past the end of the array.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {

            // A null segmentTextData throws NullReferenceException here, before either check below
            // runs. Every later call indexes into messageParts by the field number, so the split
            // must keep empty entries in place. Dropping them would shift every field after a
            // blank one down by one position.
            string[] messageParts = segmentTextData.Split(options.FieldSep);
            // The guard only records an error and never returns. Whatever messageParts holds still
            // goes on to the nine assignments below.
            if (messageParts == null || messageParts.Length == 0)
            {
                // This assignment replaces any earlier parserErrors array with a one-message
                // array. The method keeps going after it, so the properties are still overwritten
                // by whatever the helpers produce.
                this.parserErrors = new[] { "URS segment data missing." };
            }

            else
            {
                // Ten parts means the name plus fields 1 to 9; eleven or more means text past
                // position 9 that no assignment below reads. For example,
                // "URS|a|b|c|d|e|f|g|h|i|j" splits into 11 parts, so the message is set and "j" at
                // index 10 is left behind. Because this sits in the else branch, one call sets at
                // most one of the two messages. When neither branch sets one, parserErrors keeps
                // its prior value.
                if (messageParts.Length > 10) { this.parserErrors = new[] { "Data is being LOST: URS has too much data." }; }
            }
            // Field 1 is marked repeating and required in every listed version, so it goes through
            // the generic array helper with String elements. The "URS.1" label names the segment
            // and position for this call. Nothing in this method checks that the required field is
            // present.
            RUWhereSubjectDefinition = ParseTextAtPositionIntoDataArray<String>(messageParts, 1, options, "URS.1");
            // Field 2 is a single value. The untyped helper takes the target type and returns a
            // value that has to be cast. A null result casts to null without error, but an object
            // of another type would throw InvalidCastException.
            RUWhenDataStartDateTime = (DTM)ParseTextAtPositionIntoData(messageParts, 2, options, typeof(DTM), "URS.2");
            // Field 3 is parsed the same way as field 2 but at index 3. The start and end values
            // are read independently, and nothing here compares them.
            RUWhenDataEndDateTime = (DTM)ParseTextAtPositionIntoData(messageParts, 3, options, typeof(DTM), "URS.3");
            // Field 4 repeats, so it becomes a string array rather than a single string, matching
            // HL7Repeat.True on its attributes.
            RUWhatUserQualifier = ParseTextAtPositionIntoDataArray<String>(messageParts, 4, options, "URS.4");
            // Field 5, also repeating, is read from index 5 into a string array.
            RUOtherResultsSubjectDefinition = ParseTextAtPositionIntoDataArray<String>(messageParts, 5, options, "URS.5");
            // Field 6 carries ID-typed repetitions and a Whichdatetimequalifier attribute. Here
            // the repetitions are parsed as plain strings, with no check against that attribute.
            RUWhichDateTimeQualifier = ParseTextAtPositionIntoDataArray<String>(messageParts, 6, options, "URS.6");
            // Field 7 follows the same pattern as field 6, with its own
            // Whichdatetimestatusqualifier attribute left unchecked here.
            RUWhichDateTimeStatusQualifier = ParseTextAtPositionIntoDataArray<String>(messageParts, 7, options, "URS.7");
            // Field 8 is the last repeating field in the segment, read into a string array like
            // fields 4 to 7.
            RUDateTimeSelectionQualifier = ParseTextAtPositionIntoDataArray<String>(messageParts, 8, options, "URS.8");
            // Field 9 is the highest index read. That is why the length check above treats more
            // than ten parts as extra data. The result is cast to TQ on the same terms as the DTM
            // casts.
            RUQuantityTimingQualifier = (TQ)ParseTextAtPositionIntoData(messageParts, 9, options, typeof(TQ), "URS.9");
        }

        /// <summary>
        /// Generates HL7 ER7 Encoding for this segment.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list starts with the segment name so that, after joining, field n follows the
            // nth separator. This mirrors index n in ConsumeTextSegment, so text written here
            // splits back into the same positions.
            List<string> sar = new List<string>();
            // The segment ID is written as a literal, not taken from any property, so every output
            // begins with URS.
            sar.Add("URS");

            // Repeating fields go through ConvertStringArray, which reduces the array to one
            // string for this position. Single-value fields below go through
            // GetER7TextForSegmentPart instead.
            sar.Add(this.ConvertStringArray(this.RUWhereSubjectDefinition, options));
            // Field 2 must be added second. Any change to the order of these Add calls moves
            // values to other HL7 positions in the output.
            sar.Add(GetER7TextForSegmentPart(this.RUWhenDataStartDateTime, options));
            // Field 3, the end value, takes the third slot after the name, matching index 3 in the
            // parser.
            sar.Add(GetER7TextForSegmentPart(this.RUWhenDataEndDateTime, options));
            // Field 4 is written from its array in the same way as field 1.
            sar.Add(this.ConvertStringArray(this.RUWhatUserQualifier, options));
            // Field 5 occupies position 5, mirroring the assignment from index 5 when parsing.
            sar.Add(this.ConvertStringArray(this.RUOtherResultsSubjectDefinition, options));
            // Field 6 is written through ConvertStringArray, like the other repeating fields.
            sar.Add(this.ConvertStringArray(this.RUWhichDateTimeQualifier, options));
            // Field 7 comes next, keeping the one-to-one order with the parser's assignments.
            sar.Add(this.ConvertStringArray(this.RUWhichDateTimeStatusQualifier, options));
            // Field 8 is the last repeating field written. After it the list holds nine entries:
            // the name plus fields 1 to 8.
            sar.Add(this.ConvertStringArray(this.RUDateTimeSelectionQualifier, options));
            // Field 9 brings the list to ten entries, the same count the parser accepts without an
            // error.
            sar.Add(GetER7TextForSegmentPart(this.RUQuantityTimingQualifier, options));

            // Joining ten entries always yields exactly nine separators, so every position is
            // present even when values are empty; trailing empty fields are not trimmed. For
            // example, if FieldSep is '|' and every helper returned an empty string, the result
            // would be "URS" followed by nine '|' characters.
            return String.Join(options.FieldSep.ToString(), sar.ToArray());
        }
    }
}
