/*
 * Models the RDY message with trigger Z80 as an HL7 entity that reads and writes its segments for
 * the v24 to v281 values of HL7Version. Parsing goes through ConsumeTextSegments, which picks the
 * segment order for the version in the parser options and fills each property from a shared stack
 * of text segments. Whatever is left on the stack is passed to ConsumeZSegmentsFromText. GetER7
 * walks the same properties in one fixed order and joins their text with carriage returns. A
 * static dictionary of required flags is filled once by the static constructor and served through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Each segment property carries one HL7Field attribute per version that uses it, giving its
	/// position, whether it repeats and whether it is required. Every property here is assigned by
	/// ConsumeTextSegments in exactly the versions its attributes name, and in no other.
	/// </summary>
	[DataContract]
	public class RDY_Z80 : AbstractMessage
	{
		/// <summary>
		/// Shared by every instance. The static constructor runs before any instance or static
		/// member is used, so MAP_OF_SEGMENT_TO_REQUIRED never sees this field unset.
		/// </summary>
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
		public RDY_Z80()
		{
			// MSH is not declared in this class and may still be null here, so the message type is
			// stamped only when it already exists.
			if (MSH != null)
			{
				MSH.MessageType = new MSG{MessageCode="RDY",TriggerEvent="Z80"}; 
			}
		}

		#region Segment Properties

		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT{ get; set; }

		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC{ get; set; }

		/// <summary>
		/// The position shifts with the versions that put segments ahead of MSA: it is 2 in v24 (no
		/// SFT or UAC), 3 in v25 and v251 (SFT but no UAC), and 4 elsewhere.
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 4)]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA{ get; set; }

		[DataMember]
		[PropertyClassification("ERR", 5)]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR{ get; set; }

		[DataMember]
		[PropertyClassification("QAK", 6)]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		public QAK QAK{ get; set; }

		[DataMember]
		[PropertyClassification("QPD", 7)]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		public QPD QPD{ get; set; }

		[DataMember]
		[PropertyClassification("DSP", 8)]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "DSP")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "DSP")]
		public DSP[] DSP{ get; set; }

		[DataMember]
		[PropertyClassification("DSC", 9)]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC{ get; set; }

		/// <summary>
		/// Used only in v24, where ConsumeTextSegments reads it between QPD and DSC.
		/// </summary>
		[DataMember]
		[PropertyClassification("Zxx", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "Zxx")]
		public Zxx Zxx{ get; set; }

		/// <summary>
		/// A repeating group rather than a single segment. It is filled with ProcessGroupArray, and
		/// the segment lists for its versions carry RDF and RDT instead of its name.
		/// </summary>
		[DataMember]
		[PropertyClassification("ROW_DEFINITION", 7)]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RSP_K11")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "ROW_DEFINITION_RSP_K11")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ROW_DEFINITION_RSP_K11")]
		public ROW_DEFINITION_RSP_K11[] ROW_DEFINITION{ get; set; }

		/// <summary>
		/// A single group filled with ProcessGroup in v27, v28 and v281. The segment lists for
		/// those versions end in Hxx.
		/// </summary>
		[DataMember]
		[PropertyClassification("SEGMENT_PATTERN", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "SEGMENT_PATTERN_RSP_K11")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "SEGMENT_PATTERN_RSP_K11")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "SEGMENT_PATTERN_RSP_K11")]
		public SEGMENT_PATTERN_RSP_K11 SEGMENT_PATTERN{ get; set; }

		#endregion

        /// <summary>
        /// Every call in a block takes from the same availableData stack, so the calls must run in
        /// the message's segment order for that version. Only one block runs, because
        /// options.Version equals at most one of these values. For any other version no property is
        /// assigned, and the whole stack goes to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{	
			if (HL7Version.v28 == options.Version)
			{
				SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); 
				UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); 
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
				ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR"); 
				QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK"); 
				QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
				DSP = this.PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP"); 
				// In v28 and v281 the SEGMENT_PATTERN group is read before DSC. The v27 block
				// reads it after DSC.
				SEGMENT_PATTERN = this.ProcessGroup<SEGMENT_PATTERN_RSP_K11>(availableData, options, "SEGMENT_PATTERN"); 
				DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC"); 
			}
			if (HL7Version.v281 == options.Version)
			{
				SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); 
				UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); 
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
				ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR"); 
				QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK"); 
				QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
				DSP = this.PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP"); 
				SEGMENT_PATTERN = this.ProcessGroup<SEGMENT_PATTERN_RSP_K11>(availableData, options, "SEGMENT_PATTERN"); 
				DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC"); 
			}
			if (HL7Version.v25 == options.Version)
			{
				SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); 
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
				ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR"); 
				QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK"); 
				QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
				DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC"); 
				// In v25, v251 and v26 the repeating ROW_DEFINITION group is read last, after DSC.
				ROW_DEFINITION = this.ProcessGroupArray<ROW_DEFINITION_RSP_K11>(availableData, options, "ROW_DEFINITION"); 
			}
			if (HL7Version.v251 == options.Version)
			{
				SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); 
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
				ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR"); 
				QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK"); 
				QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
				DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC"); 
				ROW_DEFINITION = this.ProcessGroupArray<ROW_DEFINITION_RSP_K11>(availableData, options, "ROW_DEFINITION"); 
			}
			if (HL7Version.v26 == options.Version)
			{
				SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); 
				UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); 
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
				ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR"); 
				QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK"); 
				QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
				DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC"); 
				ROW_DEFINITION = this.ProcessGroupArray<ROW_DEFINITION_RSP_K11>(availableData, options, "ROW_DEFINITION"); 
			}
			if (HL7Version.v27 == options.Version)
			{
				SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); 
				UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); 
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
				ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR"); 
				QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK"); 
				QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
				DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC"); 
				SEGMENT_PATTERN = this.ProcessGroup<SEGMENT_PATTERN_RSP_K11>(availableData, options, "SEGMENT_PATTERN"); 
			}
			// v24 reads no SFT or UAC, and it reads Zxx just before DSC.
			if (HL7Version.v24 == options.Version)
			{
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA"); 
				ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR"); 
				QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK"); 
				QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD"); 
				Zxx = this.PopSegmentParseAndCheckRequired<Zxx>(availableData, options, "Zxx"); 
				DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC"); 
			}
			// Segments still on the stack after the version's own segments are handed to
			// ConsumeZSegmentsFromText. A null or empty stack skips that step and is returned
			// unchanged.
			if (availableData != null && availableData.Count > 0)
				{	
					ConsumeZSegmentsFromText(availableData, options);
				}
					return availableData;		}

		#region SegmentList

        /// <summary>
        /// Returns the one static map filled in the static constructor, so every instance reports
        /// the same required flags.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Lists segment IDs in order, with MSH first for every known version. Group properties are
        /// not named here: versions with ROW_DEFINITION list RDF and RDT, and versions with
        /// SEGMENT_PATTERN list Hxx. An unknown version gets an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v28 == version)
            {
                return new []{ "MSH","SFT","UAC","MSA","ERR","QAK","QPD","DSP","DSC","Hxx"};
            }
            if (HL7Version.v281 == version)
            {
                return new []{ "MSH","SFT","UAC","MSA","ERR","QAK","QPD","DSP","DSC","Hxx"};
            }
            if (HL7Version.v25 == version)
            {
                return new []{ "MSH","SFT","MSA","ERR","QAK","QPD","DSC","RDF","RDT"};
            }
            if (HL7Version.v251 == version)
            {
                return new []{ "MSH","SFT","MSA","ERR","QAK","QPD","DSC","RDF","RDT"};
            }
            if (HL7Version.v26 == version)
            {
                return new []{ "MSH","SFT","UAC","MSA","ERR","QAK","QPD","DSC","RDF","RDT"};
            }
            if (HL7Version.v27 == version)
            {
                return new []{ "MSH","SFT","UAC","MSA","ERR","QAK","QPD","DSC","Hxx"};
            }
            if (HL7Version.v24 == version)
            {
                return new []{ "MSH","MSA","ERR","QAK","QPD","DSC","Zxx"};
            }
            
            return new string[0]; 
        }

        #endregion

		/// <summary>
		/// Returns the same fixed name for every instance and version. It pairs the RDY code with
		/// the Z80 trigger that the constructor writes into MSH.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "RDY_Z80"; }
		}

		/// <summary>
		/// Runs once per type before its first use. It creates the map empty and passes it with
		/// typeof(RDY_Z80) to SetupStaticPropertyMap to fill.
		/// </summary>
		static RDY_Z80()
		{
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,typeof(RDY_Z80));		
		}

		/// <summary>
		/// Emits segments in one fixed order for every version: MSH, SFT, UAC, MSA, ERR, QAK, QPD,
		/// DSP, Zxx, DSC, ROW_DEFINITION, SEGMENT_PATTERN, then Z segments. Null properties are
		/// skipped, so the output holds only what parsing or the caller set.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> result = new List<string>();	
			if (MSH != null)
			{
				result.Add(MSH.GetER7(options));
			}		
			// Repeating properties add one entry per element, in array order. An empty array adds
			// nothing, the same as null.
			if (SFT != null && SFT.Length > 0)
			{
				for (int i = 0; i < SFT.Length; i++)
				{
					result.Add(SFT[i].GetER7(options));
				}
			}
			
			if (UAC != null)
			{
				result.Add(UAC.GetER7(options));
			}		
			if (MSA != null)
			{
				result.Add(MSA.GetER7(options));
			}		
			if (ERR != null)
			{
				result.Add(ERR.GetER7(options));
			}		
			if (QAK != null)
			{
				result.Add(QAK.GetER7(options));
			}		
			if (QPD != null)
			{
				result.Add(QPD.GetER7(options));
			}		
			if (DSP != null && DSP.Length > 0)
			{
				for (int i = 0; i < DSP.Length; i++)
				{
					result.Add(DSP[i].GetER7(options));
				}
			}
			
			// Placed before DSC, which matches the v24 order in ConsumeTextSegments, the only
			// version that sets Zxx.
			if (Zxx != null)
			{
				result.Add(Zxx.GetER7(options));
			}
			if (DSC != null)
			{
				result.Add(DSC.GetER7(options));
			}
			
			// Each group element contributes the single string returned by its own GetER7.
			if (ROW_DEFINITION != null && ROW_DEFINITION.Length > 0)
			{
				for (int i = 0; i < ROW_DEFINITION.Length; i++)
				{
					result.Add(ROW_DEFINITION[i].GetER7(options));
				}
			}
			
			if (SEGMENT_PATTERN != null)
			{
				result.Add(SEGMENT_PATTERN.GetER7(options));
			}		
			// The output of GetZSegmentsER7 is appended after every standard segment and group.
			result.AddRange(GetZSegmentsER7(options));
			// Entries are joined with a carriage return and no trailing separator, so three
			// strings A, B and C become A\rB\rC. A message with nothing set yields whatever
			// GetZSegmentsER7 returns, possibly an empty string.
			return String.Join("\r", result.ToArray());
		}
	}
}
