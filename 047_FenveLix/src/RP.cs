/*
 * Models a four-component composite: a string pointer, an HD application identifier, and two
 * ID-coded strings for the data's type and subtype. GetER7 places the strings as they are and
 * renders only the HD part through GetER7TextForDataPart. It joins all four in position order with
 * the component separator and passes the text to CleanUpTrailingComponentSeps. Every component is
 * listed for all nine versions from v23 to v281 with the same type code.
 */
using System;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using WelriFen.DataTypes;
using WelriFen;

namespace FenveLix 
{
    [DataContract()]
    public class RP : AbstractDataType
    {
        /// <summary>
        /// The pointer is a plain String with the ST code in every listed version. GetER7 writes it
        /// first.
        /// </summary>
        [PropertyClassification(1, "1 Pointer", "")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [DataMember()]
        public String Pointer { get; set; }

        /// <summary>
        /// The only composite part here, so it is the only one rendered through
        /// GetER7TextForDataPart.
        /// </summary>
        [PropertyClassification(2, "2 Application ID", "")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "HD")]
        [DataMember()]
        public HD ApplicationID { get; set; }

        /// <summary>
        /// The property is a String with the ID code, and the MIMETypes attribute is applied
        /// alongside the per-version entries.
        /// </summary>
        [PropertyClassification(3, "3 Type of Data", "")]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [MIMETypes()]
        [DataMember()]
        public String TypeofData { get; set; }

        /// <summary>
        /// Like TypeofData, this is an ID-coded String, with the SubtypeofReferencedData attribute
        /// attached.
        /// </summary>
        [PropertyClassification(4, "4 Subtype", "")]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [SubtypeofReferencedData()]
        [DataMember()]
        public String Subtype { get; set; }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> s = new List<string>();
            // The string parts go in unchanged. string.Join writes a null entry as an empty
            // string, so a missing Pointer still leaves slot 1 empty ahead of the application ID.
            s.Add(this.Pointer);
            s.Add(GetER7TextForDataPart(this.ApplicationID, options));
            s.Add(this.TypeofData);
            s.Add(this.Subtype);
            // With '^' as the separator, Pointer "A", an empty application ID and TypeofData "B",
            // and no subtype, the join gives "A^^B^" before CleanUpTrailingComponentSeps.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString() ?? "", s.ToArray()), options);
        }
    }
}
