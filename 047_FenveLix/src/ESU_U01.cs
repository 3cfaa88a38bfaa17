/*
 * Models one ESU^U01 message for versions v24 to v281, popping segments off a shared text stack in
 * a fixed order for each version and writing them back as carriage-return-joined text. EQU is the
 * one required segment declared here. ISD and SFT repeat, SFT appears from v25 and UAC from v26,
 * and ROL is dropped for v28 and v281 in the attributes, the pops and the segment list alike. A
 * static required-map is filled once in the static constructor and returned through
 * MAP_OF_SEGMENT_TO_REQUIRED. Lines left after the version pops pass to the custom-segment
 * handling, and GetER7 writes those last.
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
	public class ESU_U01 : WelriFen.DataTypes.AbstractMessage
	{
		/// <summary>
		/// MessageType is only stamped when MSH is already non-null here; otherwise the constructor
		/// leaves the header absent.
		/// </summary>
		public ESU_U01()
		{
			if(this.MSH != null)
			{
				this.MSH.MessageType = 	new MSG() { MessageCode = "ESU", TriggerEvent = "U01"		};
			}
		}

				
		/// <summary>
		/// EQU's position is 2 in v24, 3 in v25 and v251, and 4 from v26 on, as SFT and then UAC
		/// take the earlier slots.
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
		/// ISD does not move in step with EQU: it is at 5 in v24, 4 in v25 and v251, then 5 again
		/// from v26 on. It is optional and repeating, so it is held as an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("ISD", 5)]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "ISD")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ISD")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ISD")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ISD")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ISD")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ISD")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ISD")]
		public ISD[] ISD { get; set; }
		
		/// <summary>
		/// ROL jumps from 9 in v24 to 5 in v25 and v251 and 6 in v26 and v27, and it has no v28 or
		/// v281 attribute.
		/// </summary>
		[DataMember]
		[PropertyClassification("ROL", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ROL")]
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
		
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// The call order fixes which lines are consumed: SFT and UAC as the version allows, then
		/// EQU, every ISD, then ROL. Reordering these calls changes how the input is split.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
			// v24 pops only EQU, the ISD array and ROL, since SFT and UAC carry no v24 attribute.
			if (HL7Version.v24 == options.Version) {
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
				// ISD uses the array form of the pop, like SFT and unlike EQU and ROL, and the
				// result is stored as ISD[]. ROL is popped only after it.
				this.ISD = this.PopSegmentParseAndCheckRequiredArray<ISD>(availableData, options, "ISD");
				this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");

			}
			if (HL7Version.v25 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
				this.ISD = this.PopSegmentParseAndCheckRequiredArray<ISD>(availableData, options, "ISD");
				this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");

			}
			if (HL7Version.v251 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
				this.ISD = this.PopSegmentParseAndCheckRequiredArray<ISD>(availableData, options, "ISD");
				this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");

			}
			if (HL7Version.v26 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
				this.ISD = this.PopSegmentParseAndCheckRequiredArray<ISD>(availableData, options, "ISD");
				this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");

			}
			if (HL7Version.v27 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
				this.ISD = this.PopSegmentParseAndCheckRequiredArray<ISD>(availableData, options, "ISD");
				this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");

			}
			// v28 and v281 end with the ISD array and pop no ROL; whatever remains then goes to
			// the custom-segment handling below.
			if (HL7Version.v28 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
				this.ISD = this.PopSegmentParseAndCheckRequiredArray<ISD>(availableData, options, "ISD");

			}
			if (HL7Version.v281 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
				this.ISD = this.PopSegmentParseAndCheckRequiredArray<ISD>(availableData, options, "ISD");

			}
			// Lines still on the stack go to ConsumeZSegmentsFromText, and a null or empty stack
			// skips it. For an unlisted version no pops run, so every line ends up here.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText (availableData, options);
			}
			return availableData;
		}


		/// <summary>
		/// Static map for this class; the field initializer runs before the static constructor
		/// body, so SetupStaticPropertyMap receives an existing dictionary.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		// Looks up SEGMENT_VERSION_REQUIRED_MAP
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {return SEGMENT_VERSION_REQUIRED_MAP;}
		}


		/// <summary>
		/// Builds a new array on each call. MSH, EQU, ISD and ROL appear in parse order, but SFT
		/// and UAC come last even though they are parsed first. v28 and v281 omit ROL, and any
		/// other version returns an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)  {
			if (HL7Version.v24 == version) {
				return new string[] { "MSH",
				"EQU",
				"ISD",
				"ROL"};
			} 
			else if (HL7Version.v25 == version) {
				return new string[] { "MSH",
				"EQU",
				"ISD",
				"ROL",
				"SFT"};
			} 
			else if (HL7Version.v251 == version) {
				return new string[] { "MSH",
				"EQU",
				"ISD",
				"ROL",
				"SFT"};
			} 
			else if (HL7Version.v26 == version) {
				return new string[] { "MSH",
				"EQU",
				"ISD",
				"ROL",
				"SFT",
				"UAC"};
			} 
			else if (HL7Version.v27 == version) {
				return new string[] { "MSH",
				"EQU",
				"ISD",
				"ROL",
				"SFT",
				"UAC"};
			} 
			else if (HL7Version.v28 == version) {
				return new string[] { "MSH",
				"EQU",
				"ISD",
				"SFT",
				"UAC"};
			} 
			else if (HL7Version.v281 == version) {
				return new string[] { "MSH",
				"EQU",
				"ISD",
				"SFT",
				"UAC"};
			} 

			return new string[0];

		}

		public override string HL7ENTITY_TYPE_NAME { get { return "ESU_U01"; } }

	    // On static constructor initialize the parameters required
		static ESU_U01() {
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ESU_U01));
		}


		/// <summary>
		/// The write order is MSH, each SFT, UAC, EQU, each ISD, ROL, then custom segments, joined
		/// by a carriage return. For example, EQU with two ISD entries gives
		/// "MSH...\rEQU...\rISD...\rISD...". Null segments are skipped.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> result = new List<string>();

			if (this.MSH != null) {
      			result.Add(this.MSH.GetER7(options));
			}
			// SFT is emitted whenever it is set, whatever options.Version is, so even a v24 object
			// carrying SFT writes it.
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
			// Each ISD entry becomes its own line in array order, and a null or empty array adds
			// no line.
			if (this.ISD != null && this.ISD.Length > 0) {
				for (int i = 0; i < this.ISD.Length; i++) {
        				result.Add(this.ISD[i].GetER7(options));
				}
			}
			// ROL is written whenever it is set, even for v28 or v281, where it is neither parsed
			// nor listed.
			if (this.ROL != null) {
      			result.Add(this.ROL.GetER7(options));
			}
			result.AddRange(this.GetZSegmentsER7(options));

			return string.Join("\r", result.ToArray());
		}

	}
}
