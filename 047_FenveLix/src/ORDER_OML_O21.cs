/*
 * Maps one order group of an HL7 v2 message between ER7 text and six typed properties, for
 * versions 2.4 through 2.8.1. CanConsume checks one line against the members in declared order to
 * decide whether the group starts there. ConsumeTextSegmentsForGroup fills the members from a
 * shared stack of lines in that same order. GetER7 writes them back as carriage-return-separated
 * text. A static map, built once from this type, gives the base class the required flags.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Each of the six properties has DataMember, so DataContractSerializer includes all of them.
    /// </summary>
    [DataContract]
    public class ORDER_OML_O21 : AbstractGroup {
        #region Properties 
        /// <summary>
        /// Only this class lists v24, where ORC is at position 53, matching its classification
        /// number. The positions are 22 in v25 and 26 in v28 and v281. ORC is the only member
        /// marked required here.
        /// </summary>
        [DataMember]
        [PropertyClassification("53 ORC", 53)]
        [HL7Field(HL7Version.v24, 53, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }

        /// <summary>
        /// The property is an array in every version, while the attributes mark it as repeating
        /// only for v25 through v27 and as non-repeating for v24, v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("54 OBSERVATION_REQUEST", 54)]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O21")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OML_O21")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OML_O21")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OML_O21")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OML_O21")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O21")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O21")]
		public OBSERVATION_REQUEST_OML_O21[] OBSERVATION_REQUEST { get; set; }

        /// <summary>
        /// TCD is a single optional segment, placed after the OBSERVATION_REQUEST groups and before
        /// NTE in parsing and output.
        /// </summary>
        [DataMember]
        [PropertyClassification("67 TCD", 67)]
        [HL7Field(HL7Version.v24, 67, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "TCD")]
		public TCD TCD { get; set; }

        /// <summary>
        /// NTE's position is 4 in v24, 3 in v25 and v251, and 4 again from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

        /// <summary>
        /// DG1 is repeating and optional in every listed version, and its position moves from 76 in
        /// v24 to 38 in v28.
        /// </summary>
        [DataMember]
        [PropertyClassification("76 DG1", 76)]
        [HL7Field(HL7Version.v24, 76, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; }

        [DataMember]
        [PropertyClassification("79 OBSERVATION", 79)]
        [HL7Field(HL7Version.v24, 79, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O21")]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O21")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O21")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O21")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O21")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O21")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O21")]
		public OBSERVATION_OML_O21[] OBSERVATION { get; set; }

        #endregion
        /// <summary>
        /// Assigns the six members in declared order from one shared stack. ORC and TCD come from
        /// single-segment calls, NTE and DG1 from array calls, and the two nested groups from
        /// ProcessGroupArray. Reordering these calls changes which lines each one reads.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            OBSERVATION_REQUEST = this.ProcessGroupArray<OBSERVATION_REQUEST_OML_O21>(availableData, options, "OBSERVATION_REQUEST");
            this.TCD = this.PopSegmentParseAndCheckRequired<TCD>(availableData, options, "TCD");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            OBSERVATION = this.ProcessGroupArray<OBSERVATION_OML_O21>(availableData, options, "OBSERVATION");
        }

        /// <summary>
        /// The first member whose tag opens the line, or that IsRequired marks as required for
        /// options.Version, settles the result as a case-insensitive prefix test on that member's
        /// tag. For example, if ORC is reported required, "TCD|x" returns false immediately and no
        /// later member is checked.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if(availableData.StartsWith("ORC",System.StringComparison.OrdinalIgnoreCase) || IsRequired("ORC", options.Version))
            {
                return availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            }
	    
            // A new OBSERVATION_REQUEST_OML_O21 is created only to probe whether that nested group
            // can start at this line.
            OBSERVATION_REQUEST_OML_O21 consumeOBSERVATION_REQUEST  = new OBSERVATION_REQUEST_OML_O21();
            if(consumeOBSERVATION_REQUEST.CanConsume(availableData, options) || IsRequired("OBSERVATION_REQUEST", options.Version))
            {
                return consumeOBSERVATION_REQUEST.CanConsume(availableData, options);
            }
	    
            if(availableData.StartsWith("TCD",System.StringComparison.OrdinalIgnoreCase) || IsRequired("TCD", options.Version))
            {
                return availableData.StartsWith("TCD", System.StringComparison.OrdinalIgnoreCase);
            }
	    
            if(availableData.StartsWith("NTE",System.StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version))
            {
                return availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
            }
	    
            if(availableData.StartsWith("DG1",System.StringComparison.OrdinalIgnoreCase) || IsRequired("DG1", options.Version))
            {
                return availableData.StartsWith("DG1", System.StringComparison.OrdinalIgnoreCase);
            }
	    
            // Probes the nested OBSERVATION group the same way; when it decides, its answer is
            // returned as is.
            OBSERVATION_OML_O21 consumeOBSERVATION  = new OBSERVATION_OML_O21();
            if(consumeOBSERVATION.CanConsume(availableData, options) || IsRequired("OBSERVATION", options.Version))
            {
                return consumeOBSERVATION.CanConsume(availableData, options);
            }
	              // Reached only when no tag matched and IsRequired reported none of the six
	              // members as required.
	              return false;
        }

        #region Required Map
        /// <summary>
        /// Shared by all instances of this type and filled once in the static constructor below.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "ORDER";

        /// <summary>
        /// Runs once before the type is first used, passing the new dictionary and this type to
        /// SetupStaticPropertyMap.
        /// </summary>
        static ORDER_OML_O21()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OML_O21));
        } 
        #endregion
        #region Er7 Conversion
        /// <summary>
        /// Appends each member's non-empty ER7 text in declared order, skipping null singles and
        /// null or empty arrays, and joins the parts with carriage returns. With every member null,
        /// the result is the empty string.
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

            // Elements inside a non-empty array must not be null, since GetER7 is called on each
            // one directly.
            if (OBSERVATION_REQUEST != null && OBSERVATION_REQUEST.Length > 0)
            {
                for (int i = 0; i < OBSERVATION_REQUEST.Length; i++)
                {
                    string part = OBSERVATION_REQUEST[i].GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        parts.Add(part);
                    }
                }
            }

            if (this.TCD != null)
            {
                string part = this.TCD.GetER7(options);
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
            // For example, an ORC of "ORC|1" and a TCD of "TCD|2" with nothing else set give
            // "ORC|1\rTCD|2".
            return string.Join("\r", parts.ToArray());
        }
        #endregion
    }
}
