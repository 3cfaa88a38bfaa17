/*
 * Wraps a single property, GeneralTimingSpecification, whose declared type is GTS itself, and
 * renders it as ER7 text. For v251 its attribute gives type code NUL instead of GTS.
 */
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [DataContract]
    public class GTS : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 General Timing Specification", 1)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "GTS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NUL")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "GTS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "GTS")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "GTS")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "GTS")]
        public GTS GeneralTimingSpecification { get; set; }

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> cmps = new List<string>();
			// The list holds a single entry, so string.Join adds no separator. The result is that
			// entry's converted text after the cleanup step.
			cmps.Add(base.GetER7TextForDataPart(this.GeneralTimingSpecification, options));
			return base.CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), cmps.ToArray()), options);
		}

    }
}
