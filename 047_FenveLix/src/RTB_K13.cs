/*
 * Models an RTB^K13 message for HL7 versions 2.4 through 2.8.1, reading it from text and writing
 * it back. A static constructor fills a per-type segment-to-required map once, and every instance
 * exposes it through MAP_OF_SEGMENT_TO_REQUIRED. The parse path pops segments off a shared stack
 * in a version-specific order, assigning each to a property, then hands any leftover segments to
 * the Z-segment handler. GetER7 walks the same properties in one fixed order and joins their text,
 * so parsing and writing meet through the properties alone.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;
using WelriFen.DataTypes;
using WelriFen;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
	/// <summary>
	/// Each segment property carries a DataContract member and per-version HL7Field attributes
	/// giving its position, repeat flag and required flag; the attributes are what the static map
	/// is built from.
	/// </summary>
	[DataContract]
	public class RTB_K13 : AbstractMessage
	{
		
		/// <summary>
		/// Static, so one map is shared by every RTB_K13 instance; it is filled once by the static
		/// constructor and only read afterwards through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		public RTB_K13()
		{
			// The message type is stamped only when the base construction has already produced an
			// MSH; if MSH is null here, the type stays unset until something else assigns it.
			if (this.MSH != null) {
				this.MSH.MessageType = new MSG() { MessageCode = "RTB", TriggerEvent = "K13" };
			}
		}

		/// <summary>
		/// Positions shift by version because SFT (from 2.5) and UAC (from 2.6) sit ahead of MSA: 2
		/// in 2.4, 3 in 2.5 and 2.5.1, 4 from 2.6 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }

		/// <summary>
		/// Marked not required in every listed version, so a missing ERR should not fail the parse.
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR { get; set; }

		/// <summary>
		/// Required in every listed version; its position follows the same per-version shift as
		/// MSA.
		/// </summary>
		[DataMember]
		[PropertyClassification("QAK", 6)]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		public QAK QAK { get; set; }

		[DataMember]
		[PropertyClassification("QPD", 7)]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		public QPD QPD { get; set; }

		/// <summary>
		/// Stored as an array in every version even though the repeat flag is true only for 2.5 and
		/// 2.6 onward; ProcessGroupArray fills it the same way in each version block.
		/// </summary>
		[DataMember]
		[PropertyClassification("ROW_DEFINITION", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ROW_DEFINITION_RTB_K13")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RTB_K13")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "ROW_DEFINITION_RTB_K13")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RTB_K13")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RTB_K13")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RTB_K13")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RTB_K13")]
		public ROW_DEFINITION_RTB_K13[] ROW_DEFINITION { get; set; }

		/// <summary>
		/// The last segment read before leftover data is treated as Z segments.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 17)]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

		/// <summary>
		/// Declared only for 2.5 onward, so a 2.4 parse never sets it and it stays null unless
		/// assigned directly.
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
		/// Declared only for 2.6 onward; earlier versions never read it.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// Each call takes from the top of the stack, so the call order inside a block must match
		/// the segment order on the wire. Reordering two calls would hand a segment to the wrong
		/// property. options.Version equals at most one listed version, so at most one block runs.
		/// For an unlisted version no block runs and every remaining segment falls through to the
		/// Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v24 == options.Version) {
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				// The group reader consumes as many row-group segments as it recognizes before DSC
				// is tried.
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_K13>(availableData, options, "ROW_DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v25 == options.Version) {
				// From 2.5 on, SFT segments come first, right after the MSH, so they must be
				// popped before MSA.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_K13>(availableData, options, "ROW_DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v251 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_K13>(availableData, options, "ROW_DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v26 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is read between SFT and MSA only from 2.6 onward, matching its attribute
				// position 3.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_K13>(availableData, options, "ROW_DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v27 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_K13>(availableData, options, "ROW_DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v28 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_K13>(availableData, options, "ROW_DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v281 == options.Version) {
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_K13>(availableData, options, "ROW_DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			
			// Whatever the version block did not consume is passed on as Z segments. The null and
			// count checks skip that call when nothing is left.
			if (availableData != null && availableData.Count > 0){
				ConsumeZSegmentsFromText(availableData, options);
			}
			// Returns the same stack object it was given, now holding only segments that neither
			// step consumed.
			return availableData;

		}

		/// <summary>
		/// Hands the base class the shared static map rather than a per-instance copy.
		/// </summary>
		protected override Dictionary<string, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Returns the segment identifiers allowed for a version. Later versions append SFT (2.5)
		/// and UAC (2.6), so 2.6 and later list ten names against eight for 2.4.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v24 == version) {
				return new string []{"MSH", "MSA", "ERR", "QAK", "QPD", "RDF", "RDT", "DSC"};
			} else if (HL7Version.v25 == version) {
				return new string []{"MSH", "MSA", "ERR", "QAK", "QPD", "RDF", "RDT", "DSC", "SFT"};
			} else if (HL7Version.v251 == version) {
				return new string []{"MSH", "MSA", "ERR", "QAK", "QPD", "RDF", "RDT", "DSC", "SFT"};
			} else if (HL7Version.v26 == version) {
				return new string []{"MSH", "MSA", "ERR", "QAK", "QPD", "RDF", "RDT", "DSC", "SFT", "UAC"};
			} else if (HL7Version.v27 == version) {
				return new string []{"MSH", "MSA", "ERR", "QAK", "QPD", "RDF", "RDT", "DSC", "SFT", "UAC"};
			} else if (HL7Version.v28 == version) {
				return new string []{"MSH", "MSA", "ERR", "QAK", "QPD", "RDF", "RDT", "DSC", "SFT", "UAC"};
			} else if (HL7Version.v281 == version) {
				return new string []{"MSH", "MSA", "ERR", "QAK", "QPD", "RDF", "RDT", "DSC", "SFT", "UAC"};
			}
			// An unlisted version gets an empty array rather than null, so callers can iterate
			// without a null check.
			return new string[0];
		}

		/// <summary>
		/// Fixed name identifying this message structure to the base class.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get {return "RTB_K13";}	}

		/// <summary>
		/// Runs once before the first instance or static access, so the map is complete before any
		/// constructor or parse reads it.
		/// </summary>
		static RTB_K13() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, Boolean>();
			// The map content depends entirely on SetupStaticPropertyMap applied to this type,
			// which reads the attributes above.
			RTB_K13.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RTB_K13));
		}

		/// <summary>
		/// Writes the segments in a fixed order: MSH, SFT, UAC, MSA, ERR, QAK, QPD, rows, DSC, then
		/// Z segments. Null parts and empty arrays are left out, not written as blank lines.
		/// </summary>
		public override string GetER7(HL7ParserOptions options){
			// Collects one ER7 string per segment in output order before joining.
			List<string> m = new List<string>();

			if (this.MSH != null) {
				m.Add(this.MSH.GetER7(options));
			}
			// Each SFT element becomes its own line, in array order.
			if (this.SFT != null && this.SFT.Length != 0){
				for (var i = 0; i < this.SFT.Length; i++){
					m.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null) {
				m.Add(this.UAC.GetER7(options));
			}
			if (this.MSA != null) {
				m.Add(this.MSA.GetER7(options));
			}
			if (this.ERR != null) {
				m.Add(this.ERR.GetER7(options));
			}
			if (this.QAK != null) {
				m.Add(this.QAK.GetER7(options));
			}
			if (this.QPD != null) {
				m.Add(this.QPD.GetER7(options));
			}
			// Each row group contributes its own ER7 text as one entry, in array order.
			if (ROW_DEFINITION != null && ROW_DEFINITION.Length != 0){
				for (var i = 0; i < ROW_DEFINITION.Length; i++){
					m.Add(this.ROW_DEFINITION[i].GetER7(options));
				}
			}
			if (this.DSC != null) {
				m.Add(this.DSC.GetER7(options));
			}
			// Z segments always follow DSC, whatever the version.
			m.AddRange(GetZSegmentsER7(options));
			// A carriage return separates segments, with none after the last; an MSH, MSA and QAK
			// alone give "MSH…\rMSA…\rQAK…".
			return String.Join("\r", m.ToArray());
		}		
	}
	
}
