/*
 * Holds the components of a timing and quantity value and writes them out as one ER7 string. Most
 * properties are structured types converted by GetER7TextForDataPart, while Duration, Priority,
 * Condition, Conjunction and the two component-8 strings are added as text. Two properties, textTX
 * and Text, both describe component 8 for different versions, and GetER7 merges them into a single
 * slot so the output keeps twelve positions. The parts are joined with the options' component
 * separator, and the result goes to CleanUpTrailingComponentSeps.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class TQ : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 Quantity", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CQ")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CQ")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CQ")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CQ")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CQ")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CQ")]
        public CQ Quantity { get; set; }

        /// <summary>
        /// Component 2 is coded CM in v23 and RI from v231 on, but the property is an RI for all
        /// listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Interval", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CM")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "RI")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "RI")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "RI")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "RI")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "RI")]
        public RI Interval { get; set; }

        /// <summary>
        /// Duration, Priority and Condition are ST strings in every listed version and are added to
        /// the parts as they are.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Duration", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string Duration { get; set; }

        /// <summary>
        /// Components 4 and 5 move from TS to DTM in v26. Both properties are DTM objects
        /// regardless and are turned into text by GetER7TextForDataPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Start DateTime", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM StartDateTime { get; set; }

        [DataMember]
        [PropertyClassification("5 End DateTime", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM EndDateTime { get; set; }

        [DataMember]
        [PropertyClassification("6 Priority", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ST")]
        public string Priority { get; set; }

        [DataMember]
        [PropertyClassification("7 Condition", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "ST")]
        public string Condition { get; set; }

        /// <summary>
        /// The first of two properties for component 8, listed only for v23 and v24 as TX, while
        /// v231 and v25 to v26 are covered by Text. In GetER7 a non-null textTX takes the slot, so
        /// if both are set, Text is not written.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 text TX", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "TX")]
        public string textTX { get; set; }


        /// <summary>
        /// Component 9 changes from ST to ID at v24, but the value stays a plain string that is
        /// written unchanged.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Conjunction", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "ID")]
        [TQConjunctionID]
        public string Conjunction { get; set; }

        /// <summary>
        /// Component 10 is CM in v23 and OSD later, and the property is an OSD in both cases.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Order Sequencing", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "CM")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "OSD")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "OSD")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "OSD")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "OSD")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "OSD")]
        public OSD OrderSequencing { get; set; }

        /// <summary>
        /// Components 11 and 12 have no v23 attribute. GetER7 still writes their slots, because it
        /// does not check any version itself.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Occurrence Duration", 11)]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "CWE")]
        public CWE OccurrenceDuration { get; set; }

        /// <summary>
        /// TotalOccurrences is an NM object, not an int, so its text comes from
        /// GetER7TextForDataPart like the other structured parts.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Total Occurrences", 12)]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "NM")]
        public NM TotalOccurrences { get; set; }

        /// <summary>
        /// The later form of component 8; GetER7 writes it there when textTX is not set. It is
        /// declared last, since Parse fills the components in declaration order.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Text", 8)]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "TX")]
        public string Text { get; set; }



        /// <inherit />
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();

            // Parts are added in component order 1 to 12, and moving an Add would shift every
            // later component into the wrong position.
            parts.Add(GetER7TextForDataPart(Quantity, options));
            parts.Add(GetER7TextForDataPart(Interval, options));
            parts.Add(Duration);
            parts.Add(GetER7TextForDataPart(StartDateTime, options));
            parts.Add(GetER7TextForDataPart(EndDateTime, options));
            parts.Add(Priority);
            // The next Add fills component 8 with textTX when it is not null and otherwise with
            // Text. Because ?? tests only for null, an empty textTX still wins over a set Text.
            parts.Add(Condition);
            // textTX and Text share component 8.
            parts.Add(textTX ?? Text);
            parts.Add(Conjunction);
            parts.Add(GetER7TextForDataPart(OrderSequencing, options));
            parts.Add(GetER7TextForDataPart(OccurrenceDuration, options));
            parts.Add(GetER7TextForDataPart(TotalOccurrences, options));

            // Example: if Quantity yields 'Q', Text is 'T' and every other part is empty,
            // ComponentSep '^' joins the twelve parts into 'Q^^^^^^^T^^^^' before
            // CleanUpTrailingComponentSeps is applied.
            return CleanUpTrailingComponentSeps(string.Join($"{options.ComponentSep}", parts.ToArray()), options);
        }
    }
}
