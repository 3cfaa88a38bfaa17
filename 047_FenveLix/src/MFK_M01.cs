/*
 * Models the MFK message with trigger M01 as a typed object that can be filled from segment text
 * and written back out as text. The static constructor builds one segment map for the type from
 * its attributes, and the base class reaches that map through MAP_OF_SEGMENT_TO_REQUIRED.
 * ConsumeTextSegments picks a fixed pop sequence by options.Version, assigns each parsed segment
 * to its property, and passes any leftovers to Z-segment handling. GetER7 walks the same
 * properties in one order that does not depend on the version, and GetSegmentListForVersion
 * reports which segment names each version uses.
 */
using TorveNor.Design.Properties;
using TorveNor.Design;
using WelriFen;
using WelriFen.DataTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Each property marked [DataMember] is serialized with the object; the static map belongs to
    /// the type, not to any instance.
    /// </summary>
    [DataContract]
    public class MFK_M01 : AbstractMessage 
    {
        /// <summary>
        /// Shared by every MFK_M01 instance and filled once by the static constructor. The base
        /// class sees it only through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Runs once, before the type is first used. The dictionary is created before it is passed
        /// with typeof(MFK_M01) to SetupStaticPropertyMap, so the two lines must keep this order or
        /// the helper would receive null.
        /// </summary>
        static MFK_M01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFK_M01));
        }
        
        /// <summary>
        /// Sets the message type only if the base class has already created MSH; when MSH is null,
        /// the message has no type until one is assigned.
        /// </summary>
        public MFK_M01()
        {
            if (MSH != null)
            {
                // Code and trigger are stored as two parts, MFK and M01, while HL7ENTITY_TYPE_NAME
                // joins them with an underscore.
                MSH.MessageType = new MSG() { MessageCode = "MFK", TriggerEvent = "M01" };
            }
        }
        
        /// <summary>
        /// Each HL7Field gives the segment's position for one version, so MSA moves as earlier
        /// segments are added: position 2 in v23 to v24, 3 in v25 and v251 after SFT, and 4 from
        /// v26 on after UAC. PropertyClassification carries a single position, 2, whatever the
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }
        
        /// <summary>
        /// ERR is an array in every version, and each parse branch reads it with the array helper.
        /// The repeat flag in its attributes is False up to v24 and True from v25 on. It is
        /// optional in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR { get; set; }
        
        /// <summary>
        /// MFI is required in every listed version, and every parse branch reads it as a single
        /// segment straight after ERR.
        /// </summary>
        [DataMember]
        [PropertyClassification("MFI", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "MFI")]
        public MFI MFI { get; set; }
        
        /// <summary>
        /// MF is a group, not a segment. It is read with ProcessGroupArray and has attributes only
        /// for v23, so only the v23 branch fills it. It is in no list from
        /// GetSegmentListForVersion, yet GetER7 writes it whenever it holds elements.
        /// </summary>
        [DataMember]
        [PropertyClassification("MF", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "MF_MFK_M01")]
        public MF_MFK_M01[] MF { get; set; }
        
        /// <summary>
        /// MFA is optional and repeating in every listed version. It is the last item each parse
        /// branch reads before Z-segment handling.
        /// </summary>
        [DataMember]
        [PropertyClassification("MFA", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "MFA")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "MFA")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "MFA")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "MFA")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "MFA")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "MFA")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "MFA")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "MFA")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "MFA")]
        public MFA[] MFA { get; set; }
        
        /// <summary>
        /// SFT exists only from v25 on. For v23 to v24 it is never parsed and stays null unless
        /// code sets it.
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
        /// UAC exists only from v26 on and is declared non-repeating, which matches the
        /// single-segment read in those branches.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Fills the properties from a stack of segment strings and returns that same stack with
        /// whatever was not consumed. At most one branch runs, because each one tests equality with
        /// a single version. For a version not listed, no branch runs and every remaining segment
        /// goes to the Z-segment step. Within a branch, the calls follow the message's segment
        /// order, and each call names the segment it asks for.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // v23 is the only branch that reads the MF group, between MFI and MFA; the other
            // branches go straight from MFI to MFA.
            if (HL7Version.v23 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MF = ProcessGroupArray<MF_MFK_M01>(availableData, options, "MF");
                MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
            }

            // v231 and v24 use the same steps as v23, leaving out the MF group.
            if (HL7Version.v231 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
            }

            if (HL7Version.v24 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
            }

            if (HL7Version.v25 == options.Version)
            {
                // SFT is popped before MSA here, as its declared position is 2. The stack order
                // must match this call order, not the position numbers.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
            }

            // v251 repeats the v25 sequence step for step.
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
            }

            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is read right after SFT, and as a single segment. A second UAC would fall
                // through to the trailing Z-segment handling.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
            }

            // v27, v28 and v281 repeat the v26 sequence: SFT, UAC, MSA, ERR, MFI, MFA.
            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
            }

            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
            }

            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
            }

            // The null test guards only this step. Segments still left after the branch go to
            // ConsumeZSegmentsFromText, and that is every segment when no branch ran. An empty
            // stack skips the step.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The same stack object that was passed in is returned, so the caller sees exactly
            // what is left.
            return availableData;
        }
        
        /// <summary>
        /// Returns the shared static map, so every instance and the base class use one dictionary
        /// built once for the type.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// Lists MSH first and, where present, puts SFT and UAC after MFA, so this order is not the
        /// parse order. MF appears for no version. For a version not listed, the result is an empty
        /// array, not null, so callers can loop over it without a check.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "MFI",
                        "MFA"};
            }

            if (HL7Version.v231 == version)
            {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "MFI",
                        "MFA"};
            }

            if (HL7Version.v24 == version)
            {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "MFI",
                        "MFA"};
            }

            // v25 and v251 add SFT, and v26 to v281 also add UAC. Example: v26 yields seven names,
            // while v24 yields five.
            if (HL7Version.v25 == version)
            {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "MFI",
                        "MFA",
                        "SFT"};
            }

            if (HL7Version.v251 == version)
            {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "MFI",
                        "MFA",
                        "SFT"};
            }

            if (HL7Version.v26 == version)
            {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "MFI",
                        "MFA",
                        "SFT",
                        "UAC"};
            }

            if (HL7Version.v27 == version)
            {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "MFI",
                        "MFA",
                        "SFT",
                        "UAC"};
            }

            if (HL7Version.v28 == version)
            {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "MFI",
                        "MFA",
                        "SFT",
                        "UAC"};
            }

            if (HL7Version.v281 == version)
            {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "MFI",
                        "MFA",
                        "SFT",
                        "UAC"};
            }
            

            return new string[0];
        }
        
        /// <summary>
        /// Returns the code and trigger joined by an underscore, the same text as the class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME 
        { 
            get { return "MFK_M01";} 
        }
        
        /// <summary>
        /// Writes segments in a fixed order: MSH, SFT, UAC, MSA, ERR, MFI, MF, MFA, then
        /// Z-segments. The order does not depend on the version, so SFT and UAC come out after MSH
        /// here. Null or empty members are left out, and the lines are joined with a carriage
        /// return.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segments are collected first and joined at the end, so separators go only between
            // segments.
            List<string> segmentsList = new List<string>();

            if (MSH != null)
            {
                segmentsList.Add(MSH.GetER7(options));
            }

            if (SFT != null && SFT.Length > 0)

            {
                // Array elements are not checked for null; a null entry makes its GetER7 call
                // throw a NullReferenceException.
                for (int i = 0; i < SFT.Length; i++) { segmentsList.Add(SFT[i].GetER7(options)); }
            }

            if (UAC != null)
            {
                segmentsList.Add(UAC.GetER7(options));
            }

            if (MSA != null)
            {
                segmentsList.Add(MSA.GetER7(options));
            }

            if (ERR != null && ERR.Length > 0)

            {
                // As with SFT, each ERR element is written in array order, and a null element
                // throws.
                for (int i = 0; i < ERR.Length; i++) { segmentsList.Add(ERR[i].GetER7(options)); }
            }

            if (MFI != null)
            {
                segmentsList.Add(MFI.GetER7(options));
            }

            if (MF != null && MF.Length > 0)

            {
                // MF is written whenever it has elements, whatever version options holds, between
                // MFI and MFA.
                for (int i = 0; i < MF.Length; i++) { segmentsList.Add(MF[i].GetER7(options)); }
            }

            if (MFA != null && MFA.Length > 0)

            {
                for (int i = 0; i < MFA.Length; i++) { segmentsList.Add(MFA[i].GetER7(options)); }
            }

            // Z-segments always come after all typed segments.
            segmentsList.AddRange(this.GetZSegmentsER7(options));

            // Joining with a carriage return leaves no separator after the last segment. Example:
            // with only MSH, MSA and MFI set and no Z-segments, the result has three segments and
            // two carriage returns. An empty list gives an empty string.
            return string.Join("\r", segmentsList.ToArray());
        }
    }
}
