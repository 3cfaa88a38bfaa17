/*
 * Models a QCK message with trigger Q02 and converts it between a stack of segment text lines and
 * the ER7 string form. Parsing goes through ConsumeTextSegments, which picks one branch by
 * options.Version and pops segments off the shared stack in a fixed order, storing each in its
 * property. Any text still left on the stack goes to ConsumeZSegmentsFromText. GetER7 runs the
 * other way: it writes the non-null properties in that same order and puts the trailing custom
 * segments last. A static dictionary, built once per type, backs the MAP_OF_SEGMENT_TO_REQUIRED
 * override that the base class reads.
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
    public class QCK_Q02 : WelriFen.DataTypes.AbstractMessage
    {
		/// <summary>
		/// Every QCK_Q02 instance shares this dictionary. Its field initializer runs before the
		/// static constructor body, so the dictionary already exists when SetupStaticPropertyMap
		/// fills it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// The message type is set only when MSH is already non-null at this point; otherwise MSH
		/// is left untouched and no code or trigger is written.
		/// </summary>
		public QCK_Q02()
        {
            if (this.MSH != null)
                this.MSH.MessageType = new FenveLix.MSG() { MessageCode = "QCK", TriggerEvent = "Q02" };
			
        }

        /// <summary>
        /// MSA's declared position is 2 for v23 through v24, 3 for v25 and v251, and 4 for v26. In
        /// this file SFT takes position 2 from v25 on, and UAC takes position 3 in v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; } 

        /// <summary>
        /// ERR stays at position 4 through v251 and moves to 5 in v26; every listed version marks
        /// it as not required.
        /// </summary>
        [DataMember]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR { get; set; } 

        /// <summary>
        /// QAK's position drops from 7 to 5 in v25 and v251 and is 6 in v26, so it is not simply
        /// one step past ERR.
        /// </summary>
        [DataMember]
        [PropertyClassification("QAK", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QAK")]
        public QAK QAK { get; set; } 

        /// <summary>
        /// SFT is the only array property here and is declared only from v25 on; it is parsed with
        /// the Array form of the pop helper and written out one element at a time.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; } 

        /// <summary>
        /// UAC is declared for v26 alone, so only the v26 parse branch fills it.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; } 
		
        /// <summary>
        /// Each if compares options.Version with one version, so at most one branch runs. An
        /// unlisted version skips all of them, and no property is assigned.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                // The v23, v231 and v24 branches are identical: MSA, ERR and QAK are popped in
                // that order, with no SFT or UAC read first.
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
            }

            if (HL7Version.v231 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
            }

            if (HL7Version.v24 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
            }

            if (HL7Version.v25 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                // In v25 and later, SFT is popped before MSA, as its declared position says.
                // Reordering these calls changes which text is matched to which segment.
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
            }

            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
            }

            if (HL7Version.v26 == options.Version)
            {
                // The v26 branch adds UAC between SFT and MSA; GetER7 writes the segments in this
                // same order.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
            }

			// A null or empty stack skips the custom-segment step; the same stack reference is
			// returned either way, so the caller gets back whatever this method did not consume.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
            return availableData;
        }

        /// <summary>
        /// Gives the base class the per-type static map, so all instances report one shared set of
        /// segment entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Lists the segment names known for a version, with MSH first. For example, v26 gives six
        /// names (MSH, MSA, ERR, QAK, SFT, UAC), and v23 gives four.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new[] {
					"MSH",
					"MSA",
					"ERR",
					"QAK"
				};
            }

            if (HL7Version.v231 == version)
            {
                return new[] {
					"MSH",
					"MSA",
					"ERR",
					"QAK"
				};
            }

            if (HL7Version.v24 == version)
            {
                return new[] {
					"MSH",
					"MSA",
					"ERR",
					"QAK"
				};
            }

            if (HL7Version.v25 == version)
            {
                return new[] {
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"SFT"
				};
            }

            if (HL7Version.v251 == version)
            {
                return new[] {
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"SFT"
				};
            }

            if (HL7Version.v26 == version)
            {
                return new[] {
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"SFT",
					"UAC"
				};
            }

            // Any version without a branch above yields an empty array rather than null.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "QCK_Q02"; }
        }

        /// <summary>
        /// Runs once per type, before first use, and passes the shared map and typeof(QCK_Q02) to
        /// the base helper that fills it.
        /// </summary>
        static QCK_Q02()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QCK_Q02));
        }


        /// <summary>
        /// Builds one line per present segment in the order MSH, SFT, UAC, MSA, ERR, QAK, followed
        /// by the custom segments. For example, with MSH, two SFT and MSA set, the result is MSH,
        /// SFT, SFT, MSA joined by "\r".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            if (this.MSH != null) {
				lines.Add(this.MSH.GetER7(options));
            }

            // An empty SFT array adds no lines, the same as null; otherwise each element adds one
            // line in array order.
            if (this.SFT != null && this.SFT.Length > 0) {
                for (var i = 0; i < this.SFT.Length; i++)
					lines.Add(this.SFT[i].GetER7(options));
            }

            if (this.UAC != null) {
				lines.Add(this.UAC.GetER7(options));
            }

            if (this.MSA != null) {
				lines.Add(this.MSA.GetER7(options));
            }

            if (this.ERR != null) {
				lines.Add(this.ERR.GetER7(options));
            }

            if (this.QAK != null) {
				lines.Add(this.QAK.GetER7(options));
            }

			// Custom segment lines go after all known segments; if there are none, the output ends
			// at the last known segment.
			lines.AddRange(GetZSegmentsER7(options));
            // Lines are separated by a lone carriage return with none after the last one; if the
            // list is empty, the result is an empty string.
            return String.Join("\r", lines.ToArray());
        }

    }

}
