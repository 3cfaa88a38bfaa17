/*
 * Models the MFN^M05 master-file notification as a typed message that is filled from segment text
 * and written back out as ER7. Parsing goes through ConsumeTextSegments. It picks a reading
 * sequence by options.Version, fills MFI, SFT, UAC, MF and MF_LOCATION from one shared stack of
 * segment strings, and passes any leftover text to the Z-segment reader. GetER7 walks the same
 * properties in one fixed order, whatever the version. A static map built once in the static
 * constructor backs MAP_OF_SEGMENT_TO_REQUIRED, and GetSegmentListForVersion lists segment names
 * per version.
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
    // Represents a HL7 MasterFilesNotification (MFN^M05) structure (Message)
    // contains the following elements:
    // <ol>
    //<li>Item 0: MSH (Segment) - 0</li>
    //<li>Item 1: MFI (Segment) </li>
    //<li>Item 2: MF_LOCATION (Array of Group objects) </li>
    //<li>Item 3: SFT (Segment) - 0..*</li>
    //<li>Item 4: UAC (Segment) - 0..1</li>
    //<li>Item 5: MF_MFN_M01 (Array of Group objects) - 0..*</li>
    // </ol>
    // </summary>
    [DataContract]
    public class MFN_M05 : AbstractMessage
    {
        /// <summary>
        /// Shared by every MFN_M05 instance. It is assigned only in the static constructor, so it
        /// is filled before any instance or the MAP_OF_SEGMENT_TO_REQUIRED getter can read it.
        /// </summary>
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The only work here is stamping the MSH message type with code "MFN" and trigger "M05",
        /// so the header matches HL7ENTITY_TYPE_NAME.
        /// </summary>
        public MFN_M05()
        {
            // The message type is set only if MSH is already non-null at this point. If MSH is
            // null, the constructor leaves the header untouched and no MSG is created.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "MFN", TriggerEvent = "M05" };
            }
        }

        /// <summary>
        /// The position number shifts with the version: 2 up to v24, 3 in v25/v251 where SFT takes
        /// position 2, and 4 from v26 where UAC takes position 3. MFI is marked required in every
        /// listed version.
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
        /// The group is marked repeating in all versions but required only in v231. Its position
        /// follows the same shift as MFI, going 3, then 4, then 5, as SFT and UAC are added.
        /// </summary>
        [DataMember, HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "MF_LOCATION_MFN_M05"), HL7Field(HL7Version.v231, 3, 
            HL7Repeat.True, HL7Required.True, "MF_LOCATION_MFN_M05"), HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, 
            "MF_LOCATION_MFN_M05"), HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "MF_LOCATION_MFN_M05"), 
            HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "MF_LOCATION_MFN_M05"), HL7Field(HL7Version.v26, 5, HL7Repeat.True, 
            HL7Required.False, "MF_LOCATION_MFN_M05"), HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "MF_LOCATION_MFN_M05"), 
            HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "MF_LOCATION_MFN_M05"), HL7Field(HL7Version.v281, 5, HL7Repeat.True, 
            HL7Required.False, "MF_LOCATION_MFN_M05"), PropertyClassification("MF_LOCATION", 3)]
        public MF_LOCATION_MFN_M05[] MF_LOCATION
        {
            get;
            set;
        }

        /// <summary>
        /// SFT carries attributes only from v25 onward. Earlier versions neither read it in
        /// ConsumeTextSegments nor list it in GetSegmentListForVersion.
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
        /// UAC is a single, optional segment with attributes only from v26 onward. This matches the
        /// versions whose parse blocks read UAC.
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
        /// The attributes for the MF groups stop at v26. The v27, v28 and v281 parse blocks
        /// likewise do not read MF, so for those versions it stays as constructed unless set by
        /// code.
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
            // Each if compares options.Version with a different value, so at most one block runs
            // for a given version. For a version not listed here, no block runs, and only the
            // Z-segment step below touches availableData.
            if (HL7Version.v23 == options.Version)
            {
                // Every reader takes its input from the same availableData stack. The order of
                // these calls therefore decides which segment text each reader receives, and
                // reordering them changes what gets parsed into which property.
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF = this.ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
            }
            // v231 and v24 use the same sequence as v23: MFI, then the repeating MF groups.
            // MF_LOCATION is not read in these versions.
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
                // From v25 the optional, repeating SFT segments come before MFI. That is why SFT
                // is read first here, mirroring the attribute positions (SFT 2, MFI 3).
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
            // This block reads MFI first, as the blocks above it do, and then the MF groups and
            // MF_LOCATION.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is read between SFT and MFI, matching its attribute position 3 for v26 and
                // later.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF = this.ProcessGroupArray<MF_MFN_M01>(availableData, options, "MF");
                MF_LOCATION = this.ProcessGroupArray<MF_LOCATION_MFN_M05>(availableData, options, "MF_LOCATION");
            }
            // From v27 the sequence drops the MF groups, so MF is left as it was. Only MF_LOCATION
            // is read after MFI.
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_LOCATION = this.ProcessGroupArray<MF_LOCATION_MFN_M05>(availableData, options, "MF_LOCATION");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_LOCATION = this.ProcessGroupArray<MF_LOCATION_MFN_M05>(availableData, options, "MF_LOCATION");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MFI = this.PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_LOCATION = this.ProcessGroupArray<MF_LOCATION_MFN_M05>(availableData, options, "MF_LOCATION");
            }
            // Whatever the version blocks did not consume is offered to the Z-segment reader. A
            // null or empty stack skips this call.
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack instance passed in is returned, now holding whatever none of the
            // readers consumed. A caller can chain further reading from it.
            return availableData;
        }
        // <summary>
        // Returns a map that shows which segments should be required by message version.
        // </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Returns the shared static dictionary itself, not a copy. A change made through
                // this property is seen by every MFN_M05 instance.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Each call builds a new array, so a caller can change the result without affecting later
        /// calls. For any version not matched below, it returns an empty array rather than null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                // The v23 list has the header, MFI and the group segments only. It contains
                // neither the "Zxx" nor the "Hxx" entry that later lists end with.
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "LOC",
                        "LCH",
                        "LRL",
                        "LDP",
                        "LCC"
                };
            }
            else if (HL7Version.v231 == version)
            {
                // v231 and v24 share the same list, which adds the "Zxx" entry after the group
                // segments.
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "LOC",
                        "LCH",
                        "LRL",
                        "LDP",
                        "LCC",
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
                        "LOC",
                        "LCH",
                        "LRL",
                        "LDP",
                        "LCC",
                        "Zxx"
                };
            }
            else if (HL7Version.v25 == version)
            {
                // v25 and v251 add SFT and end with "Hxx" in place of "Zxx".
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "LOC",
                        "LCH",
                        "LRL",
                        "LDP",
                        "LCC",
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
                        "LOC",
                        "LCH",
                        "LRL",
                        "LDP",
                        "LCC",
                        "SFT",
                        "Hxx"
                };
            }
            else if (HL7Version.v26 == version)
            {
                // v26 is the only version whose list has both UAC and the trailing "Hxx" entry.
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "LOC",
                        "LCH",
                        "LRL",
                        "LDP",
                        "LCC",
                        "SFT",
                        "UAC",
                        "Hxx"
                };
            }
            else if (HL7Version.v27 == version)
            {
                // v27, v28 and v281 list SFT and UAC with no trailing "Zxx" or "Hxx" entry.
                return new string[]
                {
                        "MSH",
                        "MFI",
                        "MFE",
                        "LOC",
                        "LCH",
                        "LRL",
                        "LDP",
                        "LCC",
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
                        "LOC",
                        "LCH",
                        "LRL",
                        "LDP",
                        "LCC",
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
                        "LOC",
                        "LCH",
                        "LRL",
                        "LDP",
                        "LCC",
                        "SFT",
                        "UAC"
                };
            }
            else return new string[0];
        }
        /// <summary>
        /// This constant type name matches the "MFN"/"M05" pair set on MSH in the instance
        /// constructor.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "MFN_M05";
            }
        }
        // <summary>
        // Static constructor sets up static segment map.
        // </summary>
        static MFN_M05()
        {
            // Runs once per type before first use. SetupStaticPropertyMap fills the dictionary
            // from typeof(MFN_M05), so any new or changed property attributes here affect what the
            // map holds.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M05));
        }

        /// <summary>
        /// The segments are written in a fixed order: MSH, SFT, UAC, MFI, the location groups, the
        /// MF groups, and then any Z segments. Null or empty parts are skipped, so no blank lines
        /// appear in the output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Parts are collected in a list first so they can be joined in one step at the end.
            List<string> lst = new List<string>();
            if (this.MSH != null)
            {
                lst.Add(this.MSH.GetER7(options));
            }
            // Only the array itself is checked for null. Each element is called directly, so every
            // entry in SFT, MF_LOCATION and MF must be non-null when serializing.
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
            if (this.MF_LOCATION != null && this.MF_LOCATION.Length > 0)
            {
                for (int i = 0; i < MF_LOCATION.Length; i++)
                {
                    lst.Add(this.MF_LOCATION[i].GetER7(options));
                }
            }
            if (this.MF != null && this.MF.Length > 0)
            {
                for (int i = 0; i < MF.Length; i++)
                {
                    lst.Add(this.MF[i].GetER7(options));
                }
            }
            // Z segments are appended after all named parts. With none present, nothing is added,
            // and the joined text ends at the last MF or location group.
            lst.AddRange(this.GetZSegmentsER7(options));
            // Segments are separated by a carriage return with nothing after the last one. For
            // example, MSH, one SFT and MFI give "MSH…\rSFT…\rMFI…".
            return string.Join("\r", lst.ToArray());
        }
    }
}
