/*
 * Models the EAC^U07 message for HL7 versions 2.4 through 2.8.1, whose shape changes across
 * versions. In 2.4, ECD, SAC and CNS are flat properties; from 2.5 on, the message is read as
 * repeating COMMAND_EAC_U07 groups, and ROL is no longer read after 2.7. The static constructor
 * fills a segment-to-required map from this type, which the base class reaches through
 * MAP_OF_SEGMENT_TO_REQUIRED. ConsumeTextSegments pops segments from a shared stack in version
 * order and hands leftovers to Z-segment handling. GetER7 writes the set properties back in one
 * fixed order, joined by carriage returns.
 */
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;

using TorveNor.Design.Properties;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenveLix
{
    [DataContract()]
    public class EAC_U07 : AbstractMessage
    {
        /// <summary>
        /// Runs once before first use, so every EAC_U07 instance shares the map that
        /// SetupStaticPropertyMap fills from typeof(EAC_U07).
        /// </summary>
        static EAC_U07()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(EAC_U07));
        }
        /// <summary>
        /// Sets message code EAC and trigger event U07 on MSH when the base constructor supplied
        /// one; a null MSH is left alone.
        /// </summary>
        public EAC_U07() : base()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "EAC", TriggerEvent = "U07" };
            }
        }

        /// <summary>
        /// Static and shared by all instances, and filled before any instance can read it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        /// <summary>
        /// Required in every version; it sits at position 2 in 2.4, 3 in 2.5 and 2.5.1, and 4 from
        /// 2.6 on, where SFT and UAC come before it.
        /// </summary>
        [DataMember()]
        [PropertyClassification("EQU", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EQU")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EQU")]
        public EQU EQU { get;set;  }


        /// <summary>
        /// Declared only for 2.4, as a required repeating segment; branches for later versions
        /// never set this property.
        /// </summary>
        [DataMember()]
        [PropertyClassification("ECD", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "ECD")]
        public ECD[] ECD { get;set;  }


        /// <summary>
        /// Declared for 2.4 only and popped only in the 2.4 branch.
        /// </summary>
        [DataMember()]
        [PropertyClassification("SAC", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "SAC")]
        public SAC SAC { get;set;  }


        /// <summary>
        /// Declared for 2.4 only and popped only in the 2.4 branch.
        /// </summary>
        [DataMember()]
        [PropertyClassification("CNS", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CNS")]
        public CNS CNS { get;set;  }


        /// <summary>
        /// Declared for 2.4 through 2.7 only, so the 2.8 and 2.8.1 branches of ConsumeTextSegments
        /// never set it.
        /// </summary>
        [DataMember()]
        [PropertyClassification("ROL", 13)]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "ROL")]
        public ROL ROL { get;set;  }


        /// <summary>
        /// Declared from 2.5 on and popped first in each of those branches.
        /// </summary>
        [DataMember()]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get;set;  }


        /// <summary>
        /// A repeating group rather than a segment: the attributes name COMMAND_EAC_U07, and
        /// ProcessGroupArray fills it from 2.5 on.
        /// </summary>
        [DataMember()]
        [PropertyClassification("COMMAND", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "COMMAND_EAC_U07")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "COMMAND_EAC_U07")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "COMMAND_EAC_U07")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "COMMAND_EAC_U07")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "COMMAND_EAC_U07")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "COMMAND_EAC_U07")]
        public COMMAND_EAC_U07[] COMMAND { get;set;  }


        /// <summary>
        /// Declared from 2.6 on and popped right after SFT in those branches.
        /// </summary>
        [DataMember()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get;set;  }


        /// <summary>
        /// At most one branch runs, since each one tests a different version, and a version outside
        /// 2.4 to 2.8.1 reads nothing here. Each call works on the stack as the previous call left
        /// it, so the call order is the segment order expected in the text.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // In 2.4 the command segments are read flat; from 2.5 they are read as COMMAND groups
            // after SFT and ROL.
            if (HL7Version.v24 == options.Version)
            {
                EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                // ECD repeats, so it uses the array variant, between EQU and SAC.
                ECD = PopSegmentParseAndCheckRequiredArray<ECD>(availableData, options, "ECD");
                SAC = PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
                CNS = PopSegmentParseAndCheckRequired<CNS>(availableData, options, "CNS");
                ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (HL7Version.v25 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
                // The group array is the last read in every branch from 2.5 on.
                COMMAND = ProcessGroupArray<COMMAND_EAC_U07>(availableData, options, "COMMAND");
            }
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
                COMMAND = ProcessGroupArray<COMMAND_EAC_U07>(availableData, options, "COMMAND");
            }
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
                COMMAND = ProcessGroupArray<COMMAND_EAC_U07>(availableData, options, "COMMAND");
            }
            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
                COMMAND = ProcessGroupArray<COMMAND_EAC_U07>(availableData, options, "COMMAND");
            }
            // No ROL call in 2.8 or 2.8.1, matching the attributes, which stop at 2.7.
            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                COMMAND = ProcessGroupArray<COMMAND_EAC_U07>(availableData, options, "COMMAND");
            }
            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EQU = PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                COMMAND = ProcessGroupArray<COMMAND_EAC_U07>(availableData, options, "COMMAND");
            }
            // Leftover segments go to ConsumeZSegmentsFromText; a null or empty stack skips it,
            // and the same stack reference is returned.
            if ((availableData != null) && (availableData.Count > 0))
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// From 2.5 on, the list names ECD, TQ1, SAC, SPM and CNS, although this class has no TQ1
        /// or SPM property and declares ECD, SAC and CNS for 2.4 only, so the list covers more than
        /// the top-level properties. The 2.8 and 2.8.1 lists drop ROL, and unknown versions get an
        /// empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
                return new string[] { @"MSH", @"EQU", @"ECD", @"SAC", @"CNS", @"ROL" };
            }
            else if (HL7Version.v25 == version)
            {
                return new string[] { @"MSH", @"EQU", @"ROL", @"SFT", @"ECD", @"TQ1", @"SAC", @"SPM", @"CNS" };
            }
            else if (HL7Version.v251 == version)
            {
                return new string[] { @"MSH", @"EQU", @"ROL", @"SFT", @"ECD", @"TQ1", @"SAC", @"SPM", @"CNS" };
            }
            else if (HL7Version.v26 == version)
            {
                return new string[] { @"MSH", @"EQU", @"ROL", @"SFT", @"ECD", @"TQ1", @"SAC", @"SPM", @"CNS", @"UAC" };
            }
            else if (HL7Version.v27 == version)
            {
                return new string[] { @"MSH", @"EQU", @"ROL", @"SFT", @"ECD", @"TQ1", @"SAC", @"SPM", @"CNS", @"UAC" };
            }
            else if (HL7Version.v28 == version)
            {
                return new string[] { @"MSH", @"EQU", @"SFT", @"ECD", @"TQ1", @"SAC", @"SPM", @"CNS", @"UAC" };
            }
            else if (HL7Version.v281 == version)
            {
                return new string[] { @"MSH", @"EQU", @"SFT", @"ECD", @"TQ1", @"SAC", @"SPM", @"CNS", @"UAC" };
            }
            else
            {
                return new string[] { } as string[];
            }
        }
        /// <summary>
        /// Fixed structure name, the same for every version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return @"EAC_U07"; } }
        /// <summary>
        /// Writes MSH, SFT, UAC, EQU, ECD, SAC, CNS, ROL, the COMMAND groups and then Z segments in
        /// that order whatever the version, skipping null properties and empty arrays. For example,
        /// a 2.4 object with EQU and two ECD gives MSH\rEQU\rECD\rECD. A 2.5 object writes ROL
        /// before its groups, as it was parsed.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if (MSH != null)
            {
                segments.Add(MSH.GetER7(options));
            }
            if ((SFT != null)
                && (SFT.Length > 0))
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    segments.Add(SFT[i].GetER7(options));
                }
            }
            if (UAC != null)
            {
                segments.Add(UAC.GetER7(options));
            }
            if (EQU != null)
            {
                segments.Add(EQU.GetER7(options));
            }
            if ((ECD != null)
                && (ECD.Length > 0))
            {
                for (int i = 0; i < ECD.Length; i++)
                {
                    segments.Add(ECD[i].GetER7(options));
                }
            }
            if (SAC != null)
            {
                segments.Add(SAC.GetER7(options));
            }
            if (CNS != null)
            {
                segments.Add(CNS.GetER7(options));
            }
            if (ROL != null)
            {
                segments.Add(ROL.GetER7(options));
            }
            if ((COMMAND != null)
                && (COMMAND.Length > 0))
            {
                for (int i = 0; i < COMMAND.Length; i++)
                {
                    // Each group adds one list element, the string from its own GetER7, and array
                    // elements must be non-null.
                    segments.Add(COMMAND[i].GetER7(options));
                }
            }
            segments.AddRange(GetZSegmentsER7(options));
            // Segments are joined with \r between them and no trailing separator; an object with
            // nothing set yields an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
