/*
 * Models a six-part value, a segment identifier followed by five numeric positions (segment
 * sequence, field, repetition, component, subcomponent), and renders it as one delimited ER7
 * string. Each property has one HL7Field attribute per listed version, and every entry for a
 * property gives the same position and type code, so the layout is fixed from v25 through v281.
 * GetER7 reads the properties in position order and passes the five NM parts through the base
 * class helper. It joins all six with options.ComponentSep and hands the joined text to the base
 * cleanup step.
 */
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [DataContract]
    public class ERL : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 Segment ID", 1)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string SegmentID { get; set; }

        /// <summary>
        /// NM-typed parts are objects rather than strings, so GetER7 converts them through
        /// GetER7TextForDataPart instead of adding them directly.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Segment Sequence", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "NM")]
        public NM SegmentSequence { get; set; }

        [DataMember]
        [PropertyClassification("3 Field Position", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "NM")]
        public NM FieldPosition { get; set; }

        [DataMember]
        [PropertyClassification("4 Field Repetition", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "NM")]
        public NM FieldRepetition { get; set; }

        [DataMember]
        [PropertyClassification("5 Component Number", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "NM")]
        public NM ComponentNumber { get; set; }

        [DataMember]
        [PropertyClassification("6 SubComponent Number", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "NM")]
        public NM SubComponentNumber { get; set; }

		/// <summary>
		/// Output position follows the Add order, which matches the PropertyClassification and
		/// HL7Field positions 1 to 6. Reordering the Add calls shifts every later component.
		/// Example with ComponentSep '^': if the parts render as "PID", "1", "3", "1", "2" and "",
		/// the join gives "PID^1^3^1^2^" before cleanup.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// One list entry per component, so the list always holds six entries and the join
			// always places five separators before cleanup.
			List<string> cmps = new List<string>();
			// SegmentID is a plain string and is added as is. string.Join writes a null entry as
			// empty text, so a null SegmentID yields a leading separator.
			cmps.Add(this.SegmentID);
			cmps.Add(base.GetER7TextForDataPart(this.SegmentSequence, options));
			cmps.Add(base.GetER7TextForDataPart(this.FieldPosition, options));
			cmps.Add(base.GetER7TextForDataPart(this.FieldRepetition, options));
			cmps.Add(base.GetER7TextForDataPart(this.ComponentNumber, options));
			cmps.Add(base.GetER7TextForDataPart(this.SubComponentNumber, options));
			// The separator is read from options on every call, so the same object renders with
			// whatever ComponentSep the caller supplies. Callers receive the text only after
			// CleanUpTrailingComponentSeps has processed it.
			return base.CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), cmps.ToArray()), options);
		}

    }
}
