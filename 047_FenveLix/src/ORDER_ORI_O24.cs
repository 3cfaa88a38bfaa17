/*
 * Holds one imaging order group of an ORI_O24 message, with HL7Field settings listed for each
 * version from v2.5 to v2.8.1. The group has an ORC, repeating nested timing groups, an OBR,
 * repeating NTE segments and repeating IPC segments. A parent parser asks CanConsume whether the
 * next segment text can open the group. It then calls ConsumeTextSegmentsForGroup, which reads the
 * members off a shared stack in that order. GetER7 writes them back in the same order, joined by
 * carriage returns. The static constructor builds the required-member map once per type.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// imaging order abstract
    /// </summary>

    [DataContract]
    public class ORDER_ORI_O24 : AbstractGroup
    {
        /// <summary>
        /// One map per type, shared by all instances; it is built in the static constructor and
        /// exposed via MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Marked required in every listed version, so CanConsume settles at the ORC test when
        /// IsRequired reports it so.
        /// </summary>
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("12 ORC", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "ORC")]
        #endregion
        public ORC ORC { get; set; }
        /// <summary>
        /// Nested groups that sit between ORC and OBR; each one parses its own segments.
        /// </summary>
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("13 TIMING", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "TIMING_ORI_O24")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "TIMING_ORI_O24")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "TIMING_ORI_O24")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "TIMING_ORI_O24")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "TIMING_ORI_O24")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "TIMING_ORI_O24")]
        #endregion
        public TIMING_ORI_O24[] TIMING { get; set; }
        /// <summary>
        /// Required in each listed version.
        /// </summary>
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("17 OBR", 17)]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "OBR")]
        #endregion
        public OBR OBR { get; set; }
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("5 NTE", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        #endregion
        public NTE[] NTE { get; set; }
        /// <summary>
        /// Repeating and marked required in every listed version.
        /// </summary>
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("19 IPC", 19)]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.True, "IPC")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.True, "IPC")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.True, "IPC")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.True, "IPC")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.True, "IPC")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.True, "IPC")]
        #endregion
        public IPC[] IPC { get; set; }
        #region ParsingMethods

        /// <summary>
        /// Order matters because all calls share one stack. The timing groups must be read before
        /// the OBR pop, or their segments would be left ahead of OBR and the OBR read would not
        /// find it first.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            // ProcessGroupArray repeats the nested group's parsing, collecting one TIMING_ORI_O24
            // per match.
            TIMING = ProcessGroupArray<TIMING_ORI_O24>(availableData, options, "TIMING");
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            IPC = PopSegmentParseAndCheckRequiredArray<IPC>(availableData, options, "IPC");

        }

        /// <summary>
        /// Tests members in declaration order, and the first one that is required or matching
        /// decides. Example: with ORC required, "ORC|..." returns true and "OBR|..." returns false
        /// immediately. The timing, OBR, NTE and IPC tests are reached only if ORC is reported
        /// optional.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean ORCReturn = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || ORCReturn)
            {
                return ORCReturn;
            }
            // A temporary instance used solely to run the nested group's own CanConsume against
            // this text.
            TIMING_ORI_O24 TIMING_REFERENCE = new TIMING_ORI_O24();
            Boolean TIMINGReturn = TIMING_REFERENCE.CanConsume(availableData, options);
            if (IsRequired("TIMING", options.Version) || TIMINGReturn)
            {
                return TIMINGReturn;
            }
            Boolean OBRReturn = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || OBRReturn)
            {
                return OBRReturn;
            }
            Boolean NTEReturn = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || NTEReturn)
            {
                return NTEReturn;
            }
            Boolean IPCReturn = availableData.StartsWith("IPC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("IPC", options.Version) || IPCReturn)
            {
                return IPCReturn;
            }
            return false;

        }

        #endregion
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER";
            }
        }
        /// <summary>
        /// Runs once before first use, so the shared map is filled before any instance reads it.
        /// </summary>
        static ORDER_ORI_O24()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORI_O24));
        }
        /// <summary>
        /// Serializes members in parsing order, with TIMING groups between ORC and OBR. Null
        /// members and empty renderings are skipped, so a group with nothing set returns an empty
        /// string.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> segmentStrings = new List<String>();
            if (ORC != null)
            {
                var ORCString = ORC.GetER7(options);
                if (!String.IsNullOrEmpty(ORCString))
                {
                    segmentStrings.Add(ORCString);
                }
            }
            if (TIMING != null && TIMING.Length > 0)
            {
                for (int i = 0; i < TIMING.Length; i++)
                {
                    var TIMINGString = TIMING[i].GetER7(options);
                    if (!String.IsNullOrEmpty(TIMINGString))
                    {
                        segmentStrings.Add(TIMINGString);
                    }
                }
            }
            if (OBR != null)
            {
                var OBRString = OBR.GetER7(options);
                if (!String.IsNullOrEmpty(OBRString))
                {
                    segmentStrings.Add(OBRString);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    var NTEString = NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(NTEString))
                    {
                        segmentStrings.Add(NTEString);
                    }
                }
            }
            if (IPC != null && IPC.Length > 0)
            {
                for (int i = 0; i < IPC.Length; i++)
                {
                    var IPCString = IPC[i].GetER7(options);
                    if (!String.IsNullOrEmpty(IPCString))
                    {
                        segmentStrings.Add(IPCString);
                    }
                }
            }
            // Carriage return separates segments; no separator is added after the last.
            return String.Join("\r", segmentStrings.ToArray());

        }
    }

}
