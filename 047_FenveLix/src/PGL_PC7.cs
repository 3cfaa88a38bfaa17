/*
 * Models one HL7 PGL^PC7 message as typed segment and group properties, reads it from a stack of
 * segment text and writes it back as ER7 text. ConsumeTextSegments picks a fixed read order from
 * options.Version and passes the same stack to each pop or group call, so every step sees only
 * what earlier steps left; leftover entries go to the Z-segment handler. GetER7 walks the
 * properties in a fixed order and joins their text with carriage returns. The static required map,
 * built once in the static constructor, is shared by all instances and handed to the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

// The user may specify the version of HL7 being consumed and can parse into these native C# types.
namespace FenveLix
{
	/// <summary>
	/// Each property below carries one HL7Field attribute per version it belongs to, giving its
	/// position, whether it repeats, whether it is required and the segment or group name. A
	/// property with no attribute for a version is also not read for that version by
	/// ConsumeTextSegments.
	/// </summary>
	[DataContract]
	public class PGL_PC7 : AbstractMessage
	{
		/// <summary>
		/// Maps segment name to required flag and is filled once by the static constructor. Being
		/// static, it is the same dictionary for every PGL_PC7 instance.
		/// </summary>
		static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		public PGL_PC7() 
		{
			// The message type is set to PGL/PC7 only when base construction has already created
			// MSH; with a null MSH nothing is set here.
			if (this.MSH != null)
              this.MSH.MessageType = new MSG()
			  {
			         MessageCode = "PGL",
			         TriggerEvent = "PC7"
			   };
		}


		/// <summary>
		/// The position shifts with version as header segments are added in front. It is 2 for v2.3
		/// to v2.4, 3 for v2.5 and v2.5.1 where SFT takes position 2, and 4 from v2.6 where UAC
		/// takes position 3. PID is required in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 2)]
		[HL7Field(HL7Version.v23,2,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v231,2,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v25,3,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v251,3,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v26,4,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v27,4,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v28,4,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v281,4,HL7Repeat.False,HL7Required.True,"PID")]
		public PID PID { get; set; }

		/// <summary>
		/// This group repeats and is optional in every listed version. Its position follows the
		/// same shift as PID: 3, then 4, then 5.
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT_VISIT", 3)]
		[HL7Field(HL7Version.v23,3,HL7Repeat.True,HL7Required.False,"PATIENT_VISIT_PGL_PC7")]
		[HL7Field(HL7Version.v231,3,HL7Repeat.True,HL7Required.False,"PATIENT_VISIT_PGL_PC6")]
		[HL7Field(HL7Version.v24,3,HL7Repeat.True,HL7Required.False,"PATIENT_VISIT_PGL_PC6")]
		[HL7Field(HL7Version.v25,4,HL7Repeat.True,HL7Required.False,"PATIENT_VISIT_PGL_PC6")]
		[HL7Field(HL7Version.v251,4,HL7Repeat.True,HL7Required.False,"PATIENT_VISIT_PGL_PC6")]
		[HL7Field(HL7Version.v26,5,HL7Repeat.True,HL7Required.False,"PATIENT_VISIT_PGL_PC6")]
		[HL7Field(HL7Version.v27,5,HL7Repeat.True,HL7Required.False,"PATIENT_VISIT_PGL_PC6")]
		[HL7Field(HL7Version.v28,5,HL7Repeat.True,HL7Required.False,"PATIENT_VISIT_PGL_PC6")]
		[HL7Field(HL7Version.v281,5,HL7Repeat.True,HL7Required.False,"PATIENT_VISIT_PGL_PC6")]
		public PATIENT_VISIT_PGL_PC7[] PATIENT_VISIT { get; set; }

		/// <summary>
		/// GOAL is marked required only under v2.5.1; in every other listed version it is optional.
		/// </summary>
		[DataMember]
		[PropertyClassification("GOAL", 9)]
		[HL7Field(HL7Version.v23,9,HL7Repeat.True,HL7Required.False,"GOAL_PGL_PC7")]
		[HL7Field(HL7Version.v231,9,HL7Repeat.True,HL7Required.False,"GOAL_PGL_PC6")]
		[HL7Field(HL7Version.v24,9,HL7Repeat.True,HL7Required.False,"GOAL_PGL_PC6")]
		[HL7Field(HL7Version.v25,8,HL7Repeat.True,HL7Required.False,"GOAL_PGL_PC6")]
		[HL7Field(HL7Version.v251,8,HL7Repeat.True,HL7Required.True,"GOAL_PGL_PC6")]
		[HL7Field(HL7Version.v26,9,HL7Repeat.True,HL7Required.False,"GOAL_PGL_PC6")]
		[HL7Field(HL7Version.v27,9,HL7Repeat.True,HL7Required.False,"GOAL_PGL_PC6")]
		[HL7Field(HL7Version.v28,9,HL7Repeat.True,HL7Required.False,"GOAL_PGL_PC6")]
		[HL7Field(HL7Version.v281,9,HL7Repeat.True,HL7Required.False,"GOAL_PGL_PC6")]
		public GOAL_PGL_PC7[] GOAL { get; set; }

		/// <summary>
		/// The five groups PATHWAY through ORDER have attributes only for v2.3, v2.3.1 and v2.4,
		/// and only those versions read them in ConsumeTextSegments. Under later versions the
		/// reader leaves them untouched.
		/// </summary>
		[DataMember]
		[PropertyClassification("PATHWAY", 31)]
		[HL7Field(HL7Version.v23,31,HL7Repeat.False,HL7Required.False,"PATHWAY_PGL_PC7")]
		[HL7Field(HL7Version.v231,31,HL7Repeat.True,HL7Required.False,"PATHWAY_PGL_PC6")]
		[HL7Field(HL7Version.v24,31,HL7Repeat.True,HL7Required.False,"PATHWAY_PGL_PC6")]
		public PATHWAY_PGL_PC7[] PATHWAY { get; set; }

		[DataMember]
		[PropertyClassification("OBSERVATION", 41)]
		[HL7Field(HL7Version.v23,41,HL7Repeat.False,HL7Required.False,"OBSERVATION_PGL_PC7")]
		[HL7Field(HL7Version.v231,41,HL7Repeat.True,HL7Required.False,"OBSERVATION_PGL_PC6")]
		[HL7Field(HL7Version.v24,41,HL7Repeat.True,HL7Required.False,"OBSERVATION_PGL_PC6")]
		public OBSERVATION_PGL_PC7[] OBSERVATION { get; set; }

		[DataMember]
		[PropertyClassification("PROBLEM", 51)]
		[HL7Field(HL7Version.v23,51,HL7Repeat.True,HL7Required.False,"PROBLEM_PGL_PC7")]
		[HL7Field(HL7Version.v231,51,HL7Repeat.True,HL7Required.False,"PROBLEM_PGL_PC6")]
		[HL7Field(HL7Version.v24,51,HL7Repeat.True,HL7Required.False,"PROBLEM_PGL_PC6")]
		public PROBLEM_PGL_PC7[] PROBLEM { get; set; }

		[DataMember]
		[PropertyClassification("PROBLEM_OBSERVATION", 74)]
		[HL7Field(HL7Version.v23,74,HL7Repeat.False,HL7Required.False,"PROBLEM_OBSERVATION_PGL_PC7")]
		[HL7Field(HL7Version.v231,74,HL7Repeat.False,HL7Required.False,"PROBLEM_OBSERVATION_PGL_PC6")]
		[HL7Field(HL7Version.v24,74,HL7Repeat.True,HL7Required.False,"PROBLEM_OBSERVATION_PGL_PC6")]
		public PROBLEM_OBSERVATION_PGL_PC7[] PROBLEM_OBSERVATION { get; set; }

		[DataMember]
		[PropertyClassification("ORDER", 86)]
		[HL7Field(HL7Version.v23,86,HL7Repeat.False,HL7Required.False,"ORDER_PGL_PC7")]
		[HL7Field(HL7Version.v231,86,HL7Repeat.True,HL7Required.False,"ORDER_PGL_PC6")]
		[HL7Field(HL7Version.v24,86,HL7Repeat.False,HL7Required.False,"ORDER_PGL_PC6")]
		public ORDER_PGL_PC7[] ORDER { get; set; }

		/// <summary>
		/// SFT repeats and is optional from v2.5 on, always at position 2 directly after MSH.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v251,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v26,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v27,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v28,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v281,2,HL7Repeat.True,HL7Required.False,"SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// UAC exists only from v2.6 on, as a single optional segment at position 3 between SFT and
		/// PID.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v27,3,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v28,3,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v281,3,HL7Repeat.False,HL7Required.False,"UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// The version blocks are separate if statements, but options.Version can equal at most one
		/// of them, so at most one block runs. An unlisted version reads nothing, and only the
		/// Z-segment step can consume data. Within a block the calls must follow the message's
		/// segment order, because each call takes from the stack as the previous one left it.
		/// </summary>
		internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
		{
			if(HL7Version.v23 == options.Version)
			{
				// In v2.3 to v2.4 no SFT or UAC precedes PID, so PID is the first segment taken
				// here.
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC7>(availableData, options, "PATIENT_VISIT");
				GOAL = ProcessGroupArray<GOAL_PGL_PC7>(availableData, options, "GOAL");
				PATHWAY = ProcessGroupArray<PATHWAY_PGL_PC7>(availableData, options, "PATHWAY");
				OBSERVATION = ProcessGroupArray<OBSERVATION_PGL_PC7>(availableData, options, "OBSERVATION");
				PROBLEM = ProcessGroupArray<PROBLEM_PGL_PC7>(availableData, options, "PROBLEM");
				PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PGL_PC7>(availableData, options, "PROBLEM_OBSERVATION");
				ORDER = ProcessGroupArray<ORDER_PGL_PC7>(availableData, options, "ORDER");
			}
			if(HL7Version.v231 == options.Version)
			{
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC7>(availableData, options, "PATIENT_VISIT");
				GOAL = ProcessGroupArray<GOAL_PGL_PC7>(availableData, options, "GOAL");
				PATHWAY = ProcessGroupArray<PATHWAY_PGL_PC7>(availableData, options, "PATHWAY");
				OBSERVATION = ProcessGroupArray<OBSERVATION_PGL_PC7>(availableData, options, "OBSERVATION");
				PROBLEM = ProcessGroupArray<PROBLEM_PGL_PC7>(availableData, options, "PROBLEM");
				PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PGL_PC7>(availableData, options, "PROBLEM_OBSERVATION");
				ORDER = ProcessGroupArray<ORDER_PGL_PC7>(availableData, options, "ORDER");
			}
			if(HL7Version.v24 == options.Version)
			{
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC7>(availableData, options, "PATIENT_VISIT");
				GOAL = ProcessGroupArray<GOAL_PGL_PC7>(availableData, options, "GOAL");
				PATHWAY = ProcessGroupArray<PATHWAY_PGL_PC7>(availableData, options, "PATHWAY");
				OBSERVATION = ProcessGroupArray<OBSERVATION_PGL_PC7>(availableData, options, "OBSERVATION");
				PROBLEM = ProcessGroupArray<PROBLEM_PGL_PC7>(availableData, options, "PROBLEM");
				PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PGL_PC7>(availableData, options, "PROBLEM_OBSERVATION");
				ORDER = ProcessGroupArray<ORDER_PGL_PC7>(availableData, options, "ORDER");
			}
			if(HL7Version.v25 == options.Version)
			{
				// From v2.5 on, the repeating SFT segments come before PID, so they are popped
				// first as an array. After PID, these versions read only the PATIENT_VISIT and
				// GOAL groups.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC7>(availableData, options, "PATIENT_VISIT");
				GOAL = ProcessGroupArray<GOAL_PGL_PC7>(availableData, options, "GOAL");
			}
			if(HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC7>(availableData, options, "PATIENT_VISIT");
				GOAL = ProcessGroupArray<GOAL_PGL_PC7>(availableData, options, "GOAL");
			}
			if(HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// From v2.6 on, a single UAC sits between SFT and PID, so it has to be taken in
				// exactly this slot.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC7>(availableData, options, "PATIENT_VISIT");
				GOAL = ProcessGroupArray<GOAL_PGL_PC7>(availableData, options, "GOAL");
			}
			if(HL7Version.v27 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC7>(availableData, options, "PATIENT_VISIT");
				GOAL = ProcessGroupArray<GOAL_PGL_PC7>(availableData, options, "GOAL");
			}
			if(HL7Version.v28 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC7>(availableData, options, "PATIENT_VISIT");
				GOAL = ProcessGroupArray<GOAL_PGL_PC7>(availableData, options, "GOAL");
			}
			if(HL7Version.v281 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PGL_PC7>(availableData, options, "PATIENT_VISIT");
				GOAL = ProcessGroupArray<GOAL_PGL_PC7>(availableData, options, "GOAL");
			}
			// Anything still on the stack after the known segments and groups goes to
			// ConsumeZSegmentsFromText. A null or empty stack skips this step.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The same stack object is returned, so the caller sees whatever entries remain.
			return availableData;
		}

		/// <summary>
		/// The base class gets the required flags through this property. It returns the shared
		/// static map itself, not a copy.
		/// </summary>
		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Each list holds the segment IDs that version allows. The v2.3 list names the
		/// segments inside the groups, while later lists hold only top-level segments. An unknown
		/// version yields an empty array rather than null.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version)
		{
			if(HL7Version.v23 == version)
			{
				return new String[]{"MSH","PID","PV1","PV2","GOL","NTE","VAR","ROL","PTH","OBX","PRB","ORC","OBR"};
			}
			if(HL7Version.v231 == version)
			{
				return new String[]{"MSH","PID"};
			}
			if(HL7Version.v24 == version)
			{
				return new String[]{"MSH","PID"};
			}
			if(HL7Version.v25 == version)
			{
				return new String[]{"MSH","PID","SFT"};
			}
			if(HL7Version.v251 == version)
			{
				return new String[]{"MSH","PID","SFT"};
			}
			if(HL7Version.v26 == version)
			{
				return new String[]{"MSH","PID","SFT","UAC"};
			}
			if(HL7Version.v27 == version)
			{
				return new String[]{"MSH","PID","SFT","UAC"};
			}
			if(HL7Version.v28 == version)
			{
				return new String[]{"MSH","PID","SFT","UAC"};
			}
			if(HL7Version.v281 == version)
			{
				return new String[]{"MSH","PID","SFT","UAC"};
			}
			return new string[0];
		}

		/// <summary>
		/// This fixed type name is the same for every instance, whatever the MSH message type
		/// holds.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PGL_PC7"; }
		}

		/// <summary>
		/// The static constructor runs once before the type is first used, so the map is filled
		/// before any instance can hand it out through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static PGL_PC7()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PGL_PC7));
		}

		/// <summary>
		/// Output follows the order the reader expects: MSH, SFT, UAC, PID, then the groups, then Z
		/// segments. Null properties and empty arrays add nothing, so a message holding only MSH
		/// and PID, with no groups or Z segments, yields exactly two entries.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			List<String> segments = new List<String>();
			if(this.MSH != null)
			{
				segments.Add(this.MSH.GetER7(options));
			}
			// SFT and UAC are written right after MSH, the same order in which they are read.
			if(this.SFT != null && this.SFT.Length > 0)
			{
				for(int i=0; i < this.SFT.Length; i++)
				{
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
			if(this.UAC != null)
			{
				segments.Add(this.UAC.GetER7(options));
			}
			if(this.PID != null)
			{
				segments.Add(this.PID.GetER7(options));
			}
			// Group arrays are written in declaration order whatever the version. PATHWAY through
			// ORDER therefore appear whenever they are set, even for a version whose reader does
			// not fill them.
			if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0)
			{
				for (int i = 0; i < PATIENT_VISIT.Length; i++)
				{
					segments.Add(PATIENT_VISIT[i].GetER7(options));
				}
			}
			if (GOAL != null && GOAL.Length > 0)
			{
				for (int i = 0; i < GOAL.Length; i++)
				{
					segments.Add(GOAL[i].GetER7(options));
				}
			}
			if (PATHWAY != null && PATHWAY.Length > 0)
			{
				for (int i = 0; i < PATHWAY.Length; i++)
				{
					segments.Add(PATHWAY[i].GetER7(options));
				}
			}
			if (OBSERVATION != null && OBSERVATION.Length > 0)
			{
				for (int i = 0; i < OBSERVATION.Length; i++)
				{
					segments.Add(OBSERVATION[i].GetER7(options));
				}
			}
			if (PROBLEM != null && PROBLEM.Length > 0)
			{
				for (int i = 0; i < PROBLEM.Length; i++)
				{
					segments.Add(PROBLEM[i].GetER7(options));
				}
			}
			if (PROBLEM_OBSERVATION != null && PROBLEM_OBSERVATION.Length > 0)
			{
				for (int i = 0; i < PROBLEM_OBSERVATION.Length; i++)
				{
					segments.Add(PROBLEM_OBSERVATION[i].GetER7(options));
				}
			}
			if (ORDER != null && ORDER.Length > 0)
			{
				for (int i = 0; i < ORDER.Length; i++)
				{
					segments.Add(ORDER[i].GetER7(options));
				}
			}
			// Z segments are appended last, after every standard segment and group.
			segments.AddRange(GetZSegmentsER7(options));
			// A carriage return goes between entries, with none after the last. For example, MSH,
			// one SFT and PID give the three texts separated by two carriage returns. With no
			// entries at all, the result is an empty string.
			return String.Join("\r", segments.ToArray());
		}

	}
}
