/*
 * Models an MFN message with trigger M16 for v26 through v281 only, carrying SFT, UAC, MFI and a
 * repeatable group of type MATERIAL_ITEM_RECORD_MFN_M16. ConsumeTextSegments takes named segments
 * from the top of a shared stack in the fixed order SFT, UAC, MFI. It then lets ProcessGroupArray
 * read group entries from the same stack, and passes anything left to the extra-segment step.
 * GetER7 writes the parts back in that same order, joined by carriage returns. The
 * segment-to-required map is built once for the type and returned through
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
	public class MFN_M16 : AbstractMessage
	{
		/// <summary>
		/// One static map for every MFN_M16 instance, set up in the static constructor.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Sets message code "MFN" and trigger "M16" only when an MSH already exists on the base
		/// class.
		/// </summary>
		public MFN_M16() {
			if (this.MSH != null) {
				this.MSH.MessageType = new MSG(){ MessageCode = "MFN", TriggerEvent = "M16" };
			}
		}
		
		
		
		/// <summary>
		/// Optional, repeatable, at position 2. It is declared only for v26 through v281, as are
		/// all segments here.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		
		
		/// <summary>
		/// Optional single UAC at position 3. Here the classification, field position, parse order
		/// and output order all place it between SFT and MFI.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		
		
		/// <summary>
		/// Required MFI at position 4 in every declared version.
		/// </summary>
		[DataMember]
		[PropertyClassification("MFI", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MFI")]
		public MFI MFI { get; set; }
		
		
		/// <summary>
		/// Optional repeatable group at position 5. Each entry is a MATERIAL_ITEM_RECORD_MFN_M16
		/// that reads and writes its own segments.
		/// </summary>
		[DataMember]
		[PropertyClassification("MATERIAL_ITEM_RECORD", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "MATERIAL_ITEM_RECORD_MFN_M16")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "MATERIAL_ITEM_RECORD_MFN_M16")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "MATERIAL_ITEM_RECORD_MFN_M16")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "MATERIAL_ITEM_RECORD_MFN_M16")]
		public MATERIAL_ITEM_RECORD_MFN_M16[] MATERIAL_ITEM_RECORD { get; set; }

		
		/// <summary>
		/// Only v26, v27, v28 and v281 have branches. Under v25, v251 or any other version no named
		/// segment is popped, and every line goes to the extra-segment step. The four branches run
		/// identical steps.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments (Stack<string> availableData, HL7ParserOptions options)
		{
			if( HL7Version.v26 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				// Group parsing runs after MFI on the same stack, so the group sees the lines that
				// follow MFI.
				MATERIAL_ITEM_RECORD = this.ProcessGroupArray<MATERIAL_ITEM_RECORD_MFN_M16>(availableData, options, "MATERIAL_ITEM_RECORD");
			}
			
			if( HL7Version.v27 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MATERIAL_ITEM_RECORD = this.ProcessGroupArray<MATERIAL_ITEM_RECORD_MFN_M16>(availableData, options, "MATERIAL_ITEM_RECORD");
			}
			
			if( HL7Version.v28 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MATERIAL_ITEM_RECORD = this.ProcessGroupArray<MATERIAL_ITEM_RECORD_MFN_M16>(availableData, options, "MATERIAL_ITEM_RECORD");
			}
			
			if( HL7Version.v281 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				MATERIAL_ITEM_RECORD = this.ProcessGroupArray<MATERIAL_ITEM_RECORD_MFN_M16>(availableData, options, "MATERIAL_ITEM_RECORD");
			}

			// Any lines still on a non-null, non-empty stack go to ConsumeZSegmentsFromText.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText( availableData, options );
			}

			// The caller gets back the stack it passed in.
			return availableData;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
		
		/// <summary>
		/// Lists MSH, SFT, UAC and MFI in parse order, followed by the group's segment names
		/// flattened out rather than the group name. A version without a branch gets an empty
		/// array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if( HL7Version.v26 == version ){
				return new string[]{"MSH", "SFT", "UAC", "MFI", "MFE", "ITM", "NTE", "STZ", "VND", "PKG", "PCE", "IVT", "ILT"};
			}
			
			if( HL7Version.v27 == version ){
				return new string[]{"MSH", "SFT", "UAC", "MFI", "MFE", "ITM", "NTE", "STZ", "VND", "PKG", "PCE", "IVT", "ILT"};
			}
			
			if( HL7Version.v28 == version ){
				return new string[]{"MSH", "SFT", "UAC", "MFI", "MFE", "ITM", "NTE", "STZ", "VND", "PKG", "PCE", "IVT", "ILT"};
			}
			
			if( HL7Version.v281 == version ){
				return new string[]{"MSH", "SFT", "UAC", "MFI", "MFE", "ITM", "NTE", "STZ", "VND", "PKG", "PCE", "IVT", "ILT"};
			}
			
			return new string[0];
		}


		/// <summary>
		/// A fixed type name used whatever the version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "MFN_M16"; } }

		/// <summary>
		/// Runs once before the type is first used, so the map is populated before
		/// MAP_OF_SEGMENT_TO_REQUIRED is read.
		/// </summary>
		static MFN_M16()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M16));
		}
		
		
		/// <summary>
		/// Builds the output in the same order that parsing consumes it, so a message written here
		/// is read back segment for segment under v26 and later. Pieces are joined by \r, with
		/// nothing after the last one. Null properties and empty arrays add nothing.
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
			
			// Each group entry contributes one piece from its own GetER7, in array order.
			if (this.MATERIAL_ITEM_RECORD != null && this.MATERIAL_ITEM_RECORD.Length > 0) {
				for (int i = 0; i < this.MATERIAL_ITEM_RECORD.Length; i++) {
					toJoin.Add( this.MATERIAL_ITEM_RECORD[i].GetER7(options) );
				}
			}
			
				
			// Extra segments always come last, after every group entry.
			toJoin.AddRange( this.GetZSegmentsER7(options) );
			
			return string.Join( "\r", toJoin.ToArray() );
		}
		
		
	}
}
