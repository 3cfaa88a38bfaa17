/*
 * Serves rule set results for a results folder from the entity cache. Instance registers a
 * RuleSetService in ServicesHolder on first use when none is present, and then returns whatever
 * service is registered. GetAllResults validates the folder and filters the cache by folder id.
 * The latest-result and intercepted-result queries build on it, so they share its validation.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

using System;
using System.Linq;

namespace Decisions.FlowSets {

    [RegisterUser]
    [AutoRegisterService("RuleSetService", typeof(IRuleSetService))]
    public class RuleSetService : IRuleSetService {
        public static IRuleSetService Instance {
            get {
                if(ServicesHolder.ContainsService(typeof(IRuleSetService)) == false) {
                    ServicesHolder.RegisterService(typeof(IRuleSetService), new RuleSetService());
                }

                return ServicesHolder.GetService<IRuleSetService>();
            }
        }

        public RuleSetResultData[] GetAllResults(AbstractUserContext userContext, string resultFolderId) {
            // An empty or null id throws ArgumentNullException, and a folder that is not a results
            // folder throws a plain Exception.
            if(string.IsNullOrEmpty(resultFolderId)) { throw new ArgumentNullException("resultFolderId"); }

            if(!SetFoldersHelper.IsRuleSetResultsFolder(resultFolderId)) {
                throw new Exception("The provided folder must be a Flow/Rule Set folder");
            }

            var cache = EntityCache<RuleSetResultData>.GetCache().AllEntities;
            var cacheResult = cache.Where(result => result.EntityFolderID == resultFolderId);

            return cacheResult.ToArray();
        }

        public RuleSetResultData GetLatestResult(AbstractUserContext userContext, string resultFolderId) {
            // Returns the newest result by CreatedOnDate, or null when the folder holds none.
            return GetAllResults(userContext, resultFolderId).OrderByDescending(result => result.CreatedOnDate).FirstOrDefault();
        }

        public RuleSetResultData[] GetInterceptedResults(AbstractUserContext userContext, string resultFolderId) {
            return GetAllResults(userContext, resultFolderId).Where(result => result.IsInterceptedState).ToArray();
        }
    }
}
