/*
 * Pairs a required PV1 segment with an optional PV2 segment for v23 alone. Parsing runs in two
 * steps: CanConsume checks the next line, then ConsumeTextSegmentsForGroup pops PV1 and then PV2
 * off the shared stack. The static constructor loads the attribute flags into a per-class map.
 * GetER7 rebuilds the text from whichever segments are set.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelriFen.DataTypes;
	using TorveNor.Design.Properties;

		[System.Runtime.Serialization.DataContract]
	public class PATIENT_VISIT_PPR_PC3 : AbstractGroup
	{
		/// <summary>
		/// PV1 has a single v23 entry: number 4, required.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("4 PV1", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }
	
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("6 PV2", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }
	
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// PV1 has to be taken before PV2, because each call sees the stack top left by the
			// call before it.
			PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
	
			}
	
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// For example, "pv1|..." matches because case is ignored. "PV2|..." matches only if
			// PV1 is not required for options.Version. Other lines return false.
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
		/// Each group class has its own static map, so this one never mixes with the maps of the
		/// other groups.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
	
		static PATIENT_VISIT_PPR_PC3()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_PPR_PC3));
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
	
			// Carriage returns separate the segments. Null or empty segments add nothing, so a
			// group with no segments returns an empty string.
			return String.Join( "\r", listFields.ToArray() );
		}
	}
 }
