/*
 * Models an HL7 MFN^M11 message as a DataContract class and converts it between segment text and
 * objects. ConsumeTextSegments takes segments from a shared stack in the order the message version
 * allows: SFT, then UAC, then MFI, then the repeating test groups. It hands any lines left over to
 * the custom-segment step. GetER7 writes the same members back out in that order. A static map of
 * segment to required flag is filled once from the HL7Field attributes and exposed to the base
 * class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public  class MFN_M11: AbstractMessage
	{
		/// <summary>
		/// Runs once for the type before first use. C# runs the field initializer of
		/// SEGMENT_VERSION_REQUIRED_MAP before this body, so the map passed in already exists. It
		/// is filled from this type's attributes and then shared by every instance.
		/// </summary>
		static MFN_M11()
		{
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M11));
		}

		/// <summary>
		/// Required in every listed version. Its position moves from 2 to 3 in v25, because SFT
		/// comes before it, and to 4 from v26, because UAC is also inserted. ConsumeTextSegments
		/// reads the segments in the same order.
		/// </summary>
		[DataMember]
		[PropertyClassification("MFI", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True,"MFI")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True,"MFI")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True,"MFI")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True,"MFI")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True,"MFI")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True,"MFI")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True,"MFI")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True,"MFI")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True,"MFI")]
		public MFI MFI
		{
			get;
			set;
		}

		/// <summary>
		/// Only the v231 attribute marks this group required; the other versions leave it optional.
		/// Its position is always one past MFI, for example 5 in v26, where MFI is 4.
		/// </summary>
		[DataMember]
		[PropertyClassification("MF_TEST_CALCULATED", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False,"MF_TEST_CALCULATED_MFN_M11")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True,"MF_TEST_CALCULATED_MFN_M11")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False,"MF_TEST_CALCULATED_MFN_M11")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False,"MF_TEST_CALCULATED_MFN_M11")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False,"MF_TEST_CALCULATED_MFN_M11")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False,"MF_TEST_CALCULATED_MFN_M11")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False,"MF_TEST_CALCULATED_MFN_M11")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False,"MF_TEST_CALCULATED_MFN_M11")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False,"MF_TEST_CALCULATED_MFN_M11")]
		public MF_TEST_CALCULATED_MFN_M11[] MF_TEST_CALCULATED
		{
			get;
			set;
		}

		/// <summary>
		/// Declared only from v25 on. The v23 to v24 parse branches never assign it, so parsing
		/// those versions leaves it unset.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False,"SFT")]
		public  SFT[] SFT { get; set; }

		/// <summary>
		/// Single optional segment, declared only from v26, at position 3 between SFT and MFI.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False,"UAC")]
		public  UAC UAC { get; set; }

		/// <summary>
		/// Each helper call takes from the same stack, so the calls must follow segment order. Only
		/// the branch equal to options.Version runs, since each branch tests one distinct value. A
		/// version none of them names assigns no members and goes straight to the custom-segment
		/// check. The same stack object is returned with whatever is left in it.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The v23 to v24 branches have no SFT or UAC, so reading starts at MFI and the groups
			// follow.
			if(HL7Version.v23 == options.Version)
		{
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_TEST_CALCULATED = ProcessGroupArray<MF_TEST_CALCULATED_MFN_M11>(availableData, options, "MF_TEST_CALCULATED");
		}
			if(HL7Version.v231 == options.Version)
		{
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_TEST_CALCULATED = ProcessGroupArray<MF_TEST_CALCULATED_MFN_M11>(availableData, options, "MF_TEST_CALCULATED");
		}
			if(HL7Version.v24 == options.Version)
		{
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_TEST_CALCULATED = ProcessGroupArray<MF_TEST_CALCULATED_MFN_M11>(availableData, options, "MF_TEST_CALCULATED");
		}
			if(HL7Version.v25 == options.Version)
		{
			// From v25 on, SFT is read first, as its HL7Field position (2) comes before the
			// group's position (4).
			this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_TEST_CALCULATED = ProcessGroupArray<MF_TEST_CALCULATED_MFN_M11>(availableData, options, "MF_TEST_CALCULATED");
		}
			if(HL7Version.v251 == options.Version)
		{
			this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_TEST_CALCULATED = ProcessGroupArray<MF_TEST_CALCULATED_MFN_M11>(availableData, options, "MF_TEST_CALCULATED");
		}
			// From v26, UAC sits between SFT and MFI. The calls therefore follow the HL7Field
			// positions 2, 3, 4 and 5 in order.
			if(HL7Version.v26 == options.Version)
		{
			this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_TEST_CALCULATED = ProcessGroupArray<MF_TEST_CALCULATED_MFN_M11>(availableData, options, "MF_TEST_CALCULATED");
		}
			if(HL7Version.v27 == options.Version)
		{
			this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_TEST_CALCULATED = ProcessGroupArray<MF_TEST_CALCULATED_MFN_M11>(availableData, options, "MF_TEST_CALCULATED");
		}
			if(HL7Version.v28 == options.Version)
		{
			this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_TEST_CALCULATED = ProcessGroupArray<MF_TEST_CALCULATED_MFN_M11>(availableData, options, "MF_TEST_CALCULATED");
		}
			if(HL7Version.v281 == options.Version)
		{
			this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_TEST_CALCULATED = ProcessGroupArray<MF_TEST_CALCULATED_MFN_M11>(availableData, options, "MF_TEST_CALCULATED");
		}
			// Custom segments are only looked for when lines remain. A null or empty stack skips
			// this step and is returned unchanged.
			if ((availableData != null) && (availableData.Count > 0))
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		/// <summary>
		/// Sets the message type to MFN with trigger M11 only when MSH is already non-null at this
		/// point; otherwise the header is left as it is.
		/// </summary>
		public MFN_M11 ()
		{
		    if (MSH != null)
		    {
		        MSH.MessageType = new MSG()
		        {
		            MessageCode = "MFN",
		            TriggerEvent = "M11"
                };
		    }

		}

		/// <summary>
		/// Gives the base class the static map filled in the static constructor, so all instances
		/// read the same required flags.
		/// </summary>
		protected  override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{ get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP =  new Dictionary<string, bool>();

		/// <summary>
		/// The lists name segments that have no member of their own in this class, such as MFE,
		/// OM1, OM6 and OM2. SFT is added from v25, UAC from v26 and PRT from v28. A version not
		/// named here gets an empty array, not null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
		    if (HL7Version.v23 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM6", "OM2"};
		    if (HL7Version.v231 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM6", "OM2"};
		    if (HL7Version.v24 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM6", "OM2"};
		    if (HL7Version.v25 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM6", "OM2", "SFT"};
		    if (HL7Version.v251 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM6", "OM2", "SFT"};
		    if (HL7Version.v26 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM6", "OM2", "SFT", "UAC"};
		    if (HL7Version.v27 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM6", "OM2", "SFT", "UAC"};
		    if (HL7Version.v28 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM6", "OM2", "PRT", "SFT", "UAC"};
		    if (HL7Version.v281 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM6", "OM2", "PRT", "SFT", "UAC"};

		    else return new string[]{};
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "MFN_M11"; } }
		/// <summary>
		/// Writes segments in a fixed order: MSH, SFT, UAC, MFI, test groups, then custom segments.
		/// Null members are skipped, and segments are joined with a carriage return, the HL7
		/// segment separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
		    // Each entry is one member's text. For example, MSH, one SFT, MFI and two test groups
		    // give five entries before any custom segments are appended.
		    var subMessages = new List<string>();
            if (MSH != null)
                subMessages.Add(MSH.GetER7(options));

            // Add SFT
            if (SFT != null && SFT.Length > 0)
            for (int i = 0; i < SFT.Length; i++)
                    subMessages.Add(SFT[i].GetER7(options));
            // Add UAC
            if (UAC != null)
                subMessages.Add(UAC.GetER7(options));

            // Add MFI
            if (MFI != null)
                subMessages.Add(MFI.GetER7(options));

            // Add MF_TEST_CALCULATED
            if (MF_TEST_CALCULATED != null && MF_TEST_CALCULATED.Length > 0)
                for (int i = 0; i < MF_TEST_CALCULATED.Length; i++)
		        subMessages.Add(MF_TEST_CALCULATED[i].GetER7(options));
            // Custom segments are appended last. This mirrors the parse, which only reads them
            // from what the earlier steps leave on the stack.
            subMessages.AddRange(GetZSegmentsER7(options));
            // No separator follows the last segment, and an empty list yields an empty string.
            return string.Join("\r", subMessages.ToArray());
		}
	}
}
