/*
 * Maps text onto a group of one required AUT segment followed by repeatable, optional CTD
 * segments, and turns the group back into text. Lines are popped from a stack in declaration
 * order, AUT first and then CTD. CanConsume screens a candidate first line before parsing. GetER7
 * emits only the parts that produce text. Version-dependent positions and required flags come from
 * the HL7Field attributes.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	// group class
	[DataContract]
	public class AUTHORIZATION_CONTACT2_REF_I13 : AbstractGroup
	{

		#region static maps for static metadata
		/// <summary>
		/// Static, so it is shared across all instances of this type. It is exposed through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		#endregion

		static AUTHORIZATION_CONTACT2_REF_I13() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// This runs once, before any instance or static member is used, so the map is filled
			// before the base class can read it.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION_CONTACT2_REF_I13));

		}
		/// <summary>
		/// Each HL7Field gives the version, the segment's position, a repeat flag and a required
		/// flag. Here the position is 5 only for v25 and v251, and 6 elsewhere.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 AUT", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True,  "AUT")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True,  "AUT")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True,  "AUT")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True,  "AUT")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True,  "AUT")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True,  "AUT")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		public AUT AUT { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("8 CTD", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False,  "CTD")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False,  "CTD")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False,  "CTD")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False,  "CTD")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False,  "CTD")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False,  "CTD")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD { get; set; }
		/// <summary>
		/// Pops AUT and then CTD, matching the order GetER7 writes them.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
			this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
		}
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The prefix test ignores case, so a line beginning "Aut" counts as AUT.
			bool isAUT = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("AUT", options.Version) || isAUT) {
				return isAUT;
			}
			// This is reached only when AUT is optional for the version and the line is not AUT.
			// CTD is then tested by the same rule.
			bool isCTD = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("CTD", options.Version) || isCTD) {
				return isCTD;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "AUTHORIZATION_CONTACT2";
			}
		}

		/// <summary>
		/// Prepares the ER7 text for this group based on the current version specified with the <see cref="HL7Attribute"/>s.
		/// </summary>
		/// <param name="options">the options to use when generating this ER7 text (including version)</param>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> all = new List<string>();
			string AUT_string = AUT != null ? AUT.GetER7(options) : "";
			if (!string.IsNullOrEmpty(AUT_string)) {
				all.Add(AUT_string);
			}
			// A null or empty CTD array adds nothing. Entries whose text is empty are skipped one
			// by one.
			if (CTD != null && CTD.Length > 0) {
				for (int i = 0; i < CTD.Length; i++) {
					string CTD_string = CTD[i].GetER7(options);
					if (!string.IsNullOrEmpty(CTD_string)) {
						all.Add(CTD_string);
					}
				}
			}
			// Segments are separated by carriage returns with none trailing. With only AUT
			// present, the result is AUT's own text.
			return String.Join("\r", all.ToArray());
		}
	}
}
