/*
 * Models an MFQ query message with trigger M01 for HL7 v2.3.1 through v2.6, holding a required QRD
 * and an optional QRF and DSC, with SFT added from v2.5 and UAC in v2.6. ConsumeTextSegments
 * chooses one branch by options.Version, pops the segments from the stack in a fixed order, and
 * then passes any lines still left to the Z-segment handler. GetER7 writes MSH and the members
 * back in that order, joined by carriage returns. A static map filled once in the static
 * constructor is shared by all instances through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System.Collections.Generic;
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class MFQ_M01 : AbstractMessage
	{
		/// <summary>
		/// Shared by all MFQ_M01 instances and assigned only in the static constructor, before the
		/// type is first used.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// If the base class provides an MSH, its message type becomes code MFQ with event M01. A
		/// null MSH is left alone.
		/// </summary>
		public MFQ_M01()
		{
			if (MSH != null)
			{
				MSH.MessageType = new MSG
				{
					MessageCode = "MFQ",
					TriggerEvent = "M01"
				};
			}
		}
		
		/// <summary>
		/// The integer argument moves from 2 in v2.3.1 and v2.4 to 3 in v2.5 and v2.5.1 and 4 in
		/// v2.6, while SFT takes 2 and UAC takes 3 in the later versions. QRD is the only member
		/// marked required in every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("QRD", 2)]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		public QRD QRD { get; set; }
		
		/// <summary>
		/// The integer argument is 4 up to v2.5.1 and 5 in v2.6, where UAC shifts the members after
		/// it.
		/// </summary>
		[DataMember]
		[PropertyClassification("QRF", 4)]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		public QRF QRF { get; set; }
		
		/// <summary>
		/// The integer argument is 7 for v2.3.1 and v2.4, 5 for v2.5 and v2.5.1, and 6 for v2.6.
		/// From v2.5 on it is one more than QRF.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 7)]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }
		
		/// <summary>
		/// SFT carries attributes only from v2.5 and UAC only for v2.6. For v2.3.1 and v2.4 neither
		/// is assigned during parsing, so they keep any value set before.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// In every branch SFT from v2.5 and UAC in v2.6 are popped first, then QRD, QRF and DSC.
		/// SFT and UAC are read before QRD as their declared positions are lower. Moving them would
		/// change which segments are matched.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The v2.3.1 and v2.4 branches are identical and read only QRD, QRF and DSC.
			if (HL7Version.v231 == options.Version)
			{
				// QRD: 1..1 → Scalar
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				// QRF: 0..1 → Scalar
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				// DSC: 0..1 → Scalar
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v24 == options.Version)
			{
				// QRD: 1..1 → Scalar
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				// QRF: 0..1 → Scalar
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				// DSC: 0..1 → Scalar
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v25 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// QRD: 1..1 → Scalar
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				// QRF: 0..1 → Scalar
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				// DSC: 0..1 → Scalar
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v251 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// QRD: 1..1 → Scalar
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				// QRF: 0..1 → Scalar
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				// DSC: 0..1 → Scalar
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			// Only this branch reads UAC. Versions after v2.6 match no branch, so nothing is
			// popped and only the Z-segment step can run.
			if (HL7Version.v26 == options.Version)
			{
				// SFT: 0..* → Array
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC: 0..1 → Scalar
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				// QRD: 1..1 → Scalar
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				// QRF: 0..1 → Scalar
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				// DSC: 0..1 → Scalar
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			// Z segments are read only when lines remain. A null or empty stack skips this step.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// Hands back the same stack instance, so the caller can inspect what is left.
			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Each call returns a new array. SFT and UAC come after DSC here although they are parsed
		/// and written before QRD, so this list's order differs from the message order.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v231 == version)
				return new string[]
				{
					"MSH",
					"QRD",
					"QRF",
					"DSC"
				};
			if (HL7Version.v24 == version)
				return new string[]
				{
					"MSH",
					"QRD",
					"QRF",
					"DSC"
				};
			if (HL7Version.v25 == version)
				return new string[]
				{
					"MSH",
					"QRD",
					"QRF",
					"DSC",
					"SFT"
				};
			if (HL7Version.v251 == version)
				return new string[]
				{
					"MSH",
					"QRD",
					"QRF",
					"DSC",
					"SFT"
				};
			if (HL7Version.v26 == version)
				return new string[]
				{
					"MSH",
					"QRD",
					"QRF",
					"DSC",
					"SFT",
					"UAC"
				};

			// Any version outside v2.3.1 to v2.6, including v2.7 and later, gets an empty array.
			return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "MFQ_M01";
			}
		}

		/// <summary>
		/// Runs once per type before first use and passes this type to the helper that fills the
		/// shared map.
		/// </summary>
		static MFQ_M01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFQ_M01));
		}

		/// <summary>
		/// Output follows the parse order, with SFT and UAC before QRD. A missing required QRD is
		/// skipped here, not reported.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// For example, a v2.4 message with MSH, QRD and DSC but no QRF gives three entries.
			// SFT and UAC add lines only if they were set.
			var lines = new List<string>();
			// Write MSH, no problem with recursion since overriden
			if (MSH != null) lines.Add(MSH.GetER7(options));
			// SFT: 0..* → Array
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
				{
					lines.Add(SFT[i].GetER7(options));
				}
			}
			// UAC: 0..1 → Scalar
			if (this.UAC != null) lines.Add(UAC.GetER7(options));
			// QRD: 1..1 → Scalar
			if (this.QRD != null) lines.Add(QRD.GetER7(options));
			// QRF: 0..1 → Scalar
			if (this.QRF != null) lines.Add(QRF.GetER7(options));
			// DSC: 0..1 → Scalar
			if (this.DSC != null) lines.Add(DSC.GetER7(options));
			lines.AddRange(GetZSegmentsER7(options));
			// Joined with \r between entries and none at the end, so three entries get two
			// separators.
			return string.Join("\r", lines.ToArray());
		}
	}
}
