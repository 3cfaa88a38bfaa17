/*
 * Models a group made of a required PV1 segment and an optional PV2 segment, with attributes for
 * v23 through v27. CanConsume decides from one text line whether the group may begin.
 * ConsumeTextSegmentsForGroup then pops PV1 and PV2 in order from the shared stack of segment
 * strings. A static map, filled once from the attributes by the static constructor, is handed to
 * the base class. GetER7 writes the set segments back as text.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelriFen.DataTypes;
	using TorveNor.Design.Properties;

		[System.Runtime.Serialization.DataContract]
	public class PATIENT_VISIT_PPT_PCL : AbstractGroup
	{
		/// <summary>
		/// PV1 is required in every listed version. Its number moves by version: 10 in v23, 13 in
		/// v231 and v24, 10 in v25 and v251, and 11 in v26 and v27.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("10 PV1", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }
	
		/// <summary>
		/// PV2 is optional everywhere listed. Its numbers are 12 in v23, 15 in v231 and v24, 11 in
		/// v25 and v251, and 12 in v26 and v27.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("12 PV2", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }
	
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// PV1 comes before PV2 because the stack holds segments in message order.
			PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
	
			}
	
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Worked cases: "PV1|..." gives true. "PV2|..." gives true only when PV1 is optional
			// for options.Version. Anything else gives false. The comparison ignores case.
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
		/// The field initializer runs before the static constructor body, so the map exists when it
		/// is filled. The map is shared by every instance of this class.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
	
		static PATIENT_VISIT_PPT_PCL()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_PPT_PCL));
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
	
			// PV1 text, then PV2 text, joined by "\r". A null property or an empty ER7 result is
			// skipped, so an empty group returns an empty string.
			return String.Join( "\r", listFields.ToArray() );
		}
	}
 }
