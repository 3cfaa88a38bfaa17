/*
 * Models a person name with six components, each mapped only for v231 and v24. GetER7 writes the
 * components in position order, joins them with the configured component separator, and passes the
 * result to CleanUpTrailingComponentSeps.
 */
using TorveNor.Design.Properties;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PN: AbstractDataType
    {
        /// <summary>
        /// This is the only component with a non-string type. GetER7 passes it through
        /// GetER7TextForDataPart, while the other five are added as raw strings.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Family Name", 1)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "FN")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "FN")]
        public FN FamilyName { get; set; }
		[DataMember]
        [PropertyClassification("2 given name", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string givenname { get; set; }
		[DataMember]
        [PropertyClassification("3 Middle Name Or Initial", 3)]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string MiddleNameOrInitial { get; set; }
		[DataMember]
        [PropertyClassification("4 suffix eg JR or III", 4)]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
        public string suffixegJRorIII { get; set; }
		[DataMember]
        [PropertyClassification("5 prefix eg DR", 5)]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
        public string prefixegDR { get; set; }
		/// <summary>
		/// Tagged IS rather than ST, but stored and written as a plain string like the other text
		/// components.
		/// </summary>
		[DataMember]
        [PropertyClassification("6 degree eg MD", 6)]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "IS")]
        public string degreeegMD { get; set; }

        /// <summary>
        /// Example with ComponentSep '^': given name "ANN" and degree "MD" set, with middle name,
        /// suffix and prefix null. String.Join turns each null into an empty entry, so the text
        /// after slot 1 and its separator is "ANN^^^^MD".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var partsList = new List<string>();
            partsList.Add(GetER7TextForDataPart(this.FamilyName, options));
            partsList.Add(this.givenname);
            partsList.Add(this.MiddleNameOrInitial);
            partsList.Add(this.suffixegJRorIII);
            partsList.Add(this.prefixegDR);
            partsList.Add(this.degreeegMD);
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), partsList.ToArray()), options);
        }
    }
}
