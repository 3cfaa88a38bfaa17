/*
 * Models an RSP^K23 response message as typed segment properties, which are read from segment text
 * and written back out as ER7. Parsing runs through ConsumeTextSegments, which pops segments off a
 * shared stack in an order chosen by options.Version and passes whatever is left to the Z-segment
 * handler. GetER7 goes the other way, in one fixed order. The HL7Field attributes on each property
 * record, per version, its position, whether it repeats and whether it is required. A static
 * constructor builds one segment-to-required map for the type, which every instance reads through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenveLix {
    [DataContract]
    public class RSP_K23 : AbstractMessage {  
		/// <summary>
		/// Filled once by the static constructor and not reassigned anywhere else in this class.
		/// Every instance therefore reads the same dictionary through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// MSH belongs to the base class, and base constructors run before this body. The message
        /// type is set only if MSH already exists at that point; if it is null, MessageType is left
        /// unset here.
        /// </summary>
        public RSP_K23() {
            if (MSH != null) {
#pragma warning disable CS0612 // Type or member is obsolete
                MSH.MessageType = new MSG(){MessageCode = "RSP", TriggerEvent = "K23"};
            }
#pragma warning restore CS0612 // Type or member is obsolete
        }
		#region segment declarations

        /// <summary>
        /// MSA's position moves with the version. It is 2 in v24, 3 in v25 and v251 where SFT takes
        /// slot 2, and 4 from v26 on where UAC also takes slot 3. It is flagged required in every
        /// listed version.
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
        /// QAK sits at 6 in v24, at 5 in v25 and v251, and at 6 again from v26 on. The numbers are
        /// not a uniform offset from MSA, so each version's attribute has to be read on its own
        /// rather than derived from another version.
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
        /// Declared only for v24, and ConsumeTextSegments assigns it only in the v24 branch. Under
        /// other versions PID keeps whatever value it already had, and GetER7 still writes it
        /// whenever it is non-null.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("DSC", 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }

        /// <summary>
        /// A repeating array that is absent from v24. For v25 and later it is the first thing read
        /// from the stack, before MSA.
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
        /// A group rather than a single segment, so it is parsed with ProcessGroupArray. The
        /// attribute marks it repeating in v25, v251, v28 and v281 but not in v26 and v27, while
        /// the property is an array in every case.
        /// </summary>
        [DataMember]
        [PropertyClassification("QUERY_RESPONSE", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K23")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K23")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QUERY_RESPONSE_RSP_K23")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "QUERY_RESPONSE_RSP_K23")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K23")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K23")]
		public QUERY_RESPONSE_RSP_K23[] QUERY_RESPONSE { get; set; }

        /// <summary>
        /// Declared only for v26 and later, matching the branches of ConsumeTextSegments that read
        /// it.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
		#endregion
        /// <summary>
        /// Each version block assigns properties one after another from the same stack, so the
        /// order of the calls decides which text lands in which property. Swapping two lines
        /// changes the parse result. The blocks are separate if statements, but options.Version can
        /// equal at most one of them. An unlisted version assigns nothing here and goes straight to
        /// Z-segment handling.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            // For v24 the sequence is MSA, ERR, QAK, QPD, PID, DSC. This is the only branch that
            // reads PID, and it reads no SFT, no UAC and no QUERY_RESPONSE group.
            if (HL7Version.v24 == options.Version) {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");

            }
            // v25 and v251 use the same sequence. SFT is read first as an array, then MSA through
            // DSC without PID, and finally the QUERY_RESPONSE group, which is read after DSC.
            if (HL7Version.v25 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				QUERY_RESPONSE = base.ProcessGroupArray<QUERY_RESPONSE_RSP_K23>(availableData, options, "QUERY_RESPONSE");

            }
            if (HL7Version.v251 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				QUERY_RESPONSE = base.ProcessGroupArray<QUERY_RESPONSE_RSP_K23>(availableData, options, "QUERY_RESPONSE");

            }
            // v26, v27, v28 and v281 all follow the v25 sequence, with UAC read right after SFT
            // and before MSA.
            if (HL7Version.v26 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				QUERY_RESPONSE = base.ProcessGroupArray<QUERY_RESPONSE_RSP_K23>(availableData, options, "QUERY_RESPONSE");

            }
            if (HL7Version.v27 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				QUERY_RESPONSE = base.ProcessGroupArray<QUERY_RESPONSE_RSP_K23>(availableData, options, "QUERY_RESPONSE");

            }
            if (HL7Version.v28 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				QUERY_RESPONSE = base.ProcessGroupArray<QUERY_RESPONSE_RSP_K23>(availableData, options, "QUERY_RESPONSE");

            }
            if (HL7Version.v281 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				QUERY_RESPONSE = base.ProcessGroupArray<QUERY_RESPONSE_RSP_K23>(availableData, options, "QUERY_RESPONSE");

            }

			// Any segments still on the stack after the version block go to
			// ConsumeZSegmentsFromText. A null or empty stack skips that step. The stack is
			// returned so the caller can see what remains.
			if( availableData != null && availableData.Count > 0 ) {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
			return availableData;
        }

        /// <summary>
        /// Returns the static map built by the static constructor rather than a per-instance copy.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Each call returns a new array. v24 lists PID but not SFT; later versions list both SFT
        /// and PID, and v26 onward also add UAC. Every list starts with MSH, and no version lists
        /// QUERY_RESPONSE.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {

            if( HL7Version.v24 == version) {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","PID","DSC"};
            } else if( HL7Version.v25 == version) {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","DSC","SFT","PID"};
            } else if( HL7Version.v251 == version) {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","DSC","SFT","PID"};
            } else if( HL7Version.v26 == version) {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","DSC","SFT","PID","UAC"};
            } else if( HL7Version.v27 == version) {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","DSC","SFT","PID","UAC"};
            } else if( HL7Version.v28 == version) {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","DSC","SFT","PID","UAC"};
            } else if( HL7Version.v281 == version) {
                return new string[]{"MSH","MSA","ERR","QAK","QPD","DSC","SFT","PID","UAC"};
            }
            // A version not matched above gets an empty array, not null.
            return new string[0];

        }

        public override string HL7ENTITY_TYPE_NAME => "RSP_K23";

		/// <summary>
		/// Runs once, before the type is first used. SetupStaticPropertyMap is given
		/// typeof(RSP_K23), so the map reflects this type rather than the base class.
		/// </summary>
		static RSP_K23() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_K23));
		}
		
        #region ER7 Generation
        /// <summary>
        /// Output order is fixed and ignores options.Version. Segments are written as MSH, SFT,
        /// UAC, MSA, ERR, QAK, QPD, PID, DSC, QUERY_RESPONSE, and then Z segments. Null properties
        /// are skipped, so a message with nothing set yields an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            // Segment strings are collected in order and joined only at the end. A segment whose
            // property is null adds no entry, so there is no empty line for it.
            List<string> l = new List<string>();
            if (MSH != null) {
                l.Add(MSH.GetER7(options));
            }
            // Each SFT element becomes its own entry. An empty array adds nothing, exactly as null
            // does.
            if (SFT != null  && SFT.Length > 0) {
                for(int i = 0; i < SFT.Length; i++) {
                    l.Add(SFT[i].GetER7(options));
                }
            }
            if (UAC != null ) {
                l.Add(UAC.GetER7(options));
            }
            if (MSA != null) {
                l.Add(MSA.GetER7(options));
            }
            if (ERR != null ) {
                l.Add(ERR.GetER7(options));
            }
            if (QAK != null) {
                l.Add(QAK.GetER7(options));
            }
            if (QPD != null) {
                l.Add(QPD.GetER7(options));
            }
            if (PID != null) {
                l.Add(PID.GetER7(options));
            }
            if (DSC != null ) {
                l.Add(DSC.GetER7(options));
            }
            // Each QUERY_RESPONSE group adds one entry, made from that group's own GetER7 output,
            // after DSC.
            if (QUERY_RESPONSE != null  && QUERY_RESPONSE.Length > 0) {
                for(int i = 0; i < QUERY_RESPONSE.Length; i++) {
                    l.Add(QUERY_RESPONSE[i].GetER7(options));
                }
            }
            // Z segments are added after all other entries.
            l.AddRange(GetZSegmentsER7(options));
            // Entries are separated by a single carriage return, with none at the end. For
            // example, with only MSH, MSA and QAK set, the result is those three segment strings
            // joined by two \r characters.
            return string.Join("\r", l.ToArray());
        }
        #endregion
    }
}
