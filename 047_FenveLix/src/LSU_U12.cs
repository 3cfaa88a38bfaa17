/*
 * Models an LSU message with trigger U12 and converts it between parsed segment objects and ER7
 * text. ConsumeTextSegments pops segment lines off a stack in an order chosen by the HL7 version,
 * filling EQU, the EQP array, ROL, the SFT array and UAC. Any lines still left go to the Z-segment
 * reader before the stack is returned. GetER7 walks the same properties in one fixed order and
 * joins their text with carriage returns. A static map, built once for the type by the static
 * constructor, is shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenveLix {

	[DataContract]
	public class LSU_U12 : AbstractMessage
	{
		/// <summary>
		/// Shared by all instances and filled once in the static constructor. The instance property
		/// MAP_OF_SEGMENT_TO_REQUIRED only hands back this one dictionary, so a change made through
		/// one message is seen by every other LSU_U12.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		public LSU_U12()
		{
			// MSH belongs to the base class. When it is still null at this point, no message type
			// is stamped, and nothing later in this class sets one.
			if(MSH != null)
			{
				MSH.MessageType = new MSG() {
				MessageCode = "LSU",
				TriggerEvent = "U12"};
			
			}
		}
		
		/// <summary>
		/// The HL7Field numbers give the segment's position for each version. EQU is at 2 in v24, 3
		/// in v25 and v251, and 4 from v26 on, moving back one step for each of SFT and then UAC
		/// placed ahead of it. The read order itself is fixed by ConsumeTextSegments, not by these
		/// numbers.
		/// </summary>
		[DataMember]
		[PropertyClassification("EQU", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EQU")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EQU")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EQU")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EQU")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EQU")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EQU")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EQU")]
		public EQU EQU {get;set;}

		[DataMember]
		[PropertyClassification("EQP", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "EQP")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.True, "EQP")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.True, "EQP")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.True, "EQP")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.True, "EQP")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.True, "EQP")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.True, "EQP")]
		public EQP[] EQP {get;set;}

		/// <summary>
		/// ROL has no v28 or v281 attribute, and the v28 and v281 parse branches make no ROL read.
		/// </summary>
		[DataMember]
		[PropertyClassification("ROL", 7)]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ROL")]
		public ROL ROL {get;set;}

		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT {get;set;}

		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC {get;set;}

		/// <summary>
		/// Each version has its own block. The blocks are separate ifs but test the same value, so
		/// at most one runs. For a version not listed, no segment is popped here and every line
		/// goes to ConsumeZSegmentsFromText. Inside a block, each read works on whatever line is on
		/// top once the previous read has finished. For v26 that is SFT, UAC, EQU, EQP, ROL in
		/// turn.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
				if (HL7Version.v24 == options.Version) {
				
		EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");

		EQP = PopSegmentParseAndCheckRequiredArray<EQP>(availableData, options, "EQP");

		ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
		}
		if (HL7Version.v25 == options.Version) {

		// SFT is read right after MSH here, before EQU.
		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				
		EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");

		EQP = PopSegmentParseAndCheckRequiredArray<EQP>(availableData, options, "EQP");

		ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
		}
		if (HL7Version.v251 == options.Version) {

		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				
		EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");

		EQP = PopSegmentParseAndCheckRequiredArray<EQP>(availableData, options, "EQP");

		ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
		}
		if (HL7Version.v26 == options.Version) {

		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				
		EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");

		EQP = PopSegmentParseAndCheckRequiredArray<EQP>(availableData, options, "EQP");

		ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
		}
		if (HL7Version.v27 == options.Version) {

		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				
		EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");

		EQP = PopSegmentParseAndCheckRequiredArray<EQP>(availableData, options, "EQP");

		ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
		}
		// v28 and v281 stop after EQP. Because no ROL read is made, a ROL line in such a message
		// is left for the Z-segment step below.
		if (HL7Version.v28 == options.Version) {

		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				
		EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");

		EQP = PopSegmentParseAndCheckRequiredArray<EQP>(availableData, options, "EQP");
		}
		if (HL7Version.v281 == options.Version) {

		SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

		UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				
		EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");

		EQP = PopSegmentParseAndCheckRequiredArray<EQP>(availableData, options, "EQP");
		}

			// If we have unparsed strings after all that remain, consume all the z segments and see what we can see.
			if (availableData != null && availableData.Count > 0)
			{
				// Runs only when lines remain. The same stack is returned afterwards either way,
				// so the caller sees whatever this call leaves in it.
				ConsumeZSegmentsFromText(availableData, options);
			}

			// return unparsed data
			return availableData;

		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
		/// <summary>
		/// Builds a new array on each call naming the segments known for a version, with MSH first.
		/// The list is not the read order: SFT and UAC come last here but are parsed first. Any
		/// version not matched gets an empty array. v28 and v281 leave out ROL, in step with the
		/// parse branches.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v24 == version) {
				return new string[] { "MSH", "EQU", "EQP", "ROL" };
			} else if (HL7Version.v25 == version) {
				return new string[] { "MSH", "EQU", "EQP", "ROL", "SFT" };
			} else if (HL7Version.v251 == version) {
				return new string[] { "MSH", "EQU", "EQP", "ROL", "SFT" };
			} else if (HL7Version.v26 == version) {
				return new string[] { "MSH", "EQU", "EQP", "ROL", "SFT", "UAC" };
			} else if (HL7Version.v27 == version) {
				return new string[] { "MSH", "EQU", "EQP", "ROL", "SFT", "UAC" };
			} else if (HL7Version.v28 == version) {
				return new string[] { "MSH", "EQU", "EQP", "SFT", "UAC" };
			} else if (HL7Version.v281 == version) {
				return new string[] { "MSH", "EQU", "EQP", "SFT", "UAC" };
			} else return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "LSU_U12"; } }
		/// <summary>
		/// Runs once before the type is first used, so every instance shares the one map it fills
		/// from this type.
		/// </summary>
		static LSU_U12()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(LSU_U12));
		}
		/// <summary>
		/// Output order is MSH, SFT, UAC, EQU, EQP, ROL, then custom segments. Null segments are
		/// skipped, and a set ROL is written even under v28.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Each segment adds its own string, and they are joined once at the end with a
			// carriage return between them and none after the last. For example, MSH, two SFT and
			// one EQU give four strings and three separators.
			List<string> m = new List<string>();
	
				if (MSH!=null)
				{
					m.Add(MSH.GetER7(options));
				}

				// Null and zero-length arrays are both skipped, so an empty SFT array adds no
				// line. The options version plays no part here, so SFT or UAC is written whenever
				// it is set, even for v24.
				if (SFT!=null && SFT.Length > 0)
				{
					for(int i=0;i<SFT.Length;i++)
					{
						m.Add(SFT[i].GetER7(options));
					}
				}

				if (UAC!=null)
				{
					m.Add(UAC.GetER7(options));
				}

				if (EQU!=null)
				{
					m.Add(EQU.GetER7(options));
				}

				if (EQP!=null && EQP.Length > 0)
				{
					for(int i=0;i<EQP.Length;i++)
					{
						m.Add(EQP[i].GetER7(options));
					}
				}

				if (ROL!=null)
				{
					m.Add(ROL.GetER7(options));
				}

			// Add all unparsed strings that we know about
			m.AddRange(GetZSegmentsER7(options));
			return String.Join("\r", m.ToArray());
		}
	}
}
