/*
 * Models a goal group whose members are defined only for v23: a GOL segment, optional repeating
 * NTE and VAR segments and at most one GOAL_ROLE_PPP_PCC child group. CanConsume tests an incoming
 * line against these members in order, ConsumeTextSegmentsForGroup pops the shared stack in the
 * same order, and GetER7 writes them back in that order joined by carriage returns. Here the role
 * is a single object read with ProcessGroup, not an array as in the variant that also has
 * observations.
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
        /// Each member has only a v23 HL7Field attribute, at positions 66, 13, 18 and 77.
        /// </summary>
        [DataContract]
        public class GOAL_PPP_PCC : AbstractGroup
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
            [HL7Field(HL7Version.v23,77, HL7Repeat.False, HL7Required.False, "GOAL_ROLE_PPP_PCC")]
            public GOAL_ROLE_PPP_PCC GOAL_ROLE { get; set; }
            
            /// <summary>
            /// Deserialize the input stack
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
            {
                					
				// Steps take from the top of the shared stack in group order, so what GOL leaves
				// on top is what the NTE step sees next.
				this.GOL = (GOL)this.PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL"); 
				// NTE and VAR may repeat, so the array form of the call is used and its result is
				// cast to the typed array.
				this.NTE = (NTE[])this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.VAR = (VAR[])this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
                // The role is a single group, so ProcessGroup is used and its result is assigned
                // without a cast.
                GOAL_ROLE = ProcessGroup<GOAL_ROLE_PPP_PCC>(availableData, options, "GOAL_ROLE"); 
				
            }
            /// <summary>
            /// If the next data item represents this object
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
                // Case-insensitive ordinal prefix test, so "gol|..." matches as well as "GOL|...".
                bool GOL_found = availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase);
 	             // If GOL is required for the version, the answer is decided here, and a line
 	             // starting with "NTE" returns false. Only when GOL is optional and absent does
 	             // the check move on.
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
                // A throwaway role instance is created only so that its own CanConsume can judge
                // the line.
                GOAL_ROLE_PPP_PCC GOAL_ROLE_temp = new GOAL_ROLE_PPP_PCC();
                bool GOAL_ROLE_found = GOAL_ROLE_temp.CanConsume(availableData, options);
 	             if (IsRequired("GOAL_ROLE", options.Version) || GOAL_ROLE_found)
				{
					return GOAL_ROLE_found;
				}
                // Reached only when all four members are optional for the version and none
                // matched.
                return false;
            }
            /// <summary>
            /// Get a collection of segment names and whether they are required
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
            {
                get
                {
                    // Hands the base class the one static map shared by every instance of this
                    // type.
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
                    // Same name as the other goal variants, so it does not identify this one.
                    return "GOAL";
                }
            }
            /// <summary>
            /// Static constructor to setup this group object map
            /// </summary>
            static GOAL_PPP_PCC()
            {
				// Runs once before first use of the type; the field initializer has already
				// created the empty dictionary passed here with this type.
				SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PPP_PCC));
			}
            
            /// <summary>
            /// Get the ER7 (pipe delimited) representation of this object.
            /// </summary>
            public override string GetER7(HL7ParserOptions options)
            {
                // Entries are collected in parse order and joined with carriage returns at the
                // end.
                List<string> encodedItems = new List<string>();
                if(this.GOL != null)
                {
                    string subItemEncoded = this.GOL.GetER7(options);
                    if(!string.IsNullOrEmpty(subItemEncoded))
                    {
                        encodedItems.Add(subItemEncoded);
                    }
                }
                // A null or empty array contributes nothing, and empty encodings are skipped so no
                // blank lines appear.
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
                // A single role group adds at most one entry, even if its encoding spans several
                // lines.
                if(GOAL_ROLE != null)
                {
                    string subItemEncoded = GOAL_ROLE.GetER7(options);
                    if(!string.IsNullOrEmpty(subItemEncoded))
                    {
                        encodedItems.Add(subItemEncoded);
                    }
                }
                // Example: "GOL|1" plus one VAR encoding "VAR|x" gives "GOL|1\rVAR|x". An
                // all-empty group gives the empty string.
                return string.Join("\r", encodedItems.ToArray());
            }
        }
}
