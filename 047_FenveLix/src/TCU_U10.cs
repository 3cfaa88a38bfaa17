/*
 * Models a TCU message with trigger U10 as an AbstractMessage subclass. ConsumeTextSegments reads
 * ER7 text into typed segment properties, and GetER7 writes them back out. Reading runs one fixed
 * sequence of segment reads for the configured version. All of those reads draw on one shared
 * stack of segment text, so the order of the calls inside a block decides which text each property
 * receives. Anything left after the named reads goes to the Z-segment reader. A per-type map is
 * built once by the static constructor and handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
	[DataContract]
	public class TCU_U10 : AbstractMessage
	{
	
		#region protected fields.
		/// <summary>
		/// Shared by every TCU_U10 instance. It is filled once in the static constructor and
		/// reached only through the MAP_OF_SEGMENT_TO_REQUIRED override.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		#endregion

		/// <summary>
		/// The base constructor runs before this body, so MSH is whatever the base set up. If it is
		/// null, no message type is stamped here.
		/// </summary>
		public TCU_U10()
		{
			
			// initialize the MSH segment.   This can be overridden later.
			if(this.MSH != null)
			{
				this.MSH.MessageType = new FenveLix.MSG() { MessageCode = "TCU", TriggerEvent = "U10" };
			}
		}
		/// <summary>
		/// EQU is declared and marked required for every version from v2.4 to v2.8.1. It is the
		/// only segment read in every version block of ConsumeTextSegments.
		/// </summary>
		[DataMember]
		[PropertyClassification("EQU", 2)]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EQU" )]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EQU" )]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EQU" )]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EQU" )]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EQU" )]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EQU" )]
		[HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EQU" )]
		public FenveLix.EQU EQU { get; set; }
		/// <summary>
		/// TCC has an HL7Field attribute only for v2.4, and only the v2.4 reading block fills it.
		/// For later versions it keeps whatever value was set directly, and GetER7 still writes it
		/// whenever it holds items.
		/// </summary>
		[DataMember]
		[PropertyClassification("TCC", 4)]
		[HL7Field( HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "TCC" )]
		public FenveLix.TCC[] TCC { get; set; }
		/// <summary>
		/// ROL is declared, and optional, for v2.4 through v2.7 only. Those are exactly the
		/// versions whose reading blocks take it.
		/// </summary>
		[DataMember]
		[PropertyClassification("ROL", 7)]
		[HL7Field( HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "ROL" )]
		[HL7Field( HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ROL" )]
		[HL7Field( HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ROL" )]
		[HL7Field( HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ROL" )]
		[HL7Field( HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ROL" )]
		public FenveLix.ROL ROL { get; set; }
		/// <summary>
		/// SFT repeats and is optional from v2.5 on. It is the first read in every block from v2.5,
		/// so it sees the stack before EQU does.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		public FenveLix.SFT[] SFT { get; set; }
		/// <summary>
		/// Filled through ProcessGroupArray rather than a single segment read, because each element
		/// is a TEST_CONFIGURATION_TCU_U10 group. In GetER7 each group produces its own ER7 text.
		/// </summary>
		[DataMember]
		[PropertyClassification("TEST_CONFIGURATION", 4)]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "TEST_CONFIGURATION_TCU_U10" )]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "TEST_CONFIGURATION_TCU_U10" )]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "TEST_CONFIGURATION_TCU_U10" )]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "TEST_CONFIGURATION_TCU_U10" )]
		[HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "TEST_CONFIGURATION_TCU_U10" )]
		[HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "TEST_CONFIGURATION_TCU_U10" )]
		
		public FenveLix.TEST_CONFIGURATION_TCU_U10[] TEST_CONFIGURATION { get; set; }
		/// <summary>
		/// UAC is declared only from v2.6 on, matching the blocks that read it between SFT and EQU.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		public FenveLix.UAC UAC { get; set; }

		/// <summary>
		/// Returns the same stack object it was given, after the version block and the Z-segment
		/// pass. With v2.4 and stack text for EQU, TCC and ROL, the three reads run in that order
		/// and every later block is skipped.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
					
			// These are separate if statements rather than else-if. Because options.Version holds
			// one value per call, at most one block runs. A version with no block here, such as
			// v2.3, reads no named segments.
			if (HL7Version.v24 == options.Version)
			{
				this.EQU = this.PopSegmentParseAndCheckRequired<FenveLix.EQU>(availableData, options, "EQU");
				// TCC repeats, so the array variant is used. It is read between EQU and ROL, so
				// moving this line changes which text each of the three receives.
				this.TCC = this.PopSegmentParseAndCheckRequiredArray<FenveLix.TCC>(availableData, options, "TCC");
				this.ROL = this.PopSegmentParseAndCheckRequired<FenveLix.ROL>(availableData, options, "ROL");
			}

			if (HL7Version.v25 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.EQU = this.PopSegmentParseAndCheckRequired<FenveLix.EQU>(availableData, options, "EQU");
				this.ROL = this.PopSegmentParseAndCheckRequired<FenveLix.ROL>(availableData, options, "ROL");
				// From v2.5 on, the test configuration group is read last. It consumes
				// whatever segments the group type claims.
				TEST_CONFIGURATION = this.ProcessGroupArray<FenveLix.TEST_CONFIGURATION_TCU_U10>(availableData, options, "TEST_CONFIGURATION");
			}

			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.EQU = this.PopSegmentParseAndCheckRequired<FenveLix.EQU>(availableData, options, "EQU");
				this.ROL = this.PopSegmentParseAndCheckRequired<FenveLix.ROL>(availableData, options, "ROL");
				TEST_CONFIGURATION = this.ProcessGroupArray<FenveLix.TEST_CONFIGURATION_TCU_U10>(availableData, options, "TEST_CONFIGURATION");
			}

			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				// UAC first appears in v2.6 and is read right after SFT.
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.EQU = this.PopSegmentParseAndCheckRequired<FenveLix.EQU>(availableData, options, "EQU");
				this.ROL = this.PopSegmentParseAndCheckRequired<FenveLix.ROL>(availableData, options, "ROL");
				TEST_CONFIGURATION = this.ProcessGroupArray<FenveLix.TEST_CONFIGURATION_TCU_U10>(availableData, options, "TEST_CONFIGURATION");
			}

			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.EQU = this.PopSegmentParseAndCheckRequired<FenveLix.EQU>(availableData, options, "EQU");
				this.ROL = this.PopSegmentParseAndCheckRequired<FenveLix.ROL>(availableData, options, "ROL");
				TEST_CONFIGURATION = this.ProcessGroupArray<FenveLix.TEST_CONFIGURATION_TCU_U10>(availableData, options, "TEST_CONFIGURATION");
			}

			if (HL7Version.v28 == options.Version)
			{
				// Versions v2.8 and v2.8.1 have no ROL step, so their sequence goes straight from
				// EQU to the test configuration group.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.EQU = this.PopSegmentParseAndCheckRequired<FenveLix.EQU>(availableData, options, "EQU");
				TEST_CONFIGURATION = this.ProcessGroupArray<FenveLix.TEST_CONFIGURATION_TCU_U10>(availableData, options, "TEST_CONFIGURATION");
			}

			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.EQU = this.PopSegmentParseAndCheckRequired<FenveLix.EQU>(availableData, options, "EQU");
				TEST_CONFIGURATION = this.ProcessGroupArray<FenveLix.TEST_CONFIGURATION_TCU_U10>(availableData, options, "TEST_CONFIGURATION");
			}

			// The Z-segment pass runs only when text is still on the stack after the named reads.
			// A null stack skips it.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
							
			return availableData;
		}


		/// <summary>
		/// Gives the base class the static dictionary, so all instances see the one map the static
		/// constructor built.
		/// </summary>
		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; } 
		}	
		
		/*
		 * This defines the segment list for a given version. 
		 */
		public override string[] GetSegmentListForVersion(FenveLix.HL7Version version)
		{

			// Each branch returns a new array, so a caller may change it without affecting later
			// calls. The names are not in reading order: v2.5 lists SFT after ROL, yet SFT is read
			// first.
			if (FenveLix.HL7Version.v24 == version)
			{
				return new string[] { "MSH","EQU","TCC","ROL" };
			}
				
			else if (FenveLix.HL7Version.v25 == version)
			{
				return new string[] { "MSH","EQU","ROL","SFT","SPM","TCC" };
			}
				
			else if (FenveLix.HL7Version.v251 == version)
			{
				return new string[] { "MSH","EQU","ROL","SFT","SPM","TCC" };
			}
				
			else if (FenveLix.HL7Version.v26 == version)
			{
				return new string[] { "MSH","EQU","ROL","SFT","SPM","TCC","UAC" };
			}
				
			else if (FenveLix.HL7Version.v27 == version)
			{
				return new string[] { "MSH","EQU","ROL","SFT","SPM","TCC","UAC" };
			}
				
			else if (FenveLix.HL7Version.v28 == version)
			{
				// v2.8 and v2.8.1 leave ROL out of the list, matching their reading blocks.
				return new string[] { "MSH","EQU","SFT","SPM","TCC","UAC" };
			}
				
			else if (FenveLix.HL7Version.v281 == version)
			{
				return new string[] { "MSH","EQU","SFT","SPM","TCC","UAC" };
			}
				
			// Any version without a branch, such as v2.3, gets an empty list.
			return new string[0];
		}
	
		

		public override string HL7ENTITY_TYPE_NAME { get { return "TCU_U10"; } }


		/// <summary>
		/// Runs once, before the first use of TCU_U10, so the map exists before any instance reads
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static TCU_U10(){  
			// Message-Segment Required. 
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TCU_U10));
		}

		/// <summary>
		/// Writes segments in one order for every version: MSH, SFT items, UAC, EQU, TCC items,
		/// ROL, the test configuration groups, then Z segments. Null or empty members are skipped.
		/// </summary>
		public override string GetER7(WelriFen.HL7ParserOptions options)
		{
			List<string> segmentBuilder = new List<string>();
			if (this.MSH != null)
			{
				segmentBuilder.Add(this.MSH.GetER7(options));
			}
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for(int i = 0; i < this.SFT.Length; i++)
				{
					// Array items are not null-checked. Each item must be non-null, or its GetER7
					// call throws a NullReferenceException.
					segmentBuilder.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null)
			{
				segmentBuilder.Add(this.UAC.GetER7(options));
			}
			if (this.EQU != null)
			{
				segmentBuilder.Add(this.EQU.GetER7(options));
			}
			if (this.TCC != null && this.TCC.Length > 0)
			{
				for(int i = 0; i < this.TCC.Length; i++)
				{
					segmentBuilder.Add(this.TCC[i].GetER7(options));
				}
			}
			if (this.ROL != null)
			{
				segmentBuilder.Add(this.ROL.GetER7(options));
			}
			if (TEST_CONFIGURATION != null && TEST_CONFIGURATION.Length > 0)
			{
				for (int i = 0; i < TEST_CONFIGURATION.Length; i++)
				{
					segmentBuilder.Add(TEST_CONFIGURATION[i].GetER7(options));
				}
			}
			// Append any Z segments last. 
			segmentBuilder.AddRange(this.GetZSegmentsER7(options));
			// Segments are joined with a carriage return and no trailing one. MSH plus one EQU,
			// with no Z segments, gives the MSH text, a carriage return, then the EQU text.
			return string.Join("\r", segmentBuilder.ToArray());

		}		
	}
		
}
