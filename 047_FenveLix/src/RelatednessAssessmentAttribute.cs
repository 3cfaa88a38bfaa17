/*
 * Builds lookup tables for relatedness assessment codes for nine HL7Version values, v23 through
 * v281, which the constructor stores in three private dictionaries. Each version gets table type
 * HL7, five one-letter codes and five descriptions paired by array index. RunRule ignores its
 * arguments and returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class RelatednessAssessmentAttribute : RuleAttribute  /// Relatedness Assessment
	{
		/// <summary>
		/// The same five letters appear in every version, but v23 orders them differently from v231
		/// onward.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// All nine versions map to HL7TableType.HL7.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public RelatednessAssessmentAttribute()
		{		
			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

			// v23 keeps the alphabetical order H, I, M, N, S, while later versions use H, M, S, I,
			// N, so a code's index differs between versions and only its value stays the same.
			validVersionCodes[HL7Version.v23] = new string[] { "H", "I", "M", "N", "S" };
			validVersionCodes[HL7Version.v231] = new string[] { "H", "M", "S", "I", "N" };
			validVersionCodes[HL7Version.v24] = new string[] { "H", "M", "S", "I", "N" };
			validVersionCodes[HL7Version.v25] = new string[] { "H", "M", "S", "I", "N" };
			validVersionCodes[HL7Version.v251] = new string[] { "H", "M", "S", "I", "N" };
			validVersionCodes[HL7Version.v26] = new string[] { "H", "M", "S", "I", "N" };
			validVersionCodes[HL7Version.v27] = new string[] { "H", "M", "S", "I", "N" };
			validVersionCodes[HL7Version.v28] = new string[] { "H", "M", "S", "I", "N" };
			validVersionCodes[HL7Version.v281] = new string[] { "H", "M", "S", "I", "N" };

			// Tracing index 1: v23 yields "I" with "Improbable", while v231 yields "M" with
			// "Moderately probable"; each description array is reordered in step with its codes.
			validVersionDescriptions[HL7Version.v23] = new string[] { "Highly probable", "Improbable", "Moderately probable", "Not related", "Somewhat probable" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "Highly probable", "Moderately probable", "Somewhat probable", "Improbable", "Not related" };
			validVersionDescriptions[HL7Version.v24] = new string[] { "Highly probable", "Moderately probable", "Somewhat probable", "Improbable", "Not related" };
			validVersionDescriptions[HL7Version.v25] = new string[] { "Highly probable", "Moderately probable", "Somewhat probable", "Improbable", "Not related" };
			validVersionDescriptions[HL7Version.v251] = new string[] { "Highly probable", "Moderately probable", "Somewhat probable", "Improbable", "Not related" };
			validVersionDescriptions[HL7Version.v26] = new string[] { "Highly probable", "Moderately probable", "Somewhat probable", "Improbable", "Not related" };
			validVersionDescriptions[HL7Version.v27] = new string[] { "Highly probable", "Moderately probable", "Somewhat probable", "Improbable", "Not related" };
			validVersionDescriptions[HL7Version.v28] = new string[] { "Highly probable", "Moderately probable", "Somewhat probable", "Improbable", "Not related" };
			validVersionDescriptions[HL7Version.v281] = new string[] { "Highly probable", "Moderately probable", "Somewhat probable", "Improbable", "Not related" };
		}

		#region implemented abstract RuleAttribute members

		/// <summary>
		/// Creates and returns an empty ValidationIssue array on each call, never null.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}

		#endregion
	}
}
