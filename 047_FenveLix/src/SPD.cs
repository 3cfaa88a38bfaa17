/*
 * Defines the HL7 SPD composite for HL7 v2.3.1 through v2.8.1: three string components and a
 * certification date. GetER7 adds the strings as stored, renders the date through the base class,
 * joins the four parts with the component separator and passes the result to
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
	public class SPD : AbstractDataType
	{
		/// <summary>
		/// No attribute is given for any version before v2.3.1, unlike the SN and SCV composites
		/// beside it.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v231,          1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251,          1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281,          1, HL7Repeat.False, HL7Required.True, "ST")]
		[PropertyClassification("1 Specialty Name", 1)]
		public string SpecialtyName { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v231,          2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251,          2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281,          2, HL7Repeat.False, HL7Required.True, "ST")]
		[PropertyClassification("2 Governing Board", 2)]
		public string GoverningBoard { get; set; }

		/// <summary>
		/// An ID-typed string with the CertificationStatus attribute; GetER7 writes it as stored,
		/// not through GetER7TextForDataPart.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v231,          3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24,           3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25,           3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251,          3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26,           3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27,           3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28,           3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281,          3, HL7Repeat.False, HL7Required.True, "ID")]
		[PropertyClassification("3 Eligible or Certified", 3)]
		[CertificationStatus]
		public string EligibleorCertified { get; set; }

		/// <summary>
		/// The only non-string component; a DT in every listed version.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v231,          4, HL7Repeat.False, HL7Required.True, "DT")]
		[HL7Field(HL7Version.v24,           4, HL7Repeat.False, HL7Required.True, "DT")]
		[HL7Field(HL7Version.v25,           4, HL7Repeat.False, HL7Required.True, "DT")]
		[HL7Field(HL7Version.v251,          4, HL7Repeat.False, HL7Required.True, "DT")]
		[HL7Field(HL7Version.v26,           4, HL7Repeat.False, HL7Required.True, "DT")]
		[HL7Field(HL7Version.v27,           4, HL7Repeat.False, HL7Required.True, "DT")]
		[HL7Field(HL7Version.v28,           4, HL7Repeat.False, HL7Required.True, "DT")]
		[HL7Field(HL7Version.v281,          4, HL7Repeat.False, HL7Required.True, "DT")]
		[PropertyClassification("4 Date of Certification", 4)]
		public DT DateofCertification { get; set; }

        /// <summary>
        /// The Add order below fixes the output positions, and it matches the
        /// PropertyClassification numbers 1 to 4.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();
            parts.Add(SpecialtyName);
            parts.Add(GoverningBoard);
            parts.Add(EligibleorCertified);
            // Because the date is rendered last, an unset date leaves a trailing separator in the
            // joined string, as in "Surgery^Board^C^" with separator '^'.
            parts.Add(GetER7TextForDataPart(DateofCertification, options));

            // The options supply both the separator for the join and the settings passed on to the
            // cleanup call.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
	} // end SPD
} // end FenveLix
