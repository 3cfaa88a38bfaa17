/*
 * Maps one scheduling message between ER7 text and typed segment and group properties, and the
 * layout differs by HL7 version. Parsing takes a shared stack of text segments and fills the
 * properties in a fixed order for the selected version, with each step reading from what the
 * earlier steps left. Segments that no step takes are passed to the Z-segment handler.
 * Serialization works the other way: it rebuilds the segment list from the properties in a fixed
 * order, appends the Z segments, and joins them with carriage returns. A static dictionary is
 * built once per type from the class's attributes and serves every instance.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;

namespace FenveLix
{
	/// <summary>
	/// Each HL7Field attribute below gives, for one version, the property's position in the
	/// message, whether it repeats, whether it is required, and the structure name used for that
	/// version.
	/// </summary>
	[DataContract]
	public class SIU_S23 : AbstractMessage
	{

		/// <summary>
		/// Shared by all instances; the static constructor fills it once and
		/// MAP_OF_SEGMENT_TO_REQUIRED returns this same object.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


		/// <summary>
		/// The message type is stamped only when the base class has already supplied an MSH;
		/// otherwise this constructor leaves the header unset.
		/// </summary>
		public SIU_S23()
		{
			if (MSH != null)
			{
				MSH.MessageType = new MSG
				{
					MessageCode = "SIU",
					TriggerEvent = "S23"
				};
			}
		}

		/// <summary>
		/// SCH is the one non-repeating segment that every listed version marks as required, and it
		/// sits at position 2 throughout.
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
		/// The position moves from 5 in v2.3 through v2.4 to 4 from v2.5 onward, because TQ1 takes
		/// position 3 in the later layouts.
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
		/// v2.3 names the group structure after S23, while later versions name it after S12; the
		/// property type is PATIENT_SIU_S23 in every case.
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S23")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		public PATIENT_SIU_S23[] PATIENT { get; set; }

		/// <summary>
		/// The required flag varies by version, for example True for v2.4 and v2.5.1 but False for
		/// v2.5, so validation of this group depends on the version chosen.
		/// </summary>
		[DataMember]
		[PropertyClassification("RESOURCES", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S23")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		public RESOURCES_SIU_S23[] RESOURCES { get; set; }

		/// <summary>
		/// This property and the two resource groups after it carry attributes only for v2.3
		/// through v2.4, and ConsumeTextSegments fills them only for those versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S23")]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		public GENERAL_RESOURCE_SIU_S23[] GENERAL_RESOURCE { get; set; }

		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S23")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		public LOCATION_RESOURCE_SIU_S23[] LOCATION_RESOURCE { get; set; }

		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 61)]
		[HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S23")]
		[HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		public PERSONNEL_RESOURCE_SIU_S23[] PERSONNEL_RESOURCE { get; set; }

		/// <summary>
		/// TQ1 exists only from v2.5 onward; in those versions the parser reads it after RESOURCES.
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
		/// The same stack is passed to every step, so step order matters: a segment taken by NTE is
		/// no longer available to PATIENT. The method returns the stack with whatever remains after
		/// the Z-segment pass.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// These are separate if statements rather than else-if, but each tests a different
			// version, so at most one block runs. For an unlisted version no property is filled,
			// and every segment goes to the Z-segment handler.
			if (HL7Version.v23 == options.Version)
			{
				this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S23>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S23>(availableData, options, "RESOURCES");
				this.GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S23>(availableData, options, "GENERAL_RESOURCE");
				this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S23>(availableData, options, "LOCATION_RESOURCE");
				this.PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S23>(availableData, options, "PERSONNEL_RESOURCE");
			}
			if (HL7Version.v231 == options.Version)
			{
				this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S23>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S23>(availableData, options, "RESOURCES");
				this.GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S23>(availableData, options, "GENERAL_RESOURCE");
				this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S23>(availableData, options, "LOCATION_RESOURCE");
				this.PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S23>(availableData, options, "PERSONNEL_RESOURCE");
			}
			if (HL7Version.v24 == options.Version)
			{
				this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S23>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S23>(availableData, options, "RESOURCES");
				this.GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S23>(availableData, options, "GENERAL_RESOURCE");
				this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S23>(availableData, options, "LOCATION_RESOURCE");
				this.PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S23>(availableData, options, "PERSONNEL_RESOURCE");
			}
			// From v2.5 onward the three per-type resource groups are not read, and TQ1 is read
			// last, after RESOURCES.
			if (HL7Version.v25 == options.Version)
			{
				this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S23>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S23>(availableData, options, "RESOURCES");
				this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
			}
			if (HL7Version.v251 == options.Version)
			{
				this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S23>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S23>(availableData, options, "RESOURCES");
				this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
			}
			if (HL7Version.v26 == options.Version)
			{
				this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S23>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S23>(availableData, options, "RESOURCES");
				this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
			}
			if (HL7Version.v27 == options.Version)
			{
				this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S23>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S23>(availableData, options, "RESOURCES");
				this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
			}
			if (HL7Version.v28 == options.Version)
			{
				this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S23>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S23>(availableData, options, "RESOURCES");
				this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
			}
			if (HL7Version.v281 == options.Version)
			{
				this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S23>(availableData, options, "PATIENT");
				this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S23>(availableData, options, "RESOURCES");
				this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
			}
			// if there any segments not parsed, there may be a Z segment, so handle it
			if (null != availableData && availableData.Count > 0)
			{
				// This runs only when segments remain, for example a trailing Z segment after the
				// last RESOURCES group.
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The caller receives the same stack instance that was passed in, now holding fewer
			// segments.
			return availableData;
		}


		/// <summary>
		/// The base class reads the per-segment required flags through this property; every
		/// instance gets the one static dictionary.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// A new array is built on each call, so a caller can change the result without affecting
		/// later calls.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version)
			{
				// For v2.3 the list also names the segments inside the groups, such as PID and
				// RGS; the other versions list only MSH, SCH, NTE and, from v2.5, TQ1.
				return new string[] { "MSH", "SCH", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP" };
			}
			if (HL7Version.v231 == version)
			{
				return new string[] { "MSH", "SCH", "NTE" };
			}
			if (HL7Version.v24 == version)
			{
				return new string[] { "MSH", "SCH", "NTE" };
			}
			if (HL7Version.v25 == version)
			{
				return new string[] { "MSH", "SCH", "NTE", "TQ1" };
			}
			if (HL7Version.v251 == version)
			{
				return new string[] { "MSH", "SCH", "NTE", "TQ1" };
			}
			if (HL7Version.v26 == version)
			{
				return new string[] { "MSH", "SCH", "NTE", "TQ1" };
			}
			if (HL7Version.v27 == version)
			{
				return new string[] { "MSH", "SCH", "NTE", "TQ1" };
			}
			if (HL7Version.v28 == version)
			{
				return new string[] { "MSH", "SCH", "NTE", "TQ1" };
			}
			if (HL7Version.v281 == version)
			{
				return new string[] { "MSH", "SCH", "NTE", "TQ1" };
			}
			// An unknown version yields an empty array rather than null.
			return new string[] { };
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "SIU_S23"; }
		}

		/// <summary>
		/// The CLR runs this once, before the first use of SIU_S23, so the map is filled before any
		/// instance can read it.
		/// </summary>
		static SIU_S23 ()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The base helper fills the dictionary that is passed in; it is given this type so
			// that the entries come from SIU_S23's own members.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S23));
		}

		/// <summary>
		/// Output order is MSH, SCH, NTE, PATIENT, RESOURCES, the three per-type resource groups,
		/// TQ1, then Z segments, whatever the version. The per-version positions in the attributes
		/// do not affect this order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();

			// A null header or SCH is skipped silently, so the output can lack MSH without any
			// error.
			if (this.MSH != null)
			{
				segments.Add(this.MSH.GetER7(options));
			}
			if (this.SCH != null)
			{
				segments.Add(this.SCH.GetER7(options));
			}
			// The Length check only skips an empty array; array elements are not null-checked, so
			// a null entry would throw NullReferenceException.
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					segments.Add(this.NTE[i].GetER7(options));
				}
			}
			if (null != this.PATIENT && this.PATIENT.Length > 0)
			{
				for (int i = 0; i < this.PATIENT.Length; i++)
				{
					// A group's ER7 may itself hold several segments joined by carriage returns,
					// so one list entry can expand to many lines in the final text.
					segments.Add(this.PATIENT[i].GetER7(options));
				}
			}
			if (null != this.RESOURCES && this.RESOURCES.Length > 0)
			{
				for (int i = 0; i < this.RESOURCES.Length; i++)
				{
					segments.Add(this.RESOURCES[i].GetER7(options));
				}
			}
			if (null != this.GENERAL_RESOURCE && this.GENERAL_RESOURCE.Length > 0)
			{
				for (int i = 0; i < this.GENERAL_RESOURCE.Length; i++)
				{
					segments.Add(this.GENERAL_RESOURCE[i].GetER7(options));
				}
			}
			if (null != this.LOCATION_RESOURCE && this.LOCATION_RESOURCE.Length > 0)
			{
				for (int i = 0; i < this.LOCATION_RESOURCE.Length; i++)
				{
					segments.Add(this.LOCATION_RESOURCE[i].GetER7(options));
				}
			}
			if (null != this.PERSONNEL_RESOURCE && this.PERSONNEL_RESOURCE.Length > 0)
			{
				for (int i = 0; i < this.PERSONNEL_RESOURCE.Length; i++)
				{
					segments.Add(this.PERSONNEL_RESOURCE[i].GetER7(options));
				}
			}
			// For example, with two NTE, one PATIENT group and no other data, the list holds MSH,
			// SCH, NTE, NTE and the patient text before any TQ1 or Z entries are added.
			if (this.TQ1 != null && this.TQ1.Length > 0)
			{
				for (int i = 0; i < this.TQ1.Length; i++)
				{
					segments.Add(this.TQ1[i].GetER7(options));
				}
			}

			// Z segments always come last, after every standard segment and group.
			segments.AddRange(GetZSegmentsER7(options));
			// Segments are separated by a single carriage return with none after the last, so
			// ["MSH|a","SCH|b"] becomes "MSH|a\rSCH|b".
			return string.Join("\r", segments.ToArray());
		}
	}
}
