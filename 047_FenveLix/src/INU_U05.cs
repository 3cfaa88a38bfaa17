/*
 * Holds an HL7 INU^U05 message and moves it between ER7 text and typed segment properties.
 * ConsumeTextSegments pops segments from a stack in the sequence the selected version expects,
 * then passes any leftovers to the Z segment handling. GetER7 writes the properties back out,
 * separated by carriage returns. A static map is built once per class by the static constructor
 * and returned through MAP_OF_SEGMENT_TO_REQUIRED for the base class to use.
 * GetSegmentListForVersion names each version's segments, listing SFT and UAC after the rest.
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
    /// The HL7Field attributes give, per version, a number plus repeat and required flags. SFT has
    /// none before v2.5, UAC none before v2.6 and ROL none from v2.8, which matches the segments
    /// ConsumeTextSegments reads.
    /// </summary>
    [DataContract]
    public class INU_U05 : AbstractMessage
    {

        /// <summary>
        /// Shared by all instances and filled only in the static constructor. Its string-to-bool
        /// entries come from SetupStaticPropertyMap.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        public INU_U05()
        {
            // The base constructor has already run, so MSH is only present if the base created it.
            // When it is present, the message type is preset to code INU with trigger event U05;
            // when it is null, nothing is set.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "INU",
					TriggerEvent = "U05"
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
        /// The stack top must hold the next expected segment, so the call order within each block
        /// is what matches text to parsers. Reordering would feed the wrong segment string to a
        /// parser. Only the block for options.Version runs. An unrecognised version consumes
        /// nothing before the Z segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v24 == options.Version)
            {
                this.EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                // INV repeats and uses the array helper, whereas EQU and ROL use the
                // single-segment helper.
                this.INV = this.PopSegmentParseAndCheckRequiredArray<INV>(availableData, options, "INV");
                this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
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
            // v2.6 and v2.7 add UAC right after SFT.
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
                // From v2.8 no ROL is popped. Any ROL line remains on the stack and reaches
                // ConsumeZSegmentsFromText with the other leftovers.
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
            // Leftovers are passed on only when the stack is non-null and non-empty. The same
            // instance is returned so the caller can see what is left.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        /// <summary>
        /// Gives the base class this type's own static map, kept apart from other message classes.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// Segment names per version. An unrecognised version returns an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // This list places SFT and UAC after EQU, INV and ROL, so for v2.6 it yields MSH, EQU,
            // INV, ROL, SFT, UAC. That is not the order in which ConsumeTextSegments reads them or
            // GetER7 writes them. ROL is absent for v2.8 and v2.8.1.
            if (HL7Version.v24 == version)
            {
                return new [] { "MSH", "EQU", "INV", "ROL" };
            }
            else if (HL7Version.v25 == version)
            {
                return new [] { "MSH", "EQU", "INV", "ROL", "SFT" };
            }
            else if (HL7Version.v251 == version)
            {
                return new [] { "MSH", "EQU", "INV", "ROL", "SFT" };
            }
            else if (HL7Version.v26 == version)
            {
                return new [] { "MSH", "EQU", "INV", "ROL", "SFT", "UAC" };
            }
            else if (HL7Version.v27 == version)
            {
                return new [] { "MSH", "EQU", "INV", "ROL", "SFT", "UAC" };
            }
            else if (HL7Version.v28 == version)
            {
                return new [] { "MSH", "EQU", "INV", "SFT", "UAC" };
            }
            else if (HL7Version.v281 == version)
            {
                return new [] { "MSH", "EQU", "INV", "SFT", "UAC" };
            }
            else return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "INU_U05"; } }

        /// <summary>
        /// Runs once before the class is first used. The dictionary has to exist before
        /// SetupStaticPropertyMap fills it for typeof(INU_U05).
        /// </summary>
        static INU_U05()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INU_U05));
        }

        /// <summary>
        /// Produces ER7 text in the order MSH, SFT..., UAC, EQU, INV..., ROL, then Z segments. Null
        /// or empty parts are left out rather than written as blank lines.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Holds one string per segment, in the order it will be written.
            List<string> ErrorString = new List<string>();

            if (this.MSH != null)
            {
                ErrorString.Add(this.MSH.GetER7(options));
            }

            if (this.SFT != null && this.SFT.Length > 0)
            {
                // SFT lines follow MSH in array order.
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

            // Output depends on which properties are set, not on options.Version, so a ROL
            // assigned on a v2.8 message is still included.
            if (this.ROL != null)
            {
                ErrorString.Add(this.ROL.GetER7(options));
            }


            // Z segments are appended after all named segments.
            ErrorString.AddRange(GetZSegmentsER7(options));

            // Lines are joined with a carriage return and no trailing separator. With MSH, EQU and
            // three INV, that gives five lines. With nothing set and no Z segments, the result is
            // an empty string.
            return String.Join("\r", ErrorString.ToArray());
        }
    }
}
