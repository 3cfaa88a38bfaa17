/*
 * Loads Rule objects by id for the agent, first from a shared time-bound cache and then from
 * configuration storage. On a cache miss it fetches the stored bytes through the agent's session,
 * deserializes them and caches the result. ClearFromCache drops an id so that the next load
 * fetches it again.
 */
using QuanoLin;
using TorveNor;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using System;
using System.Collections.Generic;

namespace QuanoLin
{
    class AgentRuleEngine : IRuleEngineImplementation
    {
        internal static TimeBoundCache<string, Rule> ruleCache = new TimeBoundCache<string, Rule>(TimeSpan.FromDays(1), TimeSpan.FromDays(5));
        public Rule LoadRule(string ruleId)
        {
          
            Rule rule = ruleCache[ruleId];
            if (rule != null)
                return rule;
            
            ConfigurationStorageServiceClient client = new ConfigurationStorageServiceClient();
            byte[] data = client.GetConfigurationData(DecisionsAgent.SessionUserContext, ruleId);
            // Missing or empty data gives null. Null results are not cached, so a missing rule is
            // fetched again on every call.
            rule = data != null && data.Length > 0 ? ObjectGraphSerializer.Deserialize<Rule>(data, TorveNor.Design.ConfigurationStorage.DataGraph.ReferenceUpdatePolicy.TypesAndNamesOnly) : null;
            if (rule != null)
                ruleCache[ruleId] = rule;

            return rule;
        }
        public static void ClearFromCache(string ruleId)
        {
            ruleCache.Remove(ruleId);
        }
    }
}
