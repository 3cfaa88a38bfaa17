/*
 * Converts an RRD^O14 message between ER7 text and typed segment properties for HL7 versions 2.4
 * through 2.8.1. Parsing pops segments off a stack in the order set by the branch for
 * options.Version. The static constructor builds a type-wide segment-to-bool map through
 * SetupStaticPropertyMap, and the base class reads it through MAP_OF_SEGMENT_TO_REQUIRED. Segments
 * left after parsing go to Z-segment handling. GetER7 writes the same properties back in a fixed
 * order, separated by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Each property has one HL7Field attribute per version it exists in, giving position, repeat
	/// and required flags. SFT has no v2.4 entry and UAC has none before v2.6, so those versions
	/// never read them.
	/// </summary>
	[DataContract]
	public class RRD_O14 : AbstractMessage
	{
		/// <summary>
		/// Runs once, before the type is first used, so every RRD_O14 instance shares one map
		/// rather than rebuilding it per message.
		/// </summary>
		static RRD_O14()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (RRD_O14));
		}
		
		/// <summary>
		/// Filled only by the static constructor and handed out by reference through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Message Acknowledgment
		/// </summary>
		[DataMember]
		[PropertyClassification( "MSA", 2 )]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
		
		/// <summary>
		/// Error
		/// </summary>
		[DataMember]
		[PropertyClassification( "ERR", 4 )]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		public ERR[] ERR { get; set; }
		
		/// <summary>
		/// Notes and Comments (for header)
		/// </summary>
		[DataMember]
		[PropertyClassification( "NTE", 8 )]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
		/// <summary>
		/// RESPONSE_RRD_O14 Response (RRD / RRD_O14)
		/// </summary>
		[DataMember]
		[PropertyClassification( "RESPONSE", 11 )]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_RRD_O14")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "RESPONSE_RRD_O14")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "RESPONSE_RRD_O14")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "RESPONSE_RRD_O14")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "RESPONSE_RRD_O14")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "RESPONSE_RRD_O14")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "RESPONSE_RRD_O14")]
		public RESPONSE_RRD_O14 RESPONSE { get; set; }
		
		/// <summary>
		/// Software Segment
		/// </summary>
		[DataMember]
		[PropertyClassification( "SFT", 4 )]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		
		/// <summary>
		/// User Authentication Credentials
		/// </summary>
		[DataMember]
		[PropertyClassification( "UAC", 5 )]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		
		/// <summary>
		/// MSH is not popped here, so the stack's top should be the segment after it. The version
		/// checks are separate if blocks, but options.Version can equal only one value, so at most
		/// one sequence runs. For any other version, such as 2.3, every property stays null and
		/// every remaining segment falls to the Z-segment step. The returned stack is the same
		/// object, holding whatever was not consumed.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v24 == options.Version)
            {
                // MSA is the only segment marked HL7Required.True in this message, so it is popped
                // as a single required segment before anything else.
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            
                // In 2.4 ERR comes straight before NTE, because SFT and UAC do not exist in that
                // version.
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            
                // The RESPONSE group is read last, after every header segment has been taken from
                // the stack, so its nested segments are not mistaken for header ones.
                RESPONSE = ProcessGroup<RESPONSE_RRD_O14>(availableData, options, "RESPONSE");
            }
			// From 2.5 on, SFT is read after ERR, before NTE. This matches the order GetER7
			// writes and the attribute positions.
			if (HL7Version.v25 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            
                RESPONSE = ProcessGroup<RESPONSE_RRD_O14>(availableData, options, "RESPONSE");
            }
			if (HL7Version.v251 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            
                RESPONSE = ProcessGroup<RESPONSE_RRD_O14>(availableData, options, "RESPONSE");
            }
			// From 2.6 on, UAC is read right after SFT. Only one UAC is taken.
			if (HL7Version.v26 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // Unlike SFT just above, UAC is popped as a single segment, which matches its
                // HL7Repeat.False attributes.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            
                RESPONSE = ProcessGroup<RESPONSE_RRD_O14>(availableData, options, "RESPONSE");
            }
			if (HL7Version.v27 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            
                RESPONSE = ProcessGroup<RESPONSE_RRD_O14>(availableData, options, "RESPONSE");
            }
			if (HL7Version.v28 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
            
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            
                RESPONSE = ProcessGroup<RESPONSE_RRD_O14>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v281 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");

                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");

                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

                RESPONSE = ProcessGroup<RESPONSE_RRD_O14>(availableData, options, "RESPONSE");
            }

            // consume Z segments at end of mesasge, in case the Z segments are not part of any groups specified above.
            if(availableData != null && availableData.Count > 0)
            {
                // For a version with no branch above, every segment still on the stack reaches
                // this call.
                ConsumeZSegmentsFromText(availableData, options);
            }

			// The caller receives the remaining stack to check for leftovers or to continue with.
			return availableData;
		}
		
		/// <summary>
		/// Returns the shared static map, not a per-instance copy, so changes through it affect
		/// every RRD_O14.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		/// <summary>
		/// Returns segment IDs from both the header and the RESPONSE group. The list is not in read
		/// order: SFT and UAC come last. For example, v2.6 gives 11 IDs and v2.4 gives 9. Any
		/// unlisted version gets an empty array rather than null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v24 == version)
            {
                return new string[]{"MSH","MSA","ERR","NTE","PID","ORC","RXD","RXR","RXC"};
            }
			if (HL7Version.v25 == version)
            {
                return new string[]{"MSH","MSA","ERR","NTE","PID","ORC","RXD","RXR","RXC","SFT"};
            }
			if (HL7Version.v251 == version)
            {
                return new string[]{"MSH","MSA","ERR","NTE","PID","ORC","RXD","RXR","RXC","SFT"};
            }
			if (HL7Version.v26 == version)
            {
                return new string[]{"MSH","MSA","ERR","NTE","PID","ORC","RXD","RXR","RXC","SFT","UAC"};
            }
			if (HL7Version.v27 == version)
            {
                return new string[]{"MSH","MSA","ERR","NTE","PID","ORC","RXD","RXR","RXC","SFT","UAC"};
            }
			if (HL7Version.v28 == version)
            {
                return new string[]{"MSH","MSA","ERR","NTE","PID","ORC","RXD","RXR","RXC","SFT","UAC"};
            }
            if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXD", "RXR", "RXC", "SFT", "UAC" };
            }
            return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "RRD_O14";
			}
		}

		/// <summary>
		/// The message type is set only if MSH is already non-null at this point. Otherwise the
		/// constructor does nothing and the MSH message code is left unset.
		/// </summary>
		public RRD_O14()
		{
			if(this.MSH != null)
			{
				this.MSH.MessageType = new FenveLix.MSG()
				{
					MessageCode = "RRD",
					TriggerEvent = "O14"
				};
			}
		}

		/// <summary>
		/// The output order is MSH, MSA, ERRs, SFTs, UAC, NTEs, RESPONSE, then Z segments.
		/// options.Version is not checked here, so SFT or UAC set by a caller are written even
		/// under 2.4. Null properties and empty arrays are skipped without leaving a gap.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
            List<string> stringBuilder = new List<string>();
			if(this.MSH != null)
			{
				stringBuilder.Add(this.MSH.GetER7(options));
			}
			if(this.MSA != null)
			{
				stringBuilder.Add(this.MSA.GetER7(options));
			}
			if(this.ERR != null && this.ERR.Length != 0)
			{
				for(int i = 0; i < this.ERR.Length; i++)
				{
					stringBuilder.Add(this.ERR[i].GetER7(options));
				}
			}
			if(this.SFT != null && this.SFT.Length != 0)
			{
				for(int i = 0; i < this.SFT.Length; i++)
				{
					stringBuilder.Add(this.SFT[i].GetER7(options));
				}
			}
			// UAC is written after SFT and before NTE, in the same order the 2.6+ parse branches
			// read it.
			if(this.UAC != null)
			{
				stringBuilder.Add(this.UAC.GetER7(options));
			}
			if(this.NTE != null && this.NTE.Length != 0)
			{
				for(int i = 0; i < this.NTE.Length; i++)
				{
					stringBuilder.Add(this.NTE[i].GetER7(options));
				}
			}
			if(this.RESPONSE != null)
			{
				stringBuilder.Add(this.RESPONSE.GetER7(options));
			}

            // Z segments always come last, after the RESPONSE group, which mirrors parsing, where
            // they are consumed only after all known segments.
            stringBuilder.AddRange(GetZSegmentsER7(options));
			// Segments are joined with a carriage return and no trailing separator. For example,
			// MSH, MSA and one NTE give "MSH…\rMSA…\rNTE…".
			return string.Join("\r", stringBuilder.ToArray());
        }
	}
}
