/*
 * Models an RSP^Z84 response message across several HL7 versions, reading it from segment text and
 * writing it back as ER7. ConsumeTextSegments takes a stack of segment strings and picks a branch
 * by options.Version. That branch fills the segment properties in a fixed order, then hands any
 * leftover segments to the Z-segment reader. GetER7 walks the properties in a single fixed order,
 * skips nulls and joins the results with carriage returns. A static dictionary is filled once from
 * this type in the static constructor and shared by every instance through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using System.Collections;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using WelriFen;

namespace FenveLix
{
    /// <summary>
    /// Under DataContract serialization, the members marked DataMember below are the ones
    /// serialized; the static map is not among them.
    /// </summary>
    [DataContract]
    public class RSP_Z84 : AbstractMessage
    {
        
        /// <summary>
        /// Built once by the static constructor and never reassigned. Every instance returns this
        /// same dictionary through MAP_OF_SEGMENT_TO_REQUIRED, so changing its entries affects all
        /// RSP_Z84 messages.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        public RSP_Z84()
        {
            // The message type is set only if MSH already exists when this constructor runs; if
            // MSH is null here, nothing in this constructor creates it and MessageType stays
            // unset.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG { MessageCode = "RSP", TriggerEvent = "Z84" };
            }
        }
        
        /// <summary>
        /// A repeating segment, declared and parsed for v25 through v281, and written as one ER7
        /// line per element. There is no v24 attribute, and the v24 segment list also leaves SFT
        /// out.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        
        /// <summary>
        /// Not declared for v24, v25 or v251. Those versions also skip it while parsing, which is
        /// why MSA's field position is one lower there.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        /// <summary>
        /// The field position shifts with the segments that can precede it: 2 in v24 (no SFT or
        /// UAC), 3 in v25 and v251 (SFT but no UAC) and 4 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 4)]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }
        
        [DataMember]
        [PropertyClassification("ERR", 5)]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR { get; set; }
        
        /// <summary>
        /// In v24 this is position 6 while ERR is 4, so no field uses position 5 for that version;
        /// v25 and v251 use 5.
        /// </summary>
        [DataMember]
        [PropertyClassification("QAK", 6)]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        public QAK QAK { get; set; }
        
        [DataMember]
        [PropertyClassification("QPD", 7)]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        public QPD QPD { get; set; }
        
        /// <summary>
        /// Attributes list this group for v25, v251, v26, v28 and v281, but only v25, v251 and v26
        /// fill it in ConsumeTextSegments. For v28 and v281 the parser fills SEGMENT_PATTERN
        /// instead.
        /// </summary>
        [DataMember]
        [PropertyClassification("ROW_DEFINITION", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RSP_Z84")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RSP_Z84")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RSP_K11")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "ROW_DEFINITION_RSP_K11")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ROW_DEFINITION_RSP_K11")]
        public ROW_DEFINITION_RSP_Z84[] ROW_DEFINITION { get; set; }
        
        /// <summary>
        /// Classified 12, after the row groups at 8 and Zxx at 9. Its field position is 11 for v25,
        /// v251 and v27, and 12 for the other versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("DSC", 12)]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }
        
        /// <summary>
        /// Declared for v24 only. ConsumeTextSegments never assigns it, so its value comes from
        /// callers; GetER7 writes it after DSC when it is set.
        /// </summary>
        [DataMember]
        [PropertyClassification("Zxx", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "Zxx")]
        public WelriFen.DataTypes.Zxx Zxx { get; set; }
        
        /// <summary>
        /// Shares classification 8 with ROW_DEFINITION. v27, v28 and v281 read this single group
        /// where v25, v251 and v26 read the ROW_DEFINITION array.
        /// </summary>
        [DataMember]
        [PropertyClassification("SEGMENT_PATTERN", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "SEGMENT_PATTERN_RSP_K11")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "SEGMENT_PATTERN_RSP_K11")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "SEGMENT_PATTERN_RSP_K11")]
        public SEGMENT_PATTERN_RSP_K11 SEGMENT_PATTERN { get; set; }
        
        /// <summary>
        /// Fills this message from the stack and returns that same stack without the consumed
        /// segments. Each version test is a separate if, but options.Version holds one value, so at
        /// most one branch runs. v24 has no branch, so for v24 only the Z-segment step at the end
        /// touches the stack.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v28 == options.Version)
            {
                // Every call reads from the same stack one after another, so the call order is the
                // order segments are expected in. Swapping two lines changes which segment each
                // property is matched against.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                // For v28 and v281 the pattern group is read before DSC.
                SEGMENT_PATTERN = this.ProcessGroup<SEGMENT_PATTERN_RSP_K11>(availableData, options, "SEGMENT_PATTERN");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                SEGMENT_PATTERN = this.ProcessGroup<SEGMENT_PATTERN_RSP_K11>(availableData, options, "SEGMENT_PATTERN");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            
            // v25 and v251 have no UAC step, so MSA is the next segment read after SFT.
            if (HL7Version.v25 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                // Repeating row groups are read here for v25, v251 and v26, in place of the single
                // SEGMENT_PATTERN group used by newer versions.
                ROW_DEFINITION = this.ProcessGroupArray<ROW_DEFINITION_RSP_Z84>(availableData, options, "ROW_DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                ROW_DEFINITION = this.ProcessGroupArray<ROW_DEFINITION_RSP_Z84>(availableData, options, "ROW_DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                ROW_DEFINITION = this.ProcessGroupArray<ROW_DEFINITION_RSP_Z84>(availableData, options, "ROW_DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                // Unlike v28 and v281, v27 reads DSC first and only then the pattern group, so the
                // group is taken from whatever follows DSC.
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                SEGMENT_PATTERN = this.ProcessGroup<SEGMENT_PATTERN_RSP_K11>(availableData, options, "SEGMENT_PATTERN");
            }
            
            // The null test guards the Count read. An empty stack skips the Z-segment step and is
            // returned unchanged.
            if ((availableData != null)
                        && (availableData.Count > 0))
            {
                // Anything still on the stack after the version-specific segments goes to the
                // Z-segment reader.
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            
            return availableData;
        }
        
        /// <summary>
        /// Returns the static dictionary itself, not a copy, so every RSP_Z84 instance sees the
        /// same entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// Builds a new array on each call, so a caller may change it without affecting later
        /// calls. v28 and v281 add RDF, RDT and Hxx. v27 adds Hxx only. v26 keeps UAC, v25 and v251
        /// drop it, and v24 drops SFT and UAC but adds Zxx.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v28 == version)
            {
                return new string[] {
                        "MSH",
                        "SFT",
                        "UAC",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "RDF",
                        "RDT",
                        "DSC",
                        "Hxx"};
            }
            
            if (HL7Version.v281 == version)
            {
                return new string[] {
                        "MSH",
                        "SFT",
                        "UAC",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "RDF",
                        "RDT",
                        "DSC",
                        "Hxx"};
            }
            
            if (HL7Version.v25 == version)
            {
                return new string[] {
                        "MSH",
                        "SFT",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "DSC"};
            }
            
            if (HL7Version.v251 == version)
            {
                return new string[] {
                        "MSH",
                        "SFT",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "DSC"};
            }
            
            if (HL7Version.v26 == version)
            {
                return new string[] {
                        "MSH",
                        "SFT",
                        "UAC",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "DSC"};
            }
            
            if (HL7Version.v27 == version)
            {
                return new string[] {
                        "MSH",
                        "SFT",
                        "UAC",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "DSC",
                        "Hxx"};
            }
            
            if (HL7Version.v24 == version)
            {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "DSC",
                        "Zxx"};
            }
            
            // Any version without a branch above gets an empty array rather than null, so callers
            // can iterate the result without a null check.
            return new string[0];
        }
        
        /// <summary>
        /// A fixed name that does not depend on the version or on the MSH message type.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return ("RSP_Z84");
            }
        }
        
        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, so the map
        /// is filled before any MAP_OF_SEGMENT_TO_REQUIRED read.
        /// </summary>
        static RSP_Z84()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Fills the shared dictionary using this message type, so the entries it receives
            // depend on this type.
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_Z84));
        }
        
        /// <summary>
        /// Writes segments in one fixed order that does not depend on options.Version; only the
        /// null checks decide what appears. Example: with only MSH, MSA and QAK set and no Z
        /// segments, the result is those three ER7 strings joined as MSH, CR, MSA, CR, QAK, with no
        /// trailing separator.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> m = new List<string>();
            if (this.MSH != null)
            {
                m.Add(this.MSH.GetER7(options));
            }
            // A null or empty SFT array writes nothing.
            if ((this.SFT != null)
                        && (this.SFT.Length > 0))
            {
                for (int aa = 0; (aa < this.SFT.Length); aa = (aa + 1))
                {
                    // Elements are dereferenced without a null check, so every SFT entry must be
                    // non-null. A null element throws here.
                    m.Add(this.SFT[aa].GetER7(options));
                }
            }
            if (this.UAC != null)
            {
                m.Add(this.UAC.GetER7(options));
            }
            if (this.MSA != null)
            {
                m.Add(this.MSA.GetER7(options));
            }
            if (this.ERR != null)
            {
                m.Add(this.ERR.GetER7(options));
            }
            if (this.QAK != null)
            {
                m.Add(this.QAK.GetER7(options));
            }
            if (this.QPD != null)
            {
                m.Add(this.QPD.GetER7(options));
            }
            if ((ROW_DEFINITION != null)
                        && (ROW_DEFINITION.Length > 0))
            {
                for (int ai = 0; (ai < ROW_DEFINITION.Length); ai = (ai + 1))
                {
                    // As with SFT, every ROW_DEFINITION element must be non-null, and each one
                    // contributes one string in array order.
                    m.Add(ROW_DEFINITION[ai].GetER7(options));
                }
            }
            if (this.DSC != null)
            {
                m.Add(this.DSC.GetER7(options));
            }
            if (this.Zxx != null)
            {
                m.Add(this.Zxx.GetER7(options));
            }
            // SEGMENT_PATTERN comes last among the named segments, after DSC and Zxx. This is the
            // same position from which v27 reads it.
            if (this.SEGMENT_PATTERN != null)
            {
                m.Add(this.SEGMENT_PATTERN.GetER7(options));
            }
            // Z segments are appended after every named segment, keeping the order in which they
            // are returned.
            m.AddRange(this.GetZSegmentsER7(options));
            // If nothing is set and there are no Z segments, joining an empty array gives an empty
            // string.
            return string.Join("\r", m.ToArray());
        }
    }
}
