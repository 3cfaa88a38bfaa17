/*
 * Models one ESR^U02 message across versions v24 to v281, popping segments off a shared text stack
 * in an order set by the version and writing them back as carriage-return-joined text. The version
 * decides which segments exist: SFT appears from v25 and UAC from v26, while ROL is absent for v28
 * and v281 in the attributes, the pop calls and the segment list alike. Lines left after the
 * version pops go to the custom-segment handling. A static map, filled once in the static
 * constructor and exposed through MAP_OF_SEGMENT_TO_REQUIRED, is shared by every instance.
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
	public class ESR_U02 : WelriFen.DataTypes.AbstractMessage
	{
		/// <summary>
		/// MessageType is only set when MSH is already non-null here; otherwise the constructor
		/// leaves the header absent.
		/// </summary>
		public ESR_U02()
		{
			if(this.MSH != null)
			{
				this.MSH.MessageType = 	new MSG() { MessageCode = "ESR", TriggerEvent = "U02"		};
			}
		}

				
		/// <summary>
		/// EQU is required in every version. Its position climbs from 2 in v24 to 3 in v25 and
		/// v251, then to 4 from v26 on, as SFT and then UAC take the earlier slots.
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
		public EQU EQU { get; set; }
		
		/// <summary>
		/// ROL is optional and has no v28 or v281 attribute, which matches its absence from those
		/// versions' pops and segment lists.
		/// </summary>
		[DataMember]
		[PropertyClassification("ROL", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ROL")]
		public ROL ROL { get; set; }
		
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
		/// UAC exists only from v26 on, at position 3, between SFT and EQU.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// The order of the pop calls decides which text line each property gets. In these branches
		/// SFT and UAC are popped before EQU and ROL, as their field positions are lower.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
			// For v24 only EQU and then ROL are popped, since SFT and UAC carry no v24 attribute.
			if (HL7Version.v24 == options.Version) {
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
				this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");

			}
			if (HL7Version.v25 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
				this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");

			}
			if (HL7Version.v251 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
				this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");

			}
			// The v26 and v27 branches are identical, as are v25 and v251, so an edit to one of a
			// pair usually needs the same edit in the other.
			if (HL7Version.v26 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
				this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");

			}
			if (HL7Version.v27 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
				this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");

			}
			// The v28 and v281 branches stop after EQU and pop no ROL; anything still on the stack
			// then passes to the custom-segment handling below.
			if (HL7Version.v28 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");

			}
			if (HL7Version.v281 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");

			}
			// Lines still on the stack after the version pops go to ConsumeZSegmentsFromText, and
			// a null or empty stack skips the call. For an unlisted version no pops run, so every
			// line ends up here.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText (availableData, options);
			}
			return availableData;
		}


		/// <summary>
		/// Static map for this class; the initializer runs before the static constructor body, so
		/// SetupStaticPropertyMap receives an existing dictionary.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		// Looks up SEGMENT_VERSION_REQUIRED_MAP
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {return SEGMENT_VERSION_REQUIRED_MAP;}
		}


		/// <summary>
		/// Builds a new array on each call with MSH first and SFT and UAC after the others, so this
		/// order differs from the parse and write order. v28 and v281 omit ROL, and any other
		/// version gives an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)  {
			if (HL7Version.v24 == version) {
				return new string[] { "MSH",
				"EQU",
				"ROL"};
			} 
			else if (HL7Version.v25 == version) {
				return new string[] { "MSH",
				"EQU",
				"ROL",
				"SFT"};
			} 
			else if (HL7Version.v251 == version) {
				return new string[] { "MSH",
				"EQU",
				"ROL",
				"SFT"};
			} 
			else if (HL7Version.v26 == version) {
				return new string[] { "MSH",
				"EQU",
				"ROL",
				"SFT",
				"UAC"};
			} 
			else if (HL7Version.v27 == version) {
				return new string[] { "MSH",
				"EQU",
				"ROL",
				"SFT",
				"UAC"};
			} 
			else if (HL7Version.v28 == version) {
				return new string[] { "MSH",
				"EQU",
				"SFT",
				"UAC"};
			} 
			else if (HL7Version.v281 == version) {
				return new string[] { "MSH",
				"EQU",
				"SFT",
				"UAC"};
			} 

			return new string[0];

		}

		public override string HL7ENTITY_TYPE_NAME { get { return "ESR_U02"; } }

	    // On static constructor initialize the parameters required
		static ESR_U02() {
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ESR_U02));
		}


		/// <summary>
		/// The write order is MSH, SFT, UAC, EQU, ROL, then custom segments, joined by a carriage
		/// return. Any null segment is omitted, whatever the version.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> result = new List<string>();

			if (this.MSH != null) {
      			result.Add(this.MSH.GetER7(options));
			}
			// SFT is written whenever it is set, whatever options.Version is, so a v24 object that
			// carries SFT still emits it.
			if (this.SFT != null && this.SFT.Length > 0) {
				for (int i = 0; i < this.SFT.Length; i++) {
        				result.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null) {
      			result.Add(this.UAC.GetER7(options));
			}
			if (this.EQU != null) {
      			result.Add(this.EQU.GetER7(options));
			}
			if (this.ROL != null) {
      			result.Add(this.ROL.GetER7(options));
			}
			result.AddRange(this.GetZSegmentsER7(options));

			return string.Join("\r", result.ToArray());
		}

	}
}
