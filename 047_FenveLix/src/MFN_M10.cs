/*
 * Models one MFN message with trigger M10 for versions v23 through v281 and converts it between a
 * stack of segment strings and ER7 text. ConsumeTextSegments chooses a block by options.Version
 * and pops SFT, UAC, MFI and the repeating battery group in that order, then hands any leftovers
 * to the Z-segment handler. GetER7 writes the same properties in the same order. v23 has no MFI
 * attribute, no MFI in its segment list and no MFI read. Required flags come from a static map
 * that is built once from the HL7Field attributes.
 */
namespace FenveLix
{
    using WelriFen;
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using FenveLix;

    /// <summary>
    /// Master file notification message for the MFN/M10 trigger, covering test and observation
    /// batteries. The repeating group is read and written after MFI.
    /// </summary>
    [DataContract()]
    public class MFN_M10 : AbstractMessage
    {
        /// <summary>
        /// This map is shared by every instance and is assigned only in the static constructor.
        /// MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        public MFN_M10()
        {
             
            // The message type is set only if MSH is already non-null when this body runs.
            // Otherwise the new object carries no message type.
            if (MSH != null)
            {
                // MessageCode and TriggerEvent are set together in a new MSG, replacing any
                // message type MSH already held.
                MSH.MessageType = new MSG() { MessageCode = "MFN", TriggerEvent = "M10" };
             
            }
        }

        /// <summary>
        /// Only v231 marks the battery group as required; the group follows MFI in the parse order
        /// of every version.
        /// </summary>
        [DataMember()]
        [HL7Field( HL7Version.v23, 3, HL7Repeat.True, HL7Required.False , "MF_TEST_BATTERIES_MFN_M10")]
        [HL7Field( HL7Version.v231, 3, HL7Repeat.True, HL7Required.True , "MF_TEST_BATTERIES_MFN_M10")]
        [HL7Field( HL7Version.v24, 3, HL7Repeat.True, HL7Required.False , "MF_TEST_BATTERIES_MFN_M10")]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False , "MF_TEST_BATTERIES_MFN_M10")]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False , "MF_TEST_BATTERIES_MFN_M10")]
        [HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False , "MF_TEST_BATTERIES_MFN_M10")]
        [HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False , "MF_TEST_BATTERIES_MFN_M10")]
        [HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False , "MF_TEST_BATTERIES_MFN_M10")]
        [HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False , "MF_TEST_BATTERIES_MFN_M10")]
        [PropertyClassification("MF_TEST_BATTERIES", 3)]
        public MF_TEST_BATTERIES_MFN_M10[] MF_TEST_BATTERIES 
        { get; set; }

        /// <summary>
        /// MFI has no v23 attribute, so a v23 parse never expects or reads it. In later versions
        /// MFI is required, and its position moves from 2 to 3 to 4 as SFT and UAC are added ahead
        /// of it.
        /// </summary>
        [DataMember()]
        [HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True , "MFI")]
        [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True , "MFI")]
        [HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True , "MFI")]
        [HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True , "MFI")]
        [HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True , "MFI")]
        [HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True , "MFI")]
        [HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True , "MFI")]
        [HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True , "MFI")]
        [PropertyClassification("MFI", 2)]
        public MFI MFI 
        { get; set; }

        /// <summary>
        /// SFT exists only from v25 on and is read first.
        /// </summary>
        [DataMember()]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False , "SFT")]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False , "SFT")]
        [HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False , "SFT")]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False , "SFT")]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False , "SFT")]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False , "SFT")]
        [PropertyClassification("SFT", 2)]
        public SFT[] SFT 
        { get; set; }

        /// <summary>
        /// UAC exists only from v26 on and is read right after SFT.
        /// </summary>
        [DataMember()]
        [HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False , "UAC")]
        [HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False , "UAC")]
        [HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False , "UAC")]
        [HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False , "UAC")]
        [PropertyClassification("UAC", 3)]
        public UAC UAC 
        { get; set; }

        /// <summary>
        /// The group is popped after MFI in every version, and v23 reads only the group. The
        /// writer follows this same order; changing either side alone breaks round-tripping.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // These are independent if statements, but only the block equal to options.Version
            // runs. A version outside this list reads no named part and goes straight to the
            // Z-segment step.
            if (HL7Version.v23 == options.Version)
            {
                MF_TEST_BATTERIES = ProcessGroupArray<MF_TEST_BATTERIES_MFN_M10>(availableData, options, "MF_TEST_BATTERIES");
            }
            if (HL7Version.v231 == options.Version)
            {
                // From v231 on, MFI is popped before the group.
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_BATTERIES = ProcessGroupArray<MF_TEST_BATTERIES_MFN_M10>(availableData, options, "MF_TEST_BATTERIES");
            }
            if (HL7Version.v24 == options.Version)
            {
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_BATTERIES = ProcessGroupArray<MF_TEST_BATTERIES_MFN_M10>(availableData, options, "MF_TEST_BATTERIES");
            }
            if (HL7Version.v25 == options.Version)
            {
                // v25 and v251 add the repeating SFT read before MFI.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_BATTERIES = ProcessGroupArray<MF_TEST_BATTERIES_MFN_M10>(availableData, options, "MF_TEST_BATTERIES");
            }
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_BATTERIES = ProcessGroupArray<MF_TEST_BATTERIES_MFN_M10>(availableData, options, "MF_TEST_BATTERIES");
            }
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // From v26 on, the single UAC is popped between SFT and MFI.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_BATTERIES = ProcessGroupArray<MF_TEST_BATTERIES_MFN_M10>(availableData, options, "MF_TEST_BATTERIES");
            }
            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_BATTERIES = ProcessGroupArray<MF_TEST_BATTERIES_MFN_M10>(availableData, options, "MF_TEST_BATTERIES");
            }
            if (HL7Version.v28 == options.Version)
            {
                // v28 and v281 read the same parts, in the same order, as v26 and v27.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_BATTERIES = ProcessGroupArray<MF_TEST_BATTERIES_MFN_M10>(availableData, options, "MF_TEST_BATTERIES");
            }
            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_BATTERIES = ProcessGroupArray<MF_TEST_BATTERIES_MFN_M10>(availableData, options, "MF_TEST_BATTERIES");
            }
            // Leftover segments go to the custom Z-segment reader only when the stack is non-null
            // and non-empty.
            if (availableData != null && availableData.Count > 0) { ConsumeZSegmentsFromText(availableData, options); }
            // The caller's own stack object is returned after all the pops.
            return availableData;
        }

        /// <summary>
        /// Exposes the shared per-type map, so every instance reports the same required flags.
        /// </summary>
        protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Lists the segment names allowed for a version, not in wire order. MFI appears near the
        /// end of the list, although it is parsed before the group.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version )
        {
            if (HL7Version.v23 == version )
            {
                // v23 lists only MSH, OM5 and OM4, with no MFI, MFE or OM1.
                return new string[]{"MSH", "OM5", "OM4"};
            }
            else if (HL7Version.v231 == version )
            {
                // v231 and v24 add MFE, OM1 and MFI.
                return new string[]{"MSH", "OM5", "OM4", "MFE", "OM1", "MFI"};
            }
            else if (HL7Version.v24 == version )
            {
                return new string[]{"MSH", "OM5", "OM4", "MFE", "OM1", "MFI"};
            }
            else if (HL7Version.v25 == version )
            {
                // v25 and v251 add SFT.
                return new string[]{"MSH", "OM5", "OM4", "MFE", "OM1", "MFI", "SFT"};
            }
            else if (HL7Version.v251 == version )
            {
                return new string[]{"MSH", "OM5", "OM4", "MFE", "OM1", "MFI", "SFT"};
            }
            else if (HL7Version.v26 == version )
            {
                // v26 and v27 add UAC.
                return new string[]{"MSH", "OM5", "OM4", "MFE", "OM1", "MFI", "SFT", "UAC"};
            }
            else if (HL7Version.v27 == version )
            {
                return new string[]{"MSH", "OM5", "OM4", "MFE", "OM1", "MFI", "SFT", "UAC"};
            }
            else if (HL7Version.v28 == version )
            {
                // v28 and v281 add PRT, which no property here reads directly.
                return new string[]{"MSH", "OM5", "OM4", "MFE", "OM1", "PRT", "MFI", "SFT", "UAC"};
            }
            else if (HL7Version.v281 == version )
            {
                return new string[]{"MSH", "OM5", "OM4", "MFE", "OM1", "PRT", "MFI", "SFT", "UAC"};
            }
            // Versions not matched above get an empty array, never null.
            return new string[0];
        }


        public override string HL7ENTITY_TYPE_NAME
        {
            // A fixed per-type name, the same for every version.
            get { return "MFN_M10"; }
        }


        static MFN_M10()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passing typeof(MFN_M10) fills the map from this class's own attributed properties.
            // The static constructor runs once, before the type is first used.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M10));
        }
      /// <summary>
      /// Writes MSH, SFT, UAC, then MFI, then the batteries and custom segments, mirroring the
      /// parse order. Null or empty parts are omitted, and segments are joined with a carriage
      /// return.
      /// </summary>
      public override string GetER7(HL7ParserOptions options)
        {
            // The parts to write are chosen by which properties are set, not by options.Version,
            // so a v23 object with MFI set still writes MFI. For example, MSH, no SFT, a set UAC,
            // a set MFI and two batteries give MSH, UAC, MFI, then the two batteries.
            List<string> builder = new List<string>();
            if (MSH != null) { builder.Add(MSH.GetER7(options)); }

              if (this.SFT != null && this.SFT.Length > 0)
              {
                  for (int i =0; i< SFT.Length; i++)
                  { builder.Add(this.SFT[i].GetER7(options)); }
              }
              // UAC is written whenever it is set, even though only v26 and later read it back.
              if (UAC != null) { builder.Add(UAC.GetER7(options));}
            if (MFI != null) { builder.Add(MFI.GetER7(options));}

              // Batteries are rendered in array order, each through its own GetER7 call.
              if (this.MF_TEST_BATTERIES != null && this.MF_TEST_BATTERIES.Length > 0)
              {
                  for (int i =0; i< MF_TEST_BATTERIES.Length; i++)
                  { builder.Add(this.MF_TEST_BATTERIES[i].GetER7(options)); }
              }
             // Custom Z segments are appended after all named parts.
             builder.AddRange(GetZSegmentsER7(options));
             // No separator follows the last segment. If no part produced text, the result is an
             // empty string.
             return  String.Join("\r", builder.ToArray());
        }
    }
}
