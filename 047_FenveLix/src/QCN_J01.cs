/*
 * Models a QCN message with trigger J01 for versions v24 through v281 and converts between a stack
 * of segment text and the ER7 form. ConsumeTextSegments pops SFT, UAC and QID as far as the
 * version declares them, then passes any leftover text to ConsumeZSegmentsFromText. GetER7 writes
 * the segments back in that same order after MSH, with custom segments last. A static dictionary,
 * filled once in the static constructor, is shared by all instances through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class QCN_J01 : WelriFen.DataTypes.AbstractMessage
    {
		/// <summary>
		/// The field initializer creates this as an empty dictionary before the static constructor
		/// body runs, so it already exists when SetupStaticPropertyMap receives it; one dictionary
		/// serves the whole type.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// If MSH is null at this point, no message type is written.
		/// </summary>
		public QCN_J01()
        {
            if (this.MSH != null)
                this.MSH.MessageType = new FenveLix.MSG() { MessageCode = "QCN", TriggerEvent = "J01" };
			
        }

        /// <summary>
        /// QID is the only required segment and the only one declared for v24. Its position is 2
        /// there, 3 in v25 and v251, and 4 from v26 through v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("QID", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QID")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QID")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "QID")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "QID")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "QID")]
        public QID QID { get; set; } 

        /// <summary>
        /// SFT repeats, so it is held as an array and filled by the Array form of the pop helper;
        /// it is declared from v25 onward.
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
        /// UAC is declared from v26 onward and does not repeat.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; } 
		
        /// <summary>
        /// Only the branch for options.Version runs. SFT and UAC are popped first and then QID,
        /// which must match the incoming order. For v23, v231 or any unknown version nothing is
        /// parsed, and all text falls through to the custom trailing segments.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // v24 has only QID, so nothing is read ahead of it.
            if (HL7Version.v24 == options.Version)
            {
                this.QID = this.PopSegmentParseAndCheckRequired<FenveLix.QID>(availableData, options, "QID");
            }

            if (HL7Version.v25 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.QID = this.PopSegmentParseAndCheckRequired<FenveLix.QID>(availableData, options, "QID");
            }

            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.QID = this.PopSegmentParseAndCheckRequired<FenveLix.QID>(availableData, options, "QID");
            }

            // The four branches v26, v27, v28 and v281 are identical, and each reads UAC between
            // SFT and QID.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.QID = this.PopSegmentParseAndCheckRequired<FenveLix.QID>(availableData, options, "QID");
            }

            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.QID = this.PopSegmentParseAndCheckRequired<FenveLix.QID>(availableData, options, "QID");
            }

            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.QID = this.PopSegmentParseAndCheckRequired<FenveLix.QID>(availableData, options, "QID");
            }

            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.QID = this.PopSegmentParseAndCheckRequired<FenveLix.QID>(availableData, options, "QID");
            }

			// A null or already empty stack skips the custom-segment step; the same stack
			// reference is returned either way.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
            return availableData;
        }

        /// <summary>
        /// Returns the shared static map, so every instance reports the same entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns the segment names known for a version, with MSH first: two names for v24, three
        /// for v25 and v251, and four for v26 through v281.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
                return new[] {
					"MSH",
					"QID"
				};
            }

            if (HL7Version.v25 == version)
            {
                return new[] {
					"MSH",
					"QID",
					"SFT"
				};
            }

            if (HL7Version.v251 == version)
            {
                return new[] {
					"MSH",
					"QID",
					"SFT"
				};
            }

            if (HL7Version.v26 == version)
            {
                return new[] {
					"MSH",
					"QID",
					"SFT",
					"UAC"
				};
            }

            if (HL7Version.v27 == version)
            {
                return new[] {
					"MSH",
					"QID",
					"SFT",
					"UAC"
				};
            }

            if (HL7Version.v28 == version)
            {
                return new[] {
					"MSH",
					"QID",
					"SFT",
					"UAC"
				};
            }

            if (HL7Version.v281 == version)
            {
                return new[] {
					"MSH",
					"QID",
					"SFT",
					"UAC"
				};
            }

            // A version with no branch above, such as v23 or v231, gets an empty array rather than
            // null.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "QCN_J01"; }
        }

        /// <summary>
        /// Runs once per type, before first use, and passes the shared map and typeof(QCN_J01) to
        /// the base helper that fills it.
        /// </summary>
        static QCN_J01()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QCN_J01));
        }


        /// <summary>
        /// Writes MSH, SFT, UAC and then QID, leaving out null ones, with custom trailing
        /// segments last, all joined by carriage returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            if (this.MSH != null) {
				lines.Add(this.MSH.GetER7(options));
            }

            // A null or zero-length SFT array adds no lines; otherwise each element adds one line
            // in array order.
            if (this.SFT != null && this.SFT.Length > 0) {
                for (var i = 0; i < this.SFT.Length; i++)
					lines.Add(this.SFT[i].GetER7(options));
            }

            if (this.UAC != null) {
				lines.Add(this.UAC.GetER7(options));
            }

            // With only MSH and QID set, the result is the MSH line and the QID line with one "\r"
            // between them, followed by any custom segments.
            if (this.QID != null) {
				lines.Add(this.QID.GetER7(options));
            }

			lines.AddRange(GetZSegmentsER7(options));
            // No separator follows the last line, and an empty list gives an empty string.
            return String.Join("\r", lines.ToArray());
        }

    }

}
