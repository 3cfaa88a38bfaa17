/*
 * Models one EHC^E04 message on top of AbstractMessage: it is parsed from a shared stack of text
 * segments and written back as ER7 text. Its layout matches EHC_E02 without the PYE and CTD
 * segments. ConsumeTextSegments reads SFT, UAC, IVC, NTE and then the product/service groups, in
 * that order. GetER7 writes MSH, then the same properties in the same order, then any Z-segments.
 * The required-segment map is static and built once for this type.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class EHC_E04 : AbstractMessage
	{
		/// <summary>
		/// Shared by every EHC_E04 instance; filled once in the static constructor and returned by
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		#region Constructors
		public EHC_E04()
		{
			// The message type is set to EHC^E04 only when the base class has already provided an
			// MSH.
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG()
				{
					MessageCode = "EHC",
					TriggerEvent = "E04",
				};
			}
		}
		
		#endregion
		
		
		/// <summary>
		/// Positions are 2 and 3 for SFT and UAC in every version, and position 4 is never used.
		/// From v28 on, IVC, NTE and the groups each move up by one, for example IVC goes from 5 to
		/// 6.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"SFT", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public FenveLix.SFT[] SFT {get; set;}
		
		[DataMember]
		[PropertyClassification(@"UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		public FenveLix.UAC[] UAC {get; set;}
		
		/// <summary>
		/// IVC is the only required segment in this message and the only non-repeating one, so it
		/// alone is a single object.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"IVC", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "IVC")]
		public FenveLix.IVC IVC {get; set;}
		
		[DataMember]
		[PropertyClassification(@"NTE", 6)]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "NTE")]
		public FenveLix.NTE[] NTE {get; set;}
		
		/// <summary>
		/// Position 7 in v26 and v27 and 8 in later versions, directly after NTE, because there are
		/// no PYE or CTD slots.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"PRODUCT_SERVICE_SECTION", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_SECTION_EHC_E04")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_SECTION_EHC_E04")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_SECTION_EHC_E04")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_SECTION_EHC_E04")]
		public FenveLix.PRODUCT_SERVICE_SECTION_EHC_E04[] PRODUCT_SERVICE_SECTION {get; set;}
		
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The four branches are identical. The calls must keep this order because they all
			// take from the same stack. An unknown version runs none of them and leaves the
			// properties unchanged.
			if (HL7Version.v26 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<FenveLix.UAC>(availableData, options, "UAC");
				this.IVC = PopSegmentParseAndCheckRequired<FenveLix.IVC>(availableData, options, "IVC");
				this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			// The groups are read last, from whatever NTE left on the stack.
			PRODUCT_SERVICE_SECTION = ProcessGroupArray<FenveLix.PRODUCT_SERVICE_SECTION_EHC_E04>(availableData, options, "PRODUCT_SERVICE_SECTION");
			}
			if (HL7Version.v27 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<FenveLix.UAC>(availableData, options, "UAC");
				this.IVC = PopSegmentParseAndCheckRequired<FenveLix.IVC>(availableData, options, "IVC");
				this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			PRODUCT_SERVICE_SECTION = ProcessGroupArray<FenveLix.PRODUCT_SERVICE_SECTION_EHC_E04>(availableData, options, "PRODUCT_SERVICE_SECTION");
			}
			if (HL7Version.v28 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<FenveLix.UAC>(availableData, options, "UAC");
				this.IVC = PopSegmentParseAndCheckRequired<FenveLix.IVC>(availableData, options, "IVC");
				this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			PRODUCT_SERVICE_SECTION = ProcessGroupArray<FenveLix.PRODUCT_SERVICE_SECTION_EHC_E04>(availableData, options, "PRODUCT_SERVICE_SECTION");
			}
			if (HL7Version.v281 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<FenveLix.UAC>(availableData, options, "UAC");
				this.IVC = PopSegmentParseAndCheckRequired<FenveLix.IVC>(availableData, options, "IVC");
				this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			PRODUCT_SERVICE_SECTION = ProcessGroupArray<FenveLix.PRODUCT_SERVICE_SECTION_EHC_E04>(availableData, options, "PRODUCT_SERVICE_SECTION");
			}
			// Runs the Z-segment step only when the stack exists and still holds entries.
			if(availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
			// Returns the caller's stack instance rather than a copy.
			return availableData;
		}
		
		/// <summary>
		/// The runtime runs this once for the type, before any instance or static member is used.
		/// </summary>
		static EHC_E04() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(EHC_E04));
		}
		
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		/// <summary>
		/// Segment names only: MSH comes first from the base class, and the groups appear as PSS,
		/// BRANEREX and PSL. A new array is built on every call.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{ 
			if (HL7Version.v26 == version) {
				return new string[] {@"MSH", @"SFT", @"UAC", @"IVC", @"NTE", @"PSS", @"BRANEREX", @"PSL"};
			}
			else if (HL7Version.v27 == version) {
				return new string[] {@"MSH", @"SFT", @"UAC", @"IVC", @"NTE", @"PSS", @"BRANEREX", @"PSL"};
			}
			else if (HL7Version.v28 == version) {
				return new string[] {@"MSH", @"SFT", @"UAC", @"IVC", @"NTE", @"PSS", @"BRANEREX", @"PSL"};
			}
			else if (HL7Version.v281 == version) {
				return new string[] {@"MSH", @"SFT", @"UAC", @"IVC", @"NTE", @"PSS", @"BRANEREX", @"PSL"};
			}
			// Unknown versions get an empty array, not null.
			return new string[] {};
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "EHC_E04";
			}
		}
		
		/// <summary>
		/// Writes in the parse order, with MSH first and Z-segments last, and does not depend on
		/// options.Version.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msgParts = new List<string>();
			if (this.MSH != null)
			{
				msgParts.Add(this.MSH.GetER7(options));
			}
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < SFT.Length; i++) {
					msgParts.Add(SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null && this.UAC.Length > 0)
			{
				for (int i = 0; i < UAC.Length; i++) {
					msgParts.Add(UAC[i].GetER7(options));
				}
			}
			// IVC is skipped when null even though it is required.
			if (this.IVC != null)
			{
				msgParts.Add(this.IVC.GetER7(options));
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < NTE.Length; i++) {
					msgParts.Add(NTE[i].GetER7(options));
				}
			}
			// A null or empty group array adds no parts; otherwise each group adds one entry.
			if (this.PRODUCT_SERVICE_SECTION != null && this.PRODUCT_SERVICE_SECTION.Length > 0)
			{
				for (int i = 0; i < PRODUCT_SERVICE_SECTION.Length; i++) {
					msgParts.Add(PRODUCT_SERVICE_SECTION[i].GetER7(options));
				}
			}
        	msgParts.AddRange(this.GetZSegmentsER7(options));
			// Parts are separated by carriage returns, with none after the last part.
			return string.Join("\r", msgParts.ToArray());
		}
	}
}
