/*
 * Models one EHC^E02 message on top of AbstractMessage: it is parsed from a stack of text segments
 * and written back as ER7 text. ConsumeTextSegments fills SFT, UAC, IVC, PYE, CTD, NTE and then
 * the product/service groups from one shared stack, in that order, and hands any leftovers to the
 * Z-segment step. GetER7 writes MSH and then the same properties in the same order, so text that
 * is parsed and written again keeps its segment order. A static dictionary serves as the
 * required-segment map for all instances; SetupStaticPropertyMap builds it once for this type.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// As a data contract, serializers such as DataContractSerializer take from this class only the
	/// members tagged DataMember, which here are the seven segment and group properties.
	/// </summary>
	[DataContract]
	public class EHC_E02 : AbstractMessage
	{
		/// <summary>
		/// Static, so one map is shared by every EHC_E02 instance; the static constructor fills it
		/// once and MAP_OF_SEGMENT_TO_REQUIRED hands it out.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		#region Constructors
		public EHC_E02()
		{
			// MSH comes from the base class, and the message type is set only if MSH already
			// exists at this point; a null MSH stays null and gets no code.
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG()
				{
					MessageCode = "EHC",
					TriggerEvent = "E02",
				};
			}
		}
		
		#endregion
		
		
		/// <summary>
		/// The number after the version is the segment's position in the message. SFT and UAC keep
		/// positions 2 and 3 in every version. Position 4 is never used, and from v28 on every
		/// later segment moves up by one.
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
		/// IVC and PYE are the only required, non-repeating segments here, so they are single
		/// objects rather than arrays; IVC is at position 5 in v26 and v27 but at 6 in v28 and
		/// v281.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"IVC", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "IVC")]
		public FenveLix.IVC IVC {get; set;}
		
		[DataMember]
		[PropertyClassification(@"PYE", 6)]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PYE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PYE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "PYE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "PYE")]
		public FenveLix.PYE PYE {get; set;}
		
		/// <summary>
		/// CTD and NTE repeat, so they are arrays, and GetER7 writes nothing for them whether the
		/// array is null or empty.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"CTD", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		public FenveLix.CTD[] CTD {get; set;}
		
		[DataMember]
		[PropertyClassification(@"NTE", 8)]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		public FenveLix.NTE[] NTE {get; set;}
		
		/// <summary>
		/// Repeating group, not a single segment; the group type decides which of PSS, BRANEREX and PSL
		/// it reads and writes.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"PRODUCT_SERVICE_SECTION", 9)]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_SECTION_EHC_E02")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_SECTION_EHC_E02")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_SECTION_EHC_E02")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_SECTION_EHC_E02")]
		public FenveLix.PRODUCT_SERVICE_SECTION_EHC_E02[] PRODUCT_SERVICE_SECTION {get; set;}
		
		/// <summary>
		/// Fills the segment properties from availableData and returns the same stack, which then
		/// holds whatever no step took.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The four version branches are identical, and what matters is the call order: every
			// call takes from one shared stack, so the calls must follow the message's segment
			// order. A version other than v26, v27, v28 and v281 matches no branch, so every
			// property keeps its earlier value and only the Z-segment step can run.
			if (HL7Version.v26 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<FenveLix.UAC>(availableData, options, "UAC");
				// The single-segment call is used for IVC and PYE to match their non-repeating
				// attributes, while the repeating segments use the array form.
				this.IVC = PopSegmentParseAndCheckRequired<FenveLix.IVC>(availableData, options, "IVC");
				this.PYE = PopSegmentParseAndCheckRequired<FenveLix.PYE>(availableData, options, "PYE");
				this.CTD = PopSegmentParseAndCheckRequiredArray<FenveLix.CTD>(availableData, options, "CTD");
				this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			// The product/service sections are read last and as groups, so they get whatever
			// remains on the stack after NTE.
			PRODUCT_SERVICE_SECTION = ProcessGroupArray<FenveLix.PRODUCT_SERVICE_SECTION_EHC_E02>(availableData, options, "PRODUCT_SERVICE_SECTION");
			}
			if (HL7Version.v27 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<FenveLix.UAC>(availableData, options, "UAC");
				this.IVC = PopSegmentParseAndCheckRequired<FenveLix.IVC>(availableData, options, "IVC");
				this.PYE = PopSegmentParseAndCheckRequired<FenveLix.PYE>(availableData, options, "PYE");
				this.CTD = PopSegmentParseAndCheckRequiredArray<FenveLix.CTD>(availableData, options, "CTD");
				this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			PRODUCT_SERVICE_SECTION = ProcessGroupArray<FenveLix.PRODUCT_SERVICE_SECTION_EHC_E02>(availableData, options, "PRODUCT_SERVICE_SECTION");
			}
			if (HL7Version.v28 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<FenveLix.UAC>(availableData, options, "UAC");
				this.IVC = PopSegmentParseAndCheckRequired<FenveLix.IVC>(availableData, options, "IVC");
				this.PYE = PopSegmentParseAndCheckRequired<FenveLix.PYE>(availableData, options, "PYE");
				this.CTD = PopSegmentParseAndCheckRequiredArray<FenveLix.CTD>(availableData, options, "CTD");
				this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			PRODUCT_SERVICE_SECTION = ProcessGroupArray<FenveLix.PRODUCT_SERVICE_SECTION_EHC_E02>(availableData, options, "PRODUCT_SERVICE_SECTION");
			}
			if (HL7Version.v281 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequiredArray<FenveLix.UAC>(availableData, options, "UAC");
				this.IVC = PopSegmentParseAndCheckRequired<FenveLix.IVC>(availableData, options, "IVC");
				this.PYE = PopSegmentParseAndCheckRequired<FenveLix.PYE>(availableData, options, "PYE");
				this.CTD = PopSegmentParseAndCheckRequiredArray<FenveLix.CTD>(availableData, options, "CTD");
				this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			PRODUCT_SERVICE_SECTION = ProcessGroupArray<FenveLix.PRODUCT_SERVICE_SECTION_EHC_E02>(availableData, options, "PRODUCT_SERVICE_SECTION");
			}
			// Leftover data goes to the Z-segment step only when the stack exists and still has
			// entries; a null or empty stack skips that step.
			if(availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}
		
		/// <summary>
		/// The runtime runs this once, before the first instance is created or a static member is
		/// used, so the map is filled before any instance reads it.
		/// </summary>
		static EHC_E02() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(EHC_E02));
		}
		
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		/// <summary>
		/// The names are segment names, not property names, and MSH, which lives in the base class,
		/// comes first. The four lists are identical, and each call builds a new array, so a caller
		/// can change the returned array without affecting later calls.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{ 
			if (HL7Version.v26 == version) {
				return new string[] {@"MSH", @"SFT", @"UAC", @"IVC", @"PYE", @"CTD", @"NTE", @"PSS", @"BRANEREX", @"PSL"};
			}
			else if (HL7Version.v27 == version) {
				return new string[] {@"MSH", @"SFT", @"UAC", @"IVC", @"PYE", @"CTD", @"NTE", @"PSS", @"BRANEREX", @"PSL"};
			}
			else if (HL7Version.v28 == version) {
				return new string[] {@"MSH", @"SFT", @"UAC", @"IVC", @"PYE", @"CTD", @"NTE", @"PSS", @"BRANEREX", @"PSL"};
			}
			else if (HL7Version.v281 == version) {
				return new string[] {@"MSH", @"SFT", @"UAC", @"IVC", @"PYE", @"CTD", @"NTE", @"PSS", @"BRANEREX", @"PSL"};
			}
			// Any other version gets an empty array rather than null.
			return new string[] {};
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "EHC_E02";
			}
		}
		
		/// <summary>
		/// Builds the text in the order ConsumeTextSegments reads it, with one part per segment or
		/// group, MSH first and Z-segments last. It does not check options.Version, so every
		/// property that is set gets written.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msgParts = new List<string>();
			if (this.MSH != null)
			{
				msgParts.Add(this.MSH.GetER7(options));
			}
			// Each array element adds its own part, in array order.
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
			// IVC and PYE are marked required but are still skipped when null, so the output can
			// lack them.
			if (this.IVC != null)
			{
				msgParts.Add(this.IVC.GetER7(options));
			}
			if (this.PYE != null)
			{
				msgParts.Add(this.PYE.GetER7(options));
			}
			if (this.CTD != null && this.CTD.Length > 0)
			{
				for (int i = 0; i < CTD.Length; i++) {
					msgParts.Add(CTD[i].GetER7(options));
				}
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < NTE.Length; i++) {
					msgParts.Add(NTE[i].GetER7(options));
				}
			}
			// Each group adds one entry to msgParts, holding whatever that group's GetER7 returns.
			if (this.PRODUCT_SERVICE_SECTION != null && this.PRODUCT_SERVICE_SECTION.Length > 0)
			{
				for (int i = 0; i < PRODUCT_SERVICE_SECTION.Length; i++) {
					msgParts.Add(PRODUCT_SERVICE_SECTION[i].GetER7(options));
				}
			}
        	msgParts.AddRange(this.GetZSegmentsER7(options));
			// Parts are joined with a carriage return between them and none at the end; for
			// example, MSH, IVC and PYE alone give three parts separated by two carriage returns.
			return string.Join("\r", msgParts.ToArray());
		}
	}
}
