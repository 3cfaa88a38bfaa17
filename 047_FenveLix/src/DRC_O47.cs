/*
 * Models a DRC O47 message as typed segment and group properties, parsed from a stack of ER7
 * segment text and written back. ConsumeTextSegments reads the properties in an order set by the
 * parser options' version, then passes leftover lines to the base Z-segment reader. GetER7 writes
 * every non-null property in one fixed order, then the Z segments. A static map, filled once by
 * the static constructor, is shared by all instances through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix
{
	[DataContract]
	public class DRC_O47 : AbstractMessage
	{
	/// <summary>
	/// Per-type map shared by all instances and written only by the static constructor.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

/// <summary>
/// The DRC/O47 message type is set only when MSH is already non-null; otherwise construction leaves
/// the header as it is.
/// </summary>
public DRC_O47()
{
if (this.MSH != null) {
    this.MSH.MessageType = new MSG() { MessageCode = "DRC", TriggerEvent = "O47" };
}
	}
		/// <summary>
		/// SFT (repeating)
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 110, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// UAC (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 111, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// DONOR (repeating) (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("DONOR", 4)]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "DONOR_DRC_O47")]
		[HL7Field(HL7Version.v281, 112, HL7Repeat.False, HL7Required.False, "DONOR_DRC_O47")]
		public DONOR_DRC_O47[] DONOR { get; set; }

		/// <summary>
		/// DONATION_ORDER (repeating) (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("DONATION_ORDER", 16)]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "DONATION_ORDER_DRC_O47")]
		public DONATION_ORDER_DRC_O47[] DONATION_ORDER { get; set; }

		/// <summary>
		/// OBR
		/// </summary>
		[DataMember]
		[PropertyClassification("OBR", 125)]
		[HL7Field(HL7Version.v281, 125, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }

		/// <summary>
		/// NTE (repeating) (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 126)]
		[HL7Field(HL7Version.v281, 126, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// Based on the version and structure extract this message object from the stack of text segments.
		/// It is expected that the consumed segments are popped from the passed in stack.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// v2.8 reads SFT entries, UAC, DONOR groups and DONATION_ORDER groups from the same
			// stack in that order; OBR and NTE are not read and stay null.
			if (HL7Version.v28 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = this.ProcessGroupArray<DONOR_DRC_O47>(availableData, options, "DONOR");
				DONATION_ORDER = this.ProcessGroupArray<DONATION_ORDER_DRC_O47>(availableData, options, "DONATION_ORDER");
			}
			// v2.8.1 drops DONATION_ORDER and reads one OBR and an NTE array after DONOR, so
			// DONATION_ORDER stays null here.
			if (HL7Version.v281 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = this.ProcessGroupArray<DONOR_DRC_O47>(availableData, options, "DONOR");
				this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// Skipped for a null or empty stack; an unlisted version reaches this line with
			// nothing consumed.
			if (availableData != null && availableData.Count > 0)
				base.ConsumeZSegmentsFromText(availableData, options);
			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Both versions share one list, which names segments carried in groups such as PID, OBX
		/// and PV1; any other version gets a new empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v28 == version)
				return new string[] {"MSH","SFT","UAC","PID","PD1","OBX","NTE","AL1","ARV","PV1","OBR"};
			if (HL7Version.v281 == version)
				return new string[] {"MSH","SFT","UAC","PID","PD1","OBX","NTE","AL1","ARV","PV1","OBR"};
			return new string[]{};
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "DRC_O47"; } }

		static DRC_O47()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DRC_O47));
		}

		/// <summary>
		/// Emits MSH, SFT entries, UAC, DONOR entries, DONATION_ORDER entries, OBR, NTE entries and
		/// Z segments, skipping nulls and empty arrays, joined by carriage returns. A v2.8 parse
		/// leaves OBR and NTE null, so only the first five kinds can appear before the Z segments.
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
