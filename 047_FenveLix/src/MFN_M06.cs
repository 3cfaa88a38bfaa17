/*
 * Models the MFN^M06 master-file notification, whose payload is clinical-study master-file groups,
 * as a typed message that is filled from segment text and serialized back to ER7.
 * ConsumeTextSegments chooses a reading sequence by options.Version, fills MFI, SFT, UAC, MF and
 * MF_CLIN_STUDY from one shared stack of segment strings, and then passes leftover text to the
 * Z-segment reader. GetER7 emits the same properties in one fixed order, independent of version. A
 * static map built once per type backs MAP_OF_SEGMENT_TO_REQUIRED, and GetSegmentListForVersion
 * returns the segment names for each version.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using TorveNor;

namespace FenveLix
{
    // <summary>
    // Represents a HL7 MasterFilesNotification (MFN^M06) structure (Message)
    // contains the following elements:
    // <ol>
    //<li>Item 0: MSH (Segment) - 0</li>
    //<li>Item 1: MFI (Segment) </li>
    //<li>Item 2: MF_CLIN_STUDY (Array of Group objects) </li>
    //<li>Item 3: SFT (Segment) - 0..*</li>
    //<li>Item 4: UAC (Segment) - 0..1</li>
    //<li>Item 5: MF_MFN_M01 (Array of Group objects) - 0..*</li>
    // </ol>
    // </summary>
    [DataContract]
    public class MFN_M06 : AbstractMessage
    {
        /// <summary>
        /// One dictionary shared by all MFN_M06 instances. It is assigned only in the static
        /// constructor, before any instance exists.
        /// </summary>
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Stamps the header with message code "MFN" and trigger "M06", the same pair
        /// HL7ENTITY_TYPE_NAME reports as "MFN_M06".
        /// </summary>
        public MFN_M06()
        {
            // When MSH is null at this point, the message type is not set and no MSG object is
            // created.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "MFN", TriggerEvent = "M06" };
            }
        }

        /// <summary>
        /// MFI is required in every listed version. Its position is 2 up to v24, 3 in v25/v251
        /// after SFT, and 4 from v26 after UAC.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MFI"), HL7Field(HL7Version.v231, 2, HL7Repeat.False, 
            HL7Required.True, "MFI"), HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MFI"), HL7Field(HL7Version.v25, 
            3, HL7Repeat.False, HL7Required.True, "MFI"), HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MFI"), 
            HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MFI"), HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, 
            "MFI"), HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MFI"), HL7Field(HL7Version.v281, 4, HL7Repeat.False, 
            HL7Required.True, "MFI"), PropertyClassification("MFI", 2)]
        public MFI MFI
        {
            get;
            set;
        }

        /// <summary>
        /// The study groups repeat in all versions but are flagged required only in v231. Their
        /// position steps from 3 to 4 to 5 as SFT and UAC enter the message.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06"), HL7Field(HL7Version.v231, 
            3, HL7Repeat.True, HL7Required.True, "MF_CLIN_STUDY_MFN_M06"), HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, 
            "MF_CLIN_STUDY_MFN_M06"), HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06"), 
            HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06"), HL7Field(HL7Version.v26, 5, HL7Repeat.True, 
            HL7Required.False, "MF_CLIN_STUDY_MFN_M06"), HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06"), 
            HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "MF_CLIN_STUDY_MFN_M06"), HL7Field(HL7Version.v281, 5, HL7Repeat.True, 
            HL7Required.False, "MF_CLIN_STUDY_MFN_M06"), PropertyClassification("MF_CLIN_STUDY", 3)]
        public MF_CLIN_STUDY_MFN_M06[] MF_CLIN_STUDY
        {
            get;
            set;
        }

        /// <summary>
        /// SFT is declared only for v25 onward, the same versions whose parse blocks and segment
        /// lists include it.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT"), HL7Field(HL7Version.v251, 2, HL7Repeat.True, 
            HL7Required.False, "SFT"), HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT"), HL7Field(HL7Version.v27, 
            2, HL7Repeat.True, HL7Required.False, "SFT"), HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT"), 
            HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT"), PropertyClassification("SFT", 2)]
        public SFT[] SFT
        {
            get;
            set;
        }

        /// <summary>
        /// UAC is a single, optional segment that exists only from v26, read between SFT and MFI.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC"), HL7Field(HL7Version.v27, 3, HL7Repeat.False, 
            HL7Required.False, "UAC"), HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC"), HL7Field(HL7Version.v281, 
            3, HL7Repeat.False, HL7Required.False, "UAC"), PropertyClassification("UAC", 3)]
        public UAC UAC
        {
            get;
            set;
        }

        /// <summary>
        /// No attribute is given for v27 and later. Those parse blocks also skip the MF groups, so
        /// MF keeps its existing value for them.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "MF_MFN_M01"), HL7Field(HL7Version.v231, 3, HL7Repeat.True, 
            HL7Required.True, "MF_MFN_M01"), HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "MF_MFN_M01"), 
            HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_MFN_M01"), HL7Field(HL7Version.v251, 4, HL7Repeat.True, 
            HL7Required.False, "MF_MFN_M01"), HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "MF_MFN_M01"), PropertyClassification("MF", 
            3)]
        public MF_MFN_M01[] MF
        {
            get;
            set;
        }
        // <summary>
        // Allows this message to handle situations where this message is inherited from and the inheriting message contains additional
        // text segments at the end on the message. This is purposefully internal because only messages need this functionality.
        // </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Each block tests a distinct version value, so at most one runs. An unlisted version
            // leaves every property untouched and goes straight to the Z-segment step.
            if (HL7Version.v23 == options.Version)
            {
                // All readers draw from the same availableData stack. The sequence of calls
                // therefore fixes which text each one parses; swapping two calls would hand one
                // reader the other's segments.
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF = this.ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
            }
            // v231 and v24 repeat the v23 sequence: MFI, then the MF groups. MF_CLIN_STUDY is not
            // read in any version before v26.
            if (HL7Version.v231 == options.Version)
            {
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF = this.ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF = this.ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
            }
            if (HL7Version.v25 == options.Version)
            {
                // From v25 the repeating SFT segments precede MFI, so they are read first.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF = this.ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF = this.ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
            }
            // In this version the MF groups are read before MF_CLIN_STUDY, after the MFI read.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC sits between SFT and MFI for v26 and later, matching its attribute position
                // 3.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF = this.ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
                MF_CLIN_STUDY = this.ProcessGroupArray<MF_CLIN_STUDY_MFN_M06>(availableData, options, "MF_CLIN_STUDY");
            }
            // From v27 the MF groups are not read. The sequence after MFI is only the study
            // groups.
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_CLIN_STUDY = this.ProcessGroupArray<MF_CLIN_STUDY_MFN_M06>(availableData, options, "MF_CLIN_STUDY");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_CLIN_STUDY = this.ProcessGroupArray<MF_CLIN_STUDY_MFN_M06>(availableData, options, "MF_CLIN_STUDY");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_CLIN_STUDY = this.ProcessGroupArray<MF_CLIN_STUDY_MFN_M06>(availableData, options, "MF_CLIN_STUDY");
            }
            // Anything the version block left in the stack goes to the Z-segment reader. A null or
            // empty stack skips the call.
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the caller's own stack instance, holding only the text no reader consumed.
            return availableData;
        }
        // <summary>
        // Returns a map that shows which segments should be required by message version.
        // </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // The shared static dictionary is handed out by reference, so changes through it
                // reach every instance.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// A new array is built on every call. An unmatched version yields an empty array, not
        /// null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                // The v23 list ends with the group segments and carries no "Zxx" or "Hxx" entry.
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "CM0",
                        "CM1",
                        "CM2"
                };
            }
            else if (HL7Version.v231 == version)
            {
                // v231 and v24 both append "Zxx" to the v23 names.
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "CM0",
                        "CM1",
                        "CM2",
                        "Zxx"
                };
            }
            else if (HL7Version.v24 == version)
            {
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "CM0",
                        "CM1",
                        "CM2",
                        "Zxx"
                };
            }
            else if (HL7Version.v25 == version)
            {
                // v25 and v251 add SFT and end in "Hxx" instead of "Zxx".
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "CM0",
                        "CM1",
                        "CM2",
                        "SFT",
                        "Hxx"
                };
            }
            else if (HL7Version.v251 == version)
            {
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "CM0",
                        "CM1",
                        "CM2",
                        "SFT",
                        "Hxx"
                };
            }
            else if (HL7Version.v26 == version)
            {
                // Only the v26 list holds UAC together with a trailing "Hxx".
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "CM0",
                        "CM1",
                        "CM2",
                        "SFT",
                        "UAC",
                        "Hxx"
                };
            }
            else if (HL7Version.v27 == version)
            {
                // v27, v28 and v281 share a list with SFT and UAC but no trailing "Zxx" or "Hxx".
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "CM0",
                        "CM1",
                        "CM2",
                        "SFT",
                        "UAC"
                };
            }
            else if (HL7Version.v28 == version)
            {
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "CM0",
                        "CM1",
                        "CM2",
                        "SFT",
                        "UAC"
                };
            }
            else if (HL7Version.v281 == version)
            {
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "CM0",
                        "CM1",
                        "CM2",
                        "SFT",
                        "UAC"
                };
            }
            else return new string[0];
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // Fixed name for this structure, consistent with the trigger set in the
                // constructor.
                return "MFN_M06";
            }
        }
        // <summary>
        // Static constructor sets up static segment map.
        // </summary>
        static MFN_M06()
        {
            // Runs once before the type is first used. The map's contents come from the attributes
            // on typeof(MFN_M06), so changing a property attribute changes the map.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M06));
        }

        /// <summary>
        /// The output order is fixed: MSH, SFT, UAC, MFI, the study groups, the MF groups, then Z
        /// segments. Null or empty members are left out entirely.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segment strings are gathered first and joined once at the end.
            List<string> lst = new List<string>();
            if (this.MSH != null)
            {
                lst.Add(this.MSH.GetER7(options));
            }
            // Null arrays and empty arrays are both skipped. The elements are not null-checked, so
            // each entry of SFT, MF_CLIN_STUDY and MF must be set before serializing.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int i = 0; i < this.SFT.Length; i++)
                {
                    lst.Add(this.SFT[i].GetER7(options));
                }
            }
            if (this.UAC != null)
            {
                lst.Add(this.UAC.GetER7(options));
            }
            if (this.MFI != null)
            {
                lst.Add(this.MFI.GetER7(options));
            }
            if (this.MF_CLIN_STUDY != null && this.MF_CLIN_STUDY.Length > 0)
            {
                for (int i = 0; i < MF_CLIN_STUDY.Length; i++)
                {
                    lst.Add(this.MF_CLIN_STUDY[i].GetER7(options));
                }
            }
            if (this.MF != null && this.MF.Length > 0)
            {
                for (int i = 0; i < MF.Length; i++)
                {
                    lst.Add(this.MF[i].GetER7(options));
                }
            }
            // Z segments always come last. When there are none, the text ends at the final study
            // or MF group.
            lst.AddRange(this.GetZSegmentsER7(options));
            // Parts are joined with a carriage return and no trailing separator. For example, MSH,
            // MFI and two study groups give four parts and three separators.
            return string.Join("\r", lst.ToArray());
        }
    }
}
