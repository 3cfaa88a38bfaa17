/*
 * Holds one order-detail group made of six single segments (OBR, RQD, RQ1, RXO, ODS, ODT),
 * repeating NTE and DG1 segments and repeating nested OBSERVATION_ORM_O01 groups, and moves it
 * between text lines and objects. CanConsume looks at one text line to decide whether the group
 * can start there. ConsumeTextSegmentsForGroup then fills the members from a shared stack of lines
 * in a fixed order. GetER7 writes them back in that same order, separated by carriage returns.
 * Required flags come from a static map built once for the type and read by base-class helpers
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Marked DataContract, so only the DataMember properties below take part in data-contract
    /// serialization; the static map is not one of them.
    /// </summary>
    [DataContract]
    public  class ORDER_DETAIL_ORM_O01 : AbstractGroup
    {
        /// <summary>
        /// Map shared by every instance of this class. It is assigned only in the static
        /// constructor and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED. Its keys
        /// and values are whatever SetupStaticPropertyMap puts in.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Each HL7Field attribute pairs a version with a number, a repeat flag and a required
        /// flag. OBR's number changes by version (51 in v23, 45 in v231, 47 in v24 and 23 from v25
        /// on), while it stays single and required in all six.
        /// </summary>
        [DataMember]
        [PropertyClassification("51 OBR", 51)]
        [HL7Field(HL7Version.v23,  51, HL7Repeat.False, HL7Required.True,  "OBR")]
        [HL7Field(HL7Version.v231, 45, HL7Repeat.False, HL7Required.True,  "OBR")]
        [HL7Field(HL7Version.v24,  47, HL7Repeat.False, HL7Required.True,  "OBR")]
        [HL7Field(HL7Version.v25,  23, HL7Repeat.False, HL7Required.True,  "OBR")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True,  "OBR")]
        [HL7Field(HL7Version.v26,  23, HL7Repeat.False, HL7Required.True,  "OBR")]
        public OBR OBR { get; set; }

        [DataMember]
        [PropertyClassification("53 RQD", 53)]
        [HL7Field(HL7Version.v23,  53, HL7Repeat.False, HL7Required.True,  "RQD")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.True,  "RQD")]
        [HL7Field(HL7Version.v24,  49, HL7Repeat.False, HL7Required.True,  "RQD")]
        [HL7Field(HL7Version.v25,  25, HL7Repeat.False, HL7Required.True,  "RQD")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True,  "RQD")]
        [HL7Field(HL7Version.v26,  25, HL7Repeat.False, HL7Required.True,  "RQD")]
        public RQD RQD { get; set; }

        [DataMember]
        [PropertyClassification("55 RQ1", 55)]
        [HL7Field(HL7Version.v23,  55, HL7Repeat.False, HL7Required.True,  "RQ1")]
        [HL7Field(HL7Version.v231, 49, HL7Repeat.False, HL7Required.True,  "RQ1")]
        [HL7Field(HL7Version.v24,  51, HL7Repeat.False, HL7Required.True,  "RQ1")]
        [HL7Field(HL7Version.v25,  27, HL7Repeat.False, HL7Required.True,  "RQ1")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.True,  "RQ1")]
        [HL7Field(HL7Version.v26,  27, HL7Repeat.False, HL7Required.True,  "RQ1")]
        public RQ1 RQ1 { get; set; }

        [DataMember]
        [PropertyClassification("57 RXO", 57)]
        [HL7Field(HL7Version.v23,  57, HL7Repeat.False, HL7Required.True,  "RXO")]
        [HL7Field(HL7Version.v231, 57, HL7Repeat.False, HL7Required.True,  "RXO")]
        [HL7Field(HL7Version.v24,  53, HL7Repeat.False, HL7Required.True,  "RXO")]
        [HL7Field(HL7Version.v25,  29, HL7Repeat.False, HL7Required.True,  "RXO")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.True,  "RXO")]
        [HL7Field(HL7Version.v26,  29, HL7Repeat.False, HL7Required.True,  "RXO")]
        public RXO RXO { get; set; }

        [DataMember]
        [PropertyClassification("59 ODS", 59)]
        [HL7Field(HL7Version.v23,  59, HL7Repeat.False, HL7Required.True,  "ODS")]
        [HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.True,  "ODS")]
        [HL7Field(HL7Version.v24,  55, HL7Repeat.False, HL7Required.True,  "ODS")]
        [HL7Field(HL7Version.v25,  31, HL7Repeat.False, HL7Required.True,  "ODS")]
        [HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.True,  "ODS")]
        [HL7Field(HL7Version.v26,  31, HL7Repeat.False, HL7Required.True,  "ODS")]
        public ODS ODS { get; set; }

        [DataMember]
        [PropertyClassification("61 ODT", 61)]
        [HL7Field(HL7Version.v23,  61, HL7Repeat.False, HL7Required.True,  "ODT")]
        [HL7Field(HL7Version.v231, 55, HL7Repeat.False, HL7Required.True,  "ODT")]
        [HL7Field(HL7Version.v24,  57, HL7Repeat.False, HL7Required.True,  "ODT")]
        [HL7Field(HL7Version.v25,  33, HL7Repeat.False, HL7Required.True,  "ODT")]
        [HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.True,  "ODT")]
        [HL7Field(HL7Version.v26,  33, HL7Repeat.False, HL7Required.True,  "ODT")]
        public ODT ODT { get; set; }

        /// <summary>
        /// Repeating notes, optional in every listed version and stored as an array. Its numbers
        /// are lower than the other members', but parse and output order come from
        /// ConsumeTextSegmentsForGroup and GetER7, which both place it after ODT.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v23,   4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231,  4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24,   4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25,   2, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251,  2, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26,   2, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [PropertyClassification("68 DG1", 68)]
        [HL7Field(HL7Version.v23,  68, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 62, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24,  64, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25,  37, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 37, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26,  37, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        /// <summary>
        /// Nested groups rather than segments. The repeat flag is False for v231 and v24 and True
        /// elsewhere. Even so, the property is an array in every version and is filled by
        /// ProcessGroupArray.
        /// </summary>
        [DataMember]
        [PropertyClassification("69 OBSERVATION", 69)]
        [HL7Field(HL7Version.v23,  69, HL7Repeat.True,  HL7Required.False, "OBSERVATION_ORM_O01")]
        [HL7Field(HL7Version.v231, 76, HL7Repeat.False, HL7Required.False, "OBSERVATION_ORM_O01")]
        [HL7Field(HL7Version.v24,  67, HL7Repeat.False, HL7Required.False, "OBSERVATION_ORM_O01")]
        [HL7Field(HL7Version.v25,  38, HL7Repeat.True,  HL7Required.False, "OBSERVATION_ORM_O01")]
        [HL7Field(HL7Version.v251, 38, HL7Repeat.True,  HL7Required.False, "OBSERVATION_ORM_O01")]
        [HL7Field(HL7Version.v26,  38, HL7Repeat.True,  HL7Required.False, "OBSERVATION_ORM_O01")]
        public OBSERVATION_ORM_O01[] OBSERVATION { get; set; }

        /// <summary>
        /// Fills the members in a fixed order: the six single segments, then the NTE and DG1
        /// arrays, then the nested OBSERVATION groups. Every call reads from the same stack, so
        /// changing the order changes which lines each member receives. Keep this order in step
        /// with GetER7 so that writing reproduces the parsed order. The string passed to each call
        /// is the same key CanConsume gives to IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            RQD = PopSegmentParseAndCheckRequired<RQD>(availableData, options, "RQD");
            RQ1 = PopSegmentParseAndCheckRequired<RQ1>(availableData, options, "RQ1");
            RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            ODS = PopSegmentParseAndCheckRequired<ODS>(availableData, options, "ODS");
            ODT = PopSegmentParseAndCheckRequired<ODT>(availableData, options, "ODT");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            OBSERVATION = ProcessGroupArray<OBSERVATION_ORM_O01>(availableData, options, "OBSERVATION");
        }

        /// <summary>
        /// Members are tried in parse order, and the first member that either matches the line's
        /// prefix or is required for options.Version settles the answer. A required member that
        /// does not match therefore stops the search with false. For example, with OBR required, a
        /// line "RQD|..." returns false; with OBR not required, the same line falls through to the
        /// RQD test and returns true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Prefix test, ordinal and case-insensitive: "obr|1" matches, and so does any line
            // whose first three characters spell OBR.
            bool requiredMatch = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if((IsRequired("OBR", options.Version)) || requiredMatch == true)
            {
                return requiredMatch;
            }
            else
            {
                requiredMatch = availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase);
                if((IsRequired("RQD", options.Version)) || requiredMatch == true)
                {
                    return requiredMatch;
                }
                else
                {
                    requiredMatch = availableData.StartsWith("RQ1", StringComparison.OrdinalIgnoreCase);
                    if((IsRequired("RQ1", options.Version)) || requiredMatch == true)
                    {
                        return requiredMatch;
                    }
                    else
                    {
                        requiredMatch = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
                        if((IsRequired("RXO", options.Version)) || requiredMatch == true)
                        {
                            return requiredMatch;
                        }
                        else
                        {
                            requiredMatch = availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase);
                            if((IsRequired("ODS", options.Version)) || requiredMatch == true)
                            {
                                return requiredMatch;
                            }
                            else
                            {
                                requiredMatch = availableData.StartsWith("ODT", StringComparison.OrdinalIgnoreCase);
                                if((IsRequired("ODT", options.Version)) || requiredMatch == true)
                                {
                                    return requiredMatch;
                                }
                                else
                                {
                                    requiredMatch = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
                                    if((IsRequired("NTE", options.Version)) || requiredMatch == true)
                                    {
                                        return requiredMatch;
                                    }
                                    else
                                    {
                                        requiredMatch = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
                                        if((IsRequired("DG1", options.Version)) || requiredMatch == true)
                                        {
                                            return requiredMatch;
                                        }
                                        else
                                        {
                                            // The nested group has no single prefix checked here,
                                            // so a throwaway instance answers with its own
                                            // CanConsume. Its required flag is still looked up
                                            // under the key OBSERVATION in this group's map.
                                            OBSERVATION_ORM_O01 groupObj = new OBSERVATION_ORM_O01();
                                            requiredMatch = groupObj.CanConsume(availableData, options);
                                            if((IsRequired("OBSERVATION", options.Version)) || requiredMatch == true)
                                            {
                                                return requiredMatch;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when no member matched the line and none was required for the version.
            return false;
        
        }

        /// <summary>
        /// Lets base-class helpers such as IsRequired read the static map of this concrete type.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// The same name is returned by ORDER_DETAIL_ORP_O10, so this value alone does not tell the
        /// two groups apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DETAIL"; } }

        /// <summary>
        /// Runs once before the type is first used, so the map is filled before any instance calls
        /// IsRequired. The type itself is passed so the map is built for this class's declaration.
        /// </summary>
        static ORDER_DETAIL_ORM_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_ORM_O01));
        }

        /// <summary>
        /// Serializes the group back to text in parse order. Null members, and parts that come back
        /// null or empty, are left out, so no blank lines appear. With every member null, the
        /// result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();
            if(OBR != null)
            {
                string partER7 = OBR.GetER7(options);
                if(!string.IsNullOrEmpty(partER7))
                {
                    parts.Add(partER7);
                }
            }
            if(RQD != null)
            {
                string partER7 = RQD.GetER7(options);
                if(!string.IsNullOrEmpty(partER7))
                {
                    parts.Add(partER7);
                }
            }
            if(RQ1 != null)
            {
                string partER7 = RQ1.GetER7(options);
                if(!string.IsNullOrEmpty(partER7))
                {
                    parts.Add(partER7);
                }
            }
            if(RXO != null)
            {
                string partER7 = RXO.GetER7(options);
                if(!string.IsNullOrEmpty(partER7))
                {
                    parts.Add(partER7);
                }
            }
            if(ODS != null)
            {
                string partER7 = ODS.GetER7(options);
                if(!string.IsNullOrEmpty(partER7))
                {
                    parts.Add(partER7);
                }
            }
            if(ODT != null)
            {
                string partER7 = ODT.GetER7(options);
                if(!string.IsNullOrEmpty(partER7))
                {
                    parts.Add(partER7);
                }
            }
            // Arrays are written element by element; a null or zero-length array adds nothing.
            if(NTE != null && NTE.Length > 0)
            {
                for(int i = 0; i < NTE.Length; i++)
                {
                    string partER7 = NTE[i].GetER7(options);
                    if(!string.IsNullOrEmpty(partER7))
                    {
                        parts.Add(partER7);
                    }
                }
            }
            if(DG1 != null && DG1.Length > 0)
            {
                for(int i = 0; i < DG1.Length; i++)
                {
                    string partER7 = DG1[i].GetER7(options);
                    if(!string.IsNullOrEmpty(partER7))
                    {
                        parts.Add(partER7);
                    }
                }
            }
            // Each nested group returns its own already-joined text, which is added here as a
            // single part.
            if(OBSERVATION != null && OBSERVATION.Length > 0)
            {
                for(int i = 0; i < OBSERVATION.Length; i++)
                {
                    string partER7 = OBSERVATION[i].GetER7(options);
                    if(!string.IsNullOrEmpty(partER7))
                    {
                        parts.Add(partER7);
                    }
                }
            }
            // Parts are separated by a carriage return alone, with none after the last one, so an
            // OBR and an RQD give the OBR text, one CR, then the RQD text.
            return string.Join("\r", parts.ToArray());
        }
        
    }
}
