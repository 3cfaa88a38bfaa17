/*
 * Models one PTR^PCF message as typed segment and group properties, reading them from a stack of
 * segment text and writing them back as ER7 text. ConsumeTextSegments picks the branch for the
 * parser's HL7 version, fills the properties in that version's order, then hands any leftover text
 * to the Z-segment reader. GetER7 walks the properties in one fixed order and joins their text. A
 * static map of segment names to required flags is built once per type and shared by all
 * instances, and GetSegmentListForVersion returns a version's segment names without parsing
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix {
	/// <summary>
	/// The HL7Field attributes on each property give, per HL7 version, a position, a repeat flag, a
	/// required flag and a type name. GOAL, GOAL_OBSERVATION and ORDER carry them only for v23,
	/// v231 and v24, QAK from v231, SFT from v25 and UAC from v26, which matches the version
	/// branches in ConsumeTextSegments that read them.
	/// </summary>
	[DataContract]
    public class PTR_PCF: AbstractMessage
    {
        /// <summary>
        /// Maps segment name to required flag. It is filled once by the static constructor and
        /// handed to every instance through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The base constructor runs first, so whatever MSH it sets up is already in place here.
        /// </summary>
        public PTR_PCF() : base()
    	{
    		// Stamps the header with message code PTR and trigger event PCF, so a freshly built
    		// message names its own type. When the base left MSH null, the type is left unset
    		// instead of throwing.
    		if (this.MSH != null) { 			this.MSH.MessageType = new MSG() {MessageCode = "PTR", TriggerEvent = "PCF"};     }
    	}

		/// <summary>
		/// Gets or sets the MSA property.
		/// </summary>
		[PropertyClassification("MSA", 2)]
		[DataMember]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
/// <summary>
/// This is an array of ERR entities. This message may repeat.
/// </summary>
		[PropertyClassification("ERR", 4)]
		[DataMember]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		public ERR[] ERR { get; set; }

		/// <summary>
		/// Gets or sets the QRD property.
		/// </summary>
		[PropertyClassification("QRD", 6)]
		[DataMember]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QRD")]
		public QRD QRD { get; set; }
/// <summary>
/// This is an array of PATIENT entities. This message may repeat.
/// </summary>
		[PropertyClassification("PATIENT", 7)]
		[DataMember]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "PATIENT_PTR_PCF")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.True, "PATIENT_PTR_PCF")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.True, "PATIENT_PTR_PCF")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.True, "PATIENT_PTR_PCF")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.True, "PATIENT_PTR_PCF")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_PTR_PCF")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.True, "PATIENT_PTR_PCF")]
		public PATIENT_PTR_PCF[] PATIENT { get; set; }

		/// <summary>
		/// Gets or sets the GOAL property.
		/// </summary>
		[PropertyClassification("GOAL", 69)]
		[DataMember]
		[HL7Field(HL7Version.v23, 69, HL7Repeat.False, HL7Required.False, "GOAL_PTR_PCF")]
		[HL7Field(HL7Version.v231, 72, HL7Repeat.False, HL7Required.False, "GOAL_PTR_PCF")]
		[HL7Field(HL7Version.v24, 72, HL7Repeat.False, HL7Required.False, "GOAL_PTR_PCF")]
		public GOAL_PTR_PCF GOAL { get; set; }

		/// <summary>
		/// Gets or sets the GOAL_OBSERVATION property.
		/// </summary>
		[PropertyClassification("GOAL_OBSERVATION", 92)]
		[DataMember]
		[HL7Field(HL7Version.v23, 92, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PTR_PCF")]
		[HL7Field(HL7Version.v231, 95, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PTR_PCF")]
		[HL7Field(HL7Version.v24, 95, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PTR_PCF")]
		public GOAL_OBSERVATION_PTR_PCF GOAL_OBSERVATION { get; set; }

		/// <summary>
		/// Gets or sets the ORDER property.
		/// </summary>
		[PropertyClassification("ORDER", 104)]
		[DataMember]
		[HL7Field(HL7Version.v23, 104, HL7Repeat.False, HL7Required.False, "ORDER_PTR_PCF")]
		[HL7Field(HL7Version.v231, 107, HL7Repeat.False, HL7Required.False, "ORDER_PTR_PCF")]
		[HL7Field(HL7Version.v24, 107, HL7Repeat.False, HL7Required.False, "ORDER_PTR_PCF")]
		public ORDER_PTR_PCF ORDER { get; set; }

		/// <summary>
		/// Gets or sets the QAK property.
		/// </summary>
		[PropertyClassification("QAK", 7)]
		[DataMember]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "QAK")]
		public QAK QAK { get; set; }
/// <summary>
/// This is an array of SFT entities. This message may repeat.
/// </summary>
		[PropertyClassification("SFT", 2)]
		[DataMember]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// Gets or sets the UAC property.
		/// </summary>
		[PropertyClassification("UAC", 3)]
		[DataMember]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

        /// <summary>
        /// Fills this message from the segment stack. The same stack is handed to every call in
        /// turn, so each call sees what the previous one left, and the call order in a branch must
        /// follow that version's segment order. The checks are separate ifs, but options.Version
        /// holds one value, so at most one branch runs. A version outside v23 to v27 parses nothing
        /// and goes straight to the Z-segment step. The stack itself is what gets returned.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                // v23 has no QAK, so this branch ends after the ORDER group. A v23 message is read
                // as MSA, ERR, QRD, PATIENT, GOAL, GOAL_OBSERVATION and ORDER: seven calls.
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                			// Repeating PATIENT groups come back as an array. The single GOAL,
                			// GOAL_OBSERVATION and ORDER groups after it are each read once.
                			PATIENT = this.ProcessGroupArray<PATIENT_PTR_PCF>(availableData, options, "PATIENT");
                GOAL = this.ProcessGroup<GOAL_PTR_PCF>(availableData, options, "GOAL");
                GOAL_OBSERVATION = this.ProcessGroup<GOAL_OBSERVATION_PTR_PCF>(availableData, options, "GOAL_OBSERVATION");
                ORDER = this.ProcessGroup<ORDER_PTR_PCF>(availableData, options, "ORDER");

    }
            if (HL7Version.v231 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                			PATIENT = this.ProcessGroupArray<PATIENT_PTR_PCF>(availableData, options, "PATIENT");
                GOAL = this.ProcessGroup<GOAL_PTR_PCF>(availableData, options, "GOAL");
                GOAL_OBSERVATION = this.ProcessGroup<GOAL_OBSERVATION_PTR_PCF>(availableData, options, "GOAL_OBSERVATION");
                ORDER = this.ProcessGroup<ORDER_PTR_PCF>(availableData, options, "ORDER");
                // v231 and v24 read the same sequence as v23, with QAK added after ORDER. GetER7
                // writes QAK in that same final place.
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");

    }
            if (HL7Version.v24 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                			PATIENT = this.ProcessGroupArray<PATIENT_PTR_PCF>(availableData, options, "PATIENT");
                GOAL = this.ProcessGroup<GOAL_PTR_PCF>(availableData, options, "GOAL");
                GOAL_OBSERVATION = this.ProcessGroup<GOAL_OBSERVATION_PTR_PCF>(availableData, options, "GOAL_OBSERVATION");
                ORDER = this.ProcessGroup<ORDER_PTR_PCF>(availableData, options, "ORDER");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");

    }
            // From 2.5 the GOAL, GOAL_OBSERVATION and ORDER groups are not read, SFT comes first,
            // and QAK follows PATIENT.
            if (HL7Version.v25 == options.Version)
            {
                // The v25 and v251 branches make the same six calls in the same order. GOAL,
                // GOAL_OBSERVATION and ORDER are not assigned here, so they keep whatever value
                // they already had.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                			PATIENT = this.ProcessGroupArray<PATIENT_PTR_PCF>(availableData, options, "PATIENT");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");

    }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                			PATIENT = this.ProcessGroupArray<PATIENT_PTR_PCF>(availableData, options, "PATIENT");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");

    }
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // From v26 a single UAC is read between SFT and MSA. GetER7 writes UAC in that
                // same slot, so reading and writing agree for these versions.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                			PATIENT = this.ProcessGroupArray<PATIENT_PTR_PCF>(availableData, options, "PATIENT");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");

    }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                			PATIENT = this.ProcessGroupArray<PATIENT_PTR_PCF>(availableData, options, "PATIENT");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");

    }
            // Whatever the version branch left on the stack is passed to the Z-segment reader. The
            // null and count checks skip that call when there is no stack or nothing remains.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
        /// <summary>
        /// Exposes the shared static map to the base class. Every PTR_PCF instance returns the same
        /// dictionary object, so a change made through one instance is seen by all of them.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Probably best to just use AbstractMessage.GetSegmentListFromText if you already have the text, 
        /// otherwise you must provide a version to get the segments back.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Returns a new array on each call, and the list grows with the version. v23 has 16
            // names; v231 and v24 add QAK for 17; v25 and v251 add SFT for 18; v26 and v27 add UAC
            // for 19. Names such as PID, PV1 and OBR have no property of their own in this class.
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR" };
            }
            else if (HL7Version.v231 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR", "QAK" };
            }
            else if (HL7Version.v24 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR", "QAK" };
            }
            else if (HL7Version.v25 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR", "QAK", "SFT" };
            }
            else if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR", "QAK", "SFT" };
            }
            else if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR", "QAK", "SFT", "UAC" };
            }
            else if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PTH", "NTE", "VAR", "ROL", "PRB", "OBX", "GOL", "ORC", "OBR", "QAK", "SFT", "UAC" };
            }
            // An unrecognised version yields an empty array rather than null, so callers can
            // iterate the result without a null check.
            return new string[0];
        }
        /// <summary>
        /// Fixed type name of this class, returned whatever the message's MSH holds.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PTR_PCF";
            }
        }
        /// <summary>
        /// Runs once per type, before the first instance is created or a static member is used. The
        /// map is therefore filled before any ConsumeTextSegments call can reach it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static PTR_PCF()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PTR_PCF));
        }
        /// <summary>
        /// Builds ER7 text by collecting one string per segment or group in a fixed order, then
        /// joining them with carriage returns. Null properties and empty arrays are skipped, so no
        /// blank entries appear. For example, MSH, MSA and two ERR entries give four strings joined
        /// by three carriage returns, with none at the end. The order does not depend on
        /// options.Version; which segments appear depends only on which properties are set.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> SegmentValues = new List<string>();
            if (this.MSH != null) { SegmentValues.Add(this.MSH.GetER7(options)); }
            // Each array entry becomes its own string in the list, in array order.
            if (this.SFT != null && this.SFT.Length > 0) { for (int ix = 0; ix < this.SFT.Length; ix++) { SegmentValues.Add(this.SFT[ix].GetER7(options)); }}
            if (this.UAC != null) { SegmentValues.Add(this.UAC.GetER7(options)); }
            if (this.MSA != null) { SegmentValues.Add(this.MSA.GetER7(options)); }
            if (this.ERR != null && this.ERR.Length > 0) { for (int ix = 0; ix < this.ERR.Length; ix++) { SegmentValues.Add(this.ERR[ix].GetER7(options)); }}
            if (this.QRD != null) { SegmentValues.Add(this.QRD.GetER7(options)); }
            // Each PATIENT group contributes one string, which the join separates from its
            // neighbours by a carriage return like any segment.
            if (PATIENT != null && PATIENT.Length > 0) { for (int ix = 0; ix < PATIENT.Length; ix++) { SegmentValues.Add(PATIENT[ix].GetER7(options)); }}
            if (GOAL != null) { SegmentValues.Add(GOAL.GetER7(options)); }
            if (GOAL_OBSERVATION != null) { SegmentValues.Add(GOAL_OBSERVATION.GetER7(options)); }
            if (ORDER != null) { SegmentValues.Add(ORDER.GetER7(options)); }
            if (this.QAK != null) { SegmentValues.Add(this.QAK.GetER7(options)); }
            // Z segments are appended after all named segments. This mirrors ConsumeTextSegments,
            // which reads them only after the version branch.
            SegmentValues.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", SegmentValues.ToArray());
        }


}
}
