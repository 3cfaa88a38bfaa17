/*
 * Models the ORDER group of the OPR_O38 layout as NK1 segments, an optional PID and SPECIMEN
 * sub-groups. Reading from a shared line stack, the start test and ER7 output all use that same
 * order. The per-version required flags sit in a static map that the static constructor fills once
 * and all instances share.
 */
using System;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

using System.Collections.Generic;

namespace FenveLix
{
    [DataContract]
    public class ORDER_OPR_O38: AbstractGroup 
    {

        /// <summary>
        /// This order must match CanConsume and GetER7: NK1 first, then the single PID, then the
        /// SPECIMEN groups.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( System.Collections.Generic.Stack<String> availableData, HL7ParserOptions options ) { 
            this.NK1 =  this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1"); 
            this.PID =  this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID"); 
            SPECIMEN =  this.ProcessGroupArray<SPECIMEN_OPR_O38>(availableData, options, "SPECIMEN"); 
         } 

        /// <summary>
        /// Stops at the first member that matches the line or is required for the version. When
        /// IsRequired reports NK1 required, "PID|..." returns false from the first branch even
        /// though PID is a member, so such a group can only begin with an NK1 line; PID and
        /// SPECIMEN are reached only when NK1 is not required.
        /// </summary>
        internal override bool CanConsume( string availableData, HL7ParserOptions options ) { 
            if ( availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase) || IsRequired("NK1", options.Version) ) { 
                return availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase); 
            } 
            else if ( availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase) || IsRequired("PID", options.Version) ) { 
                return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase); 
            } 
            else if ( new SPECIMEN_OPR_O38().CanConsume(availableData, options) || IsRequired("SPECIMEN", options.Version) ) { 
                return new SPECIMEN_OPR_O38().CanConsume(availableData, options); 
            } 
            else { return false; }
         } 

        /// <summary>
        /// Per-type static map; it starts empty and is filled by the static constructor before any
        /// instance can read it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        static ORDER_OPR_O38()
        { 
            // The typeof argument must name this class, since it is the only type information the
            // setup call receives.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OPR_O38)); 
        } 

        /// <summary>
        /// Concatenates the ER7 of each present member with carriage returns between them; null
        /// members and empty output are skipped, so a group with nothing set yields an empty
        /// string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> outputSegs = new List<string>();
            if (NK1 != null)
            { 
                for (int index=0; index < this.NK1.Length; index++)
                { 
                    string nestedOutput = this.NK1[index].GetER7(options);
                    if (!string.IsNullOrEmpty(nestedOutput))
                    { 
                        outputSegs.Add(nestedOutput);
                    }
                }
            }
            // PID is a single segment, so it is written without a loop.
            if (PID != null)
            { 
                string nestedOutput = this.PID.GetER7(options);
                if (!string.IsNullOrEmpty(nestedOutput))
                { 
                    outputSegs.Add(nestedOutput);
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
            return string.Join("\r", outputSegs.ToArray());
        }

        /// <summary>
        /// NK1 is repeating and required at position 9 in all four versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 NK1", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.True, "NK1")] 
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.True, "NK1")] 
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.True, "NK1")] 
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.True, "NK1")] 
        public NK1[] NK1 { get; set; } 
        [DataMember]
        [PropertyClassification("10 PID", 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PID")] 
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PID")] 
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PID")] 
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PID")] 
        public PID PID { get; set; } 
        /// <summary>
        /// SPECIMEN is optional and repeating; its position is 11, 12, 13 and 13 across v26, v27,
        /// v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 SPECIMEN", 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "SPECIMEN_OPR_O38")] 
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "SPECIMEN_OPR_O38")] 
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "SPECIMEN_OPR_O38")] 
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "SPECIMEN_OPR_O38")] 
        public SPECIMEN_OPR_O38[] SPECIMEN { get; set; } 

    }
}
