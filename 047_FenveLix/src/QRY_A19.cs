/*
 * Models a QRY message with trigger A19 for v23 through v26. It parses a stack of segment text
 * into SFT, UAC, QRD and QRF and writes them back out as ER7. ConsumeTextSegments picks the branch
 * for options.Version, pops the segments that version declares and hands any leftover text to
 * ConsumeZSegmentsFromText. GetER7 writes MSH, SFT, UAC, QRD and QRF in that order, skipping
 * nulls, with custom segments last. A static dictionary, built once per type, is shared by every
 * instance through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen;
using System.Linq;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class QRY_A19 : WelriFen.DataTypes.AbstractMessage
    {
		/// <summary>
		/// Initialized to an empty dictionary before the static constructor body runs; the
		/// SetupStaticPropertyMap call there depends on it already existing.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// MSH gets the message type only if it is already non-null when this constructor runs.
		/// </summary>
		public QRY_A19()
        {
            if (this.MSH != null)
                this.MSH.MessageType = new FenveLix.MSG() { MessageCode = "QRY", TriggerEvent = "A19" };
			
        }

        /// <summary>
        /// QRD is the required segment. Its position is 2 for v23 through v24, 3 for v25 and v251,
        /// and 4 for v26; SFT holds position 2 from v25 on, and UAC holds position 3 in v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("QRD", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD { get; set; } 

        /// <summary>
        /// QRF is optional; it stays at position 4 until v26, where it moves to 5.
        /// </summary>
        [DataMember]
        [PropertyClassification("QRF", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        public QRF QRF { get; set; } 

        /// <summary>
        /// SFT repeats, so it is kept as an array; the Array form of the pop helper fills it in the
        /// v25, v251 and v26 branches.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; } 

        /// <summary>
        /// Declared for v26 only and filled only by that branch.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; } 
		
        /// <summary>
        /// Only the branch for options.Version runs. The pop order SFT, UAC, QRD, QRF must match
        /// the incoming text. An unmapped version parses no known segments.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The v23, v231 and v24 branches are identical: QRD, then QRF, with no SFT or UAC to
            // read first.
            if (HL7Version.v23 == options.Version)
            {
                this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
            }

            if (HL7Version.v231 == options.Version)
            {
                this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
            }

            if (HL7Version.v24 == options.Version)
            {
                this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
            }

            if (HL7Version.v25 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
            }

            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
            }

            // v26 is the only branch that reads UAC, between SFT and QRD.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
            }

			// A null or empty stack skips the custom-segment call; the same stack reference is
			// returned either way.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
            return availableData;
        }

        /// <summary>
        /// Gives the base class the per-type static map, so all instances report the same entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Gives the known segment names for a version, with MSH first: three names for v23 through
        /// v24, four for v25 and v251, and five for v26.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new[] {
					"MSH",
					"QRD",
					"QRF"
				};
            }

            if (HL7Version.v231 == version)
            {
                return new[] {
					"MSH",
					"QRD",
					"QRF"
				};
            }

            if (HL7Version.v24 == version)
            {
                return new[] {
					"MSH",
					"QRD",
					"QRF"
				};
            }

            if (HL7Version.v25 == version)
            {
                return new[] {
					"MSH",
					"QRD",
					"QRF",
					"SFT"
				};
            }

            if (HL7Version.v251 == version)
            {
                return new[] {
					"MSH",
					"QRD",
					"QRF",
					"SFT"
				};
            }

            if (HL7Version.v26 == version)
            {
                return new[] {
					"MSH",
					"QRD",
					"QRF",
					"SFT",
					"UAC"
				};
            }

            // Versions with no branch above, such as v27, get an empty array rather than null.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "QRY_A19"; }
        }

        /// <summary>
        /// Runs once per type, before first use, and passes the shared map and typeof(QRY_A19) to
        /// the base helper that fills it.
        /// </summary>
        static QRY_A19()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QRY_A19));
        }


        /// <summary>
        /// Null segments add nothing. For example, with MSH, one SFT and QRD set, the output is
        /// those three lines in that order joined by "\r", then any custom segment lines.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            if (this.MSH != null) {
				lines.Add(this.MSH.GetER7(options));
            }

            // A zero-length array adds no lines, the same as null; otherwise each element adds one
            // line in array order.
            if (this.SFT != null && this.SFT.Length > 0) {
                for (var i = 0; i < this.SFT.Length; i++)
					lines.Add(this.SFT[i].GetER7(options));
            }

            if (this.UAC != null) {
				lines.Add(this.UAC.GetER7(options));
            }

            if (this.QRD != null) {
				lines.Add(this.QRD.GetER7(options));
            }

            if (this.QRF != null) {
				lines.Add(this.QRF.GetER7(options));
            }

			lines.AddRange(GetZSegmentsER7(options));
            // No separator follows the last line, and an empty list gives an empty string.
            return String.Join("\r", lines.ToArray());
        }

    }

}
