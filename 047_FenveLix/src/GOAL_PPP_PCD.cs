/*
 * Models a goal group whose members are defined only for v23: a GOL segment, optional repeating
 * NTE and VAR segments and at most one GOAL_ROLE_PPP_PCD child group. The parse order in
 * ConsumeTextSegmentsForGroup, the matching order in CanConsume and the output order in GetER7 are
 * the same GOL, NTE, VAR, role sequence, and each change must keep them aligned. It has the same
 * shape as GOAL_PPP_PCC and differs only in its role group type.
 */
namespace FenveLix
{
    // Imports here
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using WelriFen;
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
        
        /// <summary>
        /// Attributes cover v23 alone, with positions 66, 13, 18 and 77 for the four members.
        /// </summary>
        [DataContract]
        public class GOAL_PPP_PCD : AbstractGroup
        {
            /// <summary>
            /// Get a collection of segment names and whether they are required
            /// </summary>
            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            
            /// <summary>
            /// GOL - HL7 definition : [66]
            /// </summary>
            [DataMember]
            [PropertyClassification("66 GOL", 66)]
            [HL7Field(HL7Version.v23,66, HL7Repeat.False, HL7Required.True, "GOL")]
            public GOL GOL { get; set; }
            
            /// <summary>
            /// NTE - HL7 definition : [13]
            /// </summary>
            [DataMember]
            [PropertyClassification("13 NTE", 13)]
            [HL7Field(HL7Version.v23,13, HL7Repeat.True, HL7Required.False, "NTE")]
            public NTE[] NTE { get; set; }
            
            /// <summary>
            /// VAR - HL7 definition : [18]
            /// </summary>
            [DataMember]
            [PropertyClassification("18 VAR", 18)]
            [HL7Field(HL7Version.v23,18, HL7Repeat.True, HL7Required.False, "VAR")]
            public VAR[] VAR { get; set; }
            
            /// <summary>
            /// GOAL_ROLE - HL7 definition : [77]
            /// </summary>
            [DataMember]
            [PropertyClassification("77 GOAL_ROLE", 77)]
            [HL7Field(HL7Version.v23,77, HL7Repeat.False, HL7Required.False, "GOAL_ROLE_PPP_PCD")]
            public GOAL_ROLE_PPP_PCD GOAL_ROLE { get; set; }
            
            /// <summary>
            /// Deserialize the input stack
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
            {
                					
				// Each step pops from the top of the same stack, so the order of these calls is
				// the order segments must appear in the input.
				this.GOL = (GOL)this.PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL"); 
				// Repeating segments use the array form of the call, and its result is cast to the
				// typed array.
				this.NTE = (NTE[])this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.VAR = (VAR[])this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
                // A single optional role group is read with ProcessGroup rather than the array
                // form.
                GOAL_ROLE = ProcessGroup<GOAL_ROLE_PPP_PCD>(availableData, options, "GOAL_ROLE"); 
				
            }
            /// <summary>
            /// If the next data item represents this object
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
                // Prefix match on the raw line, ignoring case with ordinal comparison.
                bool GOL_found = availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase);
 	             // A required member that does not match ends the search with false. An optional
 	             // member that does not match lets the check fall through to the next one.
 	             if (IsRequired("GOL", options.Version) || GOL_found)
				{
					return GOL_found;
				}
				bool NTE_found = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
 	             if (IsRequired("NTE", options.Version) || NTE_found)
				{
					return NTE_found;
				}
				bool VAR_found = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
 	             if (IsRequired("VAR", options.Version) || VAR_found)
				{
					return VAR_found;
				}
                // The role group judges the line through a fresh instance's own CanConsume.
                GOAL_ROLE_PPP_PCD GOAL_ROLE_temp = new GOAL_ROLE_PPP_PCD();
                bool GOAL_ROLE_found = GOAL_ROLE_temp.CanConsume(availableData, options);
 	             if (IsRequired("GOAL_ROLE", options.Version) || GOAL_ROLE_found)
				{
					return GOAL_ROLE_found;
				}
                // No member was required and none matched, for example a line starting with "PID".
                return false;
            }
            /// <summary>
            /// Get a collection of segment names and whether they are required
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
            {
                get
                {
                    // One static map is shared by all instances and handed to the base class on
                    // every access.
                    return SEGMENT_VERSION_REQUIRED_MAP;
                }
            }
            /// <summary>
            /// Get the business object's name
            /// </summary>
            public override string HL7ENTITY_TYPE_NAME
            {
                get
                {
                    // Same "GOAL" name as the other goal variants.
                    return "GOAL";
                }
            }
            /// <summary>
            /// Static constructor to setup this group object map
            /// </summary>
            static GOAL_PPP_PCD()
            {
				// Runs once before first use of the type, passing the already created empty
				// dictionary and this type to the base-class setup.
				SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PPP_PCD));
			}
            
            /// <summary>
            /// Get the ER7 (pipe delimited) representation of this object.
            /// </summary>
            public override string GetER7(HL7ParserOptions options)
            {
                // One entry per non-empty encoding, joined by carriage returns at the end.
                List<string> encodedItems = new List<string>();
                if(this.GOL != null)
                {
                    string subItemEncoded = this.GOL.GetER7(options);
                    if(!string.IsNullOrEmpty(subItemEncoded))
                    {
                        encodedItems.Add(subItemEncoded);
                    }
                }
                // Null or empty arrays add nothing; empty encodings are dropped to avoid blank
                // lines.
                if((this.NTE != null) && (this.NTE.Length > 0))
                {
                    for(int c = 0; (c < this.NTE.Length); c++)
                    {
                        string subItemEncoded = this.NTE[c].GetER7(options);
                        if(!string.IsNullOrEmpty(subItemEncoded))
                        {
                            encodedItems.Add(subItemEncoded);
                        }
                    }
                }
                if((this.VAR != null) && (this.VAR.Length > 0))
                {
                    for(int c = 0; (c < this.VAR.Length); c++)
                    {
                        string subItemEncoded = this.VAR[c].GetER7(options);
                        if(!string.IsNullOrEmpty(subItemEncoded))
                        {
                            encodedItems.Add(subItemEncoded);
                        }
                    }
                }
                // The role group adds at most one entry, appended after all segments.
                if(GOAL_ROLE != null)
                {
                    string subItemEncoded = GOAL_ROLE.GetER7(options);
                    if(!string.IsNullOrEmpty(subItemEncoded))
                    {
                        encodedItems.Add(subItemEncoded);
                    }
                }
                // Example: "GOL|1" and one NTE encoding "NTE|a" give "GOL|1\rNTE|a". If nothing
                // encodes, the result is the empty string.
                return string.Join("\r", encodedItems.ToArray());
            }
        }
}
