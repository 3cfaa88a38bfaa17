/*
 * Holds a PV1 segment and an optional PV2 segment as one group, with attributes for versions v23
 * through v281. A parser calls CanConsume on a text line to decide whether the group starts there.
 * It then calls ConsumeTextSegmentsForGroup, which pops PV1 and then PV2 from a shared stack of
 * segment strings. The static constructor fills a per-class map from the attributes, and the base
 * class reads that map through MAP_OF_SEGMENT_TO_REQUIRED. GetER7 turns the two properties back
 * into segment text.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelriFen.DataTypes;
	using TorveNor.Design.Properties;

		[System.Runtime.Serialization.DataContract]
	public class PATIENT_VISIT_PPR_PC1 : AbstractGroup
	{
		/// <summary>
		/// PV1 is required in all nine listed versions. Only the number changes: 4 up to v24, 5 for
		/// v25 and v251, and 6 from v26 on.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("4 PV1", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }
	
		/// <summary>
		/// PV2 is marked not required in every listed version, unlike PV1.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("6 PV2", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }
	
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// PV1 is popped before PV2 because the segments sit on the stack in message order.
			// Each call works on the top of the stack as the previous call left it.
			PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
	
			}
	
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Traced outcomes: a line starting "PV1|" returns true. A line starting "PV2|" returns
			// true only when IsRequired says PV1 is optional for options.Version. Any other line
			// returns false. The match ignores case, so "pv1" also counts.
			bool result = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV1", options.Version) == false && result == false)
			{
				result = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("PV2", options.Version) == false && result == false)
					return false;
			}
			return result;
		}

		// static Dictionary version of our required properties
		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		/// <summary>
		/// Static field initializers run before the static constructor body, so this map exists
		/// when SetupStaticPropertyMap fills it. One map serves every instance of this class.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
	
		static PATIENT_VISIT_PPR_PC1()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_PPR_PC1));
		}

		// HL7 entity name.  Allows us to group similar messages in our UI.
		public override string HL7ENTITY_TYPE_NAME => "PATIENT_VISIT";
	
		// Generated ER7 for this group
		public override string GetER7( HL7ParserOptions options ) 
		{
			// construct a list of segments, when completed we'll concatenate them
			List<string> listFields = new List<string>();
	
			if( PV1 != null )
			{
				string val = PV1.GetER7( options );
				if( string.IsNullOrEmpty( val ) == false )
					listFields.Add( val );
			}
	
			if( PV2 != null )
			{
				string val = PV2.GetER7( options );
				if( string.IsNullOrEmpty( val ) == false )
					listFields.Add( val );
			}
	
			// The text is joined with "\r" in PV1, PV2 order. Null properties and empty ER7
			// results are skipped, so with neither segment set the result is an empty string and
			// no stray separator appears.
			return String.Join( "\r", listFields.ToArray() );
		}
	}
 }
