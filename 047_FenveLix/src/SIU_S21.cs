/*
 * Models an SIU^S21 HL7 scheduling message as typed segments and segment groups, and converts it
 * between raw segment text and objects. ConsumeTextSegments takes a stack of raw segment lines and
 * fills the properties in a fixed order, using the branch for the version in the parser options.
 * It then hands any leftover lines to Z-segment handling. GetER7 walks the same properties to
 * rebuild the message text. The HL7Field attributes record each property's position, repeatability
 * and requiredness per version, and the static constructor derives a shared required-segment map
 * from this type that the base class reads through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{

	/// <summary>
	/// DataContract together with the DataMember attributes below means DataContractSerializer
	/// writes only the marked properties; the per-version HL7Field attributes are separate metadata
	/// used by the HL7 parsing side.
	/// </summary>
	[DataContract]
    public class SIU_S21 : AbstractMessage
    {
		/// <summary>
		/// Shared by every instance of this message type. It is built once by the static
		/// constructor and never reassigned, so all instances see the same required-segment table.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Stamps the header with message code SIU and trigger S21 so a newly built message
		/// identifies itself correctly. If the base class has left MSH null, nothing is set and the
		/// header stays absent.
		/// </summary>
		public SIU_S21() {
			if ( MSH != null ) {
				MSH.MessageType = new MSG() {
					MessageCode = "SIU",
					TriggerEvent = "S21"
				};
			}
		}
		#region SEGMENTS

		/// <summary>
		/// SCH is a single, required segment at position 2 in every listed version, so it is the
		/// only top-level segment whose rules never vary.
		/// </summary>
		[DataMember]
		[PropertyClassification("SCH", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		public SCH SCH { get; set; }


		/// <summary>
		/// NTE repeats and is optional. Its position is 5 up through v2.4 and 4 from v2.5 onward,
		/// so renumbering one version's attribute does not carry over to the others.
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		#endregion

		#region GROUPS

		/// <summary>
		/// The element type is PATIENT_SIU_S21 for every version, while the attribute names
		/// PATIENT_SIU_S12 from v2.3.1 on. Its position moves from 8 to 5 starting at v2.5.
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S21")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		public PATIENT_SIU_S21[] PATIENT { get; set; }


		/// <summary>
		/// Requiredness differs by version. It is required in v2.4 and from v2.5.1 onward, and
		/// optional in v2.3, v2.3.1 and v2.5. The position is 29, 32, 14 or 13 depending on the
		/// version.
		/// </summary>
		[DataMember]
		[PropertyClassification("RESOURCES", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S21")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		public RESOURCES_SIU_S21[] RESOURCES { get; set; }


		/// <summary>
		/// Attributes exist only for v2.3 through v2.4, and only those parse branches fill this
		/// group. For later versions it stays null unless set by hand, and GetER7 then skips it.
		/// </summary>
		[DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S21")]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		public GENERAL_RESOURCE_SIU_S21[] GENERAL_RESOURCE { get; set; }


		/// <summary>
		/// Same version span as GENERAL_RESOURCE. It is typed as an array even where the v2.3 and
		/// v2.4 attributes mark it non-repeating.
		/// </summary>
		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S21")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		public LOCATION_RESOURCE_SIU_S21[] LOCATION_RESOURCE { get; set; }


		/// <summary>
		/// Filled only by the v2.3 through v2.4 branches of ConsumeTextSegments, like the two
		/// groups above.
		/// </summary>
		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 61)]
		[HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S21")]
		[HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		public PERSONNEL_RESOURCE_SIU_S21[] PERSONNEL_RESOURCE { get; set; }

		#endregion

		#region OTHER

		/// <summary>
		/// TQ1 appears only from v2.5 onward. It is optional and repeating, and sits at position 3
		/// in every version that has it.
		/// </summary>
		[DataMember]
		[PropertyClassification("TQ1", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		public TQ1[] TQ1 { get; set; }

		#endregion

		/// <summary>
		/// Segments are taken from the top of the stack, so the call order inside each branch must
		/// match the order the segments appear in the message. Reordering two calls would hand
		/// lines to the wrong reader. At most one branch runs because the option's version equals
		/// one value. For an unlisted version no branch runs, the properties stay unchanged, and
		/// every line remains for the Z-segment step. The returned stack is the same object that
		/// was passed in, now holding whatever was not consumed.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
			
			#region v23
			
			// For v2.3, the three resource groups are read after RESOURCES, in the order general,
			// location, then personnel.
			if (HL7Version.v23 == options.Version) {
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S21>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S21>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S21>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S21>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S21>(availableData, options, "PERSONNEL_RESOURCE");
				
			}
			
			#endregion

			#region v231
			
			if (HL7Version.v231 == options.Version) {
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S21>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S21>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S21>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S21>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S21>(availableData, options, "PERSONNEL_RESOURCE");
				
			}
			
			#endregion

			#region v24
			
			if (HL7Version.v24 == options.Version) {
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S21>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S21>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S21>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S21>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S21>(availableData, options, "PERSONNEL_RESOURCE");
				
			}
			
			#endregion

			#region v25
			
			// From v2.5 onward the general, location and personnel groups are not read at all, and
			// TQ1 is read last, after RESOURCES.
			if (HL7Version.v25 == options.Version) {
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S21>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S21>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
				
			}
			
			#endregion

			#region v251
			
			if (HL7Version.v251 == options.Version) {
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S21>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S21>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
				
			}
			
			#endregion

			#region v26
			
			if (HL7Version.v26 == options.Version) {
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S21>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S21>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
				
			}
			
			#endregion

			#region v27
			
			if (HL7Version.v27 == options.Version) {
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S21>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S21>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
				
			}
			
			#endregion

			#region v28
			
			if (HL7Version.v28 == options.Version) {
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S21>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S21>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
				
			}
			
			#endregion

			#region v281
			
			if (HL7Version.v281 == options.Version) {
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S21>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S21>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
				
			}
			
			#endregion


			// The null and empty checks keep the Z-segment step from running when nothing is left.
			// A null stack falls through and is returned as null.
			if ( availableData != null && availableData.Count > 0 ) {
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		/// <summary>
		/// Exposes the static map so base-class code can check required segments without needing to
		/// know this concrete type.
		/// </summary>
		override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// For v2.3 the list also names segments that live inside the groups (PID, PV1, PV2, OBX,
		/// DG1, RGS, AIS, AIG, AIL, AIP). Later versions list only MSH, SCH and NTE, plus TQ1 from
		/// v2.5 onward. An unlisted version gets an empty array rather than null, so callers can
		/// iterate without a null check.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version) {
			if (HL7Version.v23 == version) {
				return new[] { "MSH"    ,    "SCH"    ,    "NTE"    ,    "PID"    ,    "PV1"    ,    "PV2"    ,    "OBX"    ,    "DG1"    ,    "RGS"    ,    "AIS"    ,    "AIG"    ,    "AIL"    ,    "AIP"     };
			}else if (HL7Version.v231 == version) {
				return new[] { "MSH"    ,    "SCH"    ,    "NTE"     };
			}else if (HL7Version.v24 == version) {
				return new[] { "MSH"    ,    "SCH"    ,    "NTE"     };
			}else if (HL7Version.v25 == version) {
				return new[] { "MSH"    ,    "SCH"    ,    "NTE"    ,    "TQ1"     };
			}else if (HL7Version.v251 == version) {
				return new[] { "MSH"    ,    "SCH"    ,    "NTE"    ,    "TQ1"     };
			}else if (HL7Version.v26 == version) {
				return new[] { "MSH"    ,    "SCH"    ,    "NTE"    ,    "TQ1"     };
			}else if (HL7Version.v27 == version) {
				return new[] { "MSH"    ,    "SCH"    ,    "NTE"    ,    "TQ1"     };
			}else if (HL7Version.v28 == version) {
				return new[] { "MSH"    ,    "SCH"    ,    "NTE"    ,    "TQ1"     };
			}else if (HL7Version.v281 == version) {
				return new[] { "MSH"    ,    "SCH"    ,    "NTE"    ,    "TQ1"     };
			}

			return new string[] { };
		}

		/// <summary>
		/// Identifies this entity as the SIU_S21 structure.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "SIU_S21";

		/// <summary>
		/// Runs once, before the first use of the type, so the map is populated before any instance
		/// can read it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static SIU_S21() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S21));
		}

		/// <summary>
		/// Output order is MSH, SCH, NTE, PATIENT, RESOURCES, GENERAL_RESOURCE, LOCATION_RESOURCE,
		/// PERSONNEL_RESOURCE, TQ1, then Z segments. Null properties are skipped, and each array
		/// contributes one entry per element. A group entry may itself span several segments.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
		
			List<string> elements = new List<string>();

			if (MSH != null) {
				elements.Add(MSH.GetER7(options));
			}
			if (SCH != null) {
				elements.Add(SCH.GetER7(options));
			}
			if (NTE != null) {
				foreach (var note in NTE) {
					elements.Add(note.GetER7(options));
				}
			}
			if (PATIENT != null) {
				foreach (var patient in PATIENT) {
					elements.Add(patient.GetER7(options));
				}
			}
			if (RESOURCES != null) {
				foreach (var resource in RESOURCES) {
					elements.Add(resource.GetER7(options));
				}
			}
			if (GENERAL_RESOURCE != null) {
				foreach (var generalResource in GENERAL_RESOURCE) {
					elements.Add(generalResource.GetER7(options));
				}
			}
			if (LOCATION_RESOURCE != null) {
				foreach (var locationResource in LOCATION_RESOURCE) {
					elements.Add(locationResource.GetER7(options));
				}
			}
			if (PERSONNEL_RESOURCE != null) {
				foreach (var personnelResource in PERSONNEL_RESOURCE) {
					elements.Add(personnelResource.GetER7(options));
				}
			}
			if (TQ1 != null) {
				foreach (var timing in TQ1) {
					elements.Add(timing.GetER7(options));
				}
			}
					
			// Z segments always go at the end, after every standard segment and group.
			elements.AddRange(GetZSegmentsER7(options));
			
			// Entries are joined with a carriage return, the ER7 segment separator, with no
			// trailing separator. For example, MSH, SCH and two NTE entries give
			// "MSH…\rSCH…\rNTE…\rNTE…".
			return string.Join("\r", elements.ToArray());
		}
	}
}
