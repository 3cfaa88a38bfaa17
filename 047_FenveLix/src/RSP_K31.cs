/*
 * Models a response message with code RSP and trigger K31 for HL7 versions 2.5 through 2.8.1,
 * turning segment text into typed properties and back again. ConsumeTextSegments picks the block
 * for options.Version and assigns each property in a fixed order from one shared stack of segment
 * strings, then hands any leftover entries to Z-segment handling. GetER7 walks the same properties
 * in the same order, skips nulls and joins the results with carriage returns. The HL7Field
 * attributes record position, repetition and required flags per version, and the static
 * constructor feeds them into a map that every instance shares.
 */
using System.Collections;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// http://www.hl7.eu/HL7v2x/v251/std/message.cfm?msg=RSP_K31#_RSP_K31
	/// </summary>
	[DataContract]
	public class RSP_K31 : AbstractMessage
	{
		/// <summary>
		/// Runs after the base constructor, so MSH is whatever the base left behind; if it is null,
		/// this constructor sets no message type.
		/// </summary>
		public RSP_K31()
		{
			// Override default since we KNOW the message type we are
			if (MSH != null) MSH.MessageType = new MSG { MessageCode = "RSP", TriggerEvent = "K31" };
		}
		
		/// <summary>
		/// Single and required at position 2 in every listed version. MSH is not declared in this
		/// class; it comes from the base class and is always written first by GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }

		/// <summary>
		/// Repeating and optional, so this may be null or hold several segments; GetER7 writes the
		/// elements in array order and adds nothing for a null or empty array.
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		public ERR[] ERR { get; set; }

		[DataMember]
		[PropertyClassification("SFT", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// Position 5 in v2.5 and v2.5.1 but 6 from v2.6 on; QPD, RCP and RESPONSE move by the same
		/// one step in those versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("QAK", 5)]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		public QAK QAK { get; set; }

		[DataMember]
		[PropertyClassification("QPD", 6)]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		public QPD QPD { get; set; }

		[DataMember]
		[PropertyClassification("RCP", 7)]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		public RCP RCP { get; set; }

		/// <summary>
		/// The required flag differs by version: true for v2.5 and v2.8.1, false for v2.5.1 through
		/// v2.8.
		/// </summary>
		[DataMember]
		[PropertyClassification("RESPONSE", 8)]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.True, "RESPONSE_RSP_K31")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "RESPONSE_RSP_K31")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "RESPONSE_RSP_K31")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "RESPONSE_RSP_K31")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "RESPONSE_RSP_K31")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.True, "RESPONSE_RSP_K31")]
		public RESPONSE_RSP_K31[] RESPONSE { get; set; }

		/// <summary>
		/// Optional, with a position that changes per version: 52, 52, 53, 60, 65 and 65 for v2.5
		/// through v2.8.1.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 52)]
		[HL7Field(HL7Version.v25, 52, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 52, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 53, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v27, 60, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v28, 65, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v281, 65, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

		/// <summary>
		/// Declared only for v2.6 and later, at position 5, which is why QAK and the properties
		/// after it sit one position later in those versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// The blocks are separate if statements, but options.Version equals one value, so at most
		/// one of them runs. A version outside v2.5 to v2.8.1 runs none: no property is assigned
		/// and any stack contents go straight to Z-segment handling. Every call receives the same
		/// stack, so the order of the calls must follow segment order in the message, and moving a
		/// line changes what each later call reads.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// v2.5 and v2.5.1 use the same sequence, with no UAC step.
			if (HL7Version.v25 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				// RESPONSE goes through the group-array call rather than a single-segment call,
				// and DSC is read only after that call returns.
				RESPONSE = ProcessGroupArray<RESPONSE_RSP_K31>(availableData, options, "RESPONSE");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v251 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				RESPONSE = ProcessGroupArray<RESPONSE_RSP_K31>(availableData, options, "RESPONSE");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			// v2.6, v2.7, v2.8 and v2.8.1 share one sequence, which is the v2.5 sequence plus the
			// UAC step.
			if (HL7Version.v26 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC exists only from v2.6 on, so it is popped after SFT here; v2.5 and v2.5.1
				// never read it and it stays null for those versions.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				RESPONSE = ProcessGroupArray<RESPONSE_RSP_K31>(availableData, options, "RESPONSE");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v27 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				RESPONSE = ProcessGroupArray<RESPONSE_RSP_K31>(availableData, options, "RESPONSE");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v28 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				RESPONSE = ProcessGroupArray<RESPONSE_RSP_K31>(availableData, options, "RESPONSE");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v281 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				RESPONSE = ProcessGroupArray<RESPONSE_RSP_K31>(availableData, options, "RESPONSE");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			

			// The null check covers a caller that passes no stack, and an empty stack skips
			// Z-segment handling. The same stack object is returned, possibly with entries still
			// on it.
			if (availableData != null && availableData.Count > 0)
				ConsumeZSegmentsFromText(availableData, options);
			
			return availableData;
		}

		/// <summary>
		/// This field is static, so one map serves every RSP_K31 instance. Its initializer runs
		/// before the static constructor body fills it. RSP_K32 declares its own field with the
		/// same name, so the two maps are separate.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
		/// <summary>
		/// Hands the base class this type's own static map.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		/// <summary>
		/// Returns a new array on each call. Besides MSH and the top-level segments, it lists names
		/// such as PID, ORC, RXE and OBX that are not properties of this class. v2.6 and later add
		/// UAC as the final entry.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v25 == version)
			{
				return new string[] { "MSH", "MSA", "ERR", "SFT", "QAK", "QPD", "RCP", "PID", "PD1", "NTE", "AL1", "PV1", "PV2", "ORC", "TQ1", "TQ2", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "DSC"};
			}
			else if (HL7Version.v251 == version)
			{
				return new string[] { "MSH", "MSA", "ERR", "SFT", "QAK", "QPD", "RCP", "PID", "PD1", "NTE", "AL1", "PV1", "PV2", "ORC", "TQ1", "TQ2", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "DSC"};
			}
			else if (HL7Version.v26 == version)
			{
				return new string[] { "MSH", "MSA", "ERR", "SFT", "QAK", "QPD", "RCP", "PID", "PD1", "NTE", "AL1", "PV1", "PV2", "ORC", "TQ1", "TQ2", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "DSC", "UAC"};
			}
			else if (HL7Version.v27 == version)
			{
				return new string[] { "MSH", "MSA", "ERR", "SFT", "QAK", "QPD", "RCP", "PID", "PD1", "NTE", "AL1", "PV1", "PV2", "ORC", "TQ1", "TQ2", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "DSC", "UAC"};
			}
			else if (HL7Version.v28 == version)
			{
				return new string[] { "MSH", "MSA", "ERR", "SFT", "QAK", "QPD", "RCP", "PID", "PD1", "NTE", "AL1", "PV1", "PV2", "ORC", "TQ1", "TQ2", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "DSC", "UAC"};
			}
			else if (HL7Version.v281 == version)
			{
				return new string[] { "MSH", "MSA", "ERR", "SFT", "QAK", "QPD", "RCP", "PID", "PD1", "NTE", "AL1", "PV1", "PV2", "ORC", "TQ1", "TQ2", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "DSC", "UAC"};
			}
			// Any version without a branch gets an empty array rather than null.
			return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "RSP_K31";  } }

		/// <summary>
		/// Runs once, before the type is first used. It passes typeof(RSP_K31) so the shared map is
		/// filled from this class's own attributes.
		/// </summary>
		static RSP_K31()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_K31));
		}

		/// <summary>
		/// Builds one string per segment or group in the order the parser reads them and skips null
		/// properties. Z segments are appended last, and the strings are joined with carriage
		/// returns. For example, a message holding only MSH and MSA, with no Z segments, yields two
		/// segments separated by one carriage return and none trailing.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> ret = new List<string>();

			if (this.MSH != null) ret.Add(MSH.GetER7(options));
			if (this.MSA != null) ret.Add(MSA.GetER7(options));
			if (this.ERR != null)
			{
				for (int counter = 0; counter < this.ERR.Length; counter++)
				{
					ret.Add(this.ERR[counter].GetER7(options));
				}
			}
			if (this.SFT != null)
			{
				for (int counter = 0; counter < this.SFT.Length; counter++)
				{
					ret.Add(this.SFT[counter].GetER7(options));
				}
			}
			// UAC is written after SFT whenever it is set, whatever the version.
			if (this.UAC != null) ret.Add(UAC.GetER7(options));
			if (this.QAK != null) ret.Add(QAK.GetER7(options));
			if (this.QPD != null) ret.Add(QPD.GetER7(options));
			if (this.RCP != null) ret.Add(RCP.GetER7(options));
			if (RESPONSE != null)
			{
				for (int counter = 0; counter < RESPONSE.Length; counter++)
				{
					ret.Add(RESPONSE[counter].GetER7(options));
				}
			}
			if (this.DSC != null) ret.Add(DSC.GetER7(options));
		
			// Z segments always follow DSC, whatever properties are set.
			ret.AddRange(GetZSegmentsER7(options));
		
			return string.Join("\r", ret.ToArray());
		}
	}
}
