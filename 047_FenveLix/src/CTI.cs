/*
 * Maps one CTI segment of an HL7 ER7 message between delimited text and three typed fields:
 * sponsor study ID, study phase and scheduled time point. ConsumeTextSegment splits the raw
 * segment on the configured field separator and records a single parser error when the piece count
 * looks wrong. It then hands positions 1 to 3 to the shared base parser, with the expected data
 * type and a CTI.n label for each. GetER7 reverses this, writing the segment name and the three
 * fields joined by the same separator. Attributes on each property give, per HL7 version, the
 * field position, the repeat and required flags and a type name, plus a display label and order;
 * both methods handle only fields 1 to 3.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenveLix
{
    /// <summary>
    /// Opting into the data contract means DataContractSerializer writes only members marked
    /// DataMember. Every property in this class carries that mark, the twenty AdditionalValue
    /// strings included.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class CTI : AbstractSegment
    {
        /// <summary>
        /// Field 1 is typed EI and marked required in all nine versions listed, v23 through v281.
        /// ConsumeTextSegment fills it from split index 1, because index 0 holds the segment name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("1 Sponsor Study ID", 1)]

        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
        public EI SponsorStudyID { get; set; }

        /// <summary>
        /// Field 2 is declared as CWE, yet its version attributes name CE for v23 to v251 and CWE
        /// from v26 on. ConsumeTextSegment always parses it as CWE, so text under either type name
        /// lands in this one type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("2 Study Phase Identifier", 2)]

        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
        public CWE StudyPhaseIdentifier { get; set; }

        /// <summary>
        /// Field 3 has the same CE-to-CWE split across versions as field 2 and is also parsed as
        /// CWE, from index 3. Unlike field 2, it also carries notableforCE.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("3 Study Scheduled Time Point", 3)]
        [notableforCE]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
        public CWE StudyScheduledTimePoint { get; set; }

        /// <summary>
        /// This is the first of twenty plain string members, with display orders 4 onward. Their
        /// HL7Field attributes give position 1, no type name and not required. They list only v23
        /// through v27, so these members have no entry for v28 or v281.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue1", 4)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue2", 5)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue3", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue4", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue5", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue6", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue7", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue8", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue9", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue10", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue11", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue12", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue13", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue14", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue15", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue16", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue17", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue18", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue19", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// This is the last of the twenty members and has display order 23, the highest in the
        /// class. Across all members, orders 1 to 23 follow declaration order with no gaps.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [PropertyClassification("AdditionalValue20", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the three typed fields from one raw CTI segment line. A null line throws at the
        /// Split call, before any check runs. Neither error branch returns early, so a segment with
        /// extra pieces still yields its first three fields and leaves a message in parserErrors.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Index 0 is the segment name, so field n sits at index n. For example, with | as the
            // separator, CTI|S1|P2|T3 splits into CTI, S1, P2 and T3, and index 1 gives S1. Empty
            // fields stay as empty pieces, so CTI||P2 still puts P2 at index 2.
            string[] segmentData = segmentTextData.Split(options.FieldSep);
            if (segmentData == null || segmentData.Length == 0)
            {
                // Each error branch assigns a fresh one-message array to parserErrors. This
                // replaces whatever the array held before rather than adding to it.
                parserErrors = new string[]
                {
                    "CTI segment data missing."
                };
            }
            else if (segmentData.Length > 4)
            {
                // The check counts split pieces, including the leading segment name, so
                // "CTI|A|B|C" gives four pieces and does not set this message. Pieces beyond
                // position 3 are never read.
                parserErrors = new string[]
                {
                    "Data is being LOST: CTI has too much data."
                };
            }

            // ParseTextAtPositionIntoData returns a general value, which is cast to the type
            // passed alongside it. The cast and the typeof argument must name the same type, or
            // the cast fails at run time. The last argument is the CTI.1 label for this position.
            SponsorStudyID = (EI)AbstractSegment.ParseTextAtPositionIntoData(segmentData, 1, options, typeof(EI), "CTI.1");
            // A short segment such as CTI|S1 yields only two pieces, yet positions 2 and 3 are
            // still requested. What comes back for an index past the end is decided by the base
            // helper, not here.
            StudyPhaseIdentifier = (CWE)AbstractSegment.ParseTextAtPositionIntoData(segmentData, 2, options, typeof(CWE), "CTI.2");
            // Position 3 is the last one read. Together with the piece-count check above, this
            // means four pieces is the most this method takes in without setting the loss message.
            StudyScheduledTimePoint = (CWE)AbstractSegment.ParseTextAtPositionIntoData(segmentData, 3, options, typeof(CWE), "CTI.3");
        }

        /// <summary>
        /// Rebuilds the segment as text: the name CTI first, then each field as rendered by
        /// GetER7TextForSegmentPart, all joined with the options' field separator. It writes only
        /// positions 1 to 3, matching what ConsumeTextSegment reads, so parsing and then calling
        /// this keeps those three fields at their positions.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The pieces are collected as a list of strings so that string.Join can place
            // separators only between them, never at the start or end.
            List<string> sb = new List<string>();
            // The segment name goes first so that each field ends up at the index from which
            // ConsumeTextSegment reads it.
            sb.Add("CTI");
            // The Add calls follow position order 1, 2, 3. Swapping any two would move fields to
            // the wrong positions on the next parse.
            sb.Add(GetER7TextForSegmentPart(SponsorStudyID, options));
            sb.Add(GetER7TextForSegmentPart(StudyPhaseIdentifier, options));
            sb.Add(GetER7TextForSegmentPart(StudyScheduledTimePoint, options));
            // string.Join treats a null element as empty and always places three separators among
            // four pieces. With | as the separator and empty parts for fields 2 and 3, the result
            // is CTI|X|| rather than CTI|X. FieldSep is turned into a string for Join, and the
            // same value splits the text in ConsumeTextSegment, so both directions need the same
            // options for a round trip.
            return string.Join(options.FieldSep.ToString(), sb.ToArray());
        }

    }
}
