/*
 * Models a DOC T12 message as typed segment and group properties, reading them from a stack of ER7
 * segment text and writing them back. ConsumeTextSegments fills the properties in a fixed order
 * picked by the parser options' version. It then hands any leftover lines to the base class's
 * Z-segment reader. GetER7 writes the properties in nearly the same order, followed by Z segments.
 * A static dictionary, filled once by the static constructor and handed out through
 * MAP_OF_SEGMENT_TO_REQUIRED, is shared by every instance.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix
{
	[DataContract]
	public class DOC_T12 : AbstractMessage
	{
	/// <summary>
	/// One map per message type, shared by all DOC_T12 instances; only the static constructor
	/// writes to it.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

/// <summary>
/// The DOC/T12 message type is set only when MSH already exists at this point; if the base leaves
/// MSH null, the instance is built without a message type and nothing throws.
/// </summary>
public DOC_T12()
{
if (this.MSH != null) {
    this.MSH.MessageType = new MSG() { MessageCode = "DOC", TriggerEvent = "T12" };
}
	}
		/// <summary>
		/// MSA
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }

		/// <summary>
		/// ERR (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR { get; set; }

		/// <summary>
		/// QRD
		/// </summary>
		[DataMember]
		[PropertyClassification("QRD", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "QRD")]
		public QRD QRD { get; set; }

		/// <summary>
		/// RESULT (repeating)
		/// </summary>
		[DataMember]
		[PropertyClassification("RESULT", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "RESULT_DOC_T12")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.True, "RESULT_DOC_T12")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "RESULT_DOC_T12")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "RESULT_DOC_T12")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "RESULT_DOC_T12")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "RESULT_DOC_T12")]
		public RESULT_DOC_T12[] RESULT { get; set; }

		/// <summary>
		/// DSC (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

		/// <summary>
		/// QAK (optional)
		/// </summary>
		[DataMember]
		[PropertyClassification("QAK", 7)]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "QAK")]
		public QAK QAK { get; set; }

		/// <summary>
		/// Based on the version and structure extract this message object from the stack of text segments.
		/// It is expected that the consumed segments are popped from the passed in stack.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Each version block pops from the same stack in its own order, so moving a call
			// changes which segment text each property is matched against. The blocks are separate
			// ifs, but options.Version holds one value, so at most one runs; an unlisted version
			// runs none and leaves every property untouched.
			if (HL7Version.v23 == options.Version) {
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				// RESULT comes from ProcessGroupArray, which yields an array of groups rather than
				// one segment, and it sits between QRD and DSC so the stack is consumed in message
				// order.
				RESULT = this.ProcessGroupArray<RESULT_DOC_T12>(availableData, options, "RESULT");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// v2.3.1 and later also read a QAK after ERR, which v2.3 does not.
			if (HL7Version.v231 == options.Version) {
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				RESULT = this.ProcessGroupArray<RESULT_DOC_T12>(availableData, options, "RESULT");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// v2.4, v2.5, v2.5.1 and v2.6 repeat the v2.3.1 sequence, but each block is its own
			// copy, so a change to one does not reach the others.
			if (HL7Version.v24 == options.Version) {
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				RESULT = this.ProcessGroupArray<RESULT_DOC_T12>(availableData, options, "RESULT");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v25 == options.Version) {
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				RESULT = this.ProcessGroupArray<RESULT_DOC_T12>(availableData, options, "RESULT");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v251 == options.Version) {
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				RESULT = this.ProcessGroupArray<RESULT_DOC_T12>(availableData, options, "RESULT");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v26 == options.Version) {
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				RESULT = this.ProcessGroupArray<RESULT_DOC_T12>(availableData, options, "RESULT");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// Runs only when segments remain after the version block, and a null stack is returned
			// as null. For example, if MSA, QRD and one RESULT were consumed and two lines remain,
			// those two lines are passed to ConsumeZSegmentsFromText.
			if (availableData != null && availableData.Count > 0)
				base.ConsumeZSegmentsFromText(availableData, options);
			return availableData;
		}

		/// <summary>
		/// Hands the base the shared static map rather than an instance copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Each call returns a new array. The list mixes top-level segments with those carried
		/// inside RESULT groups, such as EVN, PID and TXA. From v2.3.1 on, QAK is appended at the
		/// end rather than in its message position, and any other version yields an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version)
				return new string[] {"MSH","MSA","ERR","QRD","EVN","PID","PV1","TXA","OBX","DSC"};
			if (HL7Version.v231 == version)
				return new string[] {"MSH","MSA","ERR","QRD","EVN","PID","PV1","TXA","OBX","DSC","QAK"};
			if (HL7Version.v24 == version)
				return new string[] {"MSH","MSA","ERR","QRD","EVN","PID","PV1","TXA","OBX","DSC","QAK"};
			if (HL7Version.v25 == version)
				return new string[] {"MSH","MSA","ERR","QRD","EVN","PID","PV1","TXA","OBX","DSC","QAK"};
			if (HL7Version.v251 == version)
				return new string[] {"MSH","MSA","ERR","QRD","EVN","PID","PV1","TXA","OBX","DSC","QAK"};
			if (HL7Version.v26 == version)
				return new string[] {"MSH","MSA","ERR","QRD","EVN","PID","PV1","TXA","OBX","DSC","QAK"};
			return new string[]{};
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "DOC_T12"; } }

		/// <summary>
		/// Runs once before DOC_T12 is first used; static field initializers run before this body,
		/// so the dictionary already exists when it is passed in.
		/// </summary>
		static DOC_T12()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DOC_T12));
		}

		/// <summary>
		/// Collects one string per non-null property in the order MSH, MSA, ERR, QAK, QRD, each
		/// RESULT entry, DSC, then Z segments, and joins them with a carriage return. Null
		/// properties and an empty RESULT array add nothing, so no blank lines appear. For example,
		/// MSH, MSA, QRD and two RESULT entries give five pieces and four separators. A QAK set by
		/// a caller is written for any version, even though v2.3 parsing never fills it.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var returnValue = new List<string>();
			if (this.MSH != null) {
				returnValue.Add(this.MSH.GetER7(options));
			}
			if (this.MSA != null) {
				returnValue.Add(this.MSA.GetER7(options));
			}
			if (this.ERR != null) {
				returnValue.Add(this.ERR.GetER7(options));
			}
			if (this.QAK != null) {
				returnValue.Add(this.QAK.GetER7(options));
			}
			if (this.QRD != null) {
				returnValue.Add(this.QRD.GetER7(options));
			}
			if (this.RESULT != null && this.RESULT.Length > 0)
			{
				for(int i = 0; i < this.RESULT.Length; ++i)
				{
					returnValue.Add(this.RESULT[i].GetER7(options));
				}
			}
			if (this.DSC != null) {
				returnValue.Add(this.DSC.GetER7(options));
			}
			// Z segment text always goes last, after DSC.
			returnValue.AddRange(GetZSegmentsER7(options));
			return string.Join("\r", returnValue);
		}
	}
}
