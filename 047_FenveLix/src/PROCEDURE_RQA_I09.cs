/*
 * Holds one procedure group made of a PR1 segment and a repeating AUTHORIZATION_RQA_I09 group,
 * converting it in both directions. CanConsume decides from the next line of text whether the
 * group starts there. ConsumeTextSegmentsForGroup fills PR1 and then AUTHORIZATION from the same
 * stack. GetER7 writes both out in that order with carriage-return separators. Version-dependent
 * required flags are read from a static map built once per type.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PROCEDURE_RQA_I09 : AbstractGroup
    {
        
        /// <summary>
        /// Set up by the static constructor and returned to every instance through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMember]
        [PropertyClassification("61 PR1", 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1 { get; set; }

        [DataMember]
        [PropertyClassification("5 AUTHORIZATION", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I09")]
        public AUTHORIZATION_RQA_I09[] AUTHORIZATION { get; set; }

        /// <summary>
        /// Both calls take the same stack from the caller, so PR1 is assigned first to follow the
        /// group order that GetER7 also uses.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PR1 = PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
            AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I09>(availableData, options, "AUTHORIZATION");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithPR1 = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
            // With PR1 required, only a line starting with PR1 (case ignored) returns true.
            // "PR1|3" gives true, and any other line gives false without trying AUTHORIZATION.
            if (IsRequired("PR1", options.Version) || (startsWithPR1))
            {
                return startsWithPR1;
            }
            else
            {
                // Used only when PR1 is optional and the line lacks it. A temporary
                // AUTHORIZATION_RQA_I09 decides whether it can start at this line.
                WelriFen.DataTypes.AbstractGroup authorizationEntity = new AUTHORIZATION_RQA_I09();
                bool authorizationCanConsume = authorizationEntity.CanConsume(availableData, options);
                if (IsRequired("AUTHORIZATION", options.Version) || (authorizationCanConsume))
                {
                    return authorizationCanConsume;
                }
            }
            // Neither part is required here, and neither matched the line.
            return false;

        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        #region Auto-generated HL7 Entity Logic Start

        public override string HL7ENTITY_TYPE_NAME { get { return "PROCEDURE"; } }
        
        static PROCEDURE_RQA_I09()
        {
            PROCEDURE_RQA_I09.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_RQA_I09));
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
            // Null or empty outputs are skipped, so "PR1|3" with authorizations "" and "AUT|b"
            // yields "PR1|3\rAUT|b". With nothing set, the result is an empty string.
            return String.Join("\r", segmentList.ToArray());
        }


        #endregion Auto-generated HL7 Entity Logic End
   }
}
