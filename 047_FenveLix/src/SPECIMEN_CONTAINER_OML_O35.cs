/*
 * Holds one SAC segment followed by any number of ORDER_OML_O35 groups. CanConsume decides whether
 * a text line can open this group, ConsumeTextSegmentsForGroup fills the members from a shared
 * stack of lines, and GetER7 writes them back in the same order. One static table of per-version
 * required flags is shared by every instance; the static constructor sets it up before any
 * instance exists.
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
    public class SPECIMEN_CONTAINER_OML_O35 : AbstractGroup
    {
        /// <summary>
        /// The field initializer runs before the static constructor body, so this empty dictionary
        /// already exists when it is handed to SetupStaticPropertyMap.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// Each HL7Field gives one HL7 version its position, repeat flag and required flag; SAC is
        /// single and required in all six listed versions, and only its position moves, from 25 up
        /// to 32.
        /// </summary>
        [DataMember()]
        [PropertyClassification("25 SAC", 25)]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC
        {
            get;
            set;
        }

        /// <summary>
        /// An array because the group repeats; it is marked required in every listed version except
        /// v27.
        /// </summary>
        [DataMember()]
        [PropertyClassification("26 ORDER", 26)]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.True, "ORDER_OML_O35")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.True, "ORDER_OML_O35")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.True, "ORDER_OML_O35")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "ORDER_OML_O35")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.True, "ORDER_OML_O35")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.True, "ORDER_OML_O35")]
        public ORDER_OML_O35[] ORDER
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // SAC is popped first because the stack's top is the next unread line, and the ORDER
            // groups follow it in the text.
            this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            this.ORDER = this.ProcessGroupArray<ORDER_OML_O35>(availableData, options, "ORDER");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The prefix test ignores letter case and checks only the first three characters.
            bool canParse;
            canParse = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
            // The single | evaluates IsRequired even when the prefix matched. When SAC is required
            // for this version, the prefix alone decides: a line such as "ORC|1" gives false. The
            // ORDER check runs only when SAC is optional and the line does not start with SAC.
            if (this.IsRequired("SAC", options.Version) | canParse)
            {
                return canParse;
            }
            else
            {
                ORDER_OML_O35 segment;
                // This instance exists only to be asked whether an ORDER group can open on this
                // line, and it is then dropped.
                segment = new ORDER_OML_O35();
                canParse = segment.CanConsume(availableData, options);
                if (this.IsRequired("ORDER", options.Version) | canParse)
                {
                    return canParse;
                }
            }
            // Reached only when neither member is required and neither can open on this line.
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

        static SPECIMEN_CONTAINER_OML_O35()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_CONTAINER_OML_O35));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> statements;
            statements = new List<string>();
            // Null members and empty texts are skipped so no blank lines appear. For example, SAC
            // text "SAC|1" and two ORDER texts "X" and "" give "SAC|1\rX". With nothing set, the
            // result is an empty string.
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
