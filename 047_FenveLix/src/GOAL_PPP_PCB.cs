/*
 * Models one goal group of a message: a GOL segment, optional repeating NTE and VAR segments, then
 * repeating GOAL_ROLE and GOAL_OBSERVATION child groups, with attributes giving each member's
 * position for each version. Parsing happens in two steps. A caller asks CanConsume whether the
 * next raw segment line can start this group, and ConsumeTextSegmentsForGroup then pops lines off
 * the shared stack in the fixed order GOL, NTE, VAR, roles, observations. GetER7 writes the
 * members back in that same order, so all three methods must change together when a member is
 * added or moved.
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
        /// The same member has a different position in each version: GOL is 66 for v23 to v24, 29
        /// for v25 and v251, 30 for v26 and v27, and 31 for v28 and v281. Moving or adding a member
        /// therefore means editing each of its nine version attributes.
        /// </summary>
        [DataContract]
        public class GOAL_PPP_PCB : AbstractGroup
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
            [HL7Field(HL7Version.v231,66, HL7Repeat.False, HL7Required.True, "GOL")]
            [HL7Field(HL7Version.v24,66, HL7Repeat.False, HL7Required.True, "GOL")]
            [HL7Field(HL7Version.v25,29, HL7Repeat.False, HL7Required.True, "GOL")]
            [HL7Field(HL7Version.v251,29, HL7Repeat.False, HL7Required.True, "GOL")]
            [HL7Field(HL7Version.v26,30, HL7Repeat.False, HL7Required.True, "GOL")]
            [HL7Field(HL7Version.v27,30, HL7Repeat.False, HL7Required.True, "GOL")]
            [HL7Field(HL7Version.v28,31, HL7Repeat.False, HL7Required.True, "GOL")]
            [HL7Field(HL7Version.v281,31, HL7Repeat.False, HL7Required.True, "GOL")]
            public GOL GOL { get; set; }
            
            /// <summary>
            /// NTE - HL7 definition : [13]
            /// </summary>
            [DataMember]
            [PropertyClassification("13 NTE", 13)]
            [HL7Field(HL7Version.v23,13, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v231,13, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v24,13, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v25,10, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v251,10, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v26,11, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v27,11, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v28,11, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v281,11, HL7Repeat.True, HL7Required.False, "NTE")]
            public NTE[] NTE { get; set; }
            
            /// <summary>
            /// VAR - HL7 definition : [18]
            /// </summary>
            [DataMember]
            [PropertyClassification("18 VAR", 18)]
            [HL7Field(HL7Version.v23,18, HL7Repeat.True, HL7Required.False, "VAR")]
            [HL7Field(HL7Version.v231,18, HL7Repeat.True, HL7Required.False, "VAR")]
            [HL7Field(HL7Version.v24,18, HL7Repeat.True, HL7Required.False, "VAR")]
            [HL7Field(HL7Version.v25,11, HL7Repeat.True, HL7Required.False, "VAR")]
            [HL7Field(HL7Version.v251,11, HL7Repeat.True, HL7Required.False, "VAR")]
            [HL7Field(HL7Version.v26,12, HL7Repeat.True, HL7Required.False, "VAR")]
            [HL7Field(HL7Version.v27,12, HL7Repeat.True, HL7Required.False, "VAR")]
            [HL7Field(HL7Version.v28,12, HL7Repeat.True, HL7Required.False, "VAR")]
            [HL7Field(HL7Version.v281,12, HL7Repeat.True, HL7Required.False, "VAR")]
            public VAR[] VAR { get; set; }
            
            /// <summary>
            /// GOAL_ROLE - HL7 definition : [77]
            /// </summary>
            [DataMember]
            [PropertyClassification("77 GOAL_ROLE", 77)]
            [HL7Field(HL7Version.v23,77, HL7Repeat.False, HL7Required.False, "GOAL_ROLE_PPP_PCB")]
            [HL7Field(HL7Version.v231,77, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPP_PCB")]
            [HL7Field(HL7Version.v24,77, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPP_PCB")]
            [HL7Field(HL7Version.v25,32, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPP_PCB")]
            [HL7Field(HL7Version.v251,32, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPP_PCB")]
            [HL7Field(HL7Version.v26,33, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPP_PCB")]
            [HL7Field(HL7Version.v27,33, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPP_PCB")]
            [HL7Field(HL7Version.v28,34, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPP_PCB")]
            [HL7Field(HL7Version.v281,34, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPP_PCB")]
            public GOAL_ROLE_PPP_PCB[] GOAL_ROLE { get; set; }
            
            /// <summary>
            /// GOAL_OBSERVATION - HL7 definition : [87]
            /// </summary>
            [DataMember]
            [PropertyClassification("87 GOAL_OBSERVATION", 87)]
            [HL7Field(HL7Version.v23,87, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
            [HL7Field(HL7Version.v231,87, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
            [HL7Field(HL7Version.v24,87, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
            [HL7Field(HL7Version.v25,36, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
            [HL7Field(HL7Version.v251,36, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
            [HL7Field(HL7Version.v26,37, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
            [HL7Field(HL7Version.v27,37, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
            [HL7Field(HL7Version.v28,38, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
            [HL7Field(HL7Version.v281,38, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPP_PCB")]
            public GOAL_OBSERVATION_PPP_PCB[] GOAL_OBSERVATION { get; set; }
            
            /// <summary>
            /// Deserialize the input stack
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
            {
                					
				// Each call takes from the top of the shared stack, and the top is the next unread
				// segment line, so whatever one step leaves on top is what the next step sees; the
				// cast narrows the base-class result to GOL.
				this.GOL = (GOL)this.PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL"); 
				// NTE and VAR can repeat, so the array form of the call is used and its result is
				// cast to the typed array.
				this.NTE = (NTE[])this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.VAR = (VAR[])this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
                // Child groups go through ProcessGroupArray with the element type, so role groups
                // are built from the same stack only after the three segment steps have run.
                this.GOAL_ROLE = ProcessGroupArray<GOAL_ROLE_PPP_PCB>(availableData, options, "GOAL_ROLE"); 
                // Observations are read last, matching their last place in CanConsume and GetER7.
                this.GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPP_PCB>(availableData, options, "GOAL_OBSERVATION"); 
				
            }
            /// <summary>
            /// If the next data item represents this object
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
                // Prefix test on the raw line using ordinal comparison that ignores case, so both
                // "GOL|..." and "gol|..." match.
                bool GOL_found = availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase);
 	             // Every member uses this rule: if the member is required for the parser's
 	             // version, or the line matches it, the answer is whether it matched, and later
 	             // members are not tried. Example: if GOL is required and the line starts with
 	             // "NTE", the result is false even though NTE belongs to the group. If GOL is
 	             // optional, the check falls through to NTE and returns true.
 	             if (IsRequired("GOL", options.Version) || GOL_found)
				{
					return GOL_found;
				}
				// Reached only when GOL is optional for this version and the line does not start
				// with GOL.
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
                // A child group decides for itself through its own CanConsume, so a throwaway
                // instance is created only to ask that question.
                GOAL_ROLE_PPP_PCB GOAL_ROLE_temp = new GOAL_ROLE_PPP_PCB();
                bool GOAL_ROLE_found = GOAL_ROLE_temp.CanConsume(availableData, options);
 	             // Same rule as for segments: a required role group that does not match stops the
 	             // search with false, before observations are tried.
 	             if (IsRequired("GOAL_ROLE", options.Version) || GOAL_ROLE_found)
				{
					return GOAL_ROLE_found;
				}
                GOAL_OBSERVATION_PPP_PCB GOAL_OBSERVATION_temp = new GOAL_OBSERVATION_PPP_PCB();
                bool GOAL_OBSERVATION_found = GOAL_OBSERVATION_temp.CanConsume(availableData, options);
 	             if (IsRequired("GOAL_OBSERVATION", options.Version) || GOAL_OBSERVATION_found)
				{
					return GOAL_OBSERVATION_found;
				}
                // Every member was optional and none matched, for example a line starting with
                // "OBX" when nothing is required.
                return false;
            }
            /// <summary>
            /// Get a collection of segment names and whether they are required
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
            {
                get
                {
                    // Returns the one static dictionary shared by all GOAL_PPP_PCB instances, so
                    // the base class sees the map that was handed over in the static constructor,
                    // not a per-instance copy.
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
                    // The other goal group variants return the same "GOAL", so this name alone
                    // does not tell them apart.
                    return "GOAL";
                }
            }
            /// <summary>
            /// Static constructor to setup this group object map
            /// </summary>
            static GOAL_PPP_PCB()
            {
				// Runs once, before the first instance is created or any static member is used.
				// The field initializer has already created the empty dictionary, which is passed
				// here together with this type to the base-class setup.
				SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PPP_PCB));
			}
            
            /// <summary>
            /// Get the ER7 (pipe delimited) representation of this object.
            /// </summary>
            public override string GetER7(HL7ParserOptions options)
            {
                // Each non-empty encoding of a segment or child group becomes one entry, and the
                // entries are joined with carriage returns at the end.
                List<string> encodedItems = new List<string>();
                // A missing GOL is skipped rather than reported, so a group without one still
                // encodes.
                if(this.GOL != null)
                {
                    string subItemEncoded = this.GOL.GetER7(options);
                    // Empty encodings are dropped so the output has no blank lines between
                    // segments.
                    if(!string.IsNullOrEmpty(subItemEncoded))
                    {
                        encodedItems.Add(subItemEncoded);
                    }
                }
                // A null or zero-length array adds nothing; elements are written in their array
                // order.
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
                // Same pattern as NTE, placed after it to keep the parse order.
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
                // Each role group's encoding is added as one whole entry, whatever lines it
                // contains.
                if((GOAL_ROLE != null) && (GOAL_ROLE.Length > 0))
                {
                    for(int c = 0; (c < GOAL_ROLE.Length); c++)
                    {
                        string subItemEncoded = GOAL_ROLE[c].GetER7(options);
                        if(!string.IsNullOrEmpty(subItemEncoded))
                        {
                            encodedItems.Add(subItemEncoded);
                        }
                    }
                }
                // Observation groups come last, after all role groups.
                if((GOAL_OBSERVATION != null) && (GOAL_OBSERVATION.Length > 0))
                {
                    for(int c = 0; (c < GOAL_OBSERVATION.Length); c++)
                    {
                        string subItemEncoded = GOAL_OBSERVATION[c].GetER7(options);
                        if(!string.IsNullOrEmpty(subItemEncoded))
                        {
                            encodedItems.Add(subItemEncoded);
                        }
                    }
                }
                // Example: a GOL encoding "GOL|1", two NTE encodings "NTE|a" and "NTE|b", and no
                // VAR or child groups give "GOL|1\rNTE|a\rNTE|b" with no trailing separator. If
                // every member is null or empty, the result is the empty string.
                return string.Join("\r", encodedItems.ToArray());
            }
        }
}
