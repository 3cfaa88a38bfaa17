/*
 * Models an SIU^S26 HL7 message as typed segments and segment groups. It reads the message from a
 * stack of segment strings and writes it back as ER7 text. ConsumeTextSegments picks the segment
 * sequence for the parser options' version and assigns each property from the shared stack in
 * message order. It then hands whatever is left to Z-segment handling. GetER7 walks the same
 * properties in a fixed order, skips null or empty ones, and joins the rendered segments with
 * carriage returns. A static map is built once per type in the static constructor and exposed to
 * the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Each property below carries one HL7Field attribute per supported version, so a segment's
	/// flags can differ by version. The property types stay the same across versions, even where an
	/// attribute names an S12 group type.
	/// </summary>
	[DataContract]
	public class SIU_S26 : AbstractMessage
	{
		/// <summary>
		/// Shared by every SIU_S26 instance; it is filled once by the static constructor and read
		/// by the base class through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		public SIU_S26() 
		{
			// Stamps message code SIU and trigger event S26 into the header, but only when MSH is
			// already non-null at this point; otherwise the header is left untouched.
			if(this.MSH != null)
				this.MSH.MessageType = new MSG() { MessageCode = "SIU", TriggerEvent = "S26" };
		}
		
		/// <summary>
		/// A single SCH segment, flagged required in all nine listed versions and read with the
		/// single-segment call in every version branch.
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
		/// NTE repeats and is optional in every version. Its second attribute value is 5 up to v24
		/// and 4 from v25 on, so any change here has to be kept per version.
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

		/// <summary>
		/// The attribute names PATIENT_SIU_S26 for v23 and PATIENT_SIU_S12 from v231 on, and v24
		/// marks it non-repeating, while the property is always an array of PATIENT_SIU_S26 filled
		/// by ProcessGroupArray.
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT", 8)]

		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S26")]

		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]

		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]

		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]

		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]

		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]

		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]

		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]

		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]

		public PATIENT_SIU_S26[] PATIENT { get; set; }

		/// <summary>
		/// RESOURCES is flagged required for v24, v251, v26, v27, v28 and v281, and optional for
		/// v23, v231 and v25. ConsumeTextSegments reads it in every version branch.
		/// </summary>
		[DataMember]
		[PropertyClassification("RESOURCES", 29)]

		[HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S26")]

		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]

		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]

		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]

		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]

		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]

		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]

		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]

		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]

		public RESOURCES_SIU_S26[] RESOURCES { get; set; }

		/// <summary>
		/// GENERAL_RESOURCE, LOCATION_RESOURCE and PERSONNEL_RESOURCE have attributes only for v23,
		/// v231 and v24, and ConsumeTextSegments fills them only in those three branches. GetER7
		/// still writes them whenever they are non-empty.
		/// </summary>
		[DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 41)]

		[HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S26")]

		[HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]

		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]

		public GENERAL_RESOURCE_SIU_S26[] GENERAL_RESOURCE { get; set; }

		/// <summary>
		/// Non-repeating in the v23 and v24 attributes but repeating in v231; it is stored as an
		/// array either way.
		/// </summary>
		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 51)]

		[HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S26")]

		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]

		[HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]

		public LOCATION_RESOURCE_SIU_S26[] LOCATION_RESOURCE { get; set; }

		/// <summary>
		/// Non-repeating only in the v231 attribute; it is stored as an array for all three
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 61)]

		[HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S26")]

		[HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]

		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]

		public PERSONNEL_RESOURCE_SIU_S26[] PERSONNEL_RESOURCE { get; set; }

		/// <summary>
		/// TQ1 has attributes only from v25 on, matching the branches that read it; for v23 through
		/// v24, parsing leaves it unset.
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

		/// <summary>
		/// Fills this message's properties from availableData for options.Version and returns the
		/// same stack. Every call in a branch works on the shared stack, so the calls must run in
		/// segment order; reordering them would change which segments each one takes. Single
		/// segments use PopSegmentParseAndCheckRequired, repeating ones use its Array variant, and
		/// groups use ProcessGroupArray with the group name.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The version checks are separate ifs, but each compares against a different version,
			// so at most one branch runs. A version with no branch parses nothing and leaves the
			// whole stack for Z-segment handling.
			if (HL7Version.v23 == options.Version)
			{
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S26>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S26>(availableData, options, "RESOURCES");
				this.GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S26>(availableData, options, "GENERAL_RESOURCE");
				this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S26>(availableData, options, "LOCATION_RESOURCE");
				this.PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S26>(availableData, options, "PERSONNEL_RESOURCE");

			}

			if (HL7Version.v231 == options.Version)
			{
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S26>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S26>(availableData, options, "RESOURCES");
				this.GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S26>(availableData, options, "GENERAL_RESOURCE");
				this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S26>(availableData, options, "LOCATION_RESOURCE");
				this.PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S26>(availableData, options, "PERSONNEL_RESOURCE");

			}

			if (HL7Version.v24 == options.Version)
			{
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S26>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S26>(availableData, options, "RESOURCES");
				this.GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S26>(availableData, options, "GENERAL_RESOURCE");
				this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S26>(availableData, options, "LOCATION_RESOURCE");
				this.PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S26>(availableData, options, "PERSONNEL_RESOURCE");

			}

			// From v25 on, the three v23–v24 resource groups are not read, and TQ1 segments are
			// read right after RESOURCES instead.
			if (HL7Version.v25 == options.Version)
			{
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S26>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S26>(availableData, options, "RESOURCES");
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");

			}

			if (HL7Version.v251 == options.Version)
			{
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S26>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S26>(availableData, options, "RESOURCES");
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");

			}

			if (HL7Version.v26 == options.Version)
			{
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S26>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S26>(availableData, options, "RESOURCES");
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");

			}

			if (HL7Version.v27 == options.Version)
			{
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S26>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S26>(availableData, options, "RESOURCES");
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");

			}

			if (HL7Version.v28 == options.Version)
			{
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S26>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S26>(availableData, options, "RESOURCES");
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");

			}

			if (HL7Version.v281 == options.Version)
			{
				this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S26>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S26>(availableData, options, "RESOURCES");
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");

			}


			// Anything still on the stack after the version branch goes to
			// ConsumeZSegmentsFromText; a null or empty stack skips that call.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// Returns the stack it was given, holding whatever the calls above left on it.
			return availableData;
		}

		#region Modified Utility

		/// <summary>
		/// Lets the base class reach this type's static map without knowing the concrete type.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		/// <summary>
		/// Returns the segment names listed for a version, starting with MSH. v23 also lists the
		/// segments of its groups, PID through AIP; v231 and v24 list only MSH, SCH and NTE; v25
		/// onward add TQ1. Any other version gets an empty array rather than null, and each call
		/// allocates a new array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			{
				if (HL7Version.v23 == version)
				{
					return new[] { "MSH", "SCH", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP" };
				}
			}

			{
				if (HL7Version.v231 == version)
				{
					return new[] { "MSH", "SCH", "NTE" };
				}
			}

			{
				if (HL7Version.v24 == version)
				{
					return new[] { "MSH", "SCH", "NTE" };
				}
			}

			{
				if (HL7Version.v25 == version)
				{
					return new[] { "MSH", "SCH", "NTE", "TQ1" };
				}
			}

			{
				if (HL7Version.v251 == version)
				{
					return new[] { "MSH", "SCH", "NTE", "TQ1" };
				}
			}

			{
				if (HL7Version.v26 == version)
				{
					return new[] { "MSH", "SCH", "NTE", "TQ1" };
				}
			}

			{
				if (HL7Version.v27 == version)
				{
					return new[] { "MSH", "SCH", "NTE", "TQ1" };
				}
			}

			{
				if (HL7Version.v28 == version)
				{
					return new[] { "MSH", "SCH", "NTE", "TQ1" };
				}
			}

			{
				if (HL7Version.v281 == version)
				{
					return new[] { "MSH", "SCH", "NTE", "TQ1" };
				}
			}

			return new string[] { };
		}

		/// <summary>
		/// Type name string for this message, matching the class name.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "SIU_S26"; } }

		static SIU_S26()
		{
			// Runs once per type before first use, so the map exists before any instance reads it.
			// The dictionary has to be created before SetupStaticPropertyMap fills it, which fixes
			// the order of these two lines.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SIU_S26.SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S26));
		}

		#endregion

		#region ToDataSource

		/// <summary>
		/// Renders the message as ER7 text. Each non-null single segment and each element of every
		/// non-empty array is rendered with the same options in a fixed order: MSH, SCH, NTE, the
		/// four group arrays, then TQ1, followed by Z segments. For example, MSH, SCH and two NTE
		/// entries with no Z segments give four entries joined by three carriage returns, with none
		/// at the end.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();

			if (MSH != null)
				segments.Add(MSH.GetER7(options));

			if (SCH != null)
				segments.Add(SCH.GetER7(options));

			// Null and zero-length arrays are both skipped, so an empty array adds no blank entry.
			if (NTE != null && NTE.Length > 0)
			{
				for (int i = 0; i < NTE.Length; i++)
				{
					segments.Add(NTE[i].GetER7(options));
				}
			}

			// Each group element adds one list entry holding whatever its own GetER7 returns.
			if (PATIENT != null && PATIENT.Length > 0)
			{
				for (int i = 0; i < PATIENT.Length; i++)
				{
					segments.Add(PATIENT[i].GetER7(options));
				}
			}

			if (RESOURCES != null && RESOURCES.Length > 0)
			{
				for (int i = 0; i < RESOURCES.Length; i++)
				{
					segments.Add(RESOURCES[i].GetER7(options));
				}
			}

			if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0)
			{
				for (int i = 0; i < GENERAL_RESOURCE.Length; i++)
				{
					segments.Add(GENERAL_RESOURCE[i].GetER7(options));
				}
			}

			if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
			{
				for (int i = 0; i < LOCATION_RESOURCE.Length; i++)
				{
					segments.Add(LOCATION_RESOURCE[i].GetER7(options));
				}
			}

			if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0)
			{
				for (int i = 0; i < PERSONNEL_RESOURCE.Length; i++)
				{
					segments.Add(PERSONNEL_RESOURCE[i].GetER7(options));
				}
			}

			// TQ1 comes last among the standard segments. For v25 and later, where the three other
			// resource groups are not parsed, this matches the parse order after RESOURCES.
			if (TQ1 != null && TQ1.Length > 0)
			{
				for (int i = 0; i < TQ1.Length; i++)
				{
					segments.Add(TQ1[i].GetER7(options));
				}
			}

			// Z segments are appended after all standard segments.
			segments.AddRange(this.GetZSegmentsER7(options));
			// Segments are separated by a carriage return; if no entry was added, the result is an
			// empty string.
			return string.Join("\r", segments.ToArray());
		}

		#endregion
	}
}
