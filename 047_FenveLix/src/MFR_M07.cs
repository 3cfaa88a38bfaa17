/*
 * Models an MFR message with trigger M07 for HL7 versions 2.5, 2.5.1 and 2.6, turning a stack of
 * text segments into typed segment properties and back into ER7 text. Parsing pops from one shared
 * stack in a fixed order: SFT, MSA, ERR, QAK, QRD, QRF, MFI, the MF_QUERY group array and then
 * DSC. Any lines still left go to the custom Z segment reader. GetER7 writes the same properties
 * in the same order after MSH and appends Z segments last. A static map, built once for the type,
 * gives the base class the per-version required flags.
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
	public class MFR_M07 : AbstractMessage
	{
		/// <summary>
		/// The message type is set only when the base constructor left an MSH in place; with no
		/// MSH, no type is stamped.
		/// </summary>
		public MFR_M07() : base()
		{
			if( this.MSH != null )
				this.MSH.MessageType = new MSG { MessageCode="MFR", TriggerEvent="M07"};
		}

		/// <summary>
		/// Each HL7Field attribute gives, for one version, the position, whether the segment
		/// repeats, whether it is required and its name; SFT repeats and is optional in all three
		/// versions.
		/// </summary>
		[DataMember, PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )][HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]		public SFT[] SFT { get; set; }

		/// <summary>
		/// MSA is required in every listed version, as are QRD and MFI below, while QAK, QRF and
		/// DSC are optional.
		/// </summary>
		[DataMember, PropertyClassification("MSA", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA" )][HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA" )]		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "MSA" )]		public MSA MSA { get; set; }

		[DataMember, PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ERR" )][HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ERR" )]		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "ERR" )]		public ERR[] ERR { get; set; }

		[DataMember, PropertyClassification("QAK", 5)]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QAK" )][HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QAK" )]		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "QAK" )]		public QAK QAK { get; set; }

		[DataMember, PropertyClassification("QRD", 6)]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD" )][HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD" )]		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QRD" )]		public QRD QRD { get; set; }

		[DataMember, PropertyClassification("QRF", 7)]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF" )][HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF" )]		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "QRF" )]		public QRF QRF { get; set; }

		[DataMember, PropertyClassification("MFI", 8)]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "MFI" )][HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "MFI" )]		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "MFI" )]		public MFI MFI { get; set; }

		/// <summary>
		/// This is the only field whose required flag changes by version: the group is required for
		/// v25 but optional for v251 and v26.
		/// </summary>
		[DataMember, PropertyClassification("MF_QUERY", 9)]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.True, "MF_QUERY_MFR_M07" )][HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "MF_QUERY_MFR_M07" )]		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "MF_QUERY_MFR_M07" )]		public MF_QUERY_MFR_M07[] MF_QUERY { get; set; }

		/// <summary>
		/// DSC carries position 14 rather than 10, yet it is still read and written last, after the
		/// group array.
		/// </summary>
		[DataMember, PropertyClassification("DSC", 14)]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "DSC" )][HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "DSC" )]		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "DSC" )]		public DSC DSC { get; set; }

		/// <summary>
		/// Every call takes from the same stack, so the calls must run in message order. For any
		/// version other than v25, v251 or v26, no block runs and no field is assigned. In that
		/// case every remaining line goes to the Z segment pass.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
            // The three version blocks are identical. Reordering one without the others would make
            // the same text parse differently by version.
            if (HL7Version.v25 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
// DSC is looked for only after group processing has returned, so the group's segments are consumed
// before it.
MF_QUERY = ProcessGroupArray<MF_QUERY_MFR_M07>(availableData, options, "MF_QUERY");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
            if (HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
MF_QUERY = ProcessGroupArray<MF_QUERY_MFR_M07>(availableData, options, "MF_QUERY");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
            if (HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
MF_QUERY = ProcessGroupArray<MF_QUERY_MFR_M07>(availableData, options, "MF_QUERY");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}


			// A null stack skips the Z pass and is returned as null; an empty stack also skips it.
			if (availableData != null && availableData.Count > 0)
				ConsumeZSegmentsFromText(availableData, options);
			return availableData;
		}

		/// <summary>
		/// Runs once before the type is first used. The map it fills is shared by every MFR_M07
		/// instance, and passing this type builds entries for this class rather than the base.
		/// </summary>
		static MFR_M07()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFR_M07));
		}

		/// <summary>
		/// Exposes the per-type static map to the base class, so its lookups use this message's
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
		/// Builds a new array on every call. The list also names segments with no direct property
		/// here, such as MFE, CM0 and CM2. An unlisted version, for example v231, gets an empty
		/// array rather than null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
            if (HL7Version.v25 == version)
			{
				 return new string[] {"MSH", "SFT", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "CM0", "CM2", "DSC" };
			}
            if (HL7Version.v251 == version)
			{
				 return new string[] {"MSH", "SFT", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "CM0", "CM2", "DSC" };
			}
            if (HL7Version.v26 == version)
			{
				 return new string[] {"MSH", "SFT", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "CM0", "CM2", "DSC" };
			}

            return new string[0];
		}


		public override string HL7ENTITY_TYPE_NAME { get { return "MFR_M07"; } }



		/// <summary>
		/// Null single segments and null or empty arrays are skipped. No version check is made, so
		/// any property that is set is written.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if( this.MSH != null )
				segments.Add(this.MSH.GetER7(options));
			if( this.SFT != null && this.SFT.Length > 0 )
			{
				for(int x_i = 0; x_i < SFT.Length; x_i++)
				{
					segments.Add(this.SFT[x_i].GetER7(options));
				}
			}
			if( this.MSA != null )
				segments.Add(this.MSA.GetER7(options));
			if( this.ERR != null && this.ERR.Length > 0 )
			{
				for(int x_i = 0; x_i < ERR.Length; x_i++)
				{
					segments.Add(this.ERR[x_i].GetER7(options));
				}
			}
			if( this.QAK != null )
				segments.Add(this.QAK.GetER7(options));
			if( this.QRD != null )
				segments.Add(this.QRD.GetER7(options));
			if( this.QRF != null )
				segments.Add(this.QRF.GetER7(options));
			if( this.MFI != null )
				segments.Add(this.MFI.GetER7(options));
			if( this.MF_QUERY != null && this.MF_QUERY.Length > 0 )
			{
				for(int x_i = 0; x_i < MF_QUERY.Length; x_i++)
				{
					segments.Add(this.MF_QUERY[x_i].GetER7(options));
				}
			}
			if( this.DSC != null )
				segments.Add(this.DSC.GetER7(options));

			// Z segments come after DSC. The join puts a lone carriage return between parts with
			// none at the end: a message holding only MSH and MSA gives the MSH text, then \r,
			// then the MSA text.
			segments.AddRange(GetZSegmentsER7(options));
			return String.Join("\r", segments.ToArray());
		}
	}
	
}
