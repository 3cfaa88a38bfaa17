/*
 * Holds a segment field name and value text as strings and writes them out as one component
 * string. Two properties share position 2: value1value2value3 carries the HL7Field attributes for
 * versions 2.3 to 2.4, and Values carries those for 2.5 onward. GetER7 does not look at the
 * version and picks the layout from which properties are set.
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
    public class QIP : AbstractDataType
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
        /// 2 value1^value2^value3
        /// </summary>
        [DataMember]
        [PropertyClassification("2 value1value2value3", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string value1value2value3 { get; set; }


    #region V2.5
    /// <summary>
    /// 2 Values
    /// </summary>
    [DataMember]
    [PropertyClassification("2 Values", 2)]
    [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
    [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
    [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
    [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
    [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
    [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
    public string Values { get; set; }

        #endregion

        #endregion

        /// <summary>
        /// Writes all three properties in order. When value1value2value3 is null, it takes no slot
        /// and Values becomes component 2.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {

            // Component 1 is always SegmentFieldName, added even when null, so the values never
            // move into position 1.
            List<string> messageParts = new List<string>();
            messageParts.Add(this.SegmentFieldName);
            // The test is for null only, so an empty string still takes a slot. With '^' as the
            // separator, "@PID.3", "" and "B" give "@PID.3^^B" with Values in component 3, while a
            // null gives "@PID.3^B".
            if (this.value1value2value3 != null)
                messageParts.Add(this.value1value2value3);
            // When both the older and the newer value property are set, both are written, giving
            // three components with Values third, and neither is dropped in favour of the other.
            messageParts.Add(this.Values);
            // An empty Values at the end is trimmed by the cleanup call. A null
            // value1value2value3 is skipped so Values lands in component 2.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), messageParts.ToArray()), options);
        }
    }
}
