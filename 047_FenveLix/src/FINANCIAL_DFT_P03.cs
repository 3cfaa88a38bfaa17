/*
 * Holds one financial transaction group of a P03 message: an FT1 segment followed by procedure
 * groups, NTE notes, common-order groups, and PRT and ROL segments. ConsumeTextSegmentsForGroup
 * reads the six members in declaration order from a shared stack of lines. CanConsume decides
 * whether a line can start the group by probing the members in that same order, checking segments
 * by prefix and child groups through temporary instances. GetER7 writes the members back in that
 * order, and the nested common-order groups add their own multi-line text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
	[DataContract]
	public class FINANCIAL_DFT_P03 : AbstractGroup
	{		
		/// <summary>
		/// Builds this class's own static map once, before the type is first used; all instances
		/// then read the same map through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static FINANCIAL_DFT_P03(){
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FINANCIAL_DFT_P03));
		}

		#region Properties

		/// <summary>
		/// FT1 is the one member marked required, and it is required in every listed version from
		/// v23 to v281.
		/// </summary>
		[DataMember]
		[PropertyClassification(24,"24 FT1")]		
		[HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.True, "FT1")]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.True, "FT1")]
		[HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.True, "FT1")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.True, "FT1")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.True, "FT1")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.True, "FT1")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "FT1")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.True, "FT1")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.True, "FT1")]
		public FT1 FT1 { get; set; }

		/// <summary>
		/// The repeat flag is False only for v24; every other listed version marks this member
		/// repeating.
		/// </summary>
		[DataMember]
		[PropertyClassification(25,"25 FINANCIAL_PROCEDURE")]		
		[HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P03")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P03")]
		[HL7Field(HL7Version.v24, 55, HL7Repeat.False, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P03")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P03")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P03")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P03")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P03")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P03")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "FINANCIAL_PROCEDURE_DFT_P03")]
		public FINANCIAL_PROCEDURE_DFT_P03[] FINANCIAL_PROCEDURE { get; set; }

		/// <summary>
		/// The attributes are not in version order: the v24 entry comes last. There are no v23 or
		/// v231 entries.
		/// </summary>
		[DataMember]
		[PropertyClassification(28,"28 NTE")]		
		[HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 37, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// As with the procedure groups, v24 is the only version whose entry marks this member
		/// non-repeating.
		/// </summary>
		[DataMember]
		[PropertyClassification(33,"33 FINANCIAL_COMMON_ORDER")]		
		[HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P03")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P03")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P03")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P03")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P03")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P03")]
		[HL7Field(HL7Version.v24, 65, HL7Repeat.False, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P03")]
		public FINANCIAL_COMMON_ORDER_DFT_P03[] FINANCIAL_COMMON_ORDER { get; set; }

		/// <summary>
		/// Listed only for v28 and v281, so for earlier versions this member has no HL7Field entry
		/// at all.
		/// </summary>
		[DataMember]
		[PropertyClassification(31,"31 PRT")]		
		[HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }

		/// <summary>
		/// Listed for every version from v23 to v281; its number varies widely between versions.
		/// </summary>
		[DataMember]
		[PropertyClassification(30,"30 ROL")]		
		[HL7Field(HL7Version.v23, 30, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }

		#endregion
		
		/// <summary>
		/// Segments and groups are read from the same stack in a fixed sequence. Single segments,
		/// repeated segments and repeated child groups each use a different helper, and reordering
		/// the calls would hand lines to the wrong member.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			FT1 = this.PopSegmentParseAndCheckRequired<FT1>(availableData, options, "FT1");
			FINANCIAL_PROCEDURE = ProcessGroupArray<FINANCIAL_PROCEDURE_DFT_P03>(availableData, options, "FINANCIAL_PROCEDURE");
			NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			FINANCIAL_COMMON_ORDER = ProcessGroupArray<FINANCIAL_COMMON_ORDER_DFT_P03>(availableData, options, "FINANCIAL_COMMON_ORDER");
			PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
		}

		/// <summary>
		/// The first member that is required for the version or matches the line decides the
		/// result. Example: if FT1 is required for the parser's version, any line not starting with
		/// FT1 returns false at once, so a line starting with NTE or ROL can never open this group.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			// Case-insensitive check of the line's first three characters.
			bool match = availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("FT1", options.Version) || match)
			{
				return match;
			}
			// A temporary procedure group is created only to test the line and is then discarded.
			FINANCIAL_PROCEDURE_DFT_P03 FINANCIAL_PROCEDURESegment = new FINANCIAL_PROCEDURE_DFT_P03();
			match = FINANCIAL_PROCEDURESegment.CanConsume(availableData, options);
			if (IsRequired("FINANCIAL_PROCEDURE", options.Version) || match)
			{
				return match;
			}
			// Plain segments such as NTE, PRT and ROL are checked by prefix, while child groups
			// are asked through their own CanConsume.
			match = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || match)
			{
				return match;
			}
			// Calls the common-order group's CanConsume, which in turn probes ORC and its own
			// child groups.
			FINANCIAL_COMMON_ORDER_DFT_P03 FINANCIAL_COMMON_ORDERSegment = new FINANCIAL_COMMON_ORDER_DFT_P03();
			match = FINANCIAL_COMMON_ORDERSegment.CanConsume(availableData, options);
			if (IsRequired("FINANCIAL_COMMON_ORDER", options.Version) || match)
			{
				return match;
			}
			match = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || match)
			{
				return match;
			}
			match = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ROL", options.Version) || match)
			{
				return match;
			}
			// Reached only when all six members are optional for this version and none matched.
			return false;
		}

		/// <summary>
		/// Static, so every instance of this class shares it; it is assigned only in the static
		/// constructor.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// The name omits the message-type suffix that the class name carries.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "FINANCIAL"; }
		}

		/// <summary>
		/// Emits the members in parsing order, skipping null members, null or empty arrays, and
		/// parts whose text is null or empty. Each common-order entry's text comes from that
		/// group's own GetER7 and may already hold several carriage-return separated lines.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if (FT1 != null)
			{
				string segmentText = FT1.GetER7(options);
				if (!string.IsNullOrEmpty(segmentText))
					segments.Add(segmentText);
			}
			if (FINANCIAL_PROCEDURE != null && FINANCIAL_PROCEDURE.Length > 0)
				for (var i = 0; i < FINANCIAL_PROCEDURE.Length; i++)
				{
					string segmentText = FINANCIAL_PROCEDURE[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentText))
						segments.Add(segmentText);
				}
			if (NTE != null && NTE.Length > 0)
				for (var i = 0; i < NTE.Length; i++)
				{
					string segmentText = NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentText))
						segments.Add(segmentText);
				}
			if (FINANCIAL_COMMON_ORDER != null && FINANCIAL_COMMON_ORDER.Length > 0)
				for (var i = 0; i < FINANCIAL_COMMON_ORDER.Length; i++)
				{
					string segmentText = FINANCIAL_COMMON_ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentText))
						segments.Add(segmentText);
				}
			if (PRT != null && PRT.Length > 0)
				for (var i = 0; i < PRT.Length; i++)
				{
					string segmentText = PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentText))
						segments.Add(segmentText);
				}
			if (ROL != null && ROL.Length > 0)
				for (var i = 0; i < ROL.Length; i++)
				{
					string segmentText = ROL[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentText))
						segments.Add(segmentText);
				}
			// Example: FT1 giving "F", no procedures, and one NTE giving "N" yields "F\rN"; with
			// nothing set, the result is an empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
