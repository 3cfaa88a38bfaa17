/*
 * Models one MFN message with trigger M09 for versions v23 through v281 and converts it between a
 * stack of segment strings and ER7 text. On parse, ConsumeTextSegments picks the block for
 * options.Version and pops SFT, UAC, MFI and the repeating group in wire order. Anything left on
 * the stack goes to the Z-segment handler. GetER7 walks the same properties in the same order and
 * joins the output, so the parse and write orders must change together. Required flags come from a
 * static map that is built once per type from the HL7Field attributes and handed to the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED.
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
    /// Each HL7Field attribute ties a property to one version with its position, repeat flag and
    /// required flag. SFT takes position 2 from v25 and UAC takes position 3 from v26, so MFI moves
    /// from 2 to 3 to 4 and the group moves from 3 to 4 to 5.
    /// </summary>
    [DataContract()]
    public class MFN_M09 : AbstractMessage
    {
        /// <summary>
        /// This map is shared by every instance of this type and is assigned only in the static
        /// constructor, so all messages see the same required flags.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        public MFN_M09()
        {
             
            // The message type is set only if MSH is already non-null when this body runs.
            // Otherwise this constructor leaves the message with no type.
            if (MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "MFN", TriggerEvent = "M09" };
             
            }
        }

        /// <summary>
        /// MFI is marked required in all nine versions, while SFT and UAC below are optional in
        /// every version that has them.
        /// </summary>
        [DataMember()]
        [HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True , "MFI")]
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
        /// Only v231 marks the group as required, so in the other eight versions an absent group is
        /// allowed.
        /// </summary>
        [DataMember()]
        [HL7Field( HL7Version.v23, 3, HL7Repeat.True, HL7Required.False , "MF_TEST_CATEGORICAL_MFN_M09")]
        [HL7Field( HL7Version.v231, 3, HL7Repeat.True, HL7Required.True , "MF_TEST_CATEGORICAL_MFN_M09")]
        [HL7Field( HL7Version.v24, 3, HL7Repeat.True, HL7Required.False , "MF_TEST_CATEGORICAL_MFN_M09")]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False , "MF_TEST_CATEGORICAL_MFN_M09")]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False , "MF_TEST_CATEGORICAL_MFN_M09")]
        [HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False , "MF_TEST_CATEGORICAL_MFN_M09")]
        [HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False , "MF_TEST_CATEGORICAL_MFN_M09")]
        [HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False , "MF_TEST_CATEGORICAL_MFN_M09")]
        [HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False , "MF_TEST_CATEGORICAL_MFN_M09")]
        [PropertyClassification("MF_TEST_CATEGORICAL", 3)]
        public MF_TEST_CATEGORICAL_MFN_M09[] MF_TEST_CATEGORICAL 
        { get; set; }

        /// <summary>
        /// SFT repeats, so it is parsed with the array variant and can produce several segments,
        /// which are written back in array order.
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
        /// UAC is a single optional segment with no attribute before v26, so v23 through v251 never
        /// read it. GetER7 still writes it whenever the property is set.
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
        /// Each version block pops segments off the stack in a fixed order, and that order must
        /// match what the writer emits. In every version SFT and UAC are read before the MFI and
        /// group, as the attribute positions place SFT and UAC earlier. Reordering these
        /// calls changes which segment each parser sees first.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // These are separate if statements rather than else-if, but options.Version holds one
            // value, so at most one block runs. An unlisted version parses no named part and
            // reaches only the Z-segment step.
            if (HL7Version.v23 == options.Version)
            {
                // In v23 to v24 there is no SFT or UAC, so MFI is the first segment this method
                // pops.
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                // The group is read last because its segments follow MFI. Whatever it does not pop
                // stays on the stack for the Z-segment step.
                MF_TEST_CATEGORICAL = ProcessGroupArray<MF_TEST_CATEGORICAL_MFN_M09>(availableData, options, "MF_TEST_CATEGORICAL");
            }
            if (HL7Version.v231 == options.Version)
            {
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_CATEGORICAL = ProcessGroupArray<MF_TEST_CATEGORICAL_MFN_M09>(availableData, options, "MF_TEST_CATEGORICAL");
            }
            if (HL7Version.v24 == options.Version)
            {
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_CATEGORICAL = ProcessGroupArray<MF_TEST_CATEGORICAL_MFN_M09>(availableData, options, "MF_TEST_CATEGORICAL");
            }
            if (HL7Version.v25 == options.Version)
            {
                // From v25 on, SFT is popped before MFI, and repeated SFT segments are collected
                // into one array.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_CATEGORICAL = ProcessGroupArray<MF_TEST_CATEGORICAL_MFN_M09>(availableData, options, "MF_TEST_CATEGORICAL");
            }
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_CATEGORICAL = ProcessGroupArray<MF_TEST_CATEGORICAL_MFN_M09>(availableData, options, "MF_TEST_CATEGORICAL");
            }
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // From v26 on, UAC sits between SFT and MFI, so it has to be popped after SFT and
                // before MFI.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_CATEGORICAL = ProcessGroupArray<MF_TEST_CATEGORICAL_MFN_M09>(availableData, options, "MF_TEST_CATEGORICAL");
            }
            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_CATEGORICAL = ProcessGroupArray<MF_TEST_CATEGORICAL_MFN_M09>(availableData, options, "MF_TEST_CATEGORICAL");
            }
            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_CATEGORICAL = ProcessGroupArray<MF_TEST_CATEGORICAL_MFN_M09>(availableData, options, "MF_TEST_CATEGORICAL");
            }
            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF_TEST_CATEGORICAL = ProcessGroupArray<MF_TEST_CATEGORICAL_MFN_M09>(availableData, options, "MF_TEST_CATEGORICAL");
            }
            // Leftover segments are passed to ConsumeZSegmentsFromText only when the stack is
            // non-null and non-empty.
            if (availableData != null && availableData.Count > 0) { ConsumeZSegmentsFromText(availableData, options); }
            // The caller's own stack object is returned, holding whatever the steps above left on
            // it.
            return availableData;
        }

        /// <summary>
        /// This property gives the base class the single per-type map built in the static
        /// constructor, not a per-instance copy.
        /// </summary>
        protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns the segment names this message may contain for a version. The list is not in
        /// wire order: SFT is listed after MFI here but parsed before it.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version )
        {
            if (HL7Version.v23 == version )
            {
                // v23, v231 and v24 share one list with no SFT or UAC.
                return new string[]{"MSH", "MFI", "OM3", "OM4", "MFE", "OM1"};
            }
            else if (HL7Version.v231 == version )
            {
                return new string[]{"MSH", "MFI", "OM3", "OM4", "MFE", "OM1"};
            }
            else if (HL7Version.v24 == version )
            {
                return new string[]{"MSH", "MFI", "OM3", "OM4", "MFE", "OM1"};
            }
            else if (HL7Version.v25 == version )
            {
                return new string[]{"MSH", "MFI", "OM3", "OM4", "MFE", "OM1", "SFT"};
            }
            else if (HL7Version.v251 == version )
            {
                return new string[]{"MSH", "MFI", "OM3", "OM4", "MFE", "OM1", "SFT"};
            }
            else if (HL7Version.v26 == version )
            {
                // v26 and v27 add UAC after SFT.
                return new string[]{"MSH", "MFI", "OM3", "OM4", "MFE", "OM1", "SFT", "UAC"};
            }
            else if (HL7Version.v27 == version )
            {
                return new string[]{"MSH", "MFI", "OM3", "OM4", "MFE", "OM1", "SFT", "UAC"};
            }
            else if (HL7Version.v28 == version )
            {
                // v28 and v281 also add PRT, which no property of this class reads directly.
                return new string[]{"MSH", "MFI", "OM3", "OM4", "MFE", "OM1", "PRT", "SFT", "UAC"};
            }
            else if (HL7Version.v281 == version )
            {
                return new string[]{"MSH", "MFI", "OM3", "OM4", "MFE", "OM1", "PRT", "SFT", "UAC"};
            }
            // Any version not matched above gets an empty array instead of null.
            return new string[0];
        }


        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "MFN_M09"; }
        }


        static MFN_M09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passing typeof(MFN_M09) fills the map from this class's own attributed properties.
            // The static constructor runs once, before the type is first used.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFN_M09));
        }
      /// <summary>
      /// The parts to write are chosen by which properties are set, not by options.Version. For
      /// example, two SFT entries, a null UAC, a set MFI and one group element give MSH, SFT, SFT,
      /// MFI, then the group text.
      /// </summary>
      public override string GetER7(HL7ParserOptions options)
        {
            List<string> builder = new List<string>();
            if (MSH != null) { builder.Add(MSH.GetER7(options)); }


              // A null SFT array and an empty one are both skipped, so neither adds a blank
              // segment.
              if (this.SFT != null && this.SFT.Length > 0)
              {
                  for (int i =0; i< SFT.Length; i++)
                  { builder.Add(this.SFT[i].GetER7(options)); }
              }
              if (UAC != null) { builder.Add(UAC.GetER7(options));}
            if (MFI != null) { builder.Add(MFI.GetER7(options));}

              // Group elements are rendered in array order after MFI, mirroring the parse.
              if (this.MF_TEST_CATEGORICAL != null && this.MF_TEST_CATEGORICAL.Length > 0)
              {
                  for (int i =0; i< MF_TEST_CATEGORICAL.Length; i++)
                  { builder.Add(this.MF_TEST_CATEGORICAL[i].GetER7(options)); }
              }
             // Custom Z segments always come after every named part.
             builder.AddRange(GetZSegmentsER7(options));
             // Segments are separated by carriage returns with no trailing separator. If no part
             // produced text, the result is an empty string.
             return  String.Join("\r", builder.ToArray());
        }
    }
}
