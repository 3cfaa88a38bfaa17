/*
 * Turns a batch of group distinguished names into group ids on the agent. HandleInstructions takes
 * the server id and a string array of names from the instruction data, resolves the registration
 * with UseAgent switched off, and calls ActiveDirectoryQueryUtility.GetGroupIdsByGroupNames. The
 * resulting ADNameValuePairResult array is returned under "__groupObject". A missing or wrongly
 * typed name list is logged and answered with a null value instead of an exception. Exceptions
 * from the lookup or the query are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
using TorveNor;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ADSearchDataTypes;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Agent.Handlers.Authentication
{
    public class GetGroupIdsByDNs : IAgentInstructionHandler
    {
        private readonly Log log = new Log("AD");
        private const string OUTPUT_PATH_DONE = "done";

        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            try
            {
                // Stays null unless the instruction has data and a usable group name array is
                // present.
                ADNameValuePairResult[] results = null;
                log.Debug("Agent running AD/LDAP Get Group by DN INSTRUCTION ID: {0}", instructions.Id);
                if (instructions.Data != null)
                {
                    string serverId = instructions.Data.Where(r => String.Compare(r.Name, "_server_id", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;
                    var server = ADServerRegistrationHolder.GetServer(serverId);
                    server.UseAgent = false;
                    // The "as string[]" cast only succeeds for a real string array. A
                    // List<string>, or an object[] that holds strings, both come back as null and
                    // take the error branch below.
                    string[] groupNames = instructions.Data.Where(r => String.Compare(r.Name, "__groupObject", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string[];

                    if (groupNames != null)
                    {
                        // Each name goes on its own line within the single debug entry; for
                        // example, three names give three lines of text.
                        log.Debug("Getting Group Ids for Group DNS {0}", String.Join("\r\n", groupNames));
                        results = ActiveDirectoryQueryUtility.GetGroupIdsByGroupNames(server, groupNames);
                    }
                    else
                    {
                        // No exception is thrown here: the caller gets a normal reply whose
                        // "__groupObject" value is null.
                        log.Error("Search Instruction sent to find groups by name, without any group names sent to the instruction.");
                    }
                }
                AgentInstructionsResult returnResults  = new AgentInstructionsResult();
                // The output reuses the "__groupObject" key that the name list came in on, but now
                // holds the result array.
                DataPair pair = new DataPair() { Name = "__groupObject", OutputValue = results };

                returnResults.Data = new DataPair[] { pair };
                
                return returnResults;
            }
            catch (Exception e)
            {
                log.Error(e);
                // Logged, then rethrown unchanged so the original stack trace survives.
                throw;
            }
        }

        public BaseActionType[] GetManualTriggerActions()
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            return actions.ToArray();
        }

        public DataDescription[] InputData
        {
            // No inputs are declared; the names and server id come only through
            // AgentInstructions.Data.
            get { return new DataDescription[0]; }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription(new DecisionsNativeType(typeof(string)), "result", true, false, false))
                };
            }
        }
    }
}
