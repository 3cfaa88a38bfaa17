/*
 * Represents one ORDER group of the OPL_O37 message layout. It reads its members from a shared
 * stack of segment lines, tells a parent whether a given line can begin the group, and writes the
 * members back out as ER7 text. Parsing, the start test and output all walk one fixed member
 * order: NK1, PATIENT, SPECIMEN, PRIOR_RESULT, FT1, CTI, BLG. That order must stay the same in all
 * three places for a parse and its output to line up. A static map holds the per-version required
 * flags; the static constructor fills it once for the type, and every instance shares it.
 */
using System;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

using System.Collections.Generic;

namespace FenveLix
{
    /// <summary>
    /// Each member is a DataMember property that also carries per-version HL7Field attributes. NK1,
    /// FT1, CTI and the three nested groups are held as arrays, and BLG is a single segment.
    /// </summary>
    [DataContract]
    public class ORDER_OPL_O37: AbstractGroup 
    {

        /// <summary>
        /// Every call below receives the same stack, so the order of these lines decides which
        /// member is offered the remaining lines first; reordering them changes which member a
        /// segment can land in.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( System.Collections.Generic.Stack<String> availableData, HL7ParserOptions options ) { 
            this.NK1 =  this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1"); 
            // PATIENT, SPECIMEN and PRIOR_RESULT are whole sub-groups, so they go through
            // ProcessGroupArray with the group type rather than a segment type; the string
            // argument matches the property name.
            PATIENT =  this.ProcessGroupArray<PATIENT_OPL_O37>(availableData, options, "PATIENT"); 
            SPECIMEN =  this.ProcessGroupArray<SPECIMEN_OPL_O37>(availableData, options, "SPECIMEN"); 
            PRIOR_RESULT =  this.ProcessGroupArray<PRIOR_RESULT_OPL_O37>(availableData, options, "PRIOR_RESULT"); 
            this.FT1 =  this.PopSegmentParseAndCheckRequiredArray<FT1>(availableData, options, "FT1"); 
            this.CTI =  this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI"); 
            // BLG is the only non-repeating member here, so it uses the single-value call and
            // fills one BLG rather than an array.
            this.BLG =  this.PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG"); 
         } 

        /// <summary>
        /// Walks the members in parse order and stops at the first one that either matches the line
        /// or is required for options.Version, and only that member decides the answer. A line can
        /// therefore start this group only if it matches a member at or before the first required
        /// one. Example: when IsRequired reports NK1 required, "PID|..." hits the first branch,
        /// fails the match and returns false, while "nk1|..." returns true because case is ignored.
        /// availableData must not be null, since StartsWith is called on it.
        /// </summary>
        internal override bool CanConsume( string availableData, HL7ParserOptions options ) { 
            // This is a prefix test only: any line whose first three characters are NK1, in any
            // case, passes, with no check of what follows.
            if ( availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase) || IsRequired("NK1", options.Version) ) { 
                return availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase); 
            } 
            else if ( new PATIENT_OPL_O37().CanConsume(availableData, options) || IsRequired("PATIENT", options.Version) ) { 
                return new PATIENT_OPL_O37().CanConsume(availableData, options); 
            } 
            else if ( new SPECIMEN_OPL_O37().CanConsume(availableData, options) || IsRequired("SPECIMEN", options.Version) ) { 
                return new SPECIMEN_OPL_O37().CanConsume(availableData, options); 
            } 
            else if ( new PRIOR_RESULT_OPL_O37().CanConsume(availableData, options) || IsRequired("PRIOR_RESULT", options.Version) ) { 
                return new PRIOR_RESULT_OPL_O37().CanConsume(availableData, options); 
            } 
            else if ( availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase) || IsRequired("FT1", options.Version) ) { 
                return availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase); 
            } 
            else if ( availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase) || IsRequired("CTI", options.Version) ) { 
                return availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase); 
            } 
            else if ( availableData.StartsWith("BLG", StringComparison.OrdinalIgnoreCase) || IsRequired("BLG", options.Version) ) { 
                return availableData.StartsWith("BLG", StringComparison.OrdinalIgnoreCase); 
            } 
            else { return false; }
         } 

        /// <summary>
        /// One map per class, shared by all instances; it starts empty and is filled by the static
        /// constructor, which runs before any instance can read it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Hands the base class this type's own map, so the required flags of the other group types
        /// are kept apart from these.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        /// <summary>
        /// The typeof argument must name this class, since it is the only type information the
        /// setup call receives.
        /// </summary>
        static ORDER_OPL_O37()
        { 
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OPL_O37)); 
        } 

        /// <summary>
        /// Asks each present member, in parse order, for its own ER7 and joins the non-empty pieces
        /// with a carriage return, the ER7 segment separator. Example: two NK1 segments and a BLG
        /// give "NK1...\rNK1...\rBLG..." with no trailing separator, and with nothing present the
        /// result is the empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> outputSegs = new List<string>();
            // A null array means the member is absent and is skipped; an empty array adds nothing
            // either.
            if (NK1 != null)
            { 
                for (int index=0; index < this.NK1.Length; index++)
                { 
                    string nestedOutput = this.NK1[index].GetER7(options);
                    // Empty output is dropped, so no blank segment or doubled separator appears in
                    // the joined text.
                    if (!string.IsNullOrEmpty(nestedOutput))
                    { 
                        outputSegs.Add(nestedOutput);
                    }
                }
            }
            // If a sub-group's text spans several segments, it is added as one entry and keeps its
            // inner separators.
            if (PATIENT != null)
            { 
                for (int index=0; index < PATIENT.Length; index++)
                { 
                    string nestedOutput = PATIENT[index].GetER7(options);
                    if (!string.IsNullOrEmpty(nestedOutput))
                    { 
                        outputSegs.Add(nestedOutput);
                    }
                }
            }
            if (SPECIMEN != null)
            { 
                for (int index=0; index < SPECIMEN.Length; index++)
                { 
                    string nestedOutput = SPECIMEN[index].GetER7(options);
                    if (!string.IsNullOrEmpty(nestedOutput))
                    { 
                        outputSegs.Add(nestedOutput);
                    }
                }
            }
            if (PRIOR_RESULT != null)
            { 
                for (int index=0; index < PRIOR_RESULT.Length; index++)
                { 
                    string nestedOutput = PRIOR_RESULT[index].GetER7(options);
                    if (!string.IsNullOrEmpty(nestedOutput))
                    { 
                        outputSegs.Add(nestedOutput);
                    }
                }
            }
            if (FT1 != null)
            { 
                for (int index=0; index < this.FT1.Length; index++)
                { 
                    string nestedOutput = this.FT1[index].GetER7(options);
                    if (!string.IsNullOrEmpty(nestedOutput))
                    { 
                        outputSegs.Add(nestedOutput);
                    }
                }
            }
            if (CTI != null)
            { 
                for (int index=0; index < this.CTI.Length; index++)
                { 
                    string nestedOutput = this.CTI[index].GetER7(options);
                    if (!string.IsNullOrEmpty(nestedOutput))
                    { 
                        outputSegs.Add(nestedOutput);
                    }
                }
            }
            // BLG is a single object, so there is no loop; it is written last, matching its place
            // in parsing.
            if (BLG != null)
            { 
                string nestedOutput = this.BLG.GetER7(options);
                if (!string.IsNullOrEmpty(nestedOutput))
                { 
                    outputSegs.Add(nestedOutput);
                }
            }
            return string.Join("\r", outputSegs.ToArray());
        }

        /// <summary>
        /// NK1 is repeating and required at position 11 in all four listed versions, which makes it
        /// the member CanConsume stops at whenever IsRequired follows these flags.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 NK1", 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.True, "NK1")] 
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.True, "NK1")] 
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.True, "NK1")] 
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.True, "NK1")] 
        public NK1[] NK1 { get; set; } 
        /// <summary>
        /// PATIENT is optional in all four versions; its repeat flag is true for v26 and v281 and
        /// false for v27 and v28, while the property stays an array for all of them.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 PATIENT", 12)]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "PATIENT_OPL_O37")] 
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PATIENT_OPL_O37")] 
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PATIENT_OPL_O37")] 
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "PATIENT_OPL_O37")] 
        public PATIENT_OPL_O37[] PATIENT { get; set; } 
        /// <summary>
        /// SPECIMEN's position moves with the version (23, 27, 28, 28), and it is required only in
        /// v27 and v281, so the required answer depends on options.Version.
        /// </summary>
        [DataMember]
        [PropertyClassification("23 SPECIMEN", 23)]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "SPECIMEN_OPL_O37")] 
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.True, "SPECIMEN_OPL_O37")] 
        [HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "SPECIMEN_OPL_O37")] 
        [HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.True, "SPECIMEN_OPL_O37")] 
        public SPECIMEN_OPL_O37[] SPECIMEN { get; set; } 
        /// <summary>
        /// PRIOR_RESULT is optional everywhere; PropertyClassification keeps the v26 position 43,
        /// while later versions use 56 or 58.
        /// </summary>
        [DataMember]
        [PropertyClassification("43 PRIOR_RESULT", 43)]
        [HL7Field(HL7Version.v26, 43, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OPL_O37")] 
        [HL7Field(HL7Version.v27, 56, HL7Repeat.False, HL7Required.False, "PRIOR_RESULT_OPL_O37")] 
        [HL7Field(HL7Version.v28, 58, HL7Repeat.False, HL7Required.False, "PRIOR_RESULT_OPL_O37")] 
        [HL7Field(HL7Version.v281, 58, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OPL_O37")] 
        public PRIOR_RESULT_OPL_O37[] PRIOR_RESULT { get; set; } 
        [DataMember]
        [PropertyClassification("65 FT1", 65)]
        [HL7Field(HL7Version.v26, 65, HL7Repeat.True, HL7Required.False, "FT1")] 
        [HL7Field(HL7Version.v27, 83, HL7Repeat.True, HL7Required.False, "FT1")] 
        [HL7Field(HL7Version.v28, 86, HL7Repeat.True, HL7Required.False, "FT1")] 
        [HL7Field(HL7Version.v281, 86, HL7Repeat.True, HL7Required.False, "FT1")] 
        public FT1[] FT1 { get; set; } 
        [DataMember]
        [PropertyClassification("66 CTI", 66)]
        [HL7Field(HL7Version.v26, 66, HL7Repeat.True, HL7Required.False, "CTI")] 
        [HL7Field(HL7Version.v27, 84, HL7Repeat.True, HL7Required.False, "CTI")] 
        [HL7Field(HL7Version.v28, 87, HL7Repeat.True, HL7Required.False, "CTI")] 
        [HL7Field(HL7Version.v281, 87, HL7Repeat.True, HL7Required.False, "CTI")] 
        public CTI[] CTI { get; set; } 
        /// <summary>
        /// BLG is the one member with repeat set to false in every version, which matches its
        /// single-object property type.
        /// </summary>
        [DataMember]
        [PropertyClassification("67 BLG", 67)]
        [HL7Field(HL7Version.v26, 67, HL7Repeat.False, HL7Required.False, "BLG")] 
        [HL7Field(HL7Version.v27, 85, HL7Repeat.False, HL7Required.False, "BLG")] 
        [HL7Field(HL7Version.v28, 88, HL7Repeat.False, HL7Required.False, "BLG")] 
        [HL7Field(HL7Version.v281, 88, HL7Repeat.False, HL7Required.False, "BLG")] 
        public BLG BLG { get; set; } 

    }
}
