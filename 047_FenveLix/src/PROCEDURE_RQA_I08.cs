/*
 * Represents one procedure group as a required PR1 segment, a repeating AUTHORIZATION_RQA_I08
 * group and, for v27 only, a single AUTHORIZATION2_RQA_I08 group. Parsing first asks CanConsume
 * whether the next text line can open the group, then ConsumeTextSegmentsForGroup fills the three
 * parts in order from one shared stack. GetER7 serializes them in that same order, joined by
 * carriage returns. CanConsume walks the parts in sequence and stops at the first one that is
 * required or can start at the line. Per-version required flags live in a static map built once
 * for the type.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PROCEDURE_RQA_I08 : AbstractGroup
    {
        
        /// <summary>
        /// Created and populated by the static constructor and shared by every instance via
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// The HL7Field entries give a position and flags per version. The position changes across
        /// versions (61 for v23 to v24, 28 for v25 and v251, 29 for v26, 28 from v27 on), but PR1
        /// stays required and non-repeating in all nine.
        /// </summary>
        [DataMember]
        [PropertyClassification("61 PR1", 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v231, 61, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1 { get; set; }

        /// <summary>
        /// Repeats and is optional in every listed version. Its position is 4 in v25 and v251 and 5
        /// in the others.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 AUTHORIZATION", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        public AUTHORIZATION_RQA_I08[] AUTHORIZATION { get; set; }

        /// <summary>
        /// Declared for v27 only, as a single optional group, unlike the AUTHORIZATION array above
        /// it.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 AUTHORIZATION2", 29)]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "AUTHORIZATION2_RQA_I08")]
        public AUTHORIZATION2_RQA_I08 AUTHORIZATION2 { get; set; }

        /// <summary>
        /// All three calls share one stack, so the order PR1, AUTHORIZATION, AUTHORIZATION2 must
        /// match the group layout; reordering them would hand lines to the wrong part.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PR1 = PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
            AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I08>(availableData, options, "AUTHORIZATION");
            AUTHORIZATION2 = ProcessGroup<AUTHORIZATION2_RQA_I08>(availableData, options, "AUTHORIZATION2");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithPR1 = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
            // When PR1 is required for the version, or the line starts with PR1 in any case, only
            // PR1 decides. A required PR1 with a line "AUT|..." returns false without testing the
            // authorization groups.
            if (IsRequired("PR1", options.Version) || (startsWithPR1))
            {
                return startsWithPR1;
            }
            else
            {
                // Only reached when PR1 is optional and missing. A new AUTHORIZATION_RQA_I08
                // instance tests the line without changing this group.
                WelriFen.DataTypes.AbstractGroup authorizationEntity = new AUTHORIZATION_RQA_I08();
                bool authorizationCanConsume = authorizationEntity.CanConsume(availableData, options);
                if (IsRequired("AUTHORIZATION", options.Version) || (authorizationCanConsume))
                {
                    return authorizationCanConsume;
                }
                else
                {
                    // Checked only after AUTHORIZATION is found optional and unable to start here.
                    WelriFen.DataTypes.AbstractGroup authorization2Entity = new AUTHORIZATION2_RQA_I08();
                    bool authorization2CanConsume = authorization2Entity.CanConsume(availableData, options);
                    if (IsRequired("AUTHORIZATION2", options.Version) || (authorization2CanConsume))
                    {
                        return authorization2CanConsume;
                    }
                }
            }
            // Reached when none of the three parts is required and none can start at this line.
            return false;

        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        #region Auto-generated HL7 Entity Logic Start

        public override string HL7ENTITY_TYPE_NAME { get { return "PROCEDURE"; } }
        
        static PROCEDURE_RQA_I08()
        {
            PROCEDURE_RQA_I08.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_RQA_I08));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segmentList = new List<string>();
            if (this.PR1 != null)
            {
                string entityString = this.PR1.GetER7(options);
                if (!string.IsNullOrEmpty(entityString))
                {
                    segmentList.Add(entityString);
                }
            }
            if (this.AUTHORIZATION != null && this.AUTHORIZATION.Length > 0)
            {
                for (int i = 0; i < this.AUTHORIZATION.Length; i++)
                {
                    string arrayEntityString = this.AUTHORIZATION[i].GetER7(options);
                    if (!String.IsNullOrEmpty(arrayEntityString))
                    {
                        segmentList.Add(arrayEntityString);
                    }
                }
            }
            // Single optional group, so there is no loop. It is written after every AUTHORIZATION
            // entry, keeping the parse order.
            if (this.AUTHORIZATION2 != null)
            {
                string entityString = this.AUTHORIZATION2.GetER7(options);
                if (!string.IsNullOrEmpty(entityString))
                {
                    segmentList.Add(entityString);
                }
            }
            // Empty pieces were dropped above. For example, "PR1|1", one authorization "AUT|x" and
            // AUTHORIZATION2 "AUT|y" give "PR1|1\rAUT|x\rAUT|y", and an all-null group gives "".
            return String.Join("\r", segmentList.ToArray());
        }


        #endregion Auto-generated HL7 Entity Logic End
   }
}
