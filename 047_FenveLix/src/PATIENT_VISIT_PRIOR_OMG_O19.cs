/*
 * Represents a prior patient visit as a required PV1 segment plus an optional PV2 segment, with
 * attributes for v24 through v281. CanConsume inspects one text line to see whether the group may
 * start. ConsumeTextSegmentsForGroup then pops PV1 and PV2, in that order, from the shared stack.
 * The static constructor turns the attributes into a per-class map that the base class reads.
 * GetER7 writes the segments back as ER7 text under the entity name PATIENT_VISIT_PRIOR.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelriFen.DataTypes;
	using TorveNor.Design.Properties;

		[System.Runtime.Serialization.DataContract]
	public class PATIENT_VISIT_PRIOR_OMG_O19 : AbstractGroup
	{
		/// <summary>
		/// PV1 is required in all seven listed versions. Its numbers are 18 in v24, 10 in v25 and
		/// v251, 11 in v26, 12 in v27, and 13 in v28 and v281.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("18 PV1", 18)]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }
	
		/// <summary>
		/// PV2 is optional in every listed version. Its numbers are 20 in v24, 11 in v25 and v251,
		/// 12 in v26, 13 in v27, and 14 in v28 and v281.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("20 PV2", 20)]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }
	
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// PV1 is taken first because it precedes PV2 on the stack.
			PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
	
			}
	
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Examples: "PV1|..." returns true. "PV2|..." returns true only when PV1 is optional
			// for options.Version. Any other line returns false. Case is ignored in both tests.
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
		/// The initializer creates the map before the static constructor body runs, so
		/// SetupStaticPropertyMap always receives a non-null dictionary.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
	
		static PATIENT_VISIT_PRIOR_OMG_O19()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_PRIOR_OMG_O19));
		}

		// HL7 entity name.  Allows us to group similar messages in our UI.
		public override string HL7ENTITY_TYPE_NAME => "PATIENT_VISIT_PRIOR";
	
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
	
			// The result is PV1 and PV2 text joined by "\r". Null or empty segments are skipped,
			// so an empty group returns an empty string.
			return String.Join( "\r", listFields.ToArray() );
		}
	}
 }
