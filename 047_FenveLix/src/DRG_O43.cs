/*
 * Models a DRG O43 message holding SFT entries, a UAC and DONOR groups, reading them from a stack
 * of ER7 segment text and writing them back. v2.8 and v2.8.1 read the same three properties in the
 * same order. Leftover lines go to the base Z-segment reader, and GetER7 writes the properties
 * followed by Z segments. A static map, built once by the static constructor, is shared by all
 * instances.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix
{
	[DataContract]
	public class DRG_O43 : AbstractMessage
	{
	/// <summary>
	/// One map for the type, shared by every instance and written only in the static constructor.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

/// <summary>
/// The DRG/O43 message type is set only when MSH already exists at construction; a null MSH is left
/// null.
/// </summary>
public DRG_O43()
{
if (this.MSH != null) {
    this.MSH.MessageType = new MSG() { MessageCode = "DRG", TriggerEvent = "O43" };
}
	}
		/// <summary>
		/// SFT (repeating)
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// UAC (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// DONOR (repeating) (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("DONOR", 4)]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "DONOR_DRG_O43")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.False, "DONOR_DRG_O43")]
		public DONOR_DRG_O43[] DONOR { get; set; }

		/// <summary>
		/// Based on the version and structure extract this message object from the stack of text segments.
		/// It is expected that the consumed segments are popped from the passed in stack.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// SFT, then UAC, then DONOR are popped from the same stack, so reordering these calls
			// changes which text each property receives; any version other than v2.8 or v2.8.1
			// reads nothing.
			if (HL7Version.v28 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = this.ProcessGroupArray<DONOR_DRG_O43>(availableData, options, "DONOR");
			}
			if (HL7Version.v281 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = this.ProcessGroupArray<DONOR_DRG_O43>(availableData, options, "DONOR");
			}
			// Only a non-null stack with lines still on it is passed to ConsumeZSegmentsFromText;
			// the same stack object is returned either way.
			if (availableData != null && availableData.Count > 0)
				base.ConsumeZSegmentsFromText(availableData, options);
			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Both versions return the same list, including segments held inside DONOR groups such as
		/// PID, OBX and PV1; other versions get a new empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v28 == version)
				return new string[] {"MSH","SFT","UAC","PID","PD1","OBX","NTE","AL1","ARV","PV1"};
			if (HL7Version.v281 == version)
				return new string[] {"MSH","SFT","UAC","PID","PD1","OBX","NTE","AL1","ARV","PV1"};
			return new string[]{};
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "DRG_O43"; } }

		/// <summary>
		/// Runs once per type, after the dictionary initializer, so the map is filled before any
		/// instance uses it.
		/// </summary>
		static DRG_O43()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DRG_O43));
		}

		/// <summary>
		/// Writes MSH, each SFT entry, UAC, each DONOR entry and then Z segments, skipping null
		/// properties and empty arrays. For example, MSH, one SFT and two DONOR entries join into
		/// four pieces separated by three carriage returns.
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
			returnValue.AddRange(GetZSegmentsER7(options));
			return string.Join("\r", returnValue);
		}
	}
}
