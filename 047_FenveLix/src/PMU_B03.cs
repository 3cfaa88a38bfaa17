/*
 * Maps a PMU_B03 message between its segment-separated text form and typed segment properties,
 * with the segment order chosen by HL7 version. Parsing enters through ConsumeTextSegments, which
 * pops segments off a caller's stack in the version's fixed order and hands whatever is left to
 * the Z-segment reader. GetER7 walks the same properties in the same order to write text back. A
 * static map, built once per type, reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED, and
 * GetSegmentListForVersion reports which segment names each version allows. Versions other than
 * the seven handled here parse no named segments and list none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix
{
    /// <summary>
    /// Message whose text form is MSH, then SFT in v2.5 and later and UAC in v2.6 and later, then
    /// EVN and STF. Any trailing site-specific Z segments are kept alongside.
    /// </summary>
    [DataContract]
    public class PMU_B03 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance and null until the static constructor fills it. C# runs that
        /// constructor before the first instance is created, so any read through
        /// MAP_OF_SEGMENT_TO_REQUIRED finds it already set.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The message type is stamped only when base construction has already produced an MSH. If
        /// MSH is null here, no code or trigger is set.
        /// </summary>
        public PMU_B03()
        {
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "PMU",
                    TriggerEvent = "B03"
                };
            }
        }

        /// <summary>
        /// The second argument per version shifts by one for each segment inserted ahead of EVN. It
        /// is 2 in v2.4 right after MSH, 3 once SFT precedes it, and 4 once UAC also does.
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }

        /// <summary>
        /// STF follows EVN, so its number is one more than EVN's for the same version: 3 in v2.4, 4
        /// in v2.5 and v2.5.1, and 5 from v2.6.
        /// </summary>
        [DataMember]
        [PropertyClassification("STF", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "STF")]
        public FenveLix.STF STF { get; set; }

        /// <summary>
        /// Declared only for v2.5 onward, so a v2.4 parse never assigns it. It is the only
        /// repeating field in this message and is marked not required.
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
        /// Declared only from v2.6 and marked not required. It sits at 3, between SFT at 2 and EVN
        /// at 4.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }




        /// <summary>
        /// At most one version block can run, since each block tests options.Version for equality.
        /// An unmatched version pops nothing and leaves the whole stack for the Z-segment reader.
        /// Within a block, the call order is the order the segments must sit on the stack, top
        /// first, so moving a call changes which segment each pop sees.
        /// </summary>
        override internal System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v24 == options.Version)
            {
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
            }
            if (HL7Version.v25 == options.Version)
            {
                // SFT is read as an array because it may repeat. It is read before EVN because it
                // directly follows MSH in these versions.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
            }
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // From v2.6, UAC sits between the SFT run and EVN, so it has to be popped here
                // before EVN's segment can reach the top.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
            }
            // Anything still on the stack after the named segments goes to the Z-segment reader,
            // and a null or empty stack skips that step. The same stack is then returned, so the
            // caller sees exactly what was left.
            if (availableData != null && availableData.Count > 0) ConsumeZSegmentsFromText(availableData, options);
            return availableData;
        }

        /// <summary>
        /// Returns the dictionary built once in the static constructor. Every instance hands back
        /// the same object, so a change made through one instance is seen by all of them.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Each list holds the segment names that version allows. An unlisted version yields an
        /// empty array rather than null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Here SFT and UAC are listed last, although they follow MSH in the text, so the list
            // says which names are allowed, not where they go. For example, v2.6 yields five names
            // and v2.4 yields three.
            if (HL7Version.v24 == version)
            {
                // A new array is built on each call, so a caller may alter the result without
                // affecting later calls.
                return new string[] { "MSH", "EVN", "STF" };
            }
            if (HL7Version.v25 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "SFT" };
            }
            if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "SFT" };
            }
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "SFT", "UAC" };
            }
            if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "SFT", "UAC" };
            }
            if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "SFT", "UAC" };
            }
            if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "SFT", "UAC" };
            }
            return new string[0];
        }
        /// <summary>
        /// The name is a fixed string, so renaming the class does not change it.
        /// </summary>
        override public string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PMU_B03";
            }
        }
        /// <summary>
        /// Runs once per type, before first use. The dictionary must exist before
        /// SetupStaticPropertyMap is called, because it is passed in along with this type.
        /// </summary>
        static PMU_B03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PMU_B03));
        }

        /// <summary>returns the ER7 encoded version of the entity</summary>
        override public string GetER7(HL7ParserOptions options)
        {
            // Segments are written in a fixed order: MSH, SFT, UAC, EVN, STF, then Z segments.
            // Null or empty parts are left out rather than written as blank segments.
            System.Collections.Generic.List<string> retList = new System.Collections.Generic.List<string>();
            // Parts are chosen only by null checks and never by options.Version. A v2.4 message
            // with SFT or UAC set still writes them.
            if (this.MSH != null)
            {
                retList.Add(this.MSH.GetER7(options));
            }
            // Each SFT entry becomes its own segment line, in array order.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int repeats = 0; repeats < this.SFT.Length; repeats++)
                {
                    retList.Add(this.SFT[repeats].GetER7(options));
                }
            }
            if (this.UAC != null)
            {
                retList.Add(this.UAC.GetER7(options));
            }
            if (this.EVN != null)
            {
                retList.Add(this.EVN.GetER7(options));
            }
            if (this.STF != null)
            {
                retList.Add(this.STF.GetER7(options));
            }
            // Z segments are appended after STF, whatever else is present.
            retList.AddRange(GetZSegmentsER7(options));
            // Lines are joined with a carriage return and no trailing one. With MSH, two SFT
            // entries, EVN and STF set and no Z segments, the result holds five segments and four
            // separators. An all-null message with no Z segments gives an empty string.
            return string.Join("\r", retList.ToArray());
        }

    }


}
