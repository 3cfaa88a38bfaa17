/*
 * Holds a job code, a job class and free-text description, and renders them as one ER7 component
 * string. The two coded parts have HL7Field entries from v23 with type code IS, which becomes CWE
 * from v27, while the description is declared only from v25. GetER7 converts the two CWE parts
 * through the base helper, adds the string directly, joins with options.ComponentSep and returns
 * the cleaned-up text.
 */
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [DataContract]
    public class JCC : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 Job Code", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [JobCode()]
        public CWE JobCode { get; set; }

        [DataMember]
        [PropertyClassification("2 Job Class", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [EmployeeClassification()]
        public CWE JobClass { get; set; }

        /// <summary>
        /// With no entries before v25, position 3 is undefined for v23 to v24, though GetER7 still
        /// emits the slot.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Job Description Text", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "TX")]
        public string JobDescriptionText { get; set; }		

		/// <summary>
		/// Output order is code, class, description, matching positions 1 to 3.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> cmps = new List<string>();
			cmps.Add(base.GetER7TextForDataPart(this.JobCode, options));
			cmps.Add(base.GetER7TextForDataPart(this.JobClass, options));
			// The description is a string, so it skips GetER7TextForDataPart. string.Join writes a
			// null as empty text.
			cmps.Add(this.JobDescriptionText);
			return base.CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), cmps.ToArray()), options);
		}
    }
}
