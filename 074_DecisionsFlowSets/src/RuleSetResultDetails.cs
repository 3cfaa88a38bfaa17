/*
 * Holds per-rule details of a rule set run as an ORM entity keyed by detail id, with the run id
 * indexed so details can be grouped by run. Value and GetReturnType return null, so the entity
 * carries no typed return value. Its entity actions open either the rule editor or the flow
 * editor, passing the run id as sample data. RuleSetResultDetailsDataSource exposes every stored
 * detail to reports. It maps a report row back to its entity through the DetailId column, which
 * GetKeyFields also declares.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Report;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Utilities = TorveNor.Utilities;

namespace Decisions.FlowSets {

    [ORMEntity()]
    public class RuleSetResultDetails : AbstractFlowSetReturn, IPlatformEntity  {

        [ORMPrimaryKeyField()]
        private string detail_id;

        /// <summary>
        /// Stored with KeyFieldConverter and indexed because details are looked up by the run they
        /// belong to.
        /// </summary>
        [ORMField(typeof(KeyFieldConverter))]
        [WritableValue]
        [ORMFieldIndex]
        private string ruleSetRunId;

        [DataMember]
        public string RuleSetRunId {
            get { return ruleSetRunId; }
            set { ruleSetRunId = value; }
        }

        [DataMember]
        public string DetailId {
            get { return detail_id; }
            set { detail_id = value; }
        }

         #region AbstractFlowSetReturn Implementation
        public override Type GetReturnType() {
            return null;
        }

        public override object Value {
            get { return null; }
            set {}
        }
        #endregion

        /// <summary>
        /// Adds nothing beyond BaseBeforeSave.
        /// </summary>
        public override void BeforeSave() {
            this.BaseBeforeSave();
        }

        #region IEntity

        public string GetEntityShortName() {
            return Name;
        }

        public string GetEntityDescription() {
            return string.Format("Result: {0}", RuleResult);
        }

        public BaseActionType[] GetEntityActions(AbstractUserContext userContext, EntityActionType[] types) {
            List<BaseActionType> actions = new List<BaseActionType>();
            // These four rule types open the rule editor, and every other type falls through to
            // the flow editor. In both cases the run id is passed as SampleId.
            if (RuleType == RulesSetRuleType.ActionRule || RuleType == RulesSetRuleType.EvaluationRule || RuleType == RulesSetRuleType.TruthTable || RuleType == RulesSetRuleType.InterceptRule) {
                actions.Add(new EditRuleAction(this.Id) {
                    SampleId = RuleSetRunId
                });
            } else {
                actions.Add(new EditFlowAction(this.Id) {
                    SampleId = RuleSetRunId
                });
            }
            return actions.ToArray();
        }


        #endregion
    }

    [AutoRegisterReportElement("RuleSetResultDetails", "Infrastructure")]
    public class RuleSetResultDetailsDataSource : ObjectCustomDataSource<RuleSetResultDetails>, IReportFilterActionProvider, IReportFilter {
        private static ORM<RuleSetResultDetails> orm = new ORM<RuleSetResultDetails>();

        public override bool FlattenRelatedObjects => false;

        /// <summary>
        /// Fetches every detail without related parent or child objects, which matches
        /// FlattenRelatedObjects being false.
        /// </summary>
        public override object[] GetObjectsForReport() {
            return orm.Fetch(fetchChildren: false, fetchParents: false);
        }

        /// <summary>
        /// Reads the DetailId column as a string, so a missing or non-string value yields a null
        /// id.
        /// </summary>
        public EntityReportAction[] GetEntities(System.Data.DataRow data) {
            return new EntityReportAction[]{
                new EntityReportAction(typeof(RuleSetResultDetails), data["DetailId"] as string)
            };
        }
        
        public string[] GetKeyFields() {
            return new string[] { "DetailId" };
        }
    }

}
