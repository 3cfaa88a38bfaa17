/*
 * Models an MFN message with trigger M13 as typed segment properties, and converts it between a
 * stack of segment text lines and ER7 text. ConsumeTextSegments pops segments off the caller's
 * stack in the order that the version in the parser options dictates. GetER7 writes them back in
 * the sequence MSH, SFT, UAC, MFI, MFE, then any extra segments. A segment-to-required map is
 * built once for the whole type and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 * GetSegmentListForVersion reports which segment names belong to each supported version.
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
	public class MFN_M13 : AbstractMessage
	{
		/// <summary>
		/// Shared by every MFN_M13 instance. It is filled once in the static constructor and
		/// exposed only through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Sets MessageCode "MFN" and TriggerEvent "M13" only when the base class has already
		/// supplied an MSH; with no MSH the message type is left unset.
		/// </summary>
		public MFN_M13() {
			if (this.MSH != null) {
				this.MSH.MessageType = new MSG(){ MessageCode = "MFN", TriggerEvent = "M13" };
			}
		}
		
		
		
		/// <summary>
		/// Optional and repeatable at position 2 in every listed version. When the array is null or
		/// empty, GetER7 writes no SFT line at all.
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
		/// Required in every version. Its position moves from 3 in v25 and v251 to 4 from v26 on,
		/// because UAC takes position 3 in those versions.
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
		/// Required and repeatable. Like MFI, it shifts one place, from 4 to 5, once UAC exists at
		/// v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("MFE", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.True, "MFE")]
		public MFE[] MFE { get; set; }
		
		
		/// <summary>
		/// Declared only for v26 and later, so ConsumeTextSegments never fills it under v25 or
		/// v251. GetER7 still writes it whenever a caller has set it.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		
		/// <summary>
		/// The version branches are separate ifs matched against options.Version, so at most one of
		/// them runs. A version not listed here consumes no named segment, and every line then
		/// falls through to the extra-segment step. Within a branch the order matters, because each
		/// call works on the top of the same stack: SFT comes before MFI, and MFI before MFE.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments (Stack<string> availableData, HL7ParserOptions options)
		{
			// v25 and v251 run the same three steps with no UAC.
			if( HL7Version.v25 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				this.MFE = this.PopSegmentParseAndCheckRequiredArray<MFE>(availableData, options, "MFE");
			}
			
			if( HL7Version.v251 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				this.MFE = this.PopSegmentParseAndCheckRequiredArray<MFE>(availableData, options, "MFE");
			}
			
			if( HL7Version.v26 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// From v26 on, UAC is read after SFT. That matches the write order in GetER7, so
				// text written here parses back the same way.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				this.MFE = this.PopSegmentParseAndCheckRequiredArray<MFE>(availableData, options, "MFE");
			}
			
			if( HL7Version.v27 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				this.MFE = this.PopSegmentParseAndCheckRequiredArray<MFE>(availableData, options, "MFE");
			}
			
			if( HL7Version.v28 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				this.MFE = this.PopSegmentParseAndCheckRequiredArray<MFE>(availableData, options, "MFE");
			}
			
			if( HL7Version.v281 == options.Version ){
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
				this.MFE = this.PopSegmentParseAndCheckRequiredArray<MFE>(availableData, options, "MFE");
			}

			// Anything the version steps left on the stack goes to ConsumeZSegmentsFromText, for
			// example two custom lines after the last MFE. A null or empty stack skips that call.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText( availableData, options );
			}

			// Returns the same stack instance it received, so the caller sees whatever remains
			// after these pops.
			return availableData;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
		
		/// <summary>
		/// Lists segment names for each version. An unknown version gets an empty array, not null,
		/// so callers can iterate without a check.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if( HL7Version.v25 == version ){
				return new string[]{"MSH", "SFT", "MFI", "MFE"};
			}
			
			if( HL7Version.v251 == version ){
				return new string[]{"MSH", "SFT", "MFI", "MFE"};
			}
			
			// From v26 the list adds UAC. It is placed last in this array, while parsing and
			// GetER7 handle UAC right after SFT.
			if( HL7Version.v26 == version ){
				return new string[]{"MSH", "SFT", "MFI", "MFE", "UAC"};
			}
			
			if( HL7Version.v27 == version ){
				return new string[]{"MSH", "SFT", "MFI", "MFE", "UAC"};
			}
			
			if( HL7Version.v28 == version ){
				return new string[]{"MSH", "SFT", "MFI", "MFE", "UAC"};
			}
			
			if( HL7Version.v281 == version ){
				return new string[]{"MSH", "SFT", "MFI", "MFE", "UAC"};
			}
			
			return new string[0];
		}


		/// <summary>
		/// A fixed type name that does not depend on the version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "MFN_M13"; } }

		/// <summary>
		/// Runs once before the type is first used, so the map is complete before
		/// MAP_OF_SEGMENT_TO_REQUIRED can be read.
		/// </summary>
		static MFN_M13()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M13));
		}
		
		
		/// <summary>
		/// Adds one entry per present segment and joins the entries with carriage returns, leaving
		/// no trailing separator. For example, MSH, two SFT, one MFI and one MFE give five entries
		/// joined by four \r characters. Null properties and empty arrays add nothing, so if no
		/// segment is set and there are no extra segments, the result is an empty string.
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
			
			if (this.MFE != null && this.MFE.Length > 0) {
				for (int i = 0; i < this.MFE.Length; i++) {
					toJoin.Add( this.MFE[i].GetER7(options) );
				}
			}
			
				
			// Extra segments are appended last, after MFE, matching the way parsing hands
			// leftovers on only after the named segments.
			toJoin.AddRange( this.GetZSegmentsER7(options) );
			
			return string.Join( "\r", toJoin.ToArray() );
		}
		
		
	}
}
