/*
 * Four HL7 v2.3 SRR message types, S03 through S06, share one layout and differ only in the
 * trigger event written into MSH, their entity type name and the group classes they use. Parsing
 * pops segment texts from a stack in a fixed order: MSA, ERR, then the five repeating groups.
 * Whatever is left goes to Z-segment handling. GetER7 writes the same members back in the same
 * order, joined by carriage returns. Each class fills its own static dictionary once, in its
 * static constructor, and hands it to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// SRR^S03^SRR_S03
	/// </summary>
	[DataContract]
	public class SRR_S03
		: AbstractMessage
	{
		/// <summary>
		/// Runs after the base constructor, so MSH is whatever the base left there. When MSH is
		/// non-null, its message type is replaced with code SRR and trigger S03. When MSH is null,
		/// nothing is set here.
		/// </summary>
		public SRR_S03(): base()
		{
			// The null test keeps construction from throwing when the base did not create an MSH.
			if ( this.MSH != null)
			{
				MSH.MessageType = new MSG() { MessageCode = "SRR", TriggerEvent = "S03" };
			}
		}
		/// <summary>
		/// Segment MSA : Message Acknowledgment
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[ HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True,"MSA")]
		public MSA MSA { get; set; }


		/// <summary>
		/// Segment ERR : Error
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[ HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False,"ERR")]
		public ERR ERR { get; set; }


		/// <summary>
		/// SCHEDULE
		/// </summary>
		[DataMember]
		[PropertyClassification("SCHEDULE", 6)]
		[ HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False,"SCHEDULE_SRR_S03")]
		public SCHEDULE_SRR_S03[] SCHEDULE { get; set; }


		/// <summary>
		/// RESOURCES
		/// </summary>
		[DataMember]
		[PropertyClassification("RESOURCES", 29)]
		[ HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False,"RESOURCES_SRR_S03")]
		public RESOURCES_SRR_S03[] RESOURCES { get; set; }


		/// <summary>
		/// GENERAL_RESOURCE
		/// </summary>
		[DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 41)]
		[ HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False,"GENERAL_RESOURCE_SRR_S03")]
		public GENERAL_RESOURCE_SRR_S03[] GENERAL_RESOURCE { get; set; }


		/// <summary>
		/// LOCATION_RESOURCE
		/// </summary>
		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 51)]
		[ HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False,"LOCATION_RESOURCE_SRR_S03")]
		public LOCATION_RESOURCE_SRR_S03[] LOCATION_RESOURCE { get; set; }


		/// <summary>
		/// PERSONNEL_RESOURCE
		/// </summary>
		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 61)]
		[ HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False,"PERSONNEL_RESOURCE_SRR_S03")]
		public PERSONNEL_RESOURCE_SRR_S03[] PERSONNEL_RESOURCE { get; set; }

		/// <summary>
		/// Fills this message from the remaining segment texts and returns the same stack, minus
		/// what was popped, to the caller. For any version other than v23, no named member is read,
		/// so MSA, ERR and every group array stay null. The whole stack is then passed to the
		/// Z-segment step instead.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The version comes from the parser options and not from the message text, so the
			// caller decides which layout applies.
			if ( HL7Version.v23 == options.Version )
			{
				// Each call reads from the top of the stack, so MSA must be taken before ERR, and
				// the groups after both. Reordering these lines would hand segments to the wrong
				// member.
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				// The five groups are read in the ascending order of their attribute positions:
				// SCHEDULE, RESOURCES, GENERAL_RESOURCE, LOCATION_RESOURCE and PERSONNEL_RESOURCE.
				// GetER7 writes them in that same order, so text that is parsed and written again
				// keeps its group sequence.
				SCHEDULE = ProcessGroupArray<SCHEDULE_SRR_S03>(availableData, options, "SCHEDULE");
				RESOURCES = ProcessGroupArray<RESOURCES_SRR_S03>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SRR_S03>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRR_S03>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SRR_S03>(availableData, options, "PERSONNEL_RESOURCE");
			}

			// Z segments are looked for only when something is left. A null or empty stack skips
			// this step, and a null stack is returned unchanged.
			if ( availableData != null && availableData.Count > 0 )
				ConsumeZSegmentsFromText(availableData, options);

			// Returning the stack lets the caller see what this message did not consume.
			return availableData;
		}

		/// <summary>
		/// Gives the base class this class's own static dictionary, so SRR_S03 lookups never see
		/// entries filled for the other message types in this file.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Lists the fourteen segment identifiers this message may contain under v2.3. A new array
		/// is built on every call, so a caller that changes it cannot affect later calls.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if ( HL7Version.v23 == version )
				return new string[] { "MSH", "MSA", "ERR", "SCH", "NTE", "PID", "PV1", "PV2", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP" };
			// Any other version yields an empty array rather than null, so callers can loop over
			// the result without a null test.
			return new string[] { };
		}

		/// <summary>
		/// Returns the literal SRR_S03, which must stay equal to the class name for this type to
		/// name itself correctly.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "SRR_S03";
			}
		}

		/// <summary>
		/// Builds the ER7 text by collecting one string per present member, in MSH, MSA, ERR, group
		/// and Z-segment order, and then joining them. Null members and null or empty arrays are
		/// skipped. A message holding only MSH, with no Z segments added, yields just the MSH text.
		/// One with no members and no Z segments yields an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();


			if (this.MSH != null)
				segments.Add(this.MSH.GetER7(options));
			if (this.MSA != null)
				segments.Add(this.MSA.GetER7(options));
			if (this.ERR != null)
				segments.Add(this.ERR.GetER7(options));
			// A null or empty array is skipped. Each element is called directly, though, so a null
			// entry inside a non-empty array would throw NullReferenceException.
			if (SCHEDULE != null && SCHEDULE.Length > 0)
			{
				for (int i = 0; i < SCHEDULE.Length; i++)
					segments.Add(SCHEDULE[i].GetER7(options));
			}
			if (RESOURCES != null && RESOURCES.Length > 0)
			{
				for (int i = 0; i < RESOURCES.Length; i++)
					segments.Add(RESOURCES[i].GetER7(options));
			}
			if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0)
			{
				for (int i = 0; i < GENERAL_RESOURCE.Length; i++)
					segments.Add(GENERAL_RESOURCE[i].GetER7(options));
			}
			if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
			{
				for (int i = 0; i < LOCATION_RESOURCE.Length; i++)
					segments.Add(LOCATION_RESOURCE[i].GetER7(options));
			}
			if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0)
			{
				for (int i = 0; i < PERSONNEL_RESOURCE.Length; i++)
					segments.Add(PERSONNEL_RESOURCE[i].GetER7(options));
			}


			// Z segments are placed after all standard members, which matches parsing, where they
			// are read only after the named members.
			segments.AddRange(GetZSegmentsER7(options));

			// Segments are separated by a single carriage return, with none after the last. For
			// example, MSH, MSA and two SCHEDULE groups give four strings joined by three CR
			// characters.
			return String.Join("\r", segments.ToArray());
		}

		/// <summary>
		/// The dictionary is created by an initializer so that it already exists when the static
		/// constructor body runs. C# runs static field initializers before that body.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		static SRR_S03()
		{
			// Runs once, before SRR_S03 is first used, and fills the dictionary from the type
			// itself. The map is shared by every instance of this class.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRR_S03));
		}
	}

	/// <summary>
	/// SRR^S04^SRR_S04
	/// </summary>
	[DataContract]
	public class SRR_S04
		: AbstractMessage
	{
		/// <summary>
		/// Follows the same pattern as SRR_S03 but writes trigger S04. This only happens when the
		/// base constructor left a non-null MSH.
		/// </summary>
		public SRR_S04(): base()
		{
			if ( this.MSH != null)
			{
				MSH.MessageType = new MSG() { MessageCode = "SRR", TriggerEvent = "S04" };
			}
		}
		/// <summary>
		/// Segment MSA : Message Acknowledgment
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[ HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True,"MSA")]
		public MSA MSA { get; set; }


		/// <summary>
		/// Segment ERR : Error
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[ HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False,"ERR")]
		public ERR ERR { get; set; }


		/// <summary>
		/// SCHEDULE
		/// </summary>
		[DataMember]
		[PropertyClassification("SCHEDULE", 6)]
		[ HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False,"SCHEDULE_SRR_S04")]
		public SCHEDULE_SRR_S04[] SCHEDULE { get; set; }


		/// <summary>
		/// RESOURCES
		/// </summary>
		[DataMember]
		[PropertyClassification("RESOURCES", 29)]
		[ HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False,"RESOURCES_SRR_S04")]
		public RESOURCES_SRR_S04[] RESOURCES { get; set; }


		/// <summary>
		/// GENERAL_RESOURCE
		/// </summary>
		[DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 41)]
		[ HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False,"GENERAL_RESOURCE_SRR_S04")]
		public GENERAL_RESOURCE_SRR_S04[] GENERAL_RESOURCE { get; set; }


		/// <summary>
		/// LOCATION_RESOURCE
		/// </summary>
		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 51)]
		[ HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False,"LOCATION_RESOURCE_SRR_S04")]
		public LOCATION_RESOURCE_SRR_S04[] LOCATION_RESOURCE { get; set; }


		/// <summary>
		/// PERSONNEL_RESOURCE
		/// </summary>
		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 61)]
		[ HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False,"PERSONNEL_RESOURCE_SRR_S04")]
		public PERSONNEL_RESOURCE_SRR_S04[] PERSONNEL_RESOURCE { get; set; }

		/// <summary>
		/// Reads the same segment sequence as SRR_S03, but into the S04 group types. Outside v2.3,
		/// nothing is read into named members and the whole stack goes to Z-segment handling.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if ( HL7Version.v23 == options.Version )
			{
				// MSA is popped first and ERR second, both from the top of the stack, so the order
				// of these statements is the order the segments must appear in the text.
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				// The group reads follow the same position order as the attributes above, which is
				// also the order GetER7 uses for output.
				SCHEDULE = ProcessGroupArray<SCHEDULE_SRR_S04>(availableData, options, "SCHEDULE");
				RESOURCES = ProcessGroupArray<RESOURCES_SRR_S04>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SRR_S04>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRR_S04>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SRR_S04>(availableData, options, "PERSONNEL_RESOURCE");
			}

			// A null or empty stack skips Z-segment reading and is returned as it is.
			if ( availableData != null && availableData.Count > 0 )
				ConsumeZSegmentsFromText(availableData, options);

			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Gives the same fourteen identifiers as the other SRR classes here, in a fresh array on
		/// each call, and an empty array for any other version.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if ( HL7Version.v23 == version )
				return new string[] { "MSH", "MSA", "ERR", "SCH", "NTE", "PID", "PV1", "PV2", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP" };
			return new string[] { };
		}

		/// <summary>
		/// Returns SRR_S04, the literal by which this class names itself.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "SRR_S04";
			}
		}

		/// <summary>
		/// Uses the same output order and separator as the S03 writer. Null members and empty
		/// arrays contribute nothing, and there is no trailing carriage return.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();


			if (this.MSH != null)
				segments.Add(this.MSH.GetER7(options));
			if (this.MSA != null)
				segments.Add(this.MSA.GetER7(options));
			if (this.ERR != null)
				segments.Add(this.ERR.GetER7(options));
			// Null elements inside a non-empty array are not checked and would throw when GetER7
			// is called on them.
			if (SCHEDULE != null && SCHEDULE.Length > 0)
			{
				for (int i = 0; i < SCHEDULE.Length; i++)
					segments.Add(SCHEDULE[i].GetER7(options));
			}
			if (RESOURCES != null && RESOURCES.Length > 0)
			{
				for (int i = 0; i < RESOURCES.Length; i++)
					segments.Add(RESOURCES[i].GetER7(options));
			}
			if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0)
			{
				for (int i = 0; i < GENERAL_RESOURCE.Length; i++)
					segments.Add(GENERAL_RESOURCE[i].GetER7(options));
			}
			if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
			{
				for (int i = 0; i < LOCATION_RESOURCE.Length; i++)
					segments.Add(LOCATION_RESOURCE[i].GetER7(options));
			}
			if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0)
			{
				for (int i = 0; i < PERSONNEL_RESOURCE.Length; i++)
					segments.Add(PERSONNEL_RESOURCE[i].GetER7(options));
			}


			segments.AddRange(GetZSegmentsER7(options));

			// With MSA, ERR and one RESOURCES group present, the result is four strings, counting
			// MSH, joined by three CR characters.
			return String.Join("\r", segments.ToArray());
		}

		/// <summary>
		/// Static fields belong to each class separately, so this map is kept apart from the maps
		/// of the sibling SRR classes.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		static SRR_S04()
		{
			// Filled once, before SRR_S04 is first used, from typeof(SRR_S04). The static field
			// initializer has already created the dictionary by then.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRR_S04));
		}
	}

	/// <summary>
	/// SRR^S05^SRR_S05
	/// </summary>
	[DataContract]
	public class SRR_S05
		: AbstractMessage
	{
		/// <summary>
		/// Writes trigger S05 into the message type, but only when the base constructor produced an
		/// MSH. With a null MSH, the message is left without a type.
		/// </summary>
		public SRR_S05(): base()
		{
			if ( this.MSH != null)
			{
				MSH.MessageType = new MSG() { MessageCode = "SRR", TriggerEvent = "S05" };
			}
		}
		/// <summary>
		/// Segment MSA : Message Acknowledgment
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[ HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True,"MSA")]
		public MSA MSA { get; set; }


		/// <summary>
		/// Segment ERR : Error
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[ HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False,"ERR")]
		public ERR ERR { get; set; }


		/// <summary>
		/// SCHEDULE
		/// </summary>
		[DataMember]
		[PropertyClassification("SCHEDULE", 6)]
		[ HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False,"SCHEDULE_SRR_S05")]
		public SCHEDULE_SRR_S05[] SCHEDULE { get; set; }


		/// <summary>
		/// RESOURCES
		/// </summary>
		[DataMember]
		[PropertyClassification("RESOURCES", 29)]
		[ HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False,"RESOURCES_SRR_S05")]
		public RESOURCES_SRR_S05[] RESOURCES { get; set; }


		/// <summary>
		/// GENERAL_RESOURCE
		/// </summary>
		[DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 41)]
		[ HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False,"GENERAL_RESOURCE_SRR_S05")]
		public GENERAL_RESOURCE_SRR_S05[] GENERAL_RESOURCE { get; set; }


		/// <summary>
		/// LOCATION_RESOURCE
		/// </summary>
		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 51)]
		[ HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False,"LOCATION_RESOURCE_SRR_S05")]
		public LOCATION_RESOURCE_SRR_S05[] LOCATION_RESOURCE { get; set; }


		/// <summary>
		/// PERSONNEL_RESOURCE
		/// </summary>
		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 61)]
		[ HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False,"PERSONNEL_RESOURCE_SRR_S05")]
		public PERSONNEL_RESOURCE_SRR_S05[] PERSONNEL_RESOURCE { get; set; }

		/// <summary>
		/// Pops MSA, ERR and the five S05 groups in the same fixed order as the sibling classes
		/// when the options name v2.3. Otherwise, the stack goes unread to the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if ( HL7Version.v23 == options.Version )
			{
				// Reordering these reads would shift every later segment onto the wrong member,
				// because each read takes the current top of the stack.
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				SCHEDULE = ProcessGroupArray<SCHEDULE_SRR_S05>(availableData, options, "SCHEDULE");
				RESOURCES = ProcessGroupArray<RESOURCES_SRR_S05>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SRR_S05>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRR_S05>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SRR_S05>(availableData, options, "PERSONNEL_RESOURCE");
			}

			// Skipped for a null or empty stack, so a fully consumed message returns an empty
			// stack untouched.
			if ( availableData != null && availableData.Count > 0 )
				ConsumeZSegmentsFromText(availableData, options);

			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Returns the fourteen v2.3 identifiers in a newly built array, or an empty array for any
		/// other version.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if ( HL7Version.v23 == version )
				return new string[] { "MSH", "MSA", "ERR", "SCH", "NTE", "PID", "PV1", "PV2", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP" };
			return new string[] { };
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				// Returns SRR_S05, which must match the class name.
				return "SRR_S05";
			}
		}

		/// <summary>
		/// Collects the present members in the fixed order and skips null members and null or empty
		/// arrays. A null element inside a non-empty array would throw.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();


			if (this.MSH != null)
				segments.Add(this.MSH.GetER7(options));
			if (this.MSA != null)
				segments.Add(this.MSA.GetER7(options));
			if (this.ERR != null)
				segments.Add(this.ERR.GetER7(options));
			if (SCHEDULE != null && SCHEDULE.Length > 0)
			{
				for (int i = 0; i < SCHEDULE.Length; i++)
					segments.Add(SCHEDULE[i].GetER7(options));
			}
			if (RESOURCES != null && RESOURCES.Length > 0)
			{
				for (int i = 0; i < RESOURCES.Length; i++)
					segments.Add(RESOURCES[i].GetER7(options));
			}
			if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0)
			{
				for (int i = 0; i < GENERAL_RESOURCE.Length; i++)
					segments.Add(GENERAL_RESOURCE[i].GetER7(options));
			}
			if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
			{
				for (int i = 0; i < LOCATION_RESOURCE.Length; i++)
					segments.Add(LOCATION_RESOURCE[i].GetER7(options));
			}
			if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0)
			{
				for (int i = 0; i < PERSONNEL_RESOURCE.Length; i++)
					segments.Add(PERSONNEL_RESOURCE[i].GetER7(options));
			}


			segments.AddRange(GetZSegmentsER7(options));

			// For example, only MSH and MSA present gives two strings joined by one CR. Nothing
			// present and no Z segments gives an empty string.
			return String.Join("\r", segments.ToArray());
		}

		/// <summary>
		/// This dictionary is private to SRR_S05 and reaches the base class only through the
		/// MAP_OF_SEGMENT_TO_REQUIRED override.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// <summary>
		/// Runs once, before first use, after the field initializer has created the dictionary.
		/// </summary>
		static SRR_S05()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRR_S05));
		}
	}

	/// <summary>
	/// SRR^S06^SRR_S06
	/// </summary>
	[DataContract]
	public class SRR_S06
		: AbstractMessage
	{
		/// <summary>
		/// Writes trigger S06 into the message type when the base constructor left a non-null MSH.
		/// Otherwise, nothing is changed.
		/// </summary>
		public SRR_S06(): base()
		{
			if ( this.MSH != null)
			{
				MSH.MessageType = new MSG() { MessageCode = "SRR", TriggerEvent = "S06" };
			}
		}
		/// <summary>
		/// Segment MSA : Message Acknowledgment
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[ HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True,"MSA")]
		public MSA MSA { get; set; }


		/// <summary>
		/// Segment ERR : Error
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[ HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False,"ERR")]
		public ERR ERR { get; set; }


		/// <summary>
		/// SCHEDULE
		/// </summary>
		[DataMember]
		[PropertyClassification("SCHEDULE", 6)]
		[ HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False,"SCHEDULE_SRR_S06")]
		public SCHEDULE_SRR_S06[] SCHEDULE { get; set; }


		/// <summary>
		/// RESOURCES
		/// </summary>
		[DataMember]
		[PropertyClassification("RESOURCES", 29)]
		[ HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False,"RESOURCES_SRR_S06")]
		public RESOURCES_SRR_S06[] RESOURCES { get; set; }


		/// <summary>
		/// GENERAL_RESOURCE
		/// </summary>
		[DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 41)]
		[ HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False,"GENERAL_RESOURCE_SRR_S06")]
		public GENERAL_RESOURCE_SRR_S06[] GENERAL_RESOURCE { get; set; }


		/// <summary>
		/// LOCATION_RESOURCE
		/// </summary>
		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 51)]
		[ HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False,"LOCATION_RESOURCE_SRR_S06")]
		public LOCATION_RESOURCE_SRR_S06[] LOCATION_RESOURCE { get; set; }


		/// <summary>
		/// PERSONNEL_RESOURCE
		/// </summary>
		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 61)]
		[ HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False,"PERSONNEL_RESOURCE_SRR_S06")]
		public PERSONNEL_RESOURCE_SRR_S06[] PERSONNEL_RESOURCE { get; set; }

		/// <summary>
		/// Uses the same read sequence as the other SRR classes, with the S06 group types. Any
		/// version other than v2.3 leaves all named members null.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if ( HL7Version.v23 == options.Version )
			{
				// MSA must be popped before ERR and before the groups, since every read takes the
				// current top of the stack.
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				SCHEDULE = ProcessGroupArray<SCHEDULE_SRR_S06>(availableData, options, "SCHEDULE");
				RESOURCES = ProcessGroupArray<RESOURCES_SRR_S06>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SRR_S06>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRR_S06>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SRR_S06>(availableData, options, "PERSONNEL_RESOURCE");
			}

			// Z-segment reading happens only when entries remain, and the stack, possibly null, is
			// returned to the caller.
			if ( availableData != null && availableData.Count > 0 )
				ConsumeZSegmentsFromText(availableData, options);

			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Returns the same fourteen identifiers as the sibling classes in a fresh array, or an
		/// empty array for any other version.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if ( HL7Version.v23 == version )
				return new string[] { "MSH", "MSA", "ERR", "SCH", "NTE", "PID", "PV1", "PV2", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP" };
			return new string[] { };
		}

		/// <summary>
		/// Gives the literal SRR_S06, which must match the class name.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "SRR_S06";
			}
		}

		/// <summary>
		/// Writes MSH, MSA, ERR, the five groups and then the Z segments, skipping null members and
		/// null or empty arrays. Null entries inside a non-empty array are not checked.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();


			if (this.MSH != null)
				segments.Add(this.MSH.GetER7(options));
			if (this.MSA != null)
				segments.Add(this.MSA.GetER7(options));
			if (this.ERR != null)
				segments.Add(this.ERR.GetER7(options));
			if (SCHEDULE != null && SCHEDULE.Length > 0)
			{
				for (int i = 0; i < SCHEDULE.Length; i++)
					segments.Add(SCHEDULE[i].GetER7(options));
			}
			if (RESOURCES != null && RESOURCES.Length > 0)
			{
				for (int i = 0; i < RESOURCES.Length; i++)
					segments.Add(RESOURCES[i].GetER7(options));
			}
			if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0)
			{
				for (int i = 0; i < GENERAL_RESOURCE.Length; i++)
					segments.Add(GENERAL_RESOURCE[i].GetER7(options));
			}
			if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
			{
				for (int i = 0; i < LOCATION_RESOURCE.Length; i++)
					segments.Add(LOCATION_RESOURCE[i].GetER7(options));
			}
			if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0)
			{
				for (int i = 0; i < PERSONNEL_RESOURCE.Length; i++)
					segments.Add(PERSONNEL_RESOURCE[i].GetER7(options));
			}


			segments.AddRange(GetZSegmentsER7(options));

			// Joins with single carriage returns and no trailing separator, so three present
			// strings produce two CR characters.
			return String.Join("\r", segments.ToArray());
		}

		/// <summary>
		/// Static, so one map serves every SRR_S06 instance and stays separate from the maps of the
		/// other SRR classes.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		static SRR_S06()
		{
			// Runs once before SRR_S06 is first used and fills the map from this class's own type.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRR_S06));
		}
	}
}
