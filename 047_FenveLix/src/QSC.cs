/*
 * Holds a segment field name, a relational operator, a value and a relational conjunction as four
 * strings, and writes them out as one component-separated string. Every property carries HL7Field
 * attributes at the same position for each listed version from 2.3 to 2.8.1, so the layout does
 * not vary by version. GetER7 writes the properties straight into those positions. The operator
 * and the conjunction also carry their own attributes, which this class does not read.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;


using TorveNor.ServiceLayer.Actions;
using FenveLix;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using TorveNor;
namespace FenveLix
{
    [DataContract]
    public class QSC : AbstractDataType
    {
        #region FIELDS
    
        /// <summary>
        /// 1 Segment Field Name
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Segment Field Name", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string SegmentFieldName { get; set; }


        /// <summary>
        /// 2 Relational Operator
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Relational Operator", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [RelationalOperator]
        public string RelationalOperator { get; set; }


        /// <summary>
        /// 3 Value
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Value", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string Value { get; set; }


        /// <summary>
        /// 4 Relational Conjunction
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Relational Conjunction", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [RelationalConjunction]
        public string RelationalConjunction { get; set; }

        #endregion

        /// <summary>
        /// Builds a fixed four-slot list in position order and then joins it. Nothing is converted,
        /// escaped or checked, so each string appears exactly as stored.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {

            List<string> messageParts = new List<string>();
            // Every Add runs even for null, and this keeps the later values at their numbered
            // positions.
            messageParts.Add(this.SegmentFieldName);
            // RelationalOperator goes into component 2 as raw text, and this method does not check
            // it against any list of operators.
            messageParts.Add(this.RelationalOperator);
            // A null Value between set neighbours stays as an empty component. With '^', "@PID.3",
            // "EQ", null and "AND" join to "@PID.3^EQ^^AND", and the cleanup call leaves that
            // inner gap because it is not trailing.
            messageParts.Add(this.Value);
            messageParts.Add(this.RelationalConjunction);
            // With only the first three set, Join gives "@PID.3^EQ^X^" and the cleanup call trims
            // the final separator to give "@PID.3^EQ^X". With all four null, Join gives "^^^",
            // three separators and nothing else, before that cleanup.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), messageParts.ToArray()), options);
        }
    }
}
