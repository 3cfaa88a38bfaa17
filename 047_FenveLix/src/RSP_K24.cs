/*
 * Models an HL7 RSP^K24 response message that can be filled from segment text and written back out
 * as ER7 text. ConsumeTextSegments reads options.Version and picks one segment order. It fills the
 * segment properties by drawing from a single stack of segment strings, then passes anything left
 * to the custom Z-segment reader. The HL7Field attributes on each property record, for each
 * version, its position, whether it repeats and whether it is required. A static constructor
 * builds one class-wide map from this type. GetER7 writes the properties back in a single order
 * that does not change with the version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Each property holds one segment or group, and null means it was not read or set. The
    /// positions in the attributes shift from version to version because SFT and, later, UAC come
    /// before MSA. For example, MSA sits at 2 in v2.4, at 3 in v2.5 and v2.5.1 where SFT holds 2,
    /// and at 4 from v2.6 on where UAC holds 3.
    /// </summary>
    [DataContract]
    public class RSP_K24 : AbstractMessage
    {
        /// <summary>
        /// This string-to-bool map is shared by every instance of the class. The static constructor
        /// fills it once, and MAP_OF_SEGMENT_TO_REQUIRED hands out this same object rather than a
        /// copy.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();

        /// <summary>
        /// Marks the new message as RSP with trigger event K24 so that its MSH carries the right
        /// message type.
        /// </summary>
        public RSP_K24()
            : base()
        {
            // base() runs before this body, so MSH may already exist. If it is null, the message
            // type is simply left unset.
            if (MSH != null)
                MSH.MessageType = new MSG()
                {
                    MessageCode = "RSP", TriggerEvent = "K24",
                };
        }
        
        /// <summary>
        /// MSA is required in every listed version, and only its position moves as segments are
        /// added ahead of it.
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
        public MSA MSA
        {
            get;
            set;
        }

        /// <summary>
        /// ERR is optional. It is at position 4 up to v2.5.1 and at 5 from v2.6 on, because UAC
        /// takes position 3.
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
        public ERR ERR
        {
            get;
            set;
        }

        /// <summary>
        /// QAK is required. Its position is 6 in v2.4, drops to 5 in v2.5 and v2.5.1, and returns
        /// to 6 from v2.6 on.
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
        public QAK QAK
        {
            get;
            set;
        }

        /// <summary>
        /// QPD is required and follows the same pattern as QAK, one place later: 7, then 6, then 7.
        /// </summary>
        [DataMember]
        [PropertyClassification("QPD", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        public QPD QPD
        {
            get;
            set;
        }

        /// <summary>
        /// PID carries an attribute only for v2.4, and only the v2.4 parse branch reads it. GetER7
        /// still writes PID whenever it is set, whatever the version.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "PID")]
        public PID PID
        {
            get;
            set;
        }


        /// <summary>
        /// DSC is optional and is placed at 12 in v2.4, 10 in v2.5 and v2.5.1, and 11 from v2.6 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("DSC", 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC
        {
            get;
            set;
        }

        /// <summary>
        /// SFT is a repeating, optional segment that exists from v2.5 on. No v2.4 parse fills it,
        /// so it stays null for v2.4 input.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT
        {
            get;
            set;
        }

        /// <summary>
        /// This property holds the repeating query-response groups, whose group type is named after
        /// K23. The repeat flag is True in v2.5, v2.5.1, v2.8 and v2.8.1 and False in v2.6 and
        /// v2.7.
        /// </summary>
        [DataMember]
        [PropertyClassification("QUERY_RESPONSE", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K23")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K23")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QUERY_RESPONSE_RSP_K23")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "QUERY_RESPONSE_RSP_K23")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K23")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K23")]
        public QUERY_RESPONSE_RSP_K23[] QUERY_RESPONSE
        {
            get;
            set;
        }

        /// <summary>
        /// Present only from v2.6 on and optional; it is parsed right after SFT.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC
        {
            get;
            set;
        }

        /// <summary>
        /// Fills this message for the version in options and returns the same stack to the caller.
        /// Each helper call in a branch draws from that one shared stack, so the order of the calls
        /// is the order in which segments are expected. Moving a line changes which text ends up in
        /// which property. Every test compares against the same options.Version, so at most one
        /// branch runs.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {

            // v2.4 has no SFT, UAC or QUERY_RESPONSE, and this is the only branch that reads PID.
            if (HL7Version.v24 == options.Version)
            {
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            // v2.5 reads the repeating SFT first. It reads DSC before the QUERY_RESPONSE groups,
            // which ProcessGroupArray gathers into an array.
            if (HL7Version.v25 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                QUERY_RESPONSE = this.ProcessGroupArray<QUERY_RESPONSE_RSP_K23>(availableData, options, "QUERY_RESPONSE");
            }

            // The v2.5.1 branch follows the v2.5 sequence call for call.
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                QUERY_RESPONSE = this.ProcessGroupArray<QUERY_RESPONSE_RSP_K23>(availableData, options, "QUERY_RESPONSE");
            }

            // v2.6 is the v2.5 sequence with UAC added. The v2.7, v2.8 and v2.8.1 branches below
            // repeat it unchanged.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is read right after SFT for v2.6 and later.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                QUERY_RESPONSE = this.ProcessGroupArray<QUERY_RESPONSE_RSP_K23>(availableData, options, "QUERY_RESPONSE");
            }

            // Identical to the v2.6 branch.
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                QUERY_RESPONSE = this.ProcessGroupArray<QUERY_RESPONSE_RSP_K23>(availableData, options, "QUERY_RESPONSE");
            }

            // Identical to the v2.6 branch.
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                QUERY_RESPONSE = this.ProcessGroupArray<QUERY_RESPONSE_RSP_K23>(availableData, options, "QUERY_RESPONSE");
            }

            // Identical to the v2.6 branch. If the version matches none of the seven branches, no
            // property is set here and all input stays on the stack.
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                QUERY_RESPONSE = this.ProcessGroupArray<QUERY_RESPONSE_RSP_K23>(availableData, options, "QUERY_RESPONSE");
            }

            // Whatever the branch left on the stack goes to ConsumeZSegmentsFromText. The null and
            // count checks skip that call when nothing remains, and a null stack returns as null.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // This returns the caller's own stack object, so the caller sees exactly what is left
            // after Z-segment handling.
            return availableData;
        }

        /// <summary>
        /// All instances read the one static map, so changing it through one message affects every
        /// RSP_K24.
        /// </summary>
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Returns segment names for a version, starting with MSH, as a new array on each call. The
        /// list is not in parse order; for example, v2.5 lists DSC before SFT. An unknown version
        /// gets an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
                return new string[]{"MSH", "MSA", "ERR", "QAK", "QPD", "PID", "DSC"};
            }
            else if (HL7Version.v25 == version)
            {
                return new string[]{"MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "PID"};
            }
            else if (HL7Version.v251 == version)
            {
                return new string[]{"MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "PID"};
            }
            else if (HL7Version.v26 == version)
            {
                return new string[]{"MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "PID", "UAC"};
            }
            else if (HL7Version.v27 == version)
            {
                return new string[]{"MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "PID", "UAC"};
            }
            else if (HL7Version.v28 == version)
            {
                return new string[]{"MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "PID", "UAC"};
            }
            else if (HL7Version.v281 == version)
            {
                return new string[]{"MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "PID", "UAC"};
            }
            else return new string[0];
        }

        /// <summary>
        /// A constant type name that matches the class name and does not depend on the version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RSP_K24";
            }
        }

        /// <summary>
        /// Runs once, before the type is first used, so the shared map is filled before any
        /// instance reads MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static RSP_K24()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_K24));
        }

        /// <summary>
        /// Writes segments in one fixed order whatever the version: MSH, every SFT, UAC, MSA, ERR,
        /// QAK, QPD, PID, DSC, every QUERY_RESPONSE group, and then the custom Z segments. Null
        /// properties and empty arrays are skipped, so absent segments leave no blank lines.
        /// Segments are joined with a carriage return and no separator follows the last one. For
        /// example, MSH, MSA and QAK alone give "MSH…\rMSA…\rQAK…".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one text entry per segment in output order; the entries are joined only at
            // the end.
            List<String> message = new List<String>();
            if (this.MSH != null)
                message.Add(this.MSH.GetER7(options));
            // Each SFT entry becomes its own entry in array order, so three SFT entries produce
            // three consecutive SFT segments right after MSH.
            if (this.SFT != null && this.SFT.Length != 0)
                for (int i = 0; i < this.SFT.Length; i++)
                {
                    message.Add(this.SFT[i].GetER7(options));
                }
            // UAC comes right after the SFT segments, the same place it takes in the v2.6+ parse
            // order.
            if (this.UAC != null)
                message.Add(this.UAC.GetER7(options));
            if (this.MSA != null)
                message.Add(this.MSA.GetER7(options));
            if (this.ERR != null)
                message.Add(this.ERR.GetER7(options));
            if (this.QAK != null)
                message.Add(this.QAK.GetER7(options));
            if (this.QPD != null)
                message.Add(this.QPD.GetER7(options));
            // PID is written between QPD and DSC whenever it is set, which matches the v2.4 parse
            // order.
            if (this.PID != null)
                message.Add(this.PID.GetER7(options));
            if (this.DSC != null)
                message.Add(this.DSC.GetER7(options));
            // Groups are written after DSC in array order, and each group's GetER7 result is added
            // as a single entry.
            if (this.QUERY_RESPONSE != null && this.QUERY_RESPONSE.Length != 0)
                for (int i = 0; i < this.QUERY_RESPONSE.Length; i++)
                {
                    message.Add(this.QUERY_RESPONSE[i].GetER7(options));
                }
            // Custom Z segments always come last, after every standard segment and group.
            message.AddRange(this.GetZSegmentsER7(options)); // ZSEG
            return String.Join("\r", message.ToArray());
        }
    }
}
