/*
 * Groups a required PV1 segment with an optional PV2 segment, tagged only for v23. CanConsume
 * tests whether a line may open the group. ConsumeTextSegmentsForGroup then pops PV1 and PV2, in
 * that order, from the parser's shared stack. GetER7 writes the two segments back out, and a
 * static map built from the attributes serves the required-segment lookups.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelriFen.DataTypes;
	using TorveNor.Design.Properties;

		[System.Runtime.Serialization.DataContract]
	public class PATIENT_VISIT_PPR_PC2 : AbstractGroup
	{
		/// <summary>
		/// Only v23 is listed, with PV1 required at number 4.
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
			// The order matters: PV1 precedes PV2 on the stack, so it has to be popped first.
			PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
	
			}
	
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Returns true for a line starting with PV1, in any case. A PV2 line counts only when
			// PV1 is optional for the parse version. Every other line yields false.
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
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
	
		/// <summary>
		/// Runs once per class before first use, loading the attribute data into the static map.
		/// </summary>
		static PATIENT_VISIT_PPR_PC2()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_PPR_PC2));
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
	
			// Null or empty segments are left out, so an unset group gives an empty string.
			// Otherwise the PV1 and PV2 text are separated by a carriage return.
			return String.Join( "\r", listFields.ToArray() );
		}
	}
 }
