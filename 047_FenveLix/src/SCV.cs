/*
 * Defines the HL7 SCV composite: a parameter class and a parameter value, mapped to positions 1
 * and 2 for HL7 v2.3 through v2.8.1. GetER7 renders the class through the base class, adds the
 * value string as stored, joins both with the component separator and passes the result to
 * CleanUpTrailingComponentSeps.
 */
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class SCV : AbstractDataType
	{
		/// <summary>
		/// The attributes name IS for v2.3, v2.3.1 and v2.4 and CWE from v2.5, while the property
		/// is a CWE for every version.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23,           1, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v231,          1, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v24,           1, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v25,           1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v251,          1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v26,           1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27,           1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28,           1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281,          1, HL7Repeat.False, HL7Required.True, "CWE")]
		[PropertyClassification("1 Parameter Class", 1)]
		[TimeSelectionCriteriaParameterClassCodes]
		public CWE ParameterClass { get; set; }

		/// <summary>
		/// ST in every listed version except v2.3.1, where the attribute names IS; the property is
		/// a string either way and is written unchanged.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231,          2, HL7Repeat.False, HL7Required.True, "IS")]
		[HL7Field(HL7Version.v24,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251,          2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281,          2, HL7Repeat.False, HL7Required.True, "ST")]
		[PropertyClassification("2 Parameter Value", 2)]
		public string ParameterValue { get; set; }

        /// <summary>
        /// With separator '^' and ParameterClass rendering to "C", a null ParameterValue gives "C^"
        /// before the cleanup call.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();
            parts.Add(GetER7TextForDataPart(ParameterClass, options));
            parts.Add(ParameterValue);

            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
	} // end SCV
} // end FenveLix
