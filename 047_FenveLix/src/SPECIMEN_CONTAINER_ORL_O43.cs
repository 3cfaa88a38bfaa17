/*
 * Holds one SAC segment followed by optional, repeating ORDER_ORL_O43 groups, with attributes
 * given for HL7 v281 only. ConsumeTextSegmentsForGroup pops the SAC line and then the ORDER groups
 * from the shared stack. CanConsume tests a line in that same order, and GetER7 rebuilds the text
 * from the members in that order.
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
    public class SPECIMEN_CONTAINER_ORL_O43 : AbstractGroup
    {
        /// <summary>
        /// One table per class, filled by the static constructor and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// v281 is the only version with an HL7Field here: position 20, single and required.
        /// </summary>
        [DataMember()]
        [PropertyClassification("20 SAC", 20)]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC
        {
            get;
            set;
        }

        /// <summary>
        /// v281 only: position 21, repeating and not required.
        /// </summary>
        [DataMember()]
        [PropertyClassification("21 ORDER", 21)]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O43")]
        public ORDER_ORL_O43[] ORDER
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Order matters, because both calls take lines from the top of one stack.
            this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            this.ORDER = this.ProcessGroupArray<ORDER_ORL_O43>(availableData, options, "ORDER");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canParse;
            canParse = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
            // IsRequired is always evaluated because of the single |. If SAC is required, or the
            // line starts with SAC in any letter case, that prefix test is the whole answer.
            if (this.IsRequired("SAC", options.Version) | canParse)
            {
                return canParse;
            }
            else
            {
                ORDER_ORL_O43 segment;
                // The throwaway group is built only to run its CanConsume on the line.
                segment = new ORDER_ORL_O43();
                canParse = segment.CanConsume(availableData, options);
                if (this.IsRequired("ORDER", options.Version) | canParse)
                {
                    return canParse;
                }
            }
            // Reached only when both members are optional and neither matches the line.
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

        static SPECIMEN_CONTAINER_ORL_O43()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_CONTAINER_ORL_O43));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> statements;
            statements = new List<string>();
            // Members that are null, and texts that come back empty, are left out. An ORDER array
            // of two groups yielding "A" and "B" after SAC text "S" joins to "S\rA\rB".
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
