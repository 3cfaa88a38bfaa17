/*
 * Maps one order group of an HL7 v2 message between ER7 text and ten typed properties, for
 * versions 2.5 through 2.8.1. CanConsume looks at one line of text and decides whether this group
 * can begin there. ConsumeTextSegmentsForGroup fills the properties from a shared stack of lines.
 * GetER7 writes them back in the same member order, joined by carriage returns. A static
 * dictionary, built once for the type from its own attributes, is shared by every instance as the
 * map of segment names to required flags.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// DataContract together with DataMember on each of the ten properties lets
    /// DataContractSerializer include all of them; a property without DataMember would be left out.
    /// </summary>
    [DataContract]
    public class ORDER_OMI_O23 : AbstractGroup {
        #region Properties 
        /// <summary>
        /// The PropertyClassification label and number repeat the v25 position, while the HL7Field
        /// attributes move the position by version: 21 in v25 and v251, 22 in v26, 24 in v27, 25 in
        /// v28 and v281. ORC is marked required and non-repeating in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 ORC", 21)]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }

        /// <summary>
        /// An array of nested TIMING groups rather than single segments, marked repeating and
        /// optional in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 TIMING", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "TIMING_OMI_O23")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "TIMING_OMI_O23")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "TIMING_OMI_O23")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "TIMING_OMI_O23")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "TIMING_OMI_O23")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "TIMING_OMI_O23")]
		public TIMING_OMI_O23[] TIMING { get; set; }

        /// <summary>
        /// OBR comes after the TIMING groups in both parsing and output. It is marked required in
        /// every version, at position 26 in v25 and 31 in v28.
        /// </summary>
        [DataMember]
        [PropertyClassification("26 OBR", 26)]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }

        /// <summary>
        /// NTE sits at position 3 for v25 and v251 and at 4 from v26 on; its classification number
        /// is 3.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 NTE", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

        [DataMember]
        [PropertyClassification("28 CTD", 28)]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "CTD")]
		public CTD CTD { get; set; }

        [DataMember]
        [PropertyClassification("29 DG1", 29)]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; }

        [DataMember]
        [PropertyClassification("30 OBSERVATION", 30)]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMI_O23")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMI_O23")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMI_O23")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMI_O23")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMI_O23")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMI_O23")]
		public OBSERVATION_OMI_O23[] OBSERVATION { get; set; }

        /// <summary>
        /// IPC is the only array property here marked both repeating and required in every listed
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassification("34 IPC", 34)]
        [HL7Field(HL7Version.v25, 34, HL7Repeat.True, HL7Required.True, "IPC")]
		[HL7Field(HL7Version.v251, 34, HL7Repeat.True, HL7Required.True, "IPC")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.True, "IPC")]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.True, HL7Required.True, "IPC")]
		[HL7Field(HL7Version.v28, 41, HL7Repeat.True, HL7Required.True, "IPC")]
		[HL7Field(HL7Version.v281, 41, HL7Repeat.True, HL7Required.True, "IPC")]
		public IPC[] IPC { get; set; }

        /// <summary>
        /// ROL carries a field attribute for v26 only.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 ROL", 29)]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }

        /// <summary>
        /// PRT carries field attributes for v27, v28 and v281 only, with none for v25, v251 or v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }

        #endregion
        /// <summary>
        /// Fills the properties in declared order from one stack and one options object shared by
        /// all ten calls. Single segments go through PopSegmentParseAndCheckRequired, repeating
        /// segments through PopSegmentParseAndCheckRequiredArray, and the nested TIMING and
        /// OBSERVATION groups through ProcessGroupArray. Since every call reads from the same
        /// stack, moving a call changes which lines the later calls see.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            TIMING = this.ProcessGroupArray<TIMING_OMI_O23>(availableData, options, "TIMING");
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.CTD = this.PopSegmentParseAndCheckRequired<CTD>(availableData, options, "CTD");
            this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            OBSERVATION = this.ProcessGroupArray<OBSERVATION_OMI_O23>(availableData, options, "OBSERVATION");
            this.IPC = this.PopSegmentParseAndCheckRequiredArray<IPC>(availableData, options, "IPC");
            this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        /// <summary>
        /// Walks the members in declared order, and the first member whose tag opens the line, or
        /// that IsRequired reports as required for options.Version, decides the answer: true only
        /// if the line starts with that tag. Tags are compared case-insensitively with ordinal
        /// rules, so "orc|..." matches. For example, if IsRequired says ORC is required, the line
        /// "OBR|1" returns false at the first check and never reaches OBR.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if(availableData.StartsWith("ORC",System.StringComparison.OrdinalIgnoreCase) || IsRequired("ORC", options.Version))
            {
                return availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            }
	    
            // A fresh TIMING_OMI_O23 is built only to ask whether that group can begin at this
            // line. Its CanConsume is called twice on the path that returns.
            TIMING_OMI_O23 consumeTIMING  = new TIMING_OMI_O23();
            if(consumeTIMING.CanConsume(availableData, options) || IsRequired("TIMING", options.Version))
            {
                return consumeTIMING.CanConsume(availableData, options);
            }
	    
            if(availableData.StartsWith("OBR",System.StringComparison.OrdinalIgnoreCase) || IsRequired("OBR", options.Version))
            {
                return availableData.StartsWith("OBR", System.StringComparison.OrdinalIgnoreCase);
            }
	    
            if(availableData.StartsWith("NTE",System.StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version))
            {
                return availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
            }
	    
            if(availableData.StartsWith("CTD",System.StringComparison.OrdinalIgnoreCase) || IsRequired("CTD", options.Version))
            {
                return availableData.StartsWith("CTD", System.StringComparison.OrdinalIgnoreCase);
            }
	    
            if(availableData.StartsWith("DG1",System.StringComparison.OrdinalIgnoreCase) || IsRequired("DG1", options.Version))
            {
                return availableData.StartsWith("DG1", System.StringComparison.OrdinalIgnoreCase);
            }
	    
            // The same probe is used for the nested OBSERVATION group. The result depends on
            // OBSERVATION_OMI_O23's own CanConsume.
            OBSERVATION_OMI_O23 consumeOBSERVATION  = new OBSERVATION_OMI_O23();
            if(consumeOBSERVATION.CanConsume(availableData, options) || IsRequired("OBSERVATION", options.Version))
            {
                return consumeOBSERVATION.CanConsume(availableData, options);
            }
	    
            if(availableData.StartsWith("IPC",System.StringComparison.OrdinalIgnoreCase) || IsRequired("IPC", options.Version))
            {
                return availableData.StartsWith("IPC", System.StringComparison.OrdinalIgnoreCase);
            }
	    
            if(availableData.StartsWith("ROL",System.StringComparison.OrdinalIgnoreCase) || IsRequired("ROL", options.Version))
            {
                return availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
            }
	    
            if(availableData.StartsWith("PRT",System.StringComparison.OrdinalIgnoreCase) || IsRequired("PRT", options.Version))
            {
                return availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase);
            }
	              // Reached only when no member's tag opens the line and IsRequired reports none
	              // of the members as required for this version.
	              return false;
        }

        #region Required Map
        /// <summary>
        /// One dictionary per type, filled once by the static constructor and then shared by every
        /// instance through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Returns "ORDER" for every instance; the OML_O21 order group returns the same name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "ORDER";

        /// <summary>
        /// Runs once, before the first use of the type, so the map is filled before any instance
        /// reads it. The dictionary is passed together with this type to SetupStaticPropertyMap.
        /// </summary>
        static ORDER_OMI_O23()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OMI_O23));
        } 
        #endregion
        #region Er7 Conversion
        /// <summary>
        /// Collects the ER7 text of each member in declared order, skipping null members and parts
        /// that come back null or empty, then joins the rest with carriage returns. If every member
        /// is null, the result is the empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            var parts = new List<string>();

            if (this.ORC != null)
            {
                string part = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }

            // Array members are skipped when null or empty, but every element must be non-null,
            // because GetER7 is called on each element without a check.
            if (TIMING != null && TIMING.Length > 0)
            {
                for (int i = 0; i < TIMING.Length; i++)
                {
                    string part = TIMING[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }

            if (this.OBR != null)
            {
                string part = this.OBR.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }

            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string part = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }

            if (this.CTD != null)
            {
                string part = this.CTD.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }

            if (this.DG1 != null && this.DG1.Length > 0)
            {
                for (int i = 0; i < this.DG1.Length; i++)
                {
                    string part = this.DG1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }

            if (OBSERVATION != null && OBSERVATION.Length > 0)
            {
                for (int i = 0; i < OBSERVATION.Length; i++)
                {
                    string part = OBSERVATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }

            if (this.IPC != null && this.IPC.Length > 0)
            {
                for (int i = 0; i < this.IPC.Length; i++)
                {
                    string part = this.IPC[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }

            if (this.ROL != null && this.ROL.Length > 0)
            {
                for (int i = 0; i < this.ROL.Length; i++)
                {
                    string part = this.ROL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }

            if (this.PRT != null && this.PRT.Length > 0)
            {
                for (int i = 0; i < this.PRT.Length; i++)
                {
                    string part = this.PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }
            // Carriage return is the segment separator in ER7. For example, an ORC giving "ORC|a"
            // and two NTE entries giving "NTE|1" and "" yield "ORC|a\rNTE|1". No separator is
            // added at the end.
            return string.Join("\r", parts.ToArray());
        }
        #endregion
    }
}
