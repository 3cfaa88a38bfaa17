/*
 * Models one ERP^R09 message as segment properties that ConsumeTextSegments fills from text and
 * GetER7 turns back into text. Parsing pops segments off a shared stack in a fixed order for each
 * version, then hands any lines still left to the custom-segment handling. Writing emits the set
 * segments in that same order, joined by carriage returns. A static map, filled once per class in
 * the static constructor, is exposed through MAP_OF_SEGMENT_TO_REQUIRED. The HL7Field attributes
 * record each segment's position and required flag per version, and most positions differ in v25
 * and v251 because SFT takes position 2 there.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Collections.Generic;


namespace FenveLix
{
	[DataContract]
	public class ERP_R09 : WelriFen.DataTypes.AbstractMessage
	{
		/// <summary>
		/// MessageType is only stamped when MSH is already non-null at this point; otherwise the
		/// constructor does nothing and the header stays absent.
		/// </summary>
		public ERP_R09()
		{
			if(this.MSH != null)
			{
				this.MSH.MessageType = 	new MSG() { MessageCode = "ERP", TriggerEvent = "R09"		};
			}
		}

				
		/// <summary>
		/// MSA is at position 2 in v231 and v24 but 3 in v25 and v251, where SFT holds position 2;
		/// it is required in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
		
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR { get; set; }
		
		[DataMember]
		[PropertyClassification("QAK", 6)]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		public QAK QAK { get; set; }
		
		[DataMember]
		[PropertyClassification("ERQ", 7)]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "ERQ")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "ERQ")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ERQ")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ERQ")]
		public ERQ ERQ { get; set; }
		
		/// <summary>
		/// DSC moves from 9 to 10 in v25 and v251 while QAK and ERQ each drop by one, so the newer
		/// positions are not a plain offset of the older ones.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 9)]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }
		
		/// <summary>
		/// SFT is the only repeating segment here and has attributes only for v25 and v251, so in
		/// v231 and v24 it is neither parsed nor listed.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// The branches are separate ifs, but options.Version can equal at most one of them, so at
		/// most one set of pops runs. For any other version nothing is popped and every line on the
		/// stack goes to the custom-segment handling.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
			if (HL7Version.v231 == options.Version) {
				// The v231 and v24 branches are identical, popping MSA, ERR, QAK, ERQ and DSC in
				// that order, so a change to one usually needs the same change in the other.
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.ERQ = this.PopSegmentParseAndCheckRequired<ERQ>(availableData, options, "ERQ");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");

			}
			if (HL7Version.v24 == options.Version) {
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.ERQ = this.PopSegmentParseAndCheckRequired<ERQ>(availableData, options, "ERQ");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");

			}
			if (HL7Version.v25 == options.Version) {
				// In v25 and v251, SFT is popped first, before MSA, as its field position (2) is
				// lowest; the order follows these calls and not the attribute positions.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.ERQ = this.PopSegmentParseAndCheckRequired<ERQ>(availableData, options, "ERQ");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");

			}
			if (HL7Version.v251 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.ERQ = this.PopSegmentParseAndCheckRequired<ERQ>(availableData, options, "ERQ");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");

			}
			// Any lines still on the stack after the version pops go to ConsumeZSegmentsFromText;
			// a null or empty stack skips that call.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText (availableData, options);
			}
			// The same stack instance is returned, holding whatever the calls above left on it.
			return availableData;
		}


		/// <summary>
		/// Shared by every ERP_R09 instance; the field initializer runs before the static
		/// constructor body, so the dictionary already exists when SetupStaticPropertyMap fills it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		// Looks up SEGMENT_VERSION_REQUIRED_MAP
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {return SEGMENT_VERSION_REQUIRED_MAP;}
		}


		/// <summary>
		/// Builds a new array on each call with MSH first. For v25 and v251, SFT comes last even
		/// though it is parsed and written right after MSH, so this order is not the wire order. An
		/// unlisted version returns an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)  {
			if (HL7Version.v231 == version) {
				return new string[] { "MSH",
				"MSA",
				"ERR",
				"QAK",
				"ERQ",
				"DSC"};
			} 
			else if (HL7Version.v24 == version) {
				return new string[] { "MSH",
				"MSA",
				"ERR",
				"QAK",
				"ERQ",
				"DSC"};
			} 
			else if (HL7Version.v25 == version) {
				return new string[] { "MSH",
				"MSA",
				"ERR",
				"QAK",
				"ERQ",
				"DSC",
				"SFT"};
			} 
			else if (HL7Version.v251 == version) {
				return new string[] { "MSH",
				"MSA",
				"ERR",
				"QAK",
				"ERQ",
				"DSC",
				"SFT"};
			} 

			return new string[0];

		}

		public override string HL7ENTITY_TYPE_NAME { get { return "ERP_R09"; } }

	    // On static constructor initialize the parameters required
		static ERP_R09() {
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ERP_R09));
		}


		/// <summary>
		/// Segments go out as MSH, each SFT, MSA, ERR, QAK, ERQ and DSC, then custom segments,
		/// joined by carriage returns, with null ones skipped. For example, MSH, two SFT and an MSA
		/// give "MSH...\rSFT...\rSFT...\rMSA...". SFT is written whenever it is set, whatever
		/// options.Version is.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> result = new List<string>();

			if (this.MSH != null) {
      			result.Add(this.MSH.GetER7(options));
			}
			if (this.SFT != null && this.SFT.Length > 0) {
				for (int i = 0; i < this.SFT.Length; i++) {
        				result.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.MSA != null) {
      			result.Add(this.MSA.GetER7(options));
			}
			if (this.ERR != null) {
      			result.Add(this.ERR.GetER7(options));
			}
			if (this.QAK != null) {
      			result.Add(this.QAK.GetER7(options));
			}
			if (this.ERQ != null) {
      			result.Add(this.ERQ.GetER7(options));
			}
			if (this.DSC != null) {
      			result.Add(this.DSC.GetER7(options));
			}
			result.AddRange(this.GetZSegmentsER7(options));

			return string.Join("\r", result.ToArray());
		}

	}
}
