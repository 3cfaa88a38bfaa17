/*
 * Represents one SIU^S12 message across versions v23 to v281 and converts it between a stack of
 * text segments and an ER7 string. ConsumeTextSegments picks the branch for options.Version and
 * reads SCH, NTE, then the PATIENT and RESOURCES groups from the shared stack in that order. v23,
 * v231 and v24 then read three more resource groups, while v25 and later read TQ1 instead. GetER7
 * writes the properties back with MSH first and Z segments last, skipping any that are null or
 * empty. The static map built in the static constructor backs MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix {
	[DataContract]
	public class SIU_S12 : AbstractMessage {
		/// <summary>
		/// Each message class declares its own static map, so this one is separate from SDR_S32's
		/// and shared by every SIU_S12 instance.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// As in SDR_S32, SIU/S12 is written onto MSH only when MSH is already non-null after the
		/// base constructor; otherwise the header type is left unset.
		/// </summary>
		public SIU_S12() { 
			if ( this.MSH != null ) {
				this.MSH.MessageType = new MSG { MessageCode = "SIU", TriggerEvent = "S12" };
			} 
		}
		
		#region Segment properties
		/// <summary>
		/// The only single segment marked required, under every listed version; its numeric
		/// argument stays 2 throughout.
		/// </summary>
		[DataMember]
		[PropertyClassification("SCH", 2)]
		[HL7Field(HL7Version.v23,  2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v24,  2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v25,  2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v26,  2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v27,  2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v28,  2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		public SCH SCH {get; set;}
		/// <summary>
		/// Optional and repeating everywhere; its numeric argument is 5 for v23, v231 and v24 and 4
		/// from v25 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 5)]
		[HL7Field(HL7Version.v23,  5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24,  5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25,  4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26,  4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27,  4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28,  4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get; set;}
		/// <summary>
		/// Declared repeating for v231 and v25 onward but not for v23 or v24; the property is an
		/// array either way, so readers of it must handle any length, including none.
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT", 8)]
		[HL7Field(HL7Version.v23,  8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v24,  8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v25,  5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v26,  5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v27,  5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v28,  5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		public PATIENT_SIU_S12[] PATIENT {get; set;}
		/// <summary>
		/// Marked required under v24, v251, v26, v27, v28 and v281 but optional under v23, v231 and
		/// v25. The numeric argument ranges from 13 to 32 across versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("RESOURCES", 29)]
		[HL7Field(HL7Version.v23,  29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v24,  32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v25,  14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v26,  14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v27,  13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v28,  13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		public RESOURCES_SIU_S12[] RESOURCES {get; set;}
		/// <summary>
		/// This group and the next two carry attributes only for v23, v231 and v24, and only those
		/// branches of ConsumeTextSegments read them, so later versions never set them while
		/// parsing.
		/// </summary>
		[DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		public GENERAL_RESOURCE_SIU_S12[] GENERAL_RESOURCE {get; set;}
		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		public LOCATION_RESOURCE_SIU_S12[] LOCATION_RESOURCE {get; set;}
		/// <summary>
		/// Declared non-repeating in v231 but repeating in v23 and v24; GENERAL_RESOURCE and
		/// LOCATION_RESOURCE instead are non-repeating only in v24.
		/// </summary>
		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 61)]
		[HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		public PERSONNEL_RESOURCE_SIU_S12[] PERSONNEL_RESOURCE {get; set;}
		/// <summary>
		/// Declared and read only for v25 and later, where it takes the place of the three extra
		/// resource groups.
		/// </summary>
		[DataMember]
		[PropertyClassification("TQ1", 3)]
		[HL7Field(HL7Version.v25,  3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v26,  3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v27,  3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v28,  3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		public TQ1[] TQ1 {get; set;}
		#endregion
		
		#region TransmittableMessage interface methods
		/// <summary>
		/// Each if compares options.Version with a different version value, so at most one block
		/// runs. Inside a block the calls share one stack and each works on what the previous one
		/// left, so their order must match the segment order expected in the message. An unlisted
		/// version runs no block and leaves every property as it was.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options ) {
			if ( HL7Version.v23 == options.Version ) {
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>( availableData, options, "SCH" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				// Groups are read through ProcessGroupArray rather than the single-segment
				// readers, each passed the same name used in its PropertyClassification attribute.
				PATIENT = this.ProcessGroupArray<PATIENT_SIU_S12>( availableData, options, "PATIENT" );
				RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S12>( availableData, options, "RESOURCES" );
				GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S12>( availableData, options, "GENERAL_RESOURCE" );
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S12>( availableData, options, "LOCATION_RESOURCE" );
				PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S12>( availableData, options, "PERSONNEL_RESOURCE" );
			}
			if ( HL7Version.v231 == options.Version ) {
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>( availableData, options, "SCH" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_SIU_S12>( availableData, options, "PATIENT" );
				RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S12>( availableData, options, "RESOURCES" );
				GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S12>( availableData, options, "GENERAL_RESOURCE" );
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S12>( availableData, options, "LOCATION_RESOURCE" );
				PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S12>( availableData, options, "PERSONNEL_RESOURCE" );
			}
			if ( HL7Version.v24 == options.Version ) {
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>( availableData, options, "SCH" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_SIU_S12>( availableData, options, "PATIENT" );
				RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S12>( availableData, options, "RESOURCES" );
				GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S12>( availableData, options, "GENERAL_RESOURCE" );
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S12>( availableData, options, "LOCATION_RESOURCE" );
				PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S12>( availableData, options, "PERSONNEL_RESOURCE" );
			}
			// From v25 on, the block reads TQ1 after RESOURCES and skips GENERAL_RESOURCE,
			// LOCATION_RESOURCE and PERSONNEL_RESOURCE.
			if ( HL7Version.v25 == options.Version ) {
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>( availableData, options, "SCH" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_SIU_S12>( availableData, options, "PATIENT" );
				RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S12>( availableData, options, "RESOURCES" );
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>( availableData, options, "TQ1" );
			}
			if ( HL7Version.v251 == options.Version ) {
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>( availableData, options, "SCH" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_SIU_S12>( availableData, options, "PATIENT" );
				RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S12>( availableData, options, "RESOURCES" );
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>( availableData, options, "TQ1" );
			}
			if ( HL7Version.v26 == options.Version ) {
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>( availableData, options, "SCH" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_SIU_S12>( availableData, options, "PATIENT" );
				RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S12>( availableData, options, "RESOURCES" );
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>( availableData, options, "TQ1" );
			}
			if ( HL7Version.v27 == options.Version ) {
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>( availableData, options, "SCH" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_SIU_S12>( availableData, options, "PATIENT" );
				RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S12>( availableData, options, "RESOURCES" );
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>( availableData, options, "TQ1" );
			}
			if ( HL7Version.v28 == options.Version ) {
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>( availableData, options, "SCH" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_SIU_S12>( availableData, options, "PATIENT" );
				RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S12>( availableData, options, "RESOURCES" );
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>( availableData, options, "TQ1" );
			}
			if ( HL7Version.v281 == options.Version ) {
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>( availableData, options, "SCH" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_SIU_S12>( availableData, options, "PATIENT" );
				RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S12>( availableData, options, "RESOURCES" );
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>( availableData, options, "TQ1" );
			}
			
			// Whatever the branch left, or the whole stack when no branch matched, goes to the
			// Z-segment reader; a null or empty stack skips this step.
			if ( availableData != null && availableData.Count > 0 ) {
				ConsumeZSegmentsFromText( availableData, options );
			}
			
			// The same stack object comes back to the caller, not a copy.
			return availableData;
		}
		#endregion
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
		
		/// <summary>
		/// Returns a new array per call and an empty array for any unlisted version. The lists name
		/// segments, not groups, so they include entries such as PID and AIS that are not
		/// properties of this class. The v23 list lacks PD1, which appears from v231 on.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version) {
			if ( HL7Version.v23 == version ) {
				return new string[] {
					"MSH",
					"SCH",
					"NTE",
					"PID",
					"PV1",
					"PV2",
					"OBX",
					"DG1",
					"RGS",
					"AIS",
					"AIG",
					"AIL",
					"AIP"
				};
			} else if ( HL7Version.v231 == version ) {
				// Identical to the v24 list that follows.
				return new string[] {
					"MSH",
					"SCH",
					"NTE",
					"PID",
					"PV1",
					"PV2",
					"OBX",
					"DG1",
					"PD1",
					"RGS",
					"AIS",
					"AIG",
					"AIL",
					"AIP"
				};
			} else if ( HL7Version.v24 == version ) {
				return new string[] {
					"MSH",
					"SCH",
					"NTE",
					"PID",
					"PV1",
					"PV2",
					"OBX",
					"DG1",
					"PD1",
					"RGS",
					"AIS",
					"AIG",
					"AIL",
					"AIP"
				};
			} else if ( HL7Version.v25 == version ) {
				// v25 appends TQ1 to the v24 list; the v251, v26, v27, v28 and v281 lists repeat
				// this one exactly.
				return new string[] {
					"MSH",
					"SCH",
					"NTE",
					"PID",
					"PV1",
					"PV2",
					"OBX",
					"DG1",
					"PD1",
					"RGS",
					"AIS",
					"AIG",
					"AIL",
					"AIP",
					"TQ1"
				};
			} else if ( HL7Version.v251 == version ) {
				return new string[] {
					"MSH",
					"SCH",
					"NTE",
					"PID",
					"PV1",
					"PV2",
					"OBX",
					"DG1",
					"PD1",
					"RGS",
					"AIS",
					"AIG",
					"AIL",
					"AIP",
					"TQ1"
				};
			} else if ( HL7Version.v26 == version ) {
				return new string[] {
					"MSH",
					"SCH",
					"NTE",
					"PID",
					"PV1",
					"PV2",
					"OBX",
					"DG1",
					"PD1",
					"RGS",
					"AIS",
					"AIG",
					"AIL",
					"AIP",
					"TQ1"
				};
			} else if ( HL7Version.v27 == version ) {
				return new string[] {
					"MSH",
					"SCH",
					"NTE",
					"PID",
					"PV1",
					"PV2",
					"OBX",
					"DG1",
					"PD1",
					"RGS",
					"AIS",
					"AIG",
					"AIL",
					"AIP",
					"TQ1"
				};
			} else if ( HL7Version.v28 == version ) {
				return new string[] {
					"MSH",
					"SCH",
					"NTE",
					"PID",
					"PV1",
					"PV2",
					"OBX",
					"DG1",
					"PD1",
					"RGS",
					"AIS",
					"AIG",
					"AIL",
					"AIP",
					"TQ1"
				};
			} else if ( HL7Version.v281 == version ) {
				return new string[] {
					"MSH",
					"SCH",
					"NTE",
					"PID",
					"PV1",
					"PV2",
					"OBX",
					"DG1",
					"PD1",
					"RGS",
					"AIS",
					"AIG",
					"AIL",
					"AIP",
					"TQ1"
				};
			}
			return new string[0];
		}
		
		#region implicit type conversion support
		
		/// <summary>
		/// A literal copy of the class name that must be edited by hand if the class is renamed.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "SIU_S12"; } }
		
		/// <summary>
		/// Runs once, before the first instance is created or any static member is used, so the map
		/// is filled before MAP_OF_SEGMENT_TO_REQUIRED can return it.
		/// </summary>
		static SIU_S12() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S12) );
		}
		#endregion

		#region ITransmittableMessage implementation
		/// <summary>
		/// Writes in a fixed order that does not depend on options.Version: MSH, SCH, NTE entries,
		/// each group array, TQ1, then Z segments, with a single carriage return between each pair.
		/// A v25 message whose GENERAL_RESOURCE was set by hand still emits that group, because
		/// nothing here checks the version.
		/// </summary>
		public override string GetER7( HL7ParserOptions options ) {
			List<string> segments = new List<string>();
			if ( this.MSH != null ) {
				segments.Add( this.MSH.GetER7( options ) );
			}
			if ( this.SCH != null ) {
				segments.Add( this.SCH.GetER7( options ) );
			}
			if ( this.NTE != null && this.NTE.Length > 0 ) {
				for ( int i = 0; i < this.NTE.Length; i++ ) {
					segments.Add( this.NTE[i].GetER7( options ) );
				}
			}
			// Each group element adds one entry to the list, namely whatever its own GetER7
			// returns.
			if ( PATIENT != null && PATIENT.Length > 0 ) {
				for ( int i = 0; i < PATIENT.Length; i++ ) {
					segments.Add( PATIENT[i].GetER7( options ) );
				}
			}
			// No required flag is checked here, so a null or empty RESOURCES simply adds nothing,
			// even under versions that mark it required.
			if ( RESOURCES != null && RESOURCES.Length > 0 ) {
				for ( int i = 0; i < RESOURCES.Length; i++ ) {
					segments.Add( RESOURCES[i].GetER7( options ) );
				}
			}
			if ( GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0 ) {
				for ( int i = 0; i < GENERAL_RESOURCE.Length; i++ ) {
					segments.Add( GENERAL_RESOURCE[i].GetER7( options ) );
				}
			}
			if ( LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0 ) {
				for ( int i = 0; i < LOCATION_RESOURCE.Length; i++ ) {
					segments.Add( LOCATION_RESOURCE[i].GetER7( options ) );
				}
			}
			if ( PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0 ) {
				for ( int i = 0; i < PERSONNEL_RESOURCE.Length; i++ ) {
					segments.Add( PERSONNEL_RESOURCE[i].GetER7( options ) );
				}
			}
			// TQ1 comes after every group, which matches the v25-and-later read order where it
			// follows RESOURCES.
			if ( this.TQ1 != null && this.TQ1.Length > 0 ) {
				for ( int i = 0; i < this.TQ1.Length; i++ ) {
					segments.Add( this.TQ1[i].GetER7( options ) );
				}
			}
			
			// Z segments always come after every standard segment. For example, MSH, SCH and one
			// PATIENT element, with no Z-segment strings returned, join into three entries with
			// two separators and no trailing carriage return.
			segments.AddRange( GetZSegmentsER7( options ) );
			return string.Join( "\r", segments.ToArray() );
		}
		#endregion ITransmittableMessage implementation

	}
}
