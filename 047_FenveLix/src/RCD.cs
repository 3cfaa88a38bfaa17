/*
 * Holds a segment field name, an HL7 data type code and a maximum column width, and writes them
 * out as one component-separated string. The first two are plain strings added as stored. The
 * width is an NM object and is converted through the inherited GetER7TextForDataPart with the same
 * options. HL7DataType's type code is ST up to 2.4 and ID from 2.5, but GetER7 writes the same
 * three positions for every version.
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
    public class RCD : AbstractDataType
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
        /// 2 HL7 Data Type
        /// </summary>
        [DataMember]
        [PropertyClassification("2 HL7 Data Type", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [DataTypesAttribute]
        public string HL7DataType { get; set; }


        /// <summary>
        /// 3 Maximum Column Width
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Maximum Column Width", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "NM")]
        public NM MaximumColumnWidth { get; set; }

        #endregion

        public override string GetER7(HL7ParserOptions options)
        {

            // The list is rebuilt on each call, so the result always reflects the current property
            // values.
            List<string> messageParts = new List<string>();
            // SegmentFieldName is added even when null, so HL7DataType always sits in component 2
            // and the width in component 3.
            messageParts.Add(this.SegmentFieldName);
            messageParts.Add(this.HL7DataType);
            // Unlike the two strings, MaximumColumnWidth is an NM object rather than a string, so
            // it goes through the base helper to become text before it is joined.
            messageParts.Add(GetER7TextForDataPart(this.MaximumColumnWidth, options));
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), messageParts.ToArray()), options);
        }
    }
}
