namespace FenveLix {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;
    using FenveLix;
    
    
    /// <summary>
    /// Representation of HL7 Message 'RQC_I05'. This message structure represents the position of data elements in a query for ancillary drug requisition (e.g. pharmacy requisition) query. It represents grammatically or syntactically, but not semantically, the way in which the HL7 specification represents the content of the query.
    /// </summary>
    /// <version>
    /// <para>Available in HL7 Versions: v23,v231,v24,v25,v251,v26,v27</para>
    /// </version>
    [DataContract()]
    public class RQC_I05 : AbstractMessage {
        
        /// <summary>
        /// Shared by all instances. It is filled once by the static constructor from this type's
        /// attributes and is not rebuilt per message.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Constructor. More information about structure of this message can be found at http://hl7-definition.caristix.com:9010/Default.aspx?version=HL7%20v2.7&triggerEvent=RQC_I05
        /// </summary>
        public RQC_I05() {
            // MSH is set only when the base construction supplied one. When it is null no message
            // type is stamped, and later code must not assume MessageType is filled.
            if ((this.MSH != null)) {
                // A new MSG replaces any earlier message type so that code and trigger always read
                // RQC and I05, matching HL7ENTITY_TYPE_NAME.
                this.MSH.MessageType = new MSG();
                this.MSH.MessageType.MessageCode = "RQC";
                this.MSH.MessageType.TriggerEvent = "I05";
            }
        }
        
        /// <summary>
        /// Gets or Sets Query Definition. This segment defines the key aspects of the original query that triggered the response.
        ///							
        /// <para>
        /// In v23,v231,v24, this item is ^ QRD - ^ Required.
        /// In v25,v251, this item is ^ QRD - ^ Required.
        /// In v26,v27, this item is ^ QRD - ^ Required.
        /// </para></summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "QRD"}, 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD {
            // QRD is required in every listed version. Its position is 2 in v23 to v24, 3 in v25
            // and v251, and 4 in v26 and v27, as later versions add SFT and UAC ahead of it.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or Sets Query Filter. This segment provides further information on the query details specified in the QRD segment, to include query constraints such as facility, application, list of providers, date constraints, and search criteria. Custom query implementations may specify query constraints in the QRF segment
        ///							
        /// <para>
        /// In v23,v231,v24, this item is ^ QRF - ^ Not Required.
        /// In v25,v251, this item is ^ QRF - ^ Not Required.
        /// In v26,v27, this item is ^ QRF - ^ Not Required.
        /// </para></summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "QRF"}, 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        public QRF QRF {
            // QRF is optional in every version, so it may remain null after parsing and is then
            // skipped when writing.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or Sets Provider. Typically this is Care Team. Use a PRD segment to identify the person who is responsible for approving or providing the requested medication. This segment provides contact information for the individual. Although the receiver can use a PRD as an alternative to querying the application database to gather contact information, it is considered a best practice for the system receiving the query to retain responsibility for storing and updating the contact information in its own database.
        ///							
        /// <para>
        /// In v23,v231,v24, this item is ^ PROVIDER (RQC_I05) - ^ Optional Repeating.
        /// In v25,v251, this item is ^ PROVIDER (RQC_I05) - ^ Optional Repeating.
        /// In v26,v27, this item is ^ PROVIDER (RQC_I05) - ^ Optional Repeating.
        /// </para></summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "PROVIDER"}, 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I05")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I05")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I05")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I05")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I05")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I05")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I05")]
        public PROVIDER_RQC_I05[] PROVIDER {
            // By the attributes, PROVIDER is optional in every
            // version. It repeats in all of them.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or Sets Patient Identification.
        ///							
        /// <para>
        /// In v23,v231,v24, this item is ^ PID - ^ Required.
        /// In v25,v251, this item is ^ PID - ^ Required.
        /// In v26,v27, this item is ^ PID - ^ Required.
        /// </para></summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "PID"}, 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID {
            // HL7Field positions change with version for the same property. PID is at 14 in v23 to
            // v24, 9 in v25 and v251, and 10 in v26 and v27, so a position must be edited per
            // version, not once.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or Sets Next of kin. This segment contains the patient’s family or emergency contacts.
        ///							
        /// <para>
        /// In v23,v231,v24, this item is ^ NK1 - ^ Optional Repeating.
        /// In v25,v251, this item is ^ NK1 - ^ Optional Repeating.
        /// In v26,v27, this item is ^ NK1 - ^ Optional Repeating.
        /// </para></summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "NK1"}, 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 {
            // NK1, GT1 and NTE repeat in every version. They are arrays and may be null when no
            // such segment was present.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or Sets Guarantor.
        ///							
        /// <para>
        /// In v23,v231, this item is ^ GT1 - ^ Optional Repeating.
        /// In v24, this item is ^ GT1 - ^ Optional Repeating.
        /// In v25,v251, this item is ^ GT1 - ^ Optional Repeating.
        /// In v26,v27, this item is ^ GT1 - ^ Optional Repeating.
        /// </para></summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "GT1"}, 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "GT1")]
        public GT1[] GT1 {
            // GT1 position differs between v23/v231 (22) and v24 (18), unlike most properties,
            // where those three versions share one position.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or Sets Notes and Comments. One or more NTE segments are used to store notes and comments related to the patient.
        ///							
        /// <para>
        /// In v23,v231,v24, this item is ^ NTE - ^ Optional Repeating.
        /// In v25,v251, this item is ^ NTE - ^ Optional Repeating.
        /// In v26,v27, this item is ^ NTE - ^ Optional Repeating.
        /// </para></summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "NTE"}, 27)]
        [HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or Sets Software Segment. The Software segment is used to convey information that will identify vendor software and version, and used in conjunction with the MSH segment.
        ///							
        /// <para>
        /// In v23,v231,v24, this item is ^ SFT - ^ Not Defined.
        /// In v25,v251, this item is ^ SFT - ^ Optional Repeating.
        /// In v26,v27, this item is ^ SFT - ^ Optional Repeating.
        /// </para></summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "SFT"}, 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT {
            // SFT carries HL7Field attributes only for v25 and later, so earlier versions have no
            // position for it.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or Sets User Authentication Credential.
        ///							
        /// <para>
        /// In v23,v231,v24,v25,v251, this item is ^ UAC - ^ Not Defined.
        /// In v26,v27, this item is ^ UAC - ^ Optional.
        /// </para></summary>
        [DataMember()]
        [PropertyClassification(new string[] {
                "UAC"}, 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC {
            // UAC carries HL7Field attributes only for v26 and v27.
            get;
            set;
        }
        
        /// <summary>
        /// Reads this message's segments from the front of the stack in the fixed order set for
        /// options.Version. Whatever is left is returned to the caller. Each version has its own
        /// block. A version not listed here reads no named segments, so every remaining segment
        /// goes to the Z-segment step below.
        /// </summary>
        override internal System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            // options.Version holds one value, so at most one of these blocks runs even though
            // each is a separate if rather than an else-if.
            if ((HL7Version.v23 == options.Version)) {
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                // The PROVIDER group is read as a repeating group rather than a single segment. It
                // sits between QRF and PID, so it must be consumed after QRF and before PID or PID
                // would be read out of place.
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQC_I05>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if ((HL7Version.v231 == options.Version)) {
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQC_I05>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if ((HL7Version.v24 == options.Version)) {
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQC_I05>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            // From v25 onward SFT is also read. Here it comes first, the same place GetER7
            // writes it, so reading and writing stay symmetric.
            if ((HL7Version.v25 == options.Version)) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQC_I05>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if ((HL7Version.v251 == options.Version)) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQC_I05>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            // From v26 onward UAC is read after SFT. For earlier versions UAC is never assigned by
            // this method and stays at whatever it held before.
            if ((HL7Version.v26 == options.Version)) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQC_I05>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if ((HL7Version.v27 == options.Version)) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQC_I05>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            // Segments left after all named ones are treated as Z segments. A null or empty stack
            // skips this step, so a message that used up all its input needs no extra handling.
            if (((availableData != null) 
                        && (availableData.Count > 0))) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack instance is returned, now holding only what this message did not
            // consume, so an outer reader can continue from it.
            return availableData;
        }
        
        /// <summary>
        /// Returns the shared static map, so changes made through this property affect every
        /// RQC_I05 instance.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// Returns the list of expected segments and their order for specified version of HL7
        /// </summary>
        /// <returns>Array of strings containing three letter segment names</returns>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            // Versions v23, v231 and v24 share one list of nine segments. PRD and CTD stand where
            // the PROVIDER group is read in ConsumeTextSegments.
            if ((HL7Version.v23 == version)) {
                return new string[] {
                    "MSH",
                    "QRD",
                    "QRF",
                    "PRD",
                    "CTD",
                    "PID",
                    "NK1",
                    "GT1",
                    "NTE"};
            }
            if ((HL7Version.v231 == version)) {
                return new string[] {
                    "MSH",
                    "QRD",
                    "QRF",
                    "PRD",
                    "CTD",
                    "PID",
                    "NK1",
                    "GT1",
                    "NTE"};
            }
            if ((HL7Version.v24 == version)) {
                return new string[] {
                    "MSH",
                    "QRD",
                    "QRF",
                    "PRD",
                    "CTD",
                    "PID",
                    "NK1",
                    "GT1",
                    "NTE"};
            }
            // From v25 the list gains SFT at the end, giving ten names. From v26 UAC follows,
            // giving eleven.
            if ((HL7Version.v25 == version)) {
                return new string[] {
                    "MSH",
                    "QRD",
                    "QRF",
                    "PRD",
                    "CTD",
                    "PID",
                    "NK1",
                    "GT1",
                    "NTE",
                    "SFT"};
            }
            if ((HL7Version.v251 == version)) {
                return new string[] {
                    "MSH",
                    "QRD",
                    "QRF",
                    "PRD",
                    "CTD",
                    "PID",
                    "NK1",
                    "GT1",
                    "NTE",
                    "SFT"};
            }
            if ((HL7Version.v26 == version)) {
                return new string[] {
                    "MSH",
                    "QRD",
                    "QRF",
                    "PRD",
                    "CTD",
                    "PID",
                    "NK1",
                    "GT1",
                    "NTE",
                    "SFT",
                    "UAC"};
            }
            if ((HL7Version.v27 == version)) {
                return new string[] {
                    "MSH",
                    "QRD",
                    "QRF",
                    "PRD",
                    "CTD",
                    "PID",
                    "NK1",
                    "GT1",
                    "NTE",
                    "SFT",
                    "UAC"};
            }
            // A version with no list gets an empty array rather than null, so callers can iterate
            // without a null check.
            return new string[0];
        }
        
        /// <summary>
        /// Gets the type name.
        /// </summary>
        /// <returns>Type Name as string</returns>
        public override string HL7ENTITY_TYPE_NAME {
            // This name must match the message code and trigger set in the constructor, joined by
            // an underscore.
            get {
                return "RQC_I05";
            }
        }
        
        // Builds the map of segments to their required flags.
        static RQC_I05() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            // The map is built by reflecting over typeof(RQC_I05). Changing an HL7Field
            // attribute's required flag changes this map without touching this code.
            RQC_I05.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RQC_I05));
        }
        
        /// <summary>
        /// Gets the ER7 encoded string of this object.
        /// </summary>
        /// <returns>ER7 encoded string</returns>
        public override string GetER7(HL7ParserOptions options) {
            // Segments are collected in the same order ConsumeTextSegments reads them, so output
            // parsed back with the same version lands in the same properties.
            List<string> m = new List<string>();
            if ((this.MSH != null)) {
                m.Add(this.MSH.GetER7(options));
            }
            // SFT is written right after MSH. For v23 to v24 it is not declared by the HL7Field
            // attributes and is not read, so it is normally null there and nothing is written.
            if (((this.SFT != null) 
                        && (this.SFT.Length > 0))) {
                for (int I = 0; (I < this.SFT.Length); I = (I + 1)) {
                    m.Add(this.SFT[I].GetER7(options));
                }
            }
            // UAC is a single segment, not an array, so only a null check is needed.
            if ((this.UAC != null)) {
                m.Add(this.UAC.GetER7(options));
            }
            if ((this.QRD != null)) {
                m.Add(this.QRD.GetER7(options));
            }
            if ((this.QRF != null)) {
                m.Add(this.QRF.GetER7(options));
            }
            // Null and empty arrays both write nothing, so an unset repeating section and a
            // zero-length one produce the same text.
            if (((PROVIDER != null) 
                        && (PROVIDER.Length > 0))) {
                // Each PROVIDER group element writes its own ER7 text as one entry in m, in array
                // order, so repeat order is kept in the output.
                for (int I = 0; (I < PROVIDER.Length); I = (I + 1)) {
                    m.Add(PROVIDER[I].GetER7(options));
                }
            }
            if ((this.PID != null)) {
                m.Add(this.PID.GetER7(options));
            }
            if (((this.NK1 != null) 
                        && (this.NK1.Length > 0))) {
                for (int I = 0; (I < this.NK1.Length); I = (I + 1)) {
                    m.Add(this.NK1[I].GetER7(options));
                }
            }
            if (((this.GT1 != null) 
                        && (this.GT1.Length > 0))) {
                for (int I = 0; (I < this.GT1.Length); I = (I + 1)) {
                    m.Add(this.GT1[I].GetER7(options));
                }
            }
            if (((this.NTE != null) 
                        && (this.NTE.Length > 0))) {
                for (int I = 0; (I < this.NTE.Length); I = (I + 1)) {
                    m.Add(this.NTE[I].GetER7(options));
                }
            }
            // Z segments are always written last, after every named segment, matching where they
            // are taken in ConsumeTextSegments.
            m.AddRange(GetZSegmentsER7(options));
            // Segments are joined with a carriage return, the HL7 ER7 segment separator. No
            // separator is added after the last segment. If nothing was added, the result is an
            // empty string.
            return string.Join("\r", m.ToArray());
        }
    }
}
