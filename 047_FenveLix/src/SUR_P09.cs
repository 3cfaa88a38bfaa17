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
	public class SUR_P09 : AbstractMessage
	{
		private static readonly Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public SUR_P09()
		{
			// With a null MSH the SUR^P09 message type is not assigned.
			if(MSH != null)
			{
				MSH.MessageType = new MSG()
				{
					MessageCode = "SUR",
					TriggerEvent = "P09"
				};
			}
		}

		/// <summary>
		/// Facility Group.  A group is a special type of abstract entity which contains entities and groups.
		/// </summary>
		[DataMember]
		[PropertyClassification("FACILITY", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "FACILITY_SUR_P09")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "FACILITY_SUR_P09")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.True, "FACILITY_SUR_P09")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.True, "FACILITY_SUR_P09")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.True, "FACILITY_SUR_P09")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.True, "FACILITY_SUR_P09")]
		public FACILITY_SUR_P09[] FACILITY { get; set; }

		/// <summary>
		/// Parse the text into the specific format for the spec and version.
		/// </summary>
		/// <param name="availableData"><see cref="Stack"/> of string where the top of the stack contains the current segment to be parsed.</param>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// FACILITY is a repeating group, so it is read with ProcessGroupArray instead of a
			// segment pop. The call is identical for all six versions, and any version outside
			// them leaves FACILITY unset.
			if ( HL7Version.v23 == options.Version ) {
				FACILITY = ProcessGroupArray<FACILITY_SUR_P09>(availableData, options, "FACILITY");
			}
			if ( HL7Version.v231 == options.Version ) {
				FACILITY = ProcessGroupArray<FACILITY_SUR_P09>(availableData, options, "FACILITY");
			}
			if ( HL7Version.v24 == options.Version ) {
				FACILITY = ProcessGroupArray<FACILITY_SUR_P09>(availableData, options, "FACILITY");
			}
			if ( HL7Version.v25 == options.Version ) {
				FACILITY = ProcessGroupArray<FACILITY_SUR_P09>(availableData, options, "FACILITY");
			}
			if ( HL7Version.v251 == options.Version ) {
				FACILITY = ProcessGroupArray<FACILITY_SUR_P09>(availableData, options, "FACILITY");
			}
			if ( HL7Version.v26 == options.Version ) {
				FACILITY = ProcessGroupArray<FACILITY_SUR_P09>(availableData, options, "FACILITY");
			}
			// Leftover segments are passed to the Z-segment reader only when the stack is non-null
			// and not empty.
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
			// v23 through v24 list FAC, PSH, PDC and NTE after MSH. From v25 on, ED is appended.
			// The parse code does not change between versions, so the extra segment is handled
			// inside the facility group.
			if ( HL7Version.v23 == version ) {
				return new string[] {
					"MSH",
					"FAC",
					"PSH",
					"PDC",
					"NTE"
				};
			}
			if ( HL7Version.v231 == version ) {
				return new string[] {
					"MSH",
					"FAC",
					"PSH",
					"PDC",
					"NTE"
				};
			}
			if ( HL7Version.v24 == version ) {
				return new string[] {
					"MSH",
					"FAC",
					"PSH",
					"PDC",
					"NTE"
				};
			}
			if ( HL7Version.v25 == version ) {
				return new string[] {
					"MSH",
					"FAC",
					"PSH",
					"PDC",
					"NTE",
					"ED"
				};
			}
			if ( HL7Version.v251 == version ) {
				return new string[] {
					"MSH",
					"FAC",
					"PSH",
					"PDC",
					"NTE",
					"ED"
				};
			}
			if ( HL7Version.v26 == version ) {
				return new string[] {
					"MSH",
					"FAC",
					"PSH",
					"PDC",
					"NTE",
					"ED"
				};
			}
			// Unsupported versions return an empty list, not null.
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
				return "SUR_P09";
			}
		} 
		static SUR_P09()
		{
			// Built once for the type; all instances share this dictionary through
			// MAP_OF_SEGMENT_TO_REQUIRED.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( SUR_P09 ) );
		}

		/// <summary>
		/// GetER7
		/// It calls GetER7 on the MSH and other entities and returns a composite string.
		/// </summary>
		public override string GetER7( HL7ParserOptions options )
		{
			// Each facility writes its own segments as one string. Joining with "\r" places those
			// after MSH and before any Z segments.
			List<string> segmentsER7 = new List<string>();
			if (MSH != null)
				segmentsER7.Add(MSH.GetER7(options));
			// A null or empty FACILITY array writes only MSH and Z segments, even though the group
			// is marked required.
			if (FACILITY != null && FACILITY.Length != 0)
			{
				for (int x = 0; x < FACILITY.Length; x++)
				{
					segmentsER7.Add(FACILITY[x].GetER7(options));
				}
			}
			segmentsER7.AddRange(GetZSegmentsER7(options));
			return String.Join("\r", segmentsER7.ToArray());
		}
	}
}
