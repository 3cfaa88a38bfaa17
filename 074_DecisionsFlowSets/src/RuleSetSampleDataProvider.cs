/*
 * Supplies flow debugging samples from stored rule set results. The list comes from the entity
 * cache and shows each result's id and name. The values for a chosen id are fetched through the
 * ORM and read from that result's start data.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Service.Debugging.Samples;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities;

using System.Linq;

namespace Decisions.FlowSets {
    public class RuleSetSampleDataProvider : ISampleDataProvider {
        public string Name => "Rule Set Data";

        public ISample[] GetSampleList(DataDefinition[] defs) {

            ISample[] samples = EntityCache<RuleSetResultData>.GetCache().AllEntities
                .Select(r => new SimpleSample(r.Id, r.EntityName, Name))
                .ToArray();

            return samples;

        }

        public DataPair[] GetSampleDataById(string id) {
            RuleSetResultData result = new ORM<RuleSetResultData>().Fetch(id, false, false);

            // Returns null when the id matches no result or the result has no start data.
            if (result != null && result.StartData != null) {
                return result.GetStartData().GetDataValues()
                    .Select(v => new DataPair(v.Key, v.Value))
                    .ToArray();
            }

            return null;
        }
    }
}
