/*
 * Models an EHC^E24 message as typed segment properties and converts it between ER7 text and
 * objects in both directions. Parsing takes segments off a shared stack in a fixed order (SFT,
 * UAC, MSA, ERR, IVC, then the PSL_ITEM_INFO group). Any text left over goes to the Z-segment
 * reader. GetER7 walks the same properties in the same order to rebuild the text. The static
 * constructor passes this type and one dictionary, shared by all instances, to
 * SetupStaticPropertyMap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class EHC_E24 : AbstractMessage
    {
        public EHC_E24()
            : base()
        {
            // The null check covers a base constructor that did not create MSH. When MSH exists, a
            // newly built object carries EHC as its message code and E24 as its trigger.
            if (this.MSH != null) MSH.MessageType = new MSG() { MessageCode = "EHC", TriggerEvent = "E24" };
        }
        
        /// <summary>
        /// Optional and repeating at position 2 in all four versions. A null array and an empty
        /// array both produce no SFT lines in GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassification(nameof(SFT), 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        [DataMember]
        [PropertyClassification(nameof(UAC), 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "UAC")]
        public UAC[] UAC { get; set; }

        [DataMember]
        [PropertyClassification(nameof(MSA), 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }

        [DataMember]
        [PropertyClassification(nameof(ERR), 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR { get; set; }

        /// <summary>
        /// Required and single. Its recorded position is 7 under v2.6 but 8 under v2.7, v2.8 and
        /// v2.8.1, while the classification order stays 7.
        /// </summary>
        [DataMember]
        [PropertyClassification(nameof(IVC), 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "IVC")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "IVC")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "IVC")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "IVC")]
        public IVC IVC { get; set; }

        /// <summary>
        /// The repeating group is marked not required for v2.6 to v2.8 and required only for
        /// v2.8.1. The classification uses the name PSL_ITEM_INFO, while the field attributes name
        /// the type PSL_ITEM_INFO_EHC_E24.
        /// </summary>
        [DataMember]
        [PropertyClassification("PSL_ITEM_INFO", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PSL_ITEM_INFO_EHC_E24")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PSL_ITEM_INFO_EHC_E24")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PSL_ITEM_INFO_EHC_E24")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.True, "PSL_ITEM_INFO_EHC_E24")]
		public PSL_ITEM_INFO_EHC_E24[] PSL_ITEM_INFO { get; set; }

        #region ConsumeTextSegments
        /// <summary>
        /// Each call takes from the top of the stack, so the calls must stay in message order. The
        /// four version blocks are separate ifs, but options.Version matches at most one of them.
        /// For any other version nothing is read here, and all remaining text goes to the Z-segment
        /// reader. The stack passed in is the one returned.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				IVC = PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
				// The group is read last, after IVC, through ProcessGroupArray and keyed by the
				// name PSL_ITEM_INFO rather than by a segment name.
				PSL_ITEM_INFO = ProcessGroupArray<PSL_ITEM_INFO_EHC_E24>(availableData, options, "PSL_ITEM_INFO");
			}
			if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				IVC = PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
				PSL_ITEM_INFO = ProcessGroupArray<PSL_ITEM_INFO_EHC_E24>(availableData, options, "PSL_ITEM_INFO");
			}
			if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				IVC = PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
				PSL_ITEM_INFO = ProcessGroupArray<PSL_ITEM_INFO_EHC_E24>(availableData, options, "PSL_ITEM_INFO");
			}
			if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				IVC = PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
				PSL_ITEM_INFO = ProcessGroupArray<PSL_ITEM_INFO_EHC_E24>(availableData, options, "PSL_ITEM_INFO");
			}
			// Only leftovers reach ConsumeZSegmentsFromText. A null stack, or one with no entries
			// left, skips it.
			if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }
        #endregion

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Each call builds a new array. All four supported versions give the same nine names,
        /// including PSL, AUT and ADJ, which have no property of their own on this class. Any other
        /// version yields an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "IVC", "PSL", "AUT", "ADJ" };
            }
            else if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "IVC", "PSL", "AUT", "ADJ" };
            }
            else if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "IVC", "PSL", "AUT", "ADJ" };
            }
            else if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "IVC", "PSL", "AUT", "ADJ" };
            }
            else
            {
                return new string[] { };
            }
        }
        public override string HL7ENTITY_TYPE_NAME => "EHC_E24";
        #region Static
        /// <summary>
        /// C# runs the static field initializer before this body, so the dictionary already exists
        /// when it is handed over. This runs once per type, before the class is first used.
        /// </summary>
        static EHC_E24()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(EHC_E24));
        }
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #endregion

        #region ER7 Message
        /// <summary>
        /// Null members are skipped with no placeholder and no required check. For example, a
        /// message holding only MSH, MSA and IVC gives those three lines joined by two carriage
        /// returns. With nothing to write at all, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {

            List<string> message = new List<string>();

            if (MSH != null)
            {
                message.Add(MSH.GetER7(options));
            }
            if (SFT != null && SFT.Length > 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    message.Add(SFT[i].GetER7(options));
                }
            }
            if (UAC != null && UAC.Length > 0)
            {
                for (int i = 0; i < UAC.Length; i++)
                {
                    message.Add(UAC[i].GetER7(options));
                }
            }
            if (MSA != null)
            {
                message.Add(MSA.GetER7(options));
            }
            if (ERR != null && ERR.Length > 0)
            {
                for (int i = 0; i < ERR.Length; i++)
                {
                    message.Add(ERR[i].GetER7(options));
                }
            }
            if (IVC != null)
            {
                message.Add(IVC.GetER7(options));
            }
			if (PSL_ITEM_INFO != null && PSL_ITEM_INFO.Length > 0)
			{
				for (int i = 0; i < PSL_ITEM_INFO.Length; i++)
				{
					message.Add(PSL_ITEM_INFO[i].GetER7(options));
				}
			}
			message.AddRange(GetZSegmentsER7(options));

            return string.Join("\r", message.ToArray());
        }
        #endregion
    }
}
