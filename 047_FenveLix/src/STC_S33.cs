using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class STC_S33 : AbstractMessage
	{
		private static readonly Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public STC_S33()
		{
			// MSH may be null at this point. If it is, no message type is set and STC^S33 has to
			// be supplied some other way.
			if(MSH != null)
			{
				MSH.MessageType = new MSG()
				{
					MessageCode = "STC",
					TriggerEvent = "S33"
				};
			}
		}

		/// <summary>
		/// Software Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// User Authentication Credential Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// Subscription Change Event Parameter Change Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("SCP", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.True, "SCP")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "SCP")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "SCP")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "SCP")]
		public SCP[] SCP { get; set; }

		/// <summary>
		/// Parse the text into the specific format for the spec and version.
		/// </summary>
		/// <param name="availableData"><see cref="Stack"/> of string where the top of the stack contains the current segment to be parsed.</param>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Every version branch pops SFT, UAC and SCP in the same order. Each pop reads from
			// the top of the stack, so this order must match the list from
			// GetSegmentListForVersion. A version other than v26, v27, v28 or v281 matches no
			// branch and leaves all three properties unset.
			if ( HL7Version.v26 == options.Version ) {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				SCP = PopSegmentParseAndCheckRequiredArray<SCP>(availableData, options, "SCP");
			}
			if ( HL7Version.v27 == options.Version ) {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				SCP = PopSegmentParseAndCheckRequiredArray<SCP>(availableData, options, "SCP");
			}
			if ( HL7Version.v28 == options.Version ) {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				SCP = PopSegmentParseAndCheckRequiredArray<SCP>(availableData, options, "SCP");
			}
			if ( HL7Version.v281 == options.Version ) {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				SCP = PopSegmentParseAndCheckRequiredArray<SCP>(availableData, options, "SCP");
			}
			// Anything still on the stack after the known segments goes to the Z-segment reader. A
			// null or empty stack skips that step, and the same stack is returned to the caller.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		/// <summary>
		/// Returns the map of segments and if they are required for a given version.
		/// Should be defined in the sub class.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Returns the list of segment names for a given version.
		/// It must match the order and be the same list as a parse may use.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// For every supported version the list is MSH followed by the segments popped in
			// ConsumeTextSegments, in the same order.
			if ( HL7Version.v26 == version ) {
				return new string[] {
					"MSH",
					"SFT",
					"UAC",
					"SCP"
				};
			}
			if ( HL7Version.v27 == version ) {
				return new string[] {
					"MSH",
					"SFT",
					"UAC",
					"SCP"
				};
			}
			if ( HL7Version.v28 == version ) {
				return new string[] {
					"MSH",
					"SFT",
					"UAC",
					"SCP"
				};
			}
			if ( HL7Version.v281 == version ) {
				return new string[] {
					"MSH",
					"SFT",
					"UAC",
					"SCP"
				};
			}
			// An unsupported version gets an empty array instead of null, so callers can iterate
			// without a check.
			return new string[] {};
		}

		/// <summary>
		/// HL7 Entity Type Name.
		/// None normalized format but compact and good for UI
		/// indication.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "STC_S33";
			}
		} 
		/// <summary>
		/// Runs once per type and fills the shared dictionary that every instance returns from
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static STC_S33()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( STC_S33 ) );
		}

		/// <summary>
		/// GetER7
		/// It calls GetER7 on the MSH and other entities and returns a composite string.
		/// </summary>
		public override string GetER7( HL7ParserOptions options )
		{
			// Segments are written in the fixed order MSH, SFT, UAC, SCP, then Z segments, and
			// String.Join puts "\r" only between them. For example, one SFT and two SCP give five
			// segments with four separators.
			List<string> segmentsER7 = new List<string>();
			if (MSH != null)
				segmentsER7.Add(MSH.GetER7(options));
			if (SFT != null && SFT.Length != 0)
			{
				for (int x = 0; x < SFT.Length; x++)
				{
					// Array elements are used without a null check, so every entry must be set
					// before writing.
					segmentsER7.Add(SFT[x].GetER7(options));
				}
			}
			if (UAC != null)
				segmentsER7.Add(UAC.GetER7(options));
			// An empty or null SCP array writes nothing. Although SCP is marked required, no check
			// is made on output.
			if (SCP != null && SCP.Length != 0)
			{
				for (int x = 0; x < SCP.Length; x++)
				{
					segmentsER7.Add(SCP[x].GetER7(options));
				}
			}
			segmentsER7.AddRange(GetZSegmentsER7(options));
			return String.Join("\r", segmentsER7.ToArray());
		}
	}
}
