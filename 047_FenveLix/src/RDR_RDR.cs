/*
 * Holds one RDR^RDR HL7 message as a DataContract-serializable object that is filled from ER7 text
 * and written back to it. ConsumeTextSegments pops segment strings from a shared stack into the
 * properties, in an order chosen by options.Version. It then passes any leftover lines to the
 * Z-segment reader and returns the stack. GetER7 walks the properties in one fixed order, skips
 * what is null or empty, and joins the results with carriage returns. A static segment-to-required
 * map is built once per type and exposed through MAP_OF_SEGMENT_TO_REQUIRED, while
 * GetSegmentListForVersion reports each version's segment names on its own.
 */
using WelriFen;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
namespace FenveLix
{
    /// <summary>
    /// A concrete class that represents HL7 message: RDR_RDR structure.
    /// </summary>
    [DataContract]
    public class RDR_RDR : AbstractMessage
    {
        /// <summary>
        /// A local dictionary of required status for each message segment within each HL7 version.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Basic default Constructor, any child elements are instantiated by parent constructors. Basic structure elements are however left as null, Partial Constructors can be used to populate additional empty structural elements.
        /// </summary>
        public RDR_RDR() : base()
        {
            // This constructor never assigns MSH, so MSH holds whatever base() left; when that is
            // null the message type is simply not set.
            if (this.MSH != null)
            {
                // Stamps the header with message code RDR and trigger event RDR, so a message
                // built this way names its own structure; replacing MSH later discards this value.
                this.MSH.MessageType = new MSG { MessageCode = "RDR", TriggerEvent = "RDR" };
            }
        }
        /// <summary> RDR_RDR.MSA (Message Acknowledgement) structure definition. </summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }
        /// <summary> RDR_RDR.ERR (Error) structure definition. </summary>
        [DataMember]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR { get; set; }
        /// <summary> RDR_RDR.DEFINITION (Sentence (define a single order plus associated elements and associated diagnosis))  structure definition. </summary>
        [DataMember]
        [PropertyClassification("DEFINITION", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RDR_RDR")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RDR_RDR")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RDR_RDR")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.True, "DEFINITION_RDR_RDR")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RDR_RDR")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "DEFINITION_RDR_RDR")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "DEFINITION_RDR_RDR")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RDR_RDR")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RDR_RDR")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RDR_RDR")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RDR_RDR")]
        public DEFINITION_RDR_RDR[] DEFINITION { get; set; }
        /// <summary> RDR_RDR.DSC (Continuation Pointer) structure definition. </summary>
        [DataMember]
        [PropertyClassification("DSC", 46)]
        [HL7Field(HL7Version.v23, 46, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v231, 46, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 46, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 46, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }
        /// <summary> RDR_RDR.SFT (Software Segment) structure definition. </summary>
        [DataMember]
        [PropertyClassification("SFT", 4)]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        /// <summary> RDR_RDR.UAC (User Authentication Credential) structure definition. </summary>
        [DataMember]
        [PropertyClassification("UAC", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        /// <summary> RDR_RDR.QRD (Original -Style Query Definition) structure definition. </summary>
        [DataMember]
        [PropertyClassification("QRD", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD { get; set; }
        /// <summary> RDR_RDR.QRF (Original-Style Query Filter) structure definition. </summary>
        [DataMember]
        [PropertyClassification("QRF", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
        public QRF QRF { get; set; }
        /// <summary> RDR_RDR.PID (Patient Identification) structure definition. </summary>
        [DataMember]
        [PropertyClassification("PID", 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }
        /// <summary> RDR_RDR.NTE (Notes and Comments) structure definition. </summary>
        [DataMember]
        [PropertyClassification("NTE", 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary> RDR_RDR.ORC (Common Order) structure definition. </summary>
        [DataMember]
        [PropertyClassification("ORC", 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
        /// <summary> RDR_RDR.TQ1 (Timing/Quantity) structure definition. </summary>
        [DataMember]
        [PropertyClassification("TQ1", 16)]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }
        /// <summary> RDR_RDR.TQ2 (Timing/Quantity Relationship) structure definition. </summary>
        [DataMember]
        [PropertyClassification("TQ2", 17)]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }
        /// <summary> RDR_RDR.RXE (Pharmacy/Treatment Encoded Order) structure definition. </summary>
        [DataMember]
        [PropertyClassification("RXE", 20)]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "RXE")]
        public RXE RXE { get; set; }
        /// <summary> RDR_RDR.RXR (Pharmacy/Treatment Route) structure definition. </summary>
        [DataMember]
        [PropertyClassification("RXR", 25)]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }
        /// <summary> RDR_RDR.RXC (Pharmacy/Treatment Component Order) structure definition. </summary>
        [DataMember]
        [PropertyClassification("RXC", 26)]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "RXC")]
        public RXC[] RXC { get; set; }
        /// <summary> RDR_RDR.RXD (Pharmacy/Treatment Dispense) structure definition. </summary>
        [DataMember]
        [PropertyClassification("RXD", 29)]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.True, "RXD")]
        public RXD RXD { get; set; }
        /// <summary> Parse and split into individual Segments using the cached message separators provided. </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Each branch is a separate equality test against options.Version; a version equal to
            // none of the nine listed reads no segments here and falls straight through to the
            // Z-segment step.
            if (HL7Version.v23 == options.Version)
            {
                // Every call takes from the same availableData stack, so the order of these lines
                // decides which text each call sees and which property it lands in. MSA and DSC
                // are stored as single objects and ERR as an array.
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                // DEFINITION is read as repeating DEFINITION_RDR_RDR groups under the name
                // "DEFINITION", not as flat segments. In every branch it comes after ERR and
                // before DSC in the pop order.
                DEFINITION = ProcessGroupArray<DEFINITION_RDR_RDR>(availableData, options, "DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // v2.3.1 repeats the v2.3 sequence exactly: MSA, ERR, DEFINITION, DSC.
            if (HL7Version.v231 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                DEFINITION = ProcessGroupArray<DEFINITION_RDR_RDR>(availableData, options, "DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // v2.4 reads the same four items in the same order as v2.3 and v2.3.1.
            if (HL7Version.v24 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                DEFINITION = ProcessGroupArray<DEFINITION_RDR_RDR>(availableData, options, "DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // From v2.5 on, SFT is read after ERR, ahead of DEFINITION and DSC, as its attribute
            // order number places it.
            if (HL7Version.v25 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                // SFT is read with the array form and stored as SFT[]; the three earlier branches
                // never touch it, so it stays null for those versions.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                DEFINITION = ProcessGroupArray<DEFINITION_RDR_RDR>(availableData, options, "DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // v2.5.1 reads the same five items in the same order as the v2.5 branch above.
            if (HL7Version.v251 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                DEFINITION = ProcessGroupArray<DEFINITION_RDR_RDR>(availableData, options, "DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if (HL7Version.v26 == options.Version)
            {
                // v2.6 has the longest sequence: the six items it shares with later versions, then
                // eleven flat segments popped after DSC, seventeen calls in all.
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC first appears here, read as a single object between SFT and DEFINITION; all
                // branches before v2.6 leave it null.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                DEFINITION = ProcessGroupArray<DEFINITION_RDR_RDR>(availableData, options, "DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                // These reads continue on the same stack after DSC and fill top-level properties
                // rather than anything inside DEFINITION, so for v2.6 the query, patient and
                // pharmacy data sit directly on the message.
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                // NTE, TQ2, RXR and RXC use the array form and become arrays, while QRD, QRF, PID,
                // ORC, TQ1, RXE and RXD stay single objects.
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
                this.TQ1 = this.PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
                this.TQ2 = this.PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
                this.RXE = this.PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
                this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
                this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
                this.RXD = this.PopSegmentParseAndCheckRequired<RXD>(availableData, options, "RXD");
            }
            // v2.7, v2.8 and v2.8.1 read the same six items as the v2.6 branch up to DSC and stop
            // there, so the flat query, patient and pharmacy segments stay null for these
            // versions.
            if (HL7Version.v27 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                DEFINITION = ProcessGroupArray<DEFINITION_RDR_RDR>(availableData, options, "DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // v2.8 repeats the v2.7 sequence call for call.
            if (HL7Version.v28 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                DEFINITION = ProcessGroupArray<DEFINITION_RDR_RDR>(availableData, options, "DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // v2.8.1 repeats the v2.7 and v2.8 sequence call for call.
            if (HL7Version.v281 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                DEFINITION = ProcessGroupArray<DEFINITION_RDR_RDR>(availableData, options, "DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // Leftover lines are handed to ConsumeZSegmentsFromText only when the stack exists and
            // is non-empty; a null stack skips this step and is returned as null.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack object is returned, so the caller sees whatever the reads above and
            // the Z-segment step left on it.
            return availableData;
        }
        /// <summary> Map of Segment Name to Required value within HL7 for current version. </summary>		
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Returns the one static map shared by every RDR_RDR instance, filled in the
                // static constructor, so any change made to it through one message is seen by all
                // messages of this type.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>Get array of Segment names within this Message's structure that are listed in the given HL7 version in the order they appear.</summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // These lists give the segment names allowed for each version; they are separate
            // from the pop order in ConsumeTextSegments.
            if (HL7Version.v23 == version)
            {
                // v2.3 lists 13 names, starting with MSH, which ConsumeTextSegments never pops
                // itself, and ending with DSC.
                return new string[] {"MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXE", "RXR", "RXC", "RXD", "DSC" };
            }
            if (HL7Version.v231 == version)
            {
                return new string[] {"MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXE", "RXR", "RXC", "RXD", "DSC" };
            }
            if (HL7Version.v24 == version)
            {
                return new string[] {"MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXE", "RXR", "RXC", "RXD", "DSC" };
            }
            if (HL7Version.v25 == version)
            {
                // v2.5 and v2.5.1 add SFT after DSC, giving 14 names.
                return new string[] {"MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXE", "RXR", "RXC", "RXD", "DSC", "SFT" };
            }
            if (HL7Version.v251 == version)
            {
                return new string[] {"MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXE", "RXR", "RXC", "RXD", "DSC", "SFT" };
            }
            if (HL7Version.v26 == version)
            {
                // v2.6 is the only list with TQ1 and TQ2, 17 names in all; v2.7 through v2.8.1
                // leave those two out and list 15.
                return new string[] {"MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXE", "RXR", "RXC", "RXD", "DSC", "SFT", "UAC", "TQ1", "TQ2" };
            }
            if (HL7Version.v27 == version)
            {
                return new string[] {"MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXE", "RXR", "RXC", "RXD", "DSC", "SFT", "UAC" };
            }
            if (HL7Version.v28 == version)
            {
                return new string[] {"MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXE", "RXR", "RXC", "RXD", "DSC", "SFT", "UAC" };
            }
            if (HL7Version.v281 == version)
            {
                return new string[] {"MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXE", "RXR", "RXC", "RXD", "DSC", "SFT", "UAC" };
            }
            // A version not matched above gets an empty array, never null, so callers can loop
            // without a null check. Each call builds a new array, so a caller may change the
            // returned one without affecting later calls.
            return new string[0];
        }
        /// <summary> Name of this HL7 entity type. </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "RDR_RDR"; } }
        /// <summary>	Truly Static Constructor is required to guarantee that these static variables will be initialized before a derived class instance tries to access them.  Please see http://msdn2.microsoft.com/en-us/library/k9x6w0hc(VS.80).aspx  for more information.</summary>
        static RDR_RDR()
        {
            // The runtime runs this once, before the first instance is created or a static member
            // is used, so the map is filled before MAP_OF_SEGMENT_TO_REQUIRED can hand it out.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // SetupStaticPropertyMap receives the empty map and this class's own type; nothing
            // else in this class writes to the map.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RDR_RDR));
        }
        /// <summary> Method returns ER7 string for all Segments in AbstractMessage. </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each entry is one segment string or, for DEFINITION, whatever a group's GetER7
            // returns. The order of the additions below is the order of the output.
            List<string> messages = new List<string>();
            // Null properties and null or zero-length arrays add nothing, so a partly filled
            // message writes only the parts that are set.
            if (this.MSH != null)
            {
                messages.Add(this.MSH.GetER7(options));
            }
            if (this.MSA != null)
            {
                messages.Add(this.MSA.GetER7(options));
            }
            // Array items are written in index order, so ERR[0] comes first and repeated segments
            // keep the order they were stored in.
            if (this.ERR != null && this.ERR.Length > 0)
            {
                for (int i = 0; i < this.ERR.Length; i++)
                {
                    messages.Add(this.ERR[i].GetER7(options));
                }
            }
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int i = 0; i < this.SFT.Length; i++)
                {
                    messages.Add(this.SFT[i].GetER7(options));
                }
            }
            // GetER7 does not check options.Version, so UAC is written whenever it is set; a
            // message parsed as v2.3 leaves it null and so omits it.
            if (this.UAC != null)
            {
                messages.Add(this.UAC.GetER7(options));
            }
            if (DEFINITION != null && DEFINITION.Length > 0)
            {
                for (int i = 0; i < DEFINITION.Length; i++)
                {
                    messages.Add(DEFINITION[i].GetER7(options));
                }
            }
            // DSC is written after SFT and UAC here, mirroring the pop order used when parsing
            // rather than the version segment list.
            if (this.DSC != null)
            {
                messages.Add(this.DSC.GetER7(options));
            }
            // QRD through RXD are written after DSC, in the same order the v2.6 branch pops them,
            // so a parsed v2.6 message is written back in its read order.
            if (this.QRD != null)
            {
                messages.Add(this.QRD.GetER7(options));
            }
            if (this.QRF != null)
            {
                messages.Add(this.QRF.GetER7(options));
            }
            if (this.PID != null)
            {
                messages.Add(this.PID.GetER7(options));
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    messages.Add(this.NTE[i].GetER7(options));
                }
            }
            if (this.ORC != null)
            {
                messages.Add(this.ORC.GetER7(options));
            }
            // TQ1 and then its TQ2 array, followed by RXE, RXR, RXC and RXD, keep the pop order of
            // the v2.6 branch.
            if (this.TQ1 != null)
            {
                messages.Add(this.TQ1.GetER7(options));
            }
            if (this.TQ2 != null && this.TQ2.Length > 0)
            {
                for (int i = 0; i < this.TQ2.Length; i++)
                {
                    messages.Add(this.TQ2[i].GetER7(options));
                }
            }
            if (this.RXE != null)
            {
                messages.Add(this.RXE.GetER7(options));
            }
            if (this.RXR != null && this.RXR.Length > 0)
            {
                for (int i = 0; i < this.RXR.Length; i++)
                {
                    messages.Add(this.RXR[i].GetER7(options));
                }
            }
            if (this.RXC != null && this.RXC.Length > 0)
            {
                for (int i = 0; i < this.RXC.Length; i++)
                {
                    messages.Add(this.RXC[i].GetER7(options));
                }
            }
            if (this.RXD != null)
            {
                messages.Add(this.RXD.GetER7(options));
            }
            // Z segments are added after every standard segment, whatever position they had in the
            // input text.
            messages.AddRange(GetZSegmentsER7(options));
            // Segments are joined with a carriage return, the HL7 segment terminator, and none
            // follows the last one. For example, MSH, MSA and one ERR give
            // "MSH...\rMSA...\rERR..." with two separators, and an empty list gives an empty
            // string.
            return String.Join("\r", messages.ToArray());
        }
    }
}
