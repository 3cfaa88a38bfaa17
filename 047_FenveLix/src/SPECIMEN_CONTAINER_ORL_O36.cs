/*
 * Holds one SAC segment followed by optional, repeating ORDER_ORL_O36 groups. CanConsume checks
 * the next text line against SAC first and then against a probe ORDER group.
 * ConsumeTextSegmentsForGroup takes lines from the shared stack in that same order, and GetER7
 * joins the members' texts with carriage returns. The per-version required flags sit in one static
 * table that the static constructor prepares for this type.
 */
namespace FenveLix
{
    using WelriFen;
    using WelriFen.DataTypes;
    using TorveNor;
    using TorveNor.Design.Properties;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContractAttribute()]
    public class SPECIMEN_CONTAINER_ORL_O36 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances; the base class reaches it only through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// SAC is required and single in all six listed versions. Its position is 13 in v25 and
        /// v251, 14 in v26, 18 in v27 and 19 in v28 and v281.
        /// </summary>
        [DataMember()]
        [PropertyClassification("13 SAC", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC
        {
            get;
            set;
        }

        /// <summary>
        /// Marked not required in every listed version, so a group with SAC and no ORDER is valid
        /// here.
        /// </summary>
        [DataMember()]
        [PropertyClassification("14 ORDER", 14)]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O36")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O36")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O36")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O36")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O36")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O36")]
        public ORDER_ORL_O36[] ORDER
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The calls follow the member order, because each pop consumes lines from the top of
            // the same stack.
            this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            this.ORDER = this.ProcessGroupArray<ORDER_ORL_O36>(availableData, options, "ORDER");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canParse;
            canParse = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
            // Because | does not short-circuit, IsRequired runs on every call. A required SAC ends
            // the check here: the answer is true only if the line starts with "SAC" in any letter
            // case.
            if (this.IsRequired("SAC", options.Version) | canParse)
            {
                return canParse;
            }
            else
            {
                ORDER_ORL_O36 segment;
                // A fresh ORDER group serves only as a probe for its own opening test and is not
                // stored.
                segment = new ORDER_ORL_O36();
                canParse = segment.CanConsume(availableData, options);
                // ORDER is optional in every listed version, so this branch returns true only when
                // the probe accepts the line. Otherwise control falls through to false.
                if (this.IsRequired("ORDER", options.Version) | canParse)
                {
                    return canParse;
                }
            }
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "SPECIMEN_CONTAINER";
            }
        }

        /// <summary>
        /// Runs once, before the first use of the type, so every later IsRequired lookup finds the
        /// table prepared for this class.
        /// </summary>
        static SPECIMEN_CONTAINER_ORL_O36()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_CONTAINER_ORL_O36));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> statements;
            statements = new List<string>();
            // A null SAC is skipped. Each ORDER group's text is added in array order, and empty
            // texts are left out before the join with "\r".
            if ((this.SAC != null))
            {
                string sacText;
                sacText = this.SAC.GetER7(options);
                if (!string.IsNullOrEmpty(sacText))
                {
                    statements.Add(sacText);
                }
            }
            if (((this.ORDER != null) && (this.ORDER.Length > 0)))
            {
                int orderIndex;
                for (orderIndex = 0; (orderIndex < this.ORDER.Length); orderIndex++)
                {
                    string orderText;
                    orderText = this.ORDER[orderIndex].GetER7(options);
                    if (!string.IsNullOrEmpty(orderText))
                    {
                        statements.Add(orderText);
                    }
                }
            }
            return string.Join("\r", statements.ToArray());
        }
    }
}
