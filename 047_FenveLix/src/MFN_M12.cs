/*
 * Models an HL7 MFN^M12 message, whose body is MFI followed by repeating observation-attribute
 * groups, and converts it between segment text and objects. Parsing pops SFT, UAC, MFI and the
 * groups from one shared stack in version order, then passes any leftover lines to the
 * custom-segment step. Serializing emits the members in the same order. A static required-flag
 * map, built once from the HL7Field attributes, is exposed to the base class.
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
	public  class MFN_M12: AbstractMessage
	{
		/// <summary>
		/// The static field initializer runs before this body, so the map exists when it is filled
		/// from this type's attributes. One map serves every instance.
		/// </summary>
		static MFN_M12()
		{
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M12));
		}

		/// <summary>
		/// Declared from v24 only, matching the parse branches. It is required in each of those
		/// versions, and its position moves from 2 to 3 and then to 4 as SFT and then UAC are
		/// inserted ahead of it.
		/// </summary>
		[DataMember]
		[PropertyClassification("MFI", 2)]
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
		/// Optional in every version listed, and always one position after MFI, for example 4 in
		/// v25 and 5 from v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("MF_OBS_ATTRIBUTES", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False,"MF_OBS_ATTRIBUTES_MFN_M12")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False,"MF_OBS_ATTRIBUTES_MFN_M12")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False,"MF_OBS_ATTRIBUTES_MFN_M12")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False,"MF_OBS_ATTRIBUTES_MFN_M12")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False,"MF_OBS_ATTRIBUTES_MFN_M12")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False,"MF_OBS_ATTRIBUTES_MFN_M12")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False,"MF_OBS_ATTRIBUTES_MFN_M12")]
		public MF_OBS_ATTRIBUTES_MFN_M12[] MF_OBS_ATTRIBUTES
		{
			get;
			set;
		}

		/// <summary>
		/// Declared only from v25. The v24 branch never reads it, so parsing a v24 message leaves
		/// it unset.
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
		/// Single optional segment from v26, at position 3, so it is read after the SFT array and
		/// before MFI.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False,"UAC")]
		public  UAC UAC { get; set; }

		/// <summary>
		/// Parses segments in a fixed order per version: SFT and UAC where the version has them,
		/// then MFI and the observation groups. For versions older than v24 no branch matches and
		/// nothing is parsed before the custom-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// v24 has no SFT or UAC, so MFI is the first segment taken and the groups follow.
			if(HL7Version.v24 == options.Version)
		{
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_OBS_ATTRIBUTES = ProcessGroupArray<MF_OBS_ATTRIBUTES_MFN_M12>(availableData, options, "MF_OBS_ATTRIBUTES");
		}
			if(HL7Version.v25 == options.Version)
		{
			// In v25 and later, SFT is read first, as its HL7Field position (2) comes first.
			this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_OBS_ATTRIBUTES = ProcessGroupArray<MF_OBS_ATTRIBUTES_MFN_M12>(availableData, options, "MF_OBS_ATTRIBUTES");
		}
			if(HL7Version.v251 == options.Version)
		{
			this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_OBS_ATTRIBUTES = ProcessGroupArray<MF_OBS_ATTRIBUTES_MFN_M12>(availableData, options, "MF_OBS_ATTRIBUTES");
		}
			// v26 through v281 share one sequence: the SFT array, UAC, MFI and then the groups, in
			// positions 2, 3, 4 and 5.
			if(HL7Version.v26 == options.Version)
		{
			this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_OBS_ATTRIBUTES = ProcessGroupArray<MF_OBS_ATTRIBUTES_MFN_M12>(availableData, options, "MF_OBS_ATTRIBUTES");
		}
			if(HL7Version.v27 == options.Version)
		{
			this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_OBS_ATTRIBUTES = ProcessGroupArray<MF_OBS_ATTRIBUTES_MFN_M12>(availableData, options, "MF_OBS_ATTRIBUTES");
		}
			if(HL7Version.v28 == options.Version)
		{
			this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_OBS_ATTRIBUTES = ProcessGroupArray<MF_OBS_ATTRIBUTES_MFN_M12>(availableData, options, "MF_OBS_ATTRIBUTES");
		}
			if(HL7Version.v281 == options.Version)
		{
			this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
			MF_OBS_ATTRIBUTES = ProcessGroupArray<MF_OBS_ATTRIBUTES_MFN_M12>(availableData, options, "MF_OBS_ATTRIBUTES");
		}
			// The custom-segment step only runs when lines remain on the stack. A null or empty
			// stack is returned unchanged.
			if ((availableData != null) && (availableData.Count > 0))
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		/// <summary>
		/// Sets the message type to MFN with trigger M12, but only if MSH is already non-null when
		/// this constructor body runs.
		/// </summary>
		public MFN_M12 ()
		{
		    if (MSH != null)
		    {
		        MSH.MessageType = new MSG()
		        {
		            MessageCode = "MFN",
		            TriggerEvent = "M12"
                };
		    }

		}

		/// <summary>
		/// Exposes the static map filled in the static constructor, so the base class sees the same
		/// required flags for every instance.
		/// </summary>
		protected  override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{ get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP =  new Dictionary<string, bool>();

		/// <summary>
		/// Besides the direct members, the lists name MFE, OM1 and OM7, with PRT added from v28.
		/// Versions before v24, or any version not named here, get an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
		    if (HL7Version.v24 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM7"};
		    if (HL7Version.v25 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM7", "SFT"};
		    if (HL7Version.v251 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM7", "SFT"};
		    if (HL7Version.v26 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM7", "SFT", "UAC"};
		    if (HL7Version.v27 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM7", "SFT", "UAC"};
		    if (HL7Version.v28 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM7", "PRT", "SFT", "UAC"};
		    if (HL7Version.v281 == version)
		        return new []{"MSH", "MFI", "MFE", "OM1", "OM7", "PRT", "SFT", "UAC"};

		    else return new string[]{};
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "MFN_M12"; } }
		/// <summary>
		/// Writes segments in a fixed order: MSH, SFT, UAC, MFI, observation groups, then custom
		/// segments. Null members are skipped, and segments are joined with a carriage return.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
		    // One entry per member's text. For example, MSH, MFI and three groups give five
		    // entries joined by four separators.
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

            // Add MF_OBS_ATTRIBUTES
            if (MF_OBS_ATTRIBUTES != null && MF_OBS_ATTRIBUTES.Length > 0)
                for (int i = 0; i < MF_OBS_ATTRIBUTES.Length; i++)
		        subMessages.Add(MF_OBS_ATTRIBUTES[i].GetER7(options));
            // Custom segments go last, after the groups, matching where the parse reads them.
            subMessages.AddRange(GetZSegmentsER7(options));
            // An empty list gives an empty string, and no separator is added after the final
            // segment.
            return string.Join("\r", subMessages.ToArray());
		}
	}
}
