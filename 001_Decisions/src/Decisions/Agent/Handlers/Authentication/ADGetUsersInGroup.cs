/*
 * Looks up the members of an Active Directory group for an agent instruction. It reads a server
 * id, a group object and an optional range index from the instruction's data pairs, fetches the
 * registered server and runs the group query against it directly. The outcome goes back as one
 * data pair named "__userSearchResult", which holds null when the instruction carries no data.
 * Exceptions are logged and rethrown. The remaining members describe the handler to the flow
 * designer: no manual actions, one string input and one "done" outcome.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ADSearchDataTypes;

namespace Decisions.Agent.Handlers.Authentication
{
    public class ADGetUsersInGroup : TorveNor.Design.Flow.Mapping.IDataConsumer, TorveNor.Design.Flow.Mapping.IDataProducer, TorveNor.ServiceLayer.Agent.IAgentInstructionHandler
    {
        /// <summary>
        /// Logger under the "AD" category, used for per-request debug tracing and for errors before
        /// they are rethrown.
        /// </summary>
        private readonly TorveNor.Log log = new TorveNor.Log("AD");
        /// <summary>
        /// Name of the single outcome path declared in OutcomeScenarios.
        /// </summary>
        private const string OUTPUT_PATH_DONE = "done";
        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            try
            {
                ADUserSearchResult result = null;
                log.Debug("Agent running AD/LDAP Get Users in Group {0}", instructions.Id);
                // Without data nothing is queried, so result stays null and the reply still
                // carries the "__userSearchResult" pair with a null value.
                if (instructions.Data != null)
                {
                    //Get passed in server desc
                    PortableActiveDirectoryServerRegistation registeredServer = ADServerRegistrationHolder.GetServer(instructions.Data.Where(r => String.Compare(r.Name, "_server_id", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string);

                    //Forcing this to not use Agent, as to avoid recursions.
                    registeredServer.UseAgent = false;

                    //Get group domain object
                    ActiveDirectoryMember member = instructions.Data.Where(r => String.Compare(r.Name, "__groupObject", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as ActiveDirectoryMember;
                    // Like the server id and group lookups, this matches the pair name ignoring
                    // case and takes the first match. The "as int?" cast gives null when the pair
                    // is missing or does not hold an int, and GetValueOrDefault turns that into 0,
                    // so such a request queries from index 0.
                    int? rangeIndex = instructions.Data.Where(r => String.Compare(r.Name, "__rangeIndex", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as int?;

                    //Run query on AD
                    result = ActiveDirectoryQueryUtility.GetUsersInGroup(registeredServer, member, rangeIndex.GetValueOrDefault());
                }

                //Send response back to portal
                AgentInstructionsResult r = new AgentInstructionsResult();
                // The result is always sent under this one name, whether it holds a search result
                // or null.
                DataPair p = new DataPair() { Name = "__userSearchResult", OutputValue = result };
                log.Debug("Agent retruning result {0}", result);
                r.Data = new DataPair[] { p };
                return r;
            }
            catch (Exception ex)
            {
                // Rethrowing with a bare throw keeps the original exception and stack trace for
                // whoever invoked the handler.
                log.Error(ex);
                throw;
            }
        }

        #region IAgentInstructionHandler Members

        /// <summary>
        /// This handler offers no manual trigger actions, so an empty array is returned.
        /// </summary>
        public  BaseActionType[] GetManualTriggerActions()
        {
            List<BaseActionType> result = new List<BaseActionType>();

            return result.ToArray();
        }

        #endregion

        #region IDataConsumer Members

        /// <summary>
        /// Declares one string input named "test" to the designer; HandleInstructions reads its
        /// values from instructions.Data instead of from this description.
        /// </summary>
        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[]
				{
                    new DataDescription(new DecisionsNativeType(typeof(string)), "test")
				};
            }
        }

        #endregion

        #region IDataProducer Members

        /// <summary>
        /// One outcome, "done", carrying a single string described as "result".
        /// </summary>
        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[]
				{
					new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription[]  { new DataDescription(new DecisionsNativeType(typeof(string)), "result", true ) } )
				};
            }
        }

        #endregion
    }
}
