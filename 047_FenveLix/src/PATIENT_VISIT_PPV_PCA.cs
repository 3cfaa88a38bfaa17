/*
 * Holds a PV1 segment, required, and a PV2 segment, optional, as one group tagged for v23 through
 * v27. A parser first checks a line with CanConsume. It then calls ConsumeTextSegmentsForGroup to
 * pop PV1 and then PV2 off a shared stack of segment strings. The static constructor builds a
 * per-class map from the attributes, which the base class reads through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetER7 converts the set segments back to text.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelriFen.DataTypes;
	using TorveNor.Design.Properties;

		[System.Runtime.Serialization.DataContract]
	public class PATIENT_VISIT_PPV_PCA : AbstractGroup
	{
		/// <summary>
		/// PV1 is required for all seven versions. Its numbers are 10 in v23, 13 in v231 and v24,
		/// 10 in v25 and v251, and 11 in v26 and v27.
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
		/// PV2 is never required here. Its numbers run 12, 15, 15, 11, 11, 12, 12 across the same
		/// seven versions.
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
			// The calls follow segment order, PV1 then PV2. Swapping them would hand each call the
			// other segment at the stack top.
			PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
	
			}
	
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// A PV1 line, in any case, returns true. A PV2 line returns true only if PV1 is
			// optional in options.Version. Any other line returns false.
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
		/// Being static, this map belongs to the class, not to each instance, and the static
		/// constructor fills it once.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
	
		static PATIENT_VISIT_PPV_PCA()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_PPV_PCA));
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
	
			// Segments are joined with a carriage return. Null or empty ones are dropped, so a
			// group with no segments yields an empty string rather than a lone separator.
			return String.Join( "\r", listFields.ToArray() );
		}
	}
 }
