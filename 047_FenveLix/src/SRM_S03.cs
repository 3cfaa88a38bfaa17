/*
 * Models one SRM/S03 message as typed properties, one for each segment or segment group, whose
 * HL7Field attributes give, per HL7 version, the position, whether it repeats and whether it is
 * required. ConsumeTextSegments fills those properties by popping text lines off a stack in the
 * order the chosen version lays them out, then passes any leftovers to the Z-segment reader.
 * GetER7 walks the same properties in a fixed order to rebuild carriage-return separated text,
 * skipping anything null or empty. A static map of segment name to required flag is built once
 * from this type and shared by all instances through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using TorveNor.Design.Properties;
	using TorveNor.Design.Properties.Attributes;
	using WelriFen.DataTypes;
	using FenveLix;

	/// <summary>
	/// Each property carries one HL7Field attribute for every version it exists in, and the
	/// positions shift between versions. For example, APR sits at 4 for v23 to v24 but at 3 from
	/// v25 on, and NTE moves from 8 to 4. GENERAL_RESOURCE, LOCATION_RESOURCE and
	/// PERSONNEL_RESOURCE are attributed only for v23, v231 and v24, and DG1 only for v28 and v281.
	/// The last attribute argument names a group type: from v231 on it reads as the S01 group name,
	/// while the property type stays the S03 class.
	/// </summary>
	[DataContract]
	public class SRM_S03 : AbstractMessage {

		/// <summary>
		/// Segment name to required flag, filled once by the static constructor and shared by every
		/// instance rather than rebuilt per message.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <c>SRM_S03</c> constructor
		public SRM_S03 () {
			// MSH belongs to the base class, and the message type is only stamped when MSH already
			// exists, so a null MSH leaves it unset here.
			if ( this.MSH != null ) {
				// Replaces whatever message type MSH held with code SRM and trigger S03.
				this.MSH.MessageType = new MSG () { MessageCode = "SRM", TriggerEvent = "S03" };
			}
		}

		/// <summary>get and set <c>ARQ</c></summary>
		[DataMember]
		[PropertyClassification("ARQ", 2)]
		[HL7Field ( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ARQ" )]
		[HL7Field ( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ARQ" )]
		[HL7Field ( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ARQ" )]
		[HL7Field ( HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ARQ" )]
		[HL7Field ( HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ARQ" )]
		[HL7Field ( HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ARQ" )]
		[HL7Field ( HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ARQ" )]
		[HL7Field ( HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ARQ" )]
		[HL7Field ( HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ARQ" )]
		public ARQ ARQ { get; set; }
		/// <summary>get and set <c>APR</c></summary>
		[DataMember]
		[PropertyClassification("APR", 4)]
		[HL7Field ( HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR" )]
		[HL7Field ( HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "APR" )]
		[HL7Field ( HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "APR" )]
		[HL7Field ( HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "APR" )]
		[HL7Field ( HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "APR" )]
		[HL7Field ( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "APR" )]
		[HL7Field ( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "APR" )]
		[HL7Field ( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "APR" )]
		[HL7Field ( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "APR" )]
		public APR APR { get; set; }
		/// <summary>get and set <c>NTE</c></summary>
		[DataMember]
		[PropertyClassification("NTE", 8)]
		[HL7Field ( HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field ( HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field ( HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field ( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field ( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field ( HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field ( HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field ( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field ( HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		public NTE[] NTE { get; set; }
		/// <summary>get and set <c>PATIENT</c></summary>
		[DataMember]
		[PropertyClassification("PATIENT", 11)]
		[HL7Field ( HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S03" )]
		[HL7Field ( HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01" )]
		[HL7Field ( HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01" )]
		[HL7Field ( HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01" )]
		[HL7Field ( HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01" )]
		[HL7Field ( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01" )]
		[HL7Field ( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01" )]
		[HL7Field ( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01" )]
		[HL7Field ( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01" )]
		public PATIENT_SRM_S03[] PATIENT { get; set; }
		/// <summary>get and set <c>RESOURCES</c></summary>
		[DataMember]
		[PropertyClassification("RESOURCES", 32)]
		[HL7Field ( HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S03" )]
		[HL7Field ( HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01" )]
		[HL7Field ( HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01" )]
		[HL7Field ( HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01" )]
		[HL7Field ( HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01" )]
		[HL7Field ( HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01" )]
		[HL7Field ( HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01" )]
		[HL7Field ( HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01" )]
		[HL7Field ( HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01" )]
		public RESOURCES_SRM_S03[] RESOURCES { get; set; }
		/// <summary>get and set <c>GENERAL_RESOURCE</c></summary>
		[DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 47)]
		[HL7Field ( HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S03" )]
		[HL7Field ( HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01" )]
		[HL7Field ( HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01" )]
		public GENERAL_RESOURCE_SRM_S03 GENERAL_RESOURCE { get; set; }
		/// <summary>get and set <c>LOCATION_RESOURCE</c></summary>
		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 60)]
		[HL7Field ( HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S03" )]
		[HL7Field ( HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01" )]
		[HL7Field ( HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01" )]
		public LOCATION_RESOURCE_SRM_S03[] LOCATION_RESOURCE { get; set; }
		/// <summary>get and set <c>PERSONNEL_RESOURCE</c></summary>
		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 73)]
		[HL7Field ( HL7Version.v23, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S03" )]
		[HL7Field ( HL7Version.v231, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01" )]
		[HL7Field ( HL7Version.v24, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01" )]
		public PERSONNEL_RESOURCE_SRM_S03 PERSONNEL_RESOURCE { get; set; }
		/// <summary>get and set <c>DG1</c></summary>
		[DataMember]
		[PropertyClassification("DG1", 13)]
		[HL7Field ( HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DG1" )]
		[HL7Field ( HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DG1" )]
		public DG1[] DG1 { get; set; }

		/// <summary>
		/// Reads this message's segments from availableData, whose top holds the next unread line.
		/// The helpers take lines off the top, so the calls must run in the segment order of the
		/// version. options.Version matches at most one of the blocks below, because each compares
		/// against a different version value. A version that matches none parses no standard
		/// segments and only reaches the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments ( Stack<string> availableData, HL7ParserOptions options ) {
			// v23, v231 and v24 share one layout: ARQ, APR and NTE, then the PATIENT and RESOURCES
			// group arrays, then the three resource groups that later versions drop.
			if ( HL7Version.v23 == options.Version ) {
	            // ARQ comes first because it is the first segment after MSH in every version
	            // handled here; APR must follow it.
	            ARQ = PopSegmentParseAndCheckRequired<ARQ> ( availableData, options, "ARQ" );
	            APR = PopSegmentParseAndCheckRequired<APR> ( availableData, options, "APR" );
	            // NTE can repeat, so the array variant collects the NTE lines into one array
	            // instead of a single object.
	            NTE = PopSegmentParseAndCheckRequiredArray<NTE> ( availableData, options, "NTE" );
	            // Groups span several segments. PATIENT groups are built before RESOURCES is
	            // tried, so patient lines must come first in the text.
	            PATIENT = ProcessGroupArray<PATIENT_SRM_S03> ( availableData, options, "PATIENT" );
	            RESOURCES = ProcessGroupArray<RESOURCES_SRM_S03> ( availableData, options, "RESOURCES" );
	            // GENERAL_RESOURCE and PERSONNEL_RESOURCE are single groups, while
	            // LOCATION_RESOURCE, read between them, repeats.
	            GENERAL_RESOURCE = ProcessGroup<GENERAL_RESOURCE_SRM_S03> ( availableData, options, "GENERAL_RESOURCE" );
	            LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRM_S03> ( availableData, options, "LOCATION_RESOURCE" );
	            PERSONNEL_RESOURCE = ProcessGroup<PERSONNEL_RESOURCE_SRM_S03> ( availableData, options, "PERSONNEL_RESOURCE" );
			}

			if ( HL7Version.v231 == options.Version ) {
	            ARQ = PopSegmentParseAndCheckRequired<ARQ> ( availableData, options, "ARQ" );
	            APR = PopSegmentParseAndCheckRequired<APR> ( availableData, options, "APR" );
	            NTE = PopSegmentParseAndCheckRequiredArray<NTE> ( availableData, options, "NTE" );
	            PATIENT = ProcessGroupArray<PATIENT_SRM_S03> ( availableData, options, "PATIENT" );
	            RESOURCES = ProcessGroupArray<RESOURCES_SRM_S03> ( availableData, options, "RESOURCES" );
	            GENERAL_RESOURCE = ProcessGroup<GENERAL_RESOURCE_SRM_S03> ( availableData, options, "GENERAL_RESOURCE" );
	            LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRM_S03> ( availableData, options, "LOCATION_RESOURCE" );
	            PERSONNEL_RESOURCE = ProcessGroup<PERSONNEL_RESOURCE_SRM_S03> ( availableData, options, "PERSONNEL_RESOURCE" );
			}

			if ( HL7Version.v24 == options.Version ) {
	            ARQ = PopSegmentParseAndCheckRequired<ARQ> ( availableData, options, "ARQ" );
	            APR = PopSegmentParseAndCheckRequired<APR> ( availableData, options, "APR" );
	            NTE = PopSegmentParseAndCheckRequiredArray<NTE> ( availableData, options, "NTE" );
	            PATIENT = ProcessGroupArray<PATIENT_SRM_S03> ( availableData, options, "PATIENT" );
	            RESOURCES = ProcessGroupArray<RESOURCES_SRM_S03> ( availableData, options, "RESOURCES" );
	            GENERAL_RESOURCE = ProcessGroup<GENERAL_RESOURCE_SRM_S03> ( availableData, options, "GENERAL_RESOURCE" );
	            LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRM_S03> ( availableData, options, "LOCATION_RESOURCE" );
	            PERSONNEL_RESOURCE = ProcessGroup<PERSONNEL_RESOURCE_SRM_S03> ( availableData, options, "PERSONNEL_RESOURCE" );
			}

			// From v25 to v27 parsing stops after RESOURCES. GENERAL_RESOURCE, LOCATION_RESOURCE
			// and PERSONNEL_RESOURCE are not read, so any such lines are left for the step below.
			if ( HL7Version.v25 == options.Version ) {
	            ARQ = PopSegmentParseAndCheckRequired<ARQ> ( availableData, options, "ARQ" );
	            APR = PopSegmentParseAndCheckRequired<APR> ( availableData, options, "APR" );
	            NTE = PopSegmentParseAndCheckRequiredArray<NTE> ( availableData, options, "NTE" );
	            PATIENT = ProcessGroupArray<PATIENT_SRM_S03> ( availableData, options, "PATIENT" );
	            RESOURCES = ProcessGroupArray<RESOURCES_SRM_S03> ( availableData, options, "RESOURCES" );
			}

			if ( HL7Version.v251 == options.Version ) {
	            ARQ = PopSegmentParseAndCheckRequired<ARQ> ( availableData, options, "ARQ" );
	            APR = PopSegmentParseAndCheckRequired<APR> ( availableData, options, "APR" );
	            NTE = PopSegmentParseAndCheckRequiredArray<NTE> ( availableData, options, "NTE" );
	            PATIENT = ProcessGroupArray<PATIENT_SRM_S03> ( availableData, options, "PATIENT" );
	            RESOURCES = ProcessGroupArray<RESOURCES_SRM_S03> ( availableData, options, "RESOURCES" );
			}

			if ( HL7Version.v26 == options.Version ) {
	            ARQ = PopSegmentParseAndCheckRequired<ARQ> ( availableData, options, "ARQ" );
	            APR = PopSegmentParseAndCheckRequired<APR> ( availableData, options, "APR" );
	            NTE = PopSegmentParseAndCheckRequiredArray<NTE> ( availableData, options, "NTE" );
	            PATIENT = ProcessGroupArray<PATIENT_SRM_S03> ( availableData, options, "PATIENT" );
	            RESOURCES = ProcessGroupArray<RESOURCES_SRM_S03> ( availableData, options, "RESOURCES" );
			}

			if ( HL7Version.v27 == options.Version ) {
	            ARQ = PopSegmentParseAndCheckRequired<ARQ> ( availableData, options, "ARQ" );
	            APR = PopSegmentParseAndCheckRequired<APR> ( availableData, options, "APR" );
	            NTE = PopSegmentParseAndCheckRequiredArray<NTE> ( availableData, options, "NTE" );
	            PATIENT = ProcessGroupArray<PATIENT_SRM_S03> ( availableData, options, "PATIENT" );
	            RESOURCES = ProcessGroupArray<RESOURCES_SRM_S03> ( availableData, options, "RESOURCES" );
			}

			// v28 keeps the v25 layout and adds a repeating DG1 segment after RESOURCES.
			if ( HL7Version.v28 == options.Version ) {
	            ARQ = PopSegmentParseAndCheckRequired<ARQ> ( availableData, options, "ARQ" );
	            APR = PopSegmentParseAndCheckRequired<APR> ( availableData, options, "APR" );
	            NTE = PopSegmentParseAndCheckRequiredArray<NTE> ( availableData, options, "NTE" );
	            PATIENT = ProcessGroupArray<PATIENT_SRM_S03> ( availableData, options, "PATIENT" );
	            RESOURCES = ProcessGroupArray<RESOURCES_SRM_S03> ( availableData, options, "RESOURCES" );
	            DG1 = PopSegmentParseAndCheckRequiredArray<DG1> ( availableData, options, "DG1" );
			}

			// v281 reads exactly the same sequence as v28, including the trailing DG1 array.
			if ( HL7Version.v281 == options.Version ) {
	            ARQ = PopSegmentParseAndCheckRequired<ARQ> ( availableData, options, "ARQ" );
	            APR = PopSegmentParseAndCheckRequired<APR> ( availableData, options, "APR" );
	            NTE = PopSegmentParseAndCheckRequiredArray<NTE> ( availableData, options, "NTE" );
	            PATIENT = ProcessGroupArray<PATIENT_SRM_S03> ( availableData, options, "PATIENT" );
	            RESOURCES = ProcessGroupArray<RESOURCES_SRM_S03> ( availableData, options, "RESOURCES" );
	            DG1 = PopSegmentParseAndCheckRequiredArray<DG1> ( availableData, options, "DG1" );
			}

			// Anything left after the version's layout is offered to the Z-segment reader. The
			// null and count check keeps it from running when nothing remains.
			if ( availableData != null && availableData.Count > 0 ) {
				ConsumeZSegmentsFromText ( availableData, options );
			}
			// The same stack is returned, so the caller sees whatever lines were still not taken.
			return availableData;
		}  //End ConsumeTextSegments

		/// <summary>
		/// Hands base-class code this type's static required map, so every instance shares the one
		/// built in the static constructor.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Lists segment names for a version. Only v23 also names the segments inside the groups
		/// (PID through AIP). The other versions list just MSH and the top-level segments, with DG1
		/// added for v28 and v281.
		/// </summary>
		public override string[] GetSegmentListForVersion ( HL7Version version ) {
			if (HL7Version.v23 == version) {
				return new string[] { 
					"MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP"
				};
			} else if (HL7Version.v231 == version) {
				return new string[] { 
					"MSH", "ARQ", "APR", "NTE"
				};
			} else if (HL7Version.v24 == version) {
				return new string[] { 
					"MSH", "ARQ", "APR", "NTE"
				};
			} else if (HL7Version.v25 == version) {
				return new string[] { 
					"MSH", "ARQ", "APR", "NTE"
				};
			} else if (HL7Version.v251 == version) {
				return new string[] { 
					"MSH", "ARQ", "APR", "NTE"
				};
			} else if (HL7Version.v26 == version) {
				return new string[] { 
					"MSH", "ARQ", "APR", "NTE"
				};
			} else if (HL7Version.v27 == version) {
				return new string[] { 
					"MSH", "ARQ", "APR", "NTE"
				};
			} else if (HL7Version.v28 == version) {
				return new string[] { 
					"MSH", "ARQ", "APR", "NTE", "DG1"
				};
			} else if (HL7Version.v281 == version) {
				return new string[] { 
					"MSH", "ARQ", "APR", "NTE", "DG1"
				};
			} return new string[] {  };
		}  //End GetSegmentListForVersion
		/// <summary>
		/// Fixed structure name, matching the SRM code and S03 trigger that the constructor writes
		/// into MSH.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "SRM_S03"; } }
		/// <summary>
		/// A static constructor runs once, before the type is first used, so the map is filled
		/// before any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static SRM_S03 () {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Given this type so the map is populated from SRM_S03's own members.
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(SRM_S03) );
		} 
		/// <summary>
		/// Serialises in one fixed order regardless of options.Version: MSH, ARQ, APR, NTE,
		/// PATIENT, RESOURCES, the three older resource groups, DG1, then Z segments. Any property
		/// that is set is written, so a message built by hand for v25 that also holds
		/// GENERAL_RESOURCE would still emit it.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> messageString = new List<string>();
			// Null single segments are skipped, so a missing one contributes no line at all rather
			// than an empty entry.
			if (this.MSH != null) {
				messageString.Add(this.MSH.GetER7(options));

			}

			if (this.ARQ != null) {
				messageString.Add(this.ARQ.GetER7(options));

			}

			if (this.APR != null) {
				messageString.Add(this.APR.GetER7(options));

			}

			// Repeating segments write one entry per element in array order. A null or zero-length
			// array adds nothing.
			if (this.NTE != null && this.NTE.Length > 0) {
				for (int i = 0; i < this.NTE.Length; i++) {
					messageString.Add(this.NTE[i].GetER7(options));

				}

			}

			// Each group adds its own ER7 text as one list entry, in the same order the parser
			// reads the groups.
			if ( PATIENT != null && PATIENT.Length > 0) {
				for ( int i = 0; i < PATIENT.Length; i++) {
					messageString.Add(PATIENT[i].GetER7(options));

				}

			}

			if ( RESOURCES != null && RESOURCES.Length > 0) {
				for ( int i = 0; i < RESOURCES.Length; i++) {
					messageString.Add(RESOURCES[i].GetER7(options));

				}

			}

			// Single groups follow the same null rule as single segments.
			if ( GENERAL_RESOURCE != null) {
				messageString.Add( GENERAL_RESOURCE.GetER7(options));

			}

			if ( LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0) {
				for ( int i = 0; i < LOCATION_RESOURCE.Length; i++) {
					messageString.Add(LOCATION_RESOURCE[i].GetER7(options));

				}

			}

			if ( PERSONNEL_RESOURCE != null) {
				messageString.Add( PERSONNEL_RESOURCE.GetER7(options));

			}

			// DG1 is written after every group. For text parsed as v28 or v281 the older resource
			// groups stay unset, so DG1 lands right after RESOURCES, as it was read.
			if ( DG1 != null && DG1.Length > 0) {
				for ( int i = 0; i < DG1.Length; i++) {
					messageString.Add(DG1[i].GetER7(options));

				}

			}

			// Custom Z segments are appended after every standard segment.
			messageString.AddRange(this.GetZSegmentsER7(options));

			// Entries are joined with carriage returns and no trailing one. For example, MSH, ARQ
			// and two NTE entries give four lines separated by three carriage returns.
			return string.Join( "\r", messageString.ToArray());
		}  //End GetER7
	}
}
