/*
 * Models an NMD message with trigger N02 across HL7 versions 2.3.1 through 2.8.1, turning a stack
 * of text segments into SFT, UAC and repeating clock-and-statistics groups and writing them back
 * as ER7 text. What parsing reads depends on the version. For v231 and v24 it reads only the group
 * array, v25 and v251 read SFT before the group, and v26 onward also read UAC after SFT. Leftover
 * lines become custom Z segments. A static map built once for the type supplies the per-version
 * required flags to the base class.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using TorveNor;
using System.Runtime.Serialization;
using System.Linq;


namespace FenveLix
{
    [DataContract]
	public class NMD_N02 : AbstractMessage
	{
		/// <summary>
		/// The type is stamped only if the base constructor left an MSH; otherwise it stays unset.
		/// </summary>
		public NMD_N02() : base()
		{
			if( this.MSH != null )
				this.MSH.MessageType = new MSG { MessageCode="NMD", TriggerEvent="N02"};
		}

		/// <summary>
		/// Position and required flag shift by version. The position is 2 in v24, 3 in v231, v25
		/// and v251, and 4 from v26 on. The group is required in v231, v24, v27 and v281 but
		/// optional in v25, v251, v26 and v28.
		/// </summary>
		[DataMember, PropertyClassification("CLOCK_AND_STATS_WITH_NOTES", 3)]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATS_WITH_NOTES_NMD_N02" )][HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATS_WITH_NOTES_NMD_N02" )][HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "CLOCK_AND_STATS_WITH_NOTES_NMD_N02" )][HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "CLOCK_AND_STATS_WITH_NOTES_NMD_N02" )][HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "CLOCK_AND_STATS_WITH_NOTES_NMD_N02" )][HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATS_WITH_NOTES_NMD_N02" )][HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "CLOCK_AND_STATS_WITH_NOTES_NMD_N02" )][HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATS_WITH_NOTES_NMD_N02" )]		public CLOCK_AND_STATS_WITH_NOTES_NMD_N02[] CLOCK_AND_STATS_WITH_NOTES { get; set; }

		/// <summary>
		/// Declared only for v25 and later, so parsing a v231 or v24 message never assigns it.
		/// </summary>
		[DataMember, PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )][HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]		public SFT[] SFT { get; set; }

		/// <summary>
		/// Declared only for v26 and later; it is a single optional segment, not an array.
		/// </summary>
		[DataMember, PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]		public UAC UAC { get; set; }

		/// <summary>
		/// The group is read after SFT and UAC, which matches the order GetER7 writes them, so text
		/// produced here parses back into the same fields.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
            // A version outside the eight listed runs no block, which leaves every line for the Z
            // segment pass.
            if (HL7Version.v231 == options.Version)
			{
CLOCK_AND_STATS_WITH_NOTES = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_NMD_N02>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES");
			}
            if (HL7Version.v24 == options.Version)
			{
CLOCK_AND_STATS_WITH_NOTES = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_NMD_N02>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES");
			}
            // From v25 on, the SFT array is popped before the group, so software segments have to
            // come ahead of the group in the input.
            if (HL7Version.v25 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
CLOCK_AND_STATS_WITH_NOTES = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_NMD_N02>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES");
			}
            if (HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
CLOCK_AND_STATS_WITH_NOTES = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_NMD_N02>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES");
			}
            // From v26 on, UAC is read between SFT and the group; the v26, v27, v28 and v281
            // blocks are identical.
            if (HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
CLOCK_AND_STATS_WITH_NOTES = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_NMD_N02>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES");
			}
            if (HL7Version.v27 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
CLOCK_AND_STATS_WITH_NOTES = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_NMD_N02>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES");
			}
            if (HL7Version.v28 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
CLOCK_AND_STATS_WITH_NOTES = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_NMD_N02>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES");
			}
            if (HL7Version.v281 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
CLOCK_AND_STATS_WITH_NOTES = ProcessGroupArray<CLOCK_AND_STATS_WITH_NOTES_NMD_N02>(availableData, options, "CLOCK_AND_STATS_WITH_NOTES");
			}


			// The Z pass runs only when lines remain after the version block. A null stack skips
			// it and is returned as null.
			if (availableData != null && availableData.Count > 0)
				ConsumeZSegmentsFromText(availableData, options);
			return availableData;
		}

		/// <summary>
		/// Runs once before the type is first used and fills the single map that all NMD_N02
		/// instances share.
		/// </summary>
		static NMD_N02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(NMD_N02));
		}

		/// <summary>
		/// Returns the static map, so every instance gives the base class the same per-type
		/// entries.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Each version's list grows with the fields that version adds. Every list has the five
		/// base names, SFT joins from v25 and UAC from v26. NCK, NTE, NST and NSC have no direct
		/// property on this class. A new array is built per call, and an unlisted version gets an
		/// empty one.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
            if (HL7Version.v231 == version)
			{
				 return new string[] {"MSH", "NCK", "NTE", "NST", "NSC" };
			}
            if (HL7Version.v24 == version)
			{
				 return new string[] {"MSH", "NCK", "NTE", "NST", "NSC" };
			}
            if (HL7Version.v25 == version)
			{
				 return new string[] {"MSH", "NCK", "NTE", "NST", "NSC", "SFT" };
			}
            if (HL7Version.v251 == version)
			{
				 return new string[] {"MSH", "NCK", "NTE", "NST", "NSC", "SFT" };
			}
            if (HL7Version.v26 == version)
			{
				 return new string[] {"MSH", "NCK", "NTE", "NST", "NSC", "SFT", "UAC" };
			}
            if (HL7Version.v27 == version)
			{
				 return new string[] {"MSH", "NCK", "NTE", "NST", "NSC", "SFT", "UAC" };
			}
            if (HL7Version.v28 == version)
			{
				 return new string[] {"MSH", "NCK", "NTE", "NST", "NSC", "SFT", "UAC" };
			}
            if (HL7Version.v281 == version)
			{
				 return new string[] {"MSH", "NCK", "NTE", "NST", "NSC", "SFT", "UAC" };
			}

            return new string[0];
		}


		public override string HL7ENTITY_TYPE_NAME { get { return "NMD_N02"; } }



		/// <summary>
		/// Parts are written in the same order the parser reads them: MSH, SFT, UAC, the groups,
		/// then custom segments, joined by a carriage return.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if( this.MSH != null )
				segments.Add(this.MSH.GetER7(options));
			// No version check is made. An SFT or UAC set by hand on a v24 message is still
			// written, even though v24 parsing never assigns those properties.
			if( this.SFT != null && this.SFT.Length > 0 )
			{
				for(int x_i = 0; x_i < SFT.Length; x_i++)
				{
					segments.Add(this.SFT[x_i].GetER7(options));
				}
			}
			if( this.UAC != null )
				segments.Add(this.UAC.GetER7(options));
			if( this.CLOCK_AND_STATS_WITH_NOTES != null && this.CLOCK_AND_STATS_WITH_NOTES.Length > 0 )
			{
				for(int x_i = 0; x_i < CLOCK_AND_STATS_WITH_NOTES.Length; x_i++)
				{
					segments.Add(this.CLOCK_AND_STATS_WITH_NOTES[x_i].GetER7(options));
				}
			}

			// The join puts carriage returns between parts but none at the end. With only MSH and
			// one group set, the result is the MSH text, \r, then the group's text.
			segments.AddRange(GetZSegmentsER7(options));
			return String.Join("\r", segments.ToArray());
		}
	}
	
}
