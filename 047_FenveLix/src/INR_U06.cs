/*
 * Models an HL7 INR^U06 message as segment properties and converts it to and from ER7 text.
 * ConsumeTextSegments pops segment strings off a stack in the order the selected version expects,
 * filling SFT, UAC, EQU, INV and ROL, then hands any leftovers to the Z segment handling. GetER7
 * walks the same properties back into carriage-return separated text. A private static map is
 * filled once by the static constructor, exposed through MAP_OF_SEGMENT_TO_REQUIRED and shared by
 * every instance. GetSegmentListForVersion reports which segment names each supported version
 * carries.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// DataMember marks what a DataContract serializer writes. Each HL7Field attribute ties a
    /// property to one version with a number, a repeat flag and a required flag. A property without
    /// an attribute for a version is not read for it: SFT before v2.5, UAC before v2.6 and ROL from
    /// v2.8.
    /// </summary>
    [DataContract]
    public class INR_U06 : AbstractMessage
    {

        /// <summary>
        /// One dictionary serves the whole class and is created and filled by the static
        /// constructor before any instance exists. Its string keys and bool values come from
        /// SetupStaticPropertyMap.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        public INR_U06()
        {
            // The base constructor runs before this body, so MSH is whatever the base set up. When
            // MSH is null the message type stays unset; otherwise a new instance carries message
            // code INR and trigger event U06 from the start.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "INR",
					TriggerEvent = "U06"
                };
            }
        }

        /// <summary>Equipment</summary>
        [DataMember]
        [PropertyClassification("EQU", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EQU")]
        public EQU EQU { get; set; }

        /// <summary>Inventory Detail</summary>
        [DataMember]
        [PropertyClassification("INV", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "INV")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.True, "INV")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.True, "INV")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.True, "INV")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.True, "INV")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.True, "INV")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.True, "INV")]
        public INV[] INV { get; set; }

        /// <summary>Role</summary>
        [DataMember]
        [PropertyClassification("ROL", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ROL")]
        public ROL ROL { get; set; }

        /// <summary>Software Segment</summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>UAC</summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }


        /// <summary>
        /// Each Pop helper takes from the top of the stack, so the calls inside a block must follow
        /// the order in which segments sit on it. Swapping two calls would hand one segment's text
        /// to another parser. The version checks are separate ifs, but the versions are distinct,
        /// so at most one block runs. An unknown version pops nothing and goes straight to the Z
        /// segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v24 == options.Version)
            {
                this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                // INV repeats, so it goes through the array helper. EQU and ROL are single, so
                // they use the plain helper.
                this.INV = this.PopSegmentParseAndCheckRequiredArray<INV>(availableData, options, "INV");
                this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            // From v2.5, SFT is read first after MSH, matching the v2.5 segment list.
            if (HL7Version.v25 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                this.INV = this.PopSegmentParseAndCheckRequiredArray<INV>(availableData, options, "INV");
                this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                this.INV = this.PopSegmentParseAndCheckRequiredArray<INV>(availableData, options, "INV");
                this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            // UAC is read from v2.6 on; it comes right after SFT in the parse order here.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                this.INV = this.PopSegmentParseAndCheckRequiredArray<INV>(availableData, options, "INV");
                this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                this.INV = this.PopSegmentParseAndCheckRequiredArray<INV>(availableData, options, "INV");
                this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (HL7Version.v28 == options.Version)
            {
                // v2.8 and v2.8.1 read no ROL, matching the ROL property having no HL7Field for
                // those versions. A ROL line in such a message stays on the stack and goes with
                // the rest to ConsumeZSegmentsFromText.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                this.INV = this.PopSegmentParseAndCheckRequiredArray<INV>(availableData, options, "INV");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                this.INV = this.PopSegmentParseAndCheckRequiredArray<INV>(availableData, options, "INV");
            }
            // Only a non-null, non-empty remainder is handed on. The same stack instance is
            // returned, so the caller sees whatever the Z segment step left.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        /// <summary>
        /// Lets the base class reach this type's own static map rather than a map shared across
        /// message classes.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// Builds a fresh array on each call, with MSH first and then the segments in the order
        /// ConsumeTextSegments reads them. For example, v2.6 yields six names, while v2.8 yields
        /// five because ROL is dropped. Any other version gets an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
                return new [] { "MSH", "EQU", "INV", "ROL" };
            }
            else if (HL7Version.v25 == version)
            {
                return new [] { "MSH", "SFT", "EQU", "INV", "ROL" };
            }
            else if (HL7Version.v251 == version)
            {
                return new [] { "MSH", "SFT", "EQU", "INV", "ROL" };
            }
            else if (HL7Version.v26 == version)
            {
                return new [] { "MSH", "SFT", "UAC", "EQU", "INV", "ROL" };
            }
            else if (HL7Version.v27 == version)
            {
                return new [] { "MSH", "SFT", "UAC", "EQU", "INV", "ROL" };
            }
            else if (HL7Version.v28 == version)
            {
                return new [] { "MSH", "SFT", "UAC", "EQU", "INV" };
            }
            else if (HL7Version.v281 == version)
            {
                return new [] { "MSH", "SFT", "UAC", "EQU", "INV" };
            }
            else return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "INR_U06"; } }

        /// <summary>
        /// Runs once, before the class is first used. The dictionary must exist before
        /// SetupStaticPropertyMap fills it, and typeof(INR_U06) tells that call which type to build
        /// the map for.
        /// </summary>
        static INR_U06()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INR_U06));
        }


        /// <summary>
        /// Writes the message as ER7 text, one segment per entry, in the order MSH, SFT..., UAC,
        /// EQU, INV..., ROL, then Z segments. Null or empty members are skipped, so a required EQU
        /// that is null produces no line rather than an error.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per segment, in output order.
            List<string> ErrorString = new List<string>();

            if (this.MSH != null)
            {
                ErrorString.Add(this.MSH.GetER7(options));
            }

            if (this.SFT != null && this.SFT.Length > 0)
            {
                // SFT elements are written in array order, one line each, directly after MSH.
                for (int m = 0; m < this.SFT.Length; m++)
                {
                    ErrorString.Add(this.SFT[m].GetER7(options));
                }
            }

            if (this.UAC != null)
            {
                ErrorString.Add(this.UAC.GetER7(options));
            }
            if (this.EQU != null)
            {
                ErrorString.Add(this.EQU.GetER7(options));
            }

            if (this.INV != null && this.INV.Length > 0)
            {
                for (int g = 0; g < this.INV.Length; g++)
                {
                    ErrorString.Add(this.INV[g].GetER7(options));
                }
            }

            // Which segments appear depends only on which properties are set, not on
            // options.Version, so a ROL set on a v2.8 message is still written.
            if (this.ROL != null)
            {
                ErrorString.Add(this.ROL.GetER7(options));
            }


            // Z segments always come last, after ROL.
            ErrorString.AddRange(GetZSegmentsER7(options));

            // Segments are joined with a carriage return and no trailing separator. With MSH, one
            // EQU and two INV, the result is MSH\rEQU\rINV\rINV. With nothing set and no Z
            // segments, the result is an empty string.
            return String.Join("\r", ErrorString.ToArray());
        }
    }
}
