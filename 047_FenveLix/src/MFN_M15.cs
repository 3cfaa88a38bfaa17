/*
 * Models an MFN message with trigger M15, whose body after MFI is a repeatable group of type
 * MF_INV_ITEM_MFN_M15 rather than plain segments. ConsumeTextSegments pops SFT, UAC (v26 on) and
 * MFI from a shared stack, then passes the same stack to ProcessGroupArray to build the group
 * entries. GetER7 reverses this: it writes MSH, SFT, UAC, MFI and each group entry's own ER7,
 * joined by carriage returns. A segment-to-required map is built once per type and served through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class MFN_M15 : AbstractMessage
	{
		/// <summary>
		/// One map for all MFN_M15 instances, filled in the static constructor.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Stamps message code "MFN" and trigger "M15", but only if the base class has already
		/// created an MSH.
		/// </summary>
		public MFN_M15() {
			if (this.MSH != null) {
				this.MSH.MessageType = new MSG(){ MessageCode = "MFN", TriggerEvent = "M15" };
			}
		}
		
		
		
		/// <summary>
		/// Optional and repeatable at position 2 in all six versions. Null or empty produces no SFT
		/// output.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		
		
		/// <summary>
		/// Required. It sits at position 3 for v25 and v251, and at position 4 from v26 on, where
		/// UAC occupies 3.
		/// </summary>
		[DataMember]
		[PropertyClassification("MFI", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		public MFI MFI { get; set; }
		
		
		/// <summary>
		/// Optional repeatable group. The classification name is "MF_INV_ITEM", while the field
		/// attributes name the concrete type "MF_INV_ITEM_MFN_M15". The position is 4 in v25 and
		/// v251, and 5 from v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("MF_INV_ITEM", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_INV_ITEM_MFN_M15")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_INV_ITEM_MFN_M15")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "MF_INV_ITEM_MFN_M15")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "MF_INV_ITEM_MFN_M15")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "MF_INV_ITEM_MFN_M15")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "MF_INV_ITEM_MFN_M15")]
		public MF_INV_ITEM_MFN_M15[] MF_INV_ITEM { get; set; }
		
		
		/// <summary>
		/// Exists only for v26 and later, so parsing under v25 or v251 never assigns it.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		
		/// <summary>
		/// Exactly one branch runs for a listed version. An unlisted version pops no named segment
		/// and leaves the whole stack for the extra-segment step. Group parsing comes after MFI
		/// because all steps take from the top of the same stack.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments (Stack<string> availableData, HL7ParserOptions options)
		{
			if( HL7Version.v25 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				// ProcessGroupArray reads the group's segments from the same stack, so the group
				// consumes whatever lines follow MFI before leftovers reach the extra-segment
				// step.
				MF_INV_ITEM = this.ProcessGroupArray<MF_INV_ITEM_MFN_M15>(availableData, options, "MF_INV_ITEM");
			}
			
			if( HL7Version.v251 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_INV_ITEM = this.ProcessGroupArray<MF_INV_ITEM_MFN_M15>(availableData, options, "MF_INV_ITEM");
			}
			
			if( HL7Version.v26 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// In v26 and later, UAC follows SFT, the same position GetER7 writes it in.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_INV_ITEM = this.ProcessGroupArray<MF_INV_ITEM_MFN_M15>(availableData, options, "MF_INV_ITEM");
			}
			
			if( HL7Version.v27 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_INV_ITEM = this.ProcessGroupArray<MF_INV_ITEM_MFN_M15>(availableData, options, "MF_INV_ITEM");
			}
			
			if( HL7Version.v28 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_INV_ITEM = this.ProcessGroupArray<MF_INV_ITEM_MFN_M15>(availableData, options, "MF_INV_ITEM");
			}
			
			if( HL7Version.v281 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MF_INV_ITEM = this.ProcessGroupArray<MF_INV_ITEM_MFN_M15>(availableData, options, "MF_INV_ITEM");
			}

			// Leftover lines, if any, go to ConsumeZSegmentsFromText. A null or empty stack skips
			// the call.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText( availableData, options );
			}

			// The returned stack is the same object that was passed in.
			return availableData;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
		
		/// <summary>
		/// Names the segments, with the group's contents listed flat (MFE, IIM) instead of the
		/// group name. Unknown versions yield an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if( HL7Version.v25 == version ){
				return new string[]{"MSH", "SFT", "MFI", "MFE", "IIM"};
			}
			
			if( HL7Version.v251 == version ){
				return new string[]{"MSH", "SFT", "MFI", "MFE", "IIM"};
			}
			
			// v26 and later append UAC to the end of this list, although parsing and output place
			// UAC after SFT.
			if( HL7Version.v26 == version ){
				return new string[]{"MSH", "SFT", "MFI", "MFE", "IIM", "UAC"};
			}
			
			if( HL7Version.v27 == version ){
				return new string[]{"MSH", "SFT", "MFI", "MFE", "IIM", "UAC"};
			}
			
			if( HL7Version.v28 == version ){
				return new string[]{"MSH", "SFT", "MFI", "MFE", "IIM", "UAC"};
			}
			
			if( HL7Version.v281 == version ){
				return new string[]{"MSH", "SFT", "MFI", "MFE", "IIM", "UAC"};
			}
			
			return new string[0];
		}


		/// <summary>
		/// A constant type name that does not vary by version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "MFN_M15"; } }

		/// <summary>
		/// Runs once per type before first use, so MAP_OF_SEGMENT_TO_REQUIRED never returns an
		/// unfilled map.
		/// </summary>
		static MFN_M15()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M15));
		}
		
		
		/// <summary>
		/// Collects each present segment's ER7 and joins the pieces with \r, with no trailing
		/// separator. A null property or an empty array contributes nothing. With MSH, MFI and
		/// three group entries, four separators join five pieces.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> toJoin = new List<string>();
			
			
			if (this.MSH != null) {
				toJoin.Add( this.MSH.GetER7(options) );
			}
			
			if (this.SFT != null && this.SFT.Length > 0) {
				for (int i = 0; i < this.SFT.Length; i++) {
					toJoin.Add( this.SFT[i].GetER7(options) );
				}
			}
			
			if (this.UAC != null) {
				toJoin.Add( this.UAC.GetER7(options) );
			}
			
			if (this.MFI != null) {
				toJoin.Add( this.MFI.GetER7(options) );
			}
			
			// Each group entry adds one piece, whatever its own GetER7 returns, in array order.
			if (this.MF_INV_ITEM != null && this.MF_INV_ITEM.Length > 0) {
				for (int i = 0; i < this.MF_INV_ITEM.Length; i++) {
					toJoin.Add( this.MF_INV_ITEM[i].GetER7(options) );
				}
			}
			
				
			// Extra segments go after all groups.
			toJoin.AddRange( this.GetZSegmentsER7(options) );
			
			return string.Join( "\r", toJoin.ToArray() );
		}
		
		
	}
}
