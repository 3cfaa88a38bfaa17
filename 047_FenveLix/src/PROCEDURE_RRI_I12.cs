/*
 * Models a procedure group as a required PR1 segment followed by up to three repeating groups:
 * AUTHORIZATION, AUTHORIZATION_CONTACT and AUTHORIZATION_CONTACT2, whose HL7Field entries cover
 * different version sets. CanConsume walks these four parts in order against the next text line
 * and stops at the first that is required or can begin there. ConsumeTextSegmentsForGroup fills
 * them in the same order from one shared stack. GetER7 writes them out in that order, joined by
 * carriage returns. Per-version required flags come from a static map built once for the type.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PROCEDURE_RRI_I12 : AbstractGroup
    {
        
        /// <summary>
        /// Filled once by the static constructor and shared by all instances through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// PR1 is required and single in all nine listed versions, though its position varies: 43
        /// up to v24, 20 for v25 and v251, 21 for v26, and 20 from v27 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("43 PR1", 43)]
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v231, 43, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1 { get; set; }

        /// <summary>
        /// Its HL7Field entry covers only v23, while the contact groups below are declared for the
        /// later versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 AUTHORIZATION", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RRI_I12")]
        public AUTHORIZATION_RRI_I12[] AUTHORIZATION { get; set; }

        /// <summary>
        /// Declared for v231 through v27. Its position is 8, then 5 for v25 and v251, then 6 for
        /// v26 and v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 AUTHORIZATION_CONTACT", 8)]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_RRI_I12")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_RRI_I12")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_RRI_I12")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_RRI_I12")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_RRI_I12")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_RRI_I12")]
        public AUTHORIZATION_CONTACT_RRI_I12[] AUTHORIZATION_CONTACT { get; set; }

        /// <summary>
        /// Declared for v27, v28 and v281. In v27 it sits alongside AUTHORIZATION_CONTACT at
        /// position 21, while in v28 and v281 it takes position 6.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 AUTHORIZATION_CONTACT2", 21)]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT2_RRI_I12")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT2_RRI_I12")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT2_RRI_I12")]
        public AUTHORIZATION_CONTACT2_RRI_I12[] AUTHORIZATION_CONTACT2 { get; set; }

        /// <summary>
        /// All four calls share one stack, so the order PR1, AUTHORIZATION, AUTHORIZATION_CONTACT,
        /// AUTHORIZATION_CONTACT2 must follow the group layout. Swapping two lines would give a
        /// later group's lines to an earlier part.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PR1 = PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
            AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RRI_I12>(availableData, options, "AUTHORIZATION");
            AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_RRI_I12>(availableData, options, "AUTHORIZATION_CONTACT");
            AUTHORIZATION_CONTACT2 = ProcessGroupArray<AUTHORIZATION_CONTACT2_RRI_I12>(availableData, options, "AUTHORIZATION_CONTACT2");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithPR1 = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
            // A required PR1 or a line beginning with PR1 (case ignored) ends the check at PR1.
            // With PR1 required, "AUT|..." returns false without testing any authorization group.
            if (IsRequired("PR1", options.Version) || (startsWithPR1))
            {
                return startsWithPR1;
            }
            else
            {
                // Each deeper level is reached only when every part before it is optional and
                // could not start at this line. A new instance tests the line each time without
                // changing this group.
                WelriFen.DataTypes.AbstractGroup authorizationEntity = new AUTHORIZATION_RRI_I12();
                bool authorizationCanConsume = authorizationEntity.CanConsume(availableData, options);
                if (IsRequired("AUTHORIZATION", options.Version) || (authorizationCanConsume))
                {
                    return authorizationCanConsume;
                }
                else
                {
                    // Tested only after AUTHORIZATION proved optional and unable to start here.
                    WelriFen.DataTypes.AbstractGroup contactEntity = new AUTHORIZATION_CONTACT_RRI_I12();
                    bool contactCanConsume = contactEntity.CanConsume(availableData, options);
                    if (IsRequired("AUTHORIZATION_CONTACT", options.Version) || (contactCanConsume))
                    {
                        return contactCanConsume;
                    }
                    else
                    {
                        // The last candidate, reached only when PR1, AUTHORIZATION and
                        // AUTHORIZATION_CONTACT all declined the line.
                        WelriFen.DataTypes.AbstractGroup contact2Entity = new AUTHORIZATION_CONTACT2_RRI_I12();
                        bool contact2CanConsume = contact2Entity.CanConsume(availableData, options);
                        if (IsRequired("AUTHORIZATION_CONTACT2", options.Version) || (contact2CanConsume))
                        {
                            return contact2CanConsume;
                        }
                    }
                }
            }
            // None of the four parts is required, and none matched the line.
            return false;

        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        #region Auto-generated HL7 Entity Logic Start

        public override string HL7ENTITY_TYPE_NAME { get { return "PROCEDURE"; } }
        
        static PROCEDURE_RRI_I12()
        {
            PROCEDURE_RRI_I12.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_RRI_I12));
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
            // Each array is written only after the previous one, and empty strings are skipped, so
            // the output keeps the parse order without blank lines.
            if (this.AUTHORIZATION_CONTACT != null && this.AUTHORIZATION_CONTACT.Length > 0)
            {
                for (int i = 0; i < this.AUTHORIZATION_CONTACT.Length; i++)
                {
                    string arrayEntityString = this.AUTHORIZATION_CONTACT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(arrayEntityString))
                    {
                        segmentList.Add(arrayEntityString);
                    }
                }
            }
            if (this.AUTHORIZATION_CONTACT2 != null && this.AUTHORIZATION_CONTACT2.Length > 0)
            {
                for (int i = 0; i < this.AUTHORIZATION_CONTACT2.Length; i++)
                {
                    string arrayEntityString = this.AUTHORIZATION_CONTACT2[i].GetER7(options);
                    if (!String.IsNullOrEmpty(arrayEntityString))
                    {
                        segmentList.Add(arrayEntityString);
                    }
                }
            }
            // For example, PR1 "PR1|1", no AUTHORIZATION, one contact "CTD|a" and one contact2
            // "CTD|b" give "PR1|1\rCTD|a\rCTD|b". If every part is null, the result is "".
            return String.Join("\r", segmentList.ToArray());
        }


        #endregion Auto-generated HL7 Entity Logic End
   }
}
