/*
 * Models one observation group of a query response: a required OBR segment, optional repeating NTE
 * notes and optional repeating RESULTS subgroups. The parser asks CanConsume whether the next text
 * line can open the group, and ConsumeTextSegmentsForGroup then fills the three properties from
 * one shared stack of segment lines. GetER7 walks the same properties in the same order to write
 * them back as text. Per-version required flags live in one static map, built once per class and
 * shared by every instance.
 */
namespace FenveLix
{
	using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Collections.Generic;
    using System.Runtime.Serialization;
	using System;
	
	/// <summary>
	/// Represents the HL7 message OBSERVATION_RQA segment.  
	/// This message structure contains the following elements; 
	/// please refer to the message structure tables below for further information on this structure.
	/// <PRE>
	/// Segment               Description                                                                         Status
	/// ============================================================================================================
	/// ----                     [OBR]                                                             Required
	/// ----                     [{NTE}]                                                           Optional
	/// ----                     [{RESULTS}]                                                       Optional
	/// </PRE>
	/// </summary>
	[DataContract]
	public  class OBSERVATION_RQA_I08 : AbstractGroup 
	{
		/// <summary>
		/// Maps a segment name to its required flag, one map for the whole class; the static
		/// constructor fills it and the base class reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		
		
		/// <summary>
		/// Get or Set the message structure element OBR
		/// </summary>
		[DataMember]
		[PropertyClassification("72 OBR", 72)]
		[HL7Field(HL7Version.v23,72,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v231,71,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v24,71,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v25,37,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v251,37,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v26,38,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v27,35,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v28,35,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v281,35,HL7Repeat.False,HL7Required.True,"OBR")]
		public  OBR  OBR { get; set; }
		
		/// <summary>
		/// Get or Set the message structure element NTE for repeating objects
		/// </summary>
		[DataMember]
		[PropertyClassification("75 NTE", 75)]
		[HL7Field(HL7Version.v23,75,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v231,97,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v24,97,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v25,51,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v251,51,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v26,52,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v27,46,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v28,47,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v281,47,HL7Repeat.True,HL7Required.False,"NTE")]
		public  NTE[] NTE { get; set; }
			
		
		
		/// <summary>
		/// Get or Set the message structure element RESULTS for repeating objects
		/// </summary>
		[DataMember]
		[PropertyClassification("78 RESULTS", 78)]
		[HL7Field(HL7Version.v23,78,HL7Repeat.True,HL7Required.False,"RESULTS_RQA_I08")]
		[HL7Field(HL7Version.v231,77,HL7Repeat.True,HL7Required.False,"RESULTS_RQA_I08")]
		[HL7Field(HL7Version.v24,77,HL7Repeat.True,HL7Required.False,"RESULTS_RQA_I08")]
		[HL7Field(HL7Version.v25,39,HL7Repeat.True,HL7Required.False,"RESULTS_RQA_I08")]
		[HL7Field(HL7Version.v251,39,HL7Repeat.True,HL7Required.False,"RESULTS_RQA_I08")]
		[HL7Field(HL7Version.v26,40,HL7Repeat.True,HL7Required.False,"RESULTS_RQA_I08")]
		[HL7Field(HL7Version.v27,37,HL7Repeat.True,HL7Required.False,"RESULTS_RQA_I08")]
		[HL7Field(HL7Version.v28,37,HL7Repeat.True,HL7Required.False,"RESULTS_RQA_I08")]
		[HL7Field(HL7Version.v281,37,HL7Repeat.True,HL7Required.False,"RESULTS_RQA_I08")]
		public  RESULTS_RQA_I08[] RESULTS { get; set; }
		

		
		
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// All three helpers take the same stack, so the order of these calls (OBR, then NTE,
			// then RESULTS) is the order in which segments are drawn from it.
			this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			// RESULTS is a nested group rather than a segment, so it uses the group-array helper
			// and not a segment parser.
			RESULTS = this.ProcessGroupArray<RESULTS_RQA_I08>(availableData, options, "RESULTS");
		}

		/// <summary>
		/// Decides from the single next line whether this group can start there; the first member
		/// that is required or present settles the answer.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The match is a case-insensitive ordinal prefix test, so a line starting "obr|" also
			// counts.
			bool OBRFound = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			// OBR is marked required in every version listed on its property, so for those
			// versions this branch always returns and the later checks never run. For example, a
			// next line "NTE|1||text" under v23 gives false here, not a match on NTE.
			if(IsRequired("OBR",options.Version) || OBRFound)
			{
				return OBRFound;
			}
			bool NTEFound = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE",options.Version) || NTEFound)
			{
				return NTEFound;
			}
			
			// A fresh RESULTS_RQA_I08 instance is asked, so the subgroup's own rules decide
			// whether its opening line is present.
			bool RESULTSFound = new RESULTS_RQA_I08().CanConsume(availableData, options);
			if (IsRequired("RESULTS", options.Version) || RESULTSFound)
			{
				return RESULTSFound;
			}
			return false;
		}

		override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			// Returns the static map, so every instance sees the same flags.
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		/// <summary>
		/// Gets the HL7 message type of the current object
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "OBSERVATION"; }
		}
		/// <summary>
		/// Runs once before the class is first used, so the map is ready before any instance is
		/// parsed or checked.
		/// </summary>
		static OBSERVATION_RQA_I08()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RQA_I08));
		}



		/// <summary>
		/// Rebuilds the group's text as OBR, then each NTE, then each RESULTS group, skipping null
		/// members and any part whose text is null or empty. Example: OBR set, two NTE where the
		/// second yields "", and RESULTS null give two parts, "OBR...\rNTE..."; with nothing set,
		/// the result is an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.OBR != null)
			{
				string parseRet = this.OBR.GetER7(options);
				if (!string.IsNullOrEmpty(parseRet))
				{
					parts.Add(parseRet);
				}
			}
			if ((this.NTE != null) && (this.NTE.Length > 0))
			{
				for (int n0 = 0; (n0 < this.NTE.Length); n0++)
				{
					string parseRet = this.NTE[n0].GetER7(options);
					if (!string.IsNullOrEmpty(parseRet))
					{
						parts.Add(parseRet);
					}
				}
			}
			if ((this.RESULTS != null) && (this.RESULTS.Length > 0))
			{
				for (int n1 = 0; (n1 < this.RESULTS.Length); n1++)
				{
					string parseRet = this.RESULTS[n1].GetER7(options);
					if (!string.IsNullOrEmpty(parseRet))
					{
						parts.Add(parseRet);
					}
				}
			}
			// Carriage return is the ER7 segment separator, and Join adds none after the last
			// part.
			return String.Join ("\r", parts.ToArray());
		}
		
	}
}
