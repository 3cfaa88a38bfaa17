/*
 * Maps a PMU_B04 message between segment text and typed properties, following the same pattern as
 * PMU_B03 but adding PRA and ORG runs after STF. ConsumeTextSegments pops segments from a caller's
 * stack in version order and passes any leftovers to the Z-segment reader. GetER7 writes the
 * properties back in that same order, joined by carriage returns. A static map filled once per
 * type reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED, and GetSegmentListForVersion
 * reports which names each version allows. Only the seven listed versions parse or list any named
 * segments.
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
    /// Message whose text form is MSH, EVN and STF, followed by repeating PRA and ORG groups. SFT
    /// comes right after MSH in v2.5 and later, and UAC after SFT in v2.6 and later. Any trailing
    /// Z segments are kept alongside.
    /// </summary>
    [DataContract]
    public class PMU_B04 : AbstractMessage
    {
        /// <summary>
        /// Null until the static constructor assigns it, then shared by all PMU_B04 instances. It
        /// is separate from PMU_B03's map because each class declares its own static field.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Code PMU and trigger B04 are stamped only when MSH already exists after base
        /// construction. Otherwise nothing is set.
        /// </summary>
        public PMU_B04()
        {
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "PMU",
                    TriggerEvent = "B04"
                };
            }
        }

        /// <summary>
        /// Numbered as in PMU_B03: 2 in v2.4, 3 once SFT is inserted ahead of it, and 4 once UAC
        /// also is.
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
        /// Always one past EVN for the same version: 3, 4 and then 5.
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
        /// Marked repeating and not required in every version. From v2.5 its number is one past
        /// STF's: 5 in v2.5 and v2.5.1, and 6 from v2.6.
        /// </summary>
        [DataMember]
        [PropertyClassification("PRA", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "PRA")]
        public PRA[] PRA { get; set; }

        /// <summary>
        /// From v2.5, ORG is marked repeating and not required and sits one after PRA: 6 in v2.5
        /// and v2.5.1, and 7 from v2.6.
        /// </summary>
        [DataMember]
        [PropertyClassification("ORG", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ORG")]
        public ORG[] ORG { get; set; }

        /// <summary>
        /// Declared only for v2.5 onward and not required, so a v2.4 parse leaves it unassigned.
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
        /// Declared only from v2.6 and not required. It sits at 3, between the SFT run at 2 and EVN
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
        /// Segments are popped from the top of the stack, so the first segment after MSH must be on
        /// top. In each block, the calls run SFT, UAC, EVN, STF, PRA, ORG. This sequence is the
        /// order the text is expected in, and reordering the calls changes which segment each pop
        /// sees. The array reads take as many matching segments as appear consecutively.
        /// </summary>
        override internal System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // v2.4 has neither SFT nor UAC, so EVN must be on top of the stack when this block
            // starts.
            if (HL7Version.v24 == options.Version)
            {
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
                // PRA is popped before ORG, matching the order GetER7 writes them, so text this
                // class produces reads back into the same properties.
                this.PRA = this.PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = this.PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
            }
            if (HL7Version.v25 == options.Version)
            {
                // v2.5 and v2.5.1 run identical calls: an SFT run first, then the v2.4 sequence.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
                this.PRA = this.PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = this.PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
                this.PRA = this.PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = this.PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
            }
            // The v2.6, v2.7, v2.8 and v2.8.1 blocks are identical call for call. They add UAC
            // between the SFT run and EVN.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
                this.PRA = this.PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = this.PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
                this.PRA = this.PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = this.PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
                this.PRA = this.PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = this.PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = this.PopSegmentParseAndCheckRequired<FenveLix.STF>(availableData, options, "STF");
                this.PRA = this.PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = this.PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
            }
            // Leftover segments go to the Z-segment reader only when the stack is non-null and
            // non-empty. The same stack is returned so the caller can see what remains.
            if (availableData != null && availableData.Count > 0) ConsumeZSegmentsFromText(availableData, options);
            return availableData;
        }

        /// <summary>
        /// Every instance returns the one dictionary filled in the static constructor, so changes
        /// through any instance are shared.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Each list holds the segment names that version allows. For example, v2.6 gives seven
        /// names, v2.4 gives five, and an unlisted version yields an empty array rather than null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // A fresh array is returned on each call. EVN, STF, PRA and ORG come first, and SFT
            // and UAC are appended for the versions that allow them, which is not the order they
            // take in the text.
            if (HL7Version.v24 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "PRA", "ORG" };
            }
            if (HL7Version.v25 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "PRA", "ORG", "SFT" };
            }
            if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "PRA", "ORG", "SFT" };
            }
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "PRA", "ORG", "SFT", "UAC" };
            }
            if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "PRA", "ORG", "SFT", "UAC" };
            }
            if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "PRA", "ORG", "SFT", "UAC" };
            }
            if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "EVN", "STF", "PRA", "ORG", "SFT", "UAC" };
            }
            return new string[0];
        }
        /// <summary>
        /// A fixed string, unaffected by renaming the class.
        /// </summary>
        override public string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PMU_B04";
            }
        }
        /// <summary>
        /// Runs once per type before first use. It creates the dictionary first because
        /// SetupStaticPropertyMap is given that dictionary together with this type.
        /// </summary>
        static PMU_B04()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PMU_B04));
        }

        /// <summary>returns the ER7 encoded version of the entity</summary>
        override public string GetER7(HL7ParserOptions options)
        {
            // Output follows the text order MSH, SFT run, UAC, EVN, STF, PRA run, ORG run, then Z
            // segments. Null parts and empty arrays are left out.
            System.Collections.Generic.List<string> retList = new System.Collections.Generic.List<string>();
            // Parts are chosen only by null and length checks, so options.Version does not stop
            // SFT or UAC from being written for v2.4.
            if (this.MSH != null)
            {
                retList.Add(this.MSH.GetER7(options));
            }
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
            // PRA and ORG are written as two separate runs, all PRA entries and then all ORG
            // entries, never alternated. With two PRA entries and one ORG, the tail reads PRA,
            // PRA, ORG, then any Z segments.
            if (this.PRA != null && this.PRA.Length > 0)
            {
                for (int repeats = 0; repeats < this.PRA.Length; repeats++)
                {
                    retList.Add(this.PRA[repeats].GetER7(options));
                }
            }
            if (this.ORG != null && this.ORG.Length > 0)
            {
                for (int repeats = 0; repeats < this.ORG.Length; repeats++)
                {
                    retList.Add(this.ORG[repeats].GetER7(options));
                }
            }
            // Z segments always follow the ORG run.
            retList.AddRange(GetZSegmentsER7(options));
            // Segments are joined by carriage returns with no trailing one. MSH, EVN, STF, two PRA
            // and one ORG give six segments and five separators.
            return string.Join("\r", retList.ToArray());
        }
    }
}
