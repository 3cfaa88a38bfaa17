/*
 * Models an NMR^N01 message as typed segment properties and converts it both from and to segment
 * text. ConsumeTextSegments takes segments off one shared stack in the order set for
 * options.Version. Any lines left over go to the Z-segment step. GetER7 writes the properties back
 * out in that same order, joined by carriage returns. Positions, repetition and required flags for
 * each version sit in HL7Field attributes. A static map is built once from this type and handed to
 * the base class through MAP_OF_SEGMENT_TO_REQUIRED. GetSegmentListForVersion gives the segment
 * names each supported version may carry.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SegmentNTEs = FenveLix;
using SegmentMSAs = FenveLix;
using SegmentERRs = FenveLix;
using SegmentQRDs = FenveLix;
using SegmentSFTs = FenveLix;
using SegmentUACs = FenveLix;

namespace FenveLix
{

	[DataContract] 
    public class NMR_N01 : AbstractMessage
    {
		// Register all versions in static map
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = 
			new Dictionary<string, bool>();

		// Register all versions in static map
		static NMR_N01()
		{
			// Runs once for the type before first use, so every NMR_N01 instance shares this one
			// dictionary. It is filled from the type's metadata, not per instance.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(
				SEGMENT_VERSION_REQUIRED_MAP, typeof(NMR_N01));
		}

		/// <summary>
		/// The message type is set only if MSH already exists when this body runs. A null MSH stays
		/// null and gets no code NMR or trigger N01.
		/// </summary>
		public NMR_N01()
		{
			if (this.MSH != null)
            {
				this.MSH.MessageType = new MSG
				{
					MessageCode = "NMR",
					TriggerEvent = "N01"
				};
            }
		}

        /// <summary>
        /// MSA is required in every listed version, while ERR, QRD, SFT and UAC are optional. The
        /// second PropertyClassification argument equals the v25 position for each property here.
        /// </summary>
        [DataMember]
		[PropertyClassification("MSA", 4)]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public SegmentMSAs.MSA MSA { get; set; }        

        /// <summary>
        /// v24 gives ERR position 4 and no repetition, unlike the other versions. Even so,
        /// ConsumeTextSegments reads it with the array method for v24 as well.
        /// </summary>
        [DataMember]
		[PropertyClassification("ERR", 5)]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		public SegmentERRs.ERR[] ERR { get; set; }        

        /// <summary>
        /// Only v24 places QRD at 7 rather than 6. The shift matches MSA moving to 2 and the group
        /// moving to 9 in that version.
        /// </summary>
        [DataMember]
		[PropertyClassification("QRD", 6)]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "QRD")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "QRD")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "QRD")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "QRD")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QRD")]
		public SegmentQRDs.QRD QRD { get; set; }        

        /// <summary>
        /// This group repeats and is required in all five versions. It is the last member read and
        /// the last written before Z segments.
        /// </summary>
        [DataMember]
		[PropertyClassification("CLOCK_AND_STATS_WITH_NOTES_ALT", 7)]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01")]
		public CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01[] CLOCK_AND_STATS_WITH_NOTES_ALT { get; set; }        

        /// <summary>
        /// SFT exists only from v25 on. For a v231 or v24 parse no branch assigns it, so it keeps
        /// whatever value it already had.
        /// </summary>
        [DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SegmentSFTs.SFT[] SFT { get; set; }        

        /// <summary>
        /// UAC is declared for v26 only, and only the v26 branch reads it.
        /// </summary>
        [DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public SegmentUACs.UAC UAC { get; set; }

		/// <summary>
		/// Every call below is passed the same availableData stack, so each branch's call order is
		/// the order segments are expected in the text. A version with no branch here, such as v27,
		/// reads nothing and leaves every line for the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{		
			// v231 and v24 make identical calls, even though their attributes give different
			// positions.
			if (HL7Version.v231 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<SegmentMSAs.MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<SegmentERRs.ERR>(availableData, options, "ERR");
				this.QRD = PopSegmentParseAndCheckRequired<SegmentQRDs.QRD>(availableData, options, "QRD");
                this.CLOCK_AND_STATS_WITH_NOTES_ALT = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES_ALT");					
			}
			if (HL7Version.v24 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<SegmentMSAs.MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<SegmentERRs.ERR>(availableData, options, "ERR");
				this.QRD = PopSegmentParseAndCheckRequired<SegmentQRDs.QRD>(availableData, options, "QRD");
                this.CLOCK_AND_STATS_WITH_NOTES_ALT = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES_ALT");					
			}
			if (HL7Version.v25 == options.Version)
			{
				// From v25 on, SFT is read before MSA, matching its position 2.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SegmentSFTs.SFT>(availableData, options, "SFT");
				this.MSA = PopSegmentParseAndCheckRequired<SegmentMSAs.MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<SegmentERRs.ERR>(availableData, options, "ERR");
				this.QRD = PopSegmentParseAndCheckRequired<SegmentQRDs.QRD>(availableData, options, "QRD");
                this.CLOCK_AND_STATS_WITH_NOTES_ALT = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES_ALT");					
			}
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SegmentSFTs.SFT>(availableData, options, "SFT");
				this.MSA = PopSegmentParseAndCheckRequired<SegmentMSAs.MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<SegmentERRs.ERR>(availableData, options, "ERR");
				this.QRD = PopSegmentParseAndCheckRequired<SegmentQRDs.QRD>(availableData, options, "QRD");
                this.CLOCK_AND_STATS_WITH_NOTES_ALT = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES_ALT");					
			}
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SegmentSFTs.SFT>(availableData, options, "SFT");
				// UAC sits between SFT and MSA, matching its v26 position 3.
				this.UAC = PopSegmentParseAndCheckRequired<SegmentUACs.UAC>(availableData, options, "UAC");
				this.MSA = PopSegmentParseAndCheckRequired<SegmentMSAs.MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<SegmentERRs.ERR>(availableData, options, "ERR");
				this.QRD = PopSegmentParseAndCheckRequired<SegmentQRDs.QRD>(availableData, options, "QRD");
                this.CLOCK_AND_STATS_WITH_NOTES_ALT = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES_ALT");					
			}
			
			// anything still available that has another header is treated as a z segment.
			if (availableData != null && availableData.Count > 0)
			{
				// This runs only when lines remain. A null stack skips it and is returned as null.
				ConsumeZSegmentsFromText(availableData, options);						
			}

			// The same stack object is returned, so the caller sees exactly what was left
			// unconsumed.
			return availableData;
		}

		/// <summary>
		/// This exposes the per-type static map, not a per-instance copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get 
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Each call builds a new array, and an unsupported version gets an empty one. The list
		/// order is not parse order: SFT and UAC come last here but are read first. For example,
		/// v26 yields ten names.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v231 == version)
				return new string[] { "MSH", "MSA", "ERR", "QRD", "NCK", "NTE", "NST", "NSC" };
 			if (HL7Version.v24 == version)
				return new string[] { "MSH", "MSA", "ERR", "QRD", "NCK", "NTE", "NST", "NSC" };
 			if (HL7Version.v25 == version)
				return new string[] { "MSH", "MSA", "ERR", "QRD", "NCK", "NTE", "NST", "NSC", "SFT" };
 			if (HL7Version.v251 == version)
				return new string[] { "MSH", "MSA", "ERR", "QRD", "NCK", "NTE", "NST", "NSC", "SFT" };
 			if (HL7Version.v26 == version)
				return new string[] { "MSH", "MSA", "ERR", "QRD", "NCK", "NTE", "NST", "NSC", "SFT", "UAC" };
			return new string[] {};
		}

        public override string HL7ENTITY_TYPE_NAME
        {
			get { return "NMR_N01"; }
        }

		
		/// <summary>
		/// The output order matches the v26 parse order: SFT, UAC, MSA, ERR, QRD, then the groups.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> result = new List<string>();

			// MSH is not read in ConsumeTextSegments but is written first whenever it is set.
			if (this.MSH != null)
			{
				result.Add(this.MSH.GetER7(options));
			}

            if (this.SFT != null && this.SFT.Length > 0)
            {
				for (int i = 0; i < this.SFT.Length; i++)
				{
					result.Add(this.SFT[i].GetER7(options));
				}
            }

            // UAC is written whenever it is set, whatever options.Version is. A UAC set on a v25
            // message still appears in the output.
            if (this.UAC != null)
            {
				result.Add(this.UAC.GetER7(options));
            }

            if (this.MSA != null)
            {
				result.Add(this.MSA.GetER7(options));
            }

            if (this.ERR != null && this.ERR.Length > 0)
            {
				for (int i = 0; i < this.ERR.Length; i++)
				{
					result.Add(this.ERR[i].GetER7(options));
				}
            }

            if (this.QRD != null)
            {
				result.Add(this.QRD.GetER7(options));
            }

            // Each group element produces its own text through its GetER7.
            if (CLOCK_AND_STATS_WITH_NOTES_ALT != null && CLOCK_AND_STATS_WITH_NOTES_ALT.Length > 0)
            {
				for (int i = 0; i < CLOCK_AND_STATS_WITH_NOTES_ALT.Length; i++)
				{
					result.Add(CLOCK_AND_STATS_WITH_NOTES_ALT[i].GetER7(options));
				}
            }

			result.AddRange(GetZSegmentsER7(options));
			// Carriage returns go only between entries, with none trailing. MSH plus MSA gives
			// "<MSH>\r<MSA>". With nothing set and no Z segments, the result is an empty string.
			return string.Join("\r", result.ToArray());
		}

    }

}
