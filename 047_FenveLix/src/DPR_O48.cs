/*
 * Models a DPR O48 message as typed segment and group properties, parsed from a stack of ER7
 * segment text and written back. The version in the parser options decides which properties
 * ConsumeTextSegments reads and in what order. GetER7 writes every non-null property in one fixed
 * order whatever the version, then the Z segments. A static map, filled once by the static
 * constructor, is shared by all instances through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix
{
	[DataContract]
	public class DPR_O48 : AbstractMessage
	{
	/// <summary>
	/// One map per message type, shared across instances and written only by the static
	/// constructor.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

/// <summary>
/// The DPR/O48 message type is set only when MSH already exists during construction; otherwise the
/// header is left as the base made it.
/// </summary>
public DPR_O48()
{
if (this.MSH != null) {
    this.MSH.MessageType = new MSG() { MessageCode = "DPR", TriggerEvent = "O48" };
}
	}
		/// <summary>
		/// SFT (repeating)
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 130, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// UAC (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 131, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// DONOR (repeating) (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("DONOR", 4)]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "DONOR_DPR_O48")]
		[HL7Field(HL7Version.v281, 132, HL7Repeat.False, HL7Required.False, "DONOR_DPR_O48")]
		public DONOR_DPR_O48[] DONOR { get; set; }

		/// <summary>
		/// DONATION_ORDER (repeating) (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("DONATION_ORDER", 16)]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "DONATION_ORDER_DPR_O48")]
		public DONATION_ORDER_DPR_O48[] DONATION_ORDER { get; set; }

		/// <summary>
		/// DONATION (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("DONATION", 20)]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "DONATION_DPR_O48")]
		[HL7Field(HL7Version.v281, 148, HL7Repeat.False, HL7Required.False, "DONATION_DPR_O48")]
		public DONATION_DPR_O48 DONATION { get; set; }

		/// <summary>
		/// OBR
		/// </summary>
		[DataMember]
		[PropertyClassification("OBR", 145)]
		[HL7Field(HL7Version.v281, 145, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }

		/// <summary>
		/// NTE (repeating) (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 146)]
		[HL7Field(HL7Version.v281, 146, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// Based on the version and structure extract this message object from the stack of text segments.
		/// It is expected that the consumed segments are popped from the passed in stack.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// v2.8 reads SFT entries, UAC, DONOR groups, DONATION_ORDER groups and one DONATION
			// group, in that order, from the same stack; OBR and NTE are not read here and stay
			// null.
			if (HL7Version.v28 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = this.ProcessGroupArray<DONOR_DPR_O48>(availableData, options, "DONOR");
				DONATION_ORDER = this.ProcessGroupArray<DONATION_ORDER_DPR_O48>(availableData, options, "DONATION_ORDER");
				DONATION = this.ProcessGroup<DONATION_DPR_O48>(availableData, options, "DONATION");
			}
			// v2.8.1 skips DONATION_ORDER and instead reads a single OBR and an NTE array after
			// DONATION, so DONATION_ORDER stays null for this version.
			if (HL7Version.v281 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = this.ProcessGroupArray<DONOR_DPR_O48>(availableData, options, "DONOR");
				DONATION = this.ProcessGroup<DONATION_DPR_O48>(availableData, options, "DONATION");
				this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// Only a non-null, non-empty stack is passed on; a version other than v2.8 or v2.8.1
			// arrives here with the stack untouched.
			if (availableData != null && availableData.Count > 0)
				base.ConsumeZSegmentsFromText(availableData, options);
			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Both versions return the same list, which includes segments carried inside groups (PID,
		/// PD1, OBX, AL1, ARV, PV1, DON, BUI); other versions get a new empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v28 == version)
				return new string[] {"MSH","SFT","UAC","PID","PD1","OBX","NTE","AL1","ARV","PV1","OBR","DON","BUI"};
			if (HL7Version.v281 == version)
				return new string[] {"MSH","SFT","UAC","PID","PD1","OBX","NTE","AL1","ARV","PV1","OBR","DON","BUI"};
			return new string[]{};
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "DPR_O48"; } }

		static DPR_O48()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DPR_O48));
		}

		/// <summary>
		/// Writes MSH, SFT entries, UAC, DONOR entries, DONATION_ORDER entries, DONATION, OBR, NTE
		/// entries and Z segments, skipping nulls and empty arrays, and joins them with carriage
		/// returns. For a parsed v2.8.1 message, DONATION_ORDER is null, so its slot is simply
		/// skipped.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var returnValue = new List<string>();
			if (this.MSH != null) {
				returnValue.Add(this.MSH.GetER7(options));
			}
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for(int i = 0; i < this.SFT.Length; ++i)
				{
					returnValue.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null) {
				returnValue.Add(this.UAC.GetER7(options));
			}
			if (this.DONOR != null && this.DONOR.Length > 0)
			{
				for(int i = 0; i < this.DONOR.Length; ++i)
				{
					returnValue.Add(this.DONOR[i].GetER7(options));
				}
			}
			if (this.DONATION_ORDER != null && this.DONATION_ORDER.Length > 0)
			{
				for(int i = 0; i < this.DONATION_ORDER.Length; ++i)
				{
					returnValue.Add(this.DONATION_ORDER[i].GetER7(options));
				}
			}
			if (this.DONATION != null) {
				returnValue.Add(this.DONATION.GetER7(options));
			}
			if (this.OBR != null) {
				returnValue.Add(this.OBR.GetER7(options));
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for(int i = 0; i < this.NTE.Length; ++i)
				{
					returnValue.Add(this.NTE[i].GetER7(options));
				}
			}
			returnValue.AddRange(GetZSegmentsER7(options));
			return string.Join("\r", returnValue);
		}
	}
}
