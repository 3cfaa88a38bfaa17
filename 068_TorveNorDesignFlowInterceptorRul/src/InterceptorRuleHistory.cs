using System;
using TorveNor.Data.ORMapper;

namespace TorveNor.Design.Flow.InterceptorRules
{
    /// <summary>
    /// That a rule (RuleId) was true for a run of an interceptor step, whose data is stored as
    /// DataId (an InterceptorRuleDataStorage), with the rule's tags at the time.
    /// </summary>
    [ORMEntity("interceptor_rule_history")]
    public class InterceptorRuleHistory : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string id;

        [ORMField]
        private string ruleId;

        [ORMField]
        private string ruleName;

        [ORMField]
        private DateTime processDate;

        [ORMField(typeof(StringArrayFieldConverter))]
        private string[] ruleAttribibutes;

        [ORMField]
        private string dataId;

        [ORMField]
        private string customShortDescription;

        [ORMField]
        private string customLongDescription;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string RuleId
        {
            get { return ruleId; }
            set { ruleId = value; }
        }

        public string RuleName
        {
            get { return ruleName; }
            set { ruleName = value; }
        }

        public DateTime ProcessDate
        {
            get { return processDate; }
            set { processDate = value; }
        }

        /// <summary>The rule's tags when it ran.</summary>
        public string[] RuleAttribibutes
        {
            get { return ruleAttribibutes; }
            set { ruleAttribibutes = value; }
        }

        /// <summary>The id of the stored data of the run.</summary>
        public string DataId
        {
            get { return dataId; }
            set { dataId = value; }
        }

        public string CustomShortDescription
        {
            get { return customShortDescription; }
            set { customShortDescription = value; }
        }

        public string CustomLongDescription
        {
            get { return customLongDescription; }
            set { customLongDescription = value; }
        }
    }
}
