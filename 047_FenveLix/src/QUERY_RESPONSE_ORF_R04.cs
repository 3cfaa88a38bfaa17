/*
 * Models the query-response block of an ORF_R04 message as two arrays of nested groups, with
 * patient groups first and order groups after them, and converts it between a stack of ER7 lines
 * and objects. CanConsume decides from one segment line whether the block can start there.
 * ConsumeTextSegmentsForGroup then fills PATIENT and ORDER from the shared stack in that order.
 * GetER7 writes the children back out in the same order. Required flags for each version sit in a
 * static map that the static constructor prepares once, and the base class reads it through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class QUERY_RESPONSE_ORF_R04 : AbstractGroup
    {
        /// <summary>
        /// One map per class, shared by all its instances. The field initializer creates it before
        /// the static constructor runs, so it is never null when handed to SetupStaticPropertyMap.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        
        #region Segment Group Definitions
        
        /// <summary>
        /// PATIENT is marked not required in every listed version. It sits at position 8
        /// throughout, and repeats in every version except v23 and v251.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 PATIENT", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORF_R04")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORF_R04")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORF_R04")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORF_R04")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORF_R04")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORF_R04")]
        public PATIENT_ORF_R04[] PATIENT { get; set; } // isArray=True, StartsWithArray:[PID], EndsWithArray:[]
        
        /// <summary>
        ///Order Information
        ///
        ///Purpose: Defines a specific order segment group
        /// </summary>
        [DataMember]
        [PropertyClassification("16 ORDER", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "ORDER_ORF_R04")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.True, "ORDER_ORF_R04")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.True, "ORDER_ORF_R04")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "ORDER_ORF_R04")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ORDER_ORF_R04")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "ORDER_ORF_R04")]
        public ORDER_ORF_R04[] ORDER { get; set; } // isArray=True, StartsWithArray:[ORC], EndsWithArray:[]
        #endregion

        #region Parsing


        /// <summary>
        /// Both calls draw from the same stack, so the patient groups are taken before any order
        /// group is read. Swapping the calls would change which lines each array receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PATIENT = ProcessGroupArray<PATIENT_ORF_R04>(availableData, options, "PATIENT");
            this.ORDER = ProcessGroupArray<ORDER_ORF_R04>(availableData, options, "ORDER");
        }

        /// <summary>
        /// Asks a throwaway PATIENT_ORF_R04 and then a throwaway ORDER_ORF_R04 whether they accept
        /// the line. The first member that is either required for options.Version or able to parse
        /// the line settles the answer. For example, a line that no PATIENT group accepts, with
        /// PATIENT not reported required, falls through to the ORDER check.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
        
            // Try to match Group to StartsWithArray instead
            PATIENT_ORF_R04 PATIENT_Group = new PATIENT_ORF_R04();
            bool PATIENT_Group_CanParse = PATIENT_Group.CanConsume(availableData, options);
            if (this.IsRequired("PATIENT", options.Version) || PATIENT_Group_CanParse)
            { 	
                // If PATIENT is reported required but cannot parse the line, this returns false
                // without ever trying ORDER.
                return PATIENT_Group_CanParse;
            }
        
            // Try to match Group to StartsWithArray instead
            ORDER_ORF_R04 ORDER_Group = new ORDER_ORF_R04();
            bool ORDER_Group_CanParse = ORDER_Group.CanConsume(availableData, options);
            if (this.IsRequired("ORDER", options.Version) || ORDER_Group_CanParse)
            { 	
                return ORDER_Group_CanParse;
            }
        // Reached only when neither member is required and neither accepts the line.
        return false;
        }


        #endregion

        #region Abstract Method Implemenations

        /// <summary>
        /// Points the base class at this type's own static map instead of one shared across group
        /// types.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;


        public override string HL7ENTITY_TYPE_NAME { get { return "QUERY_RESPONSE"; } }

        /// <summary>
        /// Runs once per class, before first use, and passes the map together with this type.
        /// </summary>
        static QUERY_RESPONSE_ORF_R04()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESPONSE_ORF_R04));
        }
        #endregion
        
        /// <summary>
        /// Collects the ER7 text of every PATIENT group, then every ORDER group, drops empty
        /// strings, and joins them with carriage returns, the HL7 segment separator. With patient
        /// texts A and B and order text C, the result is A\rB\rC. With both arrays null or empty,
        /// it is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var lines = new List<string>();
            
            
            // This is an array to keep it as the same object type in the generated code. There are no defined segments in the entity so there is only one possible connection.
            if (this.PATIENT!= null && this.PATIENT.Length > 0)
            {
                for (var i = 0; i < this.PATIENT.Length; i++)
                {
                    var segmentString = this.PATIENT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }
            
            
            
            // This is an array to keep it as the same object type in the generated code. There are no defined segments in the entity so there is only one possible connection.
            if (this.ORDER!= null && this.ORDER.Length > 0)
            {
                for (var i = 0; i < this.ORDER.Length; i++)
                {
                    var segmentString = this.ORDER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }
            
            return string.Join("\r", lines.ToArray());
        }
    }
}
