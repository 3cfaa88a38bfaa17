/*
 * Adds a new instance under an existing contract and binds it to a server, as a synchronous flow
 * step. InputData declares five string inputs, Run reads them back from the step data under the
 * same names, and OutcomeScenarios declares the two paths Run can return: Done carries the new
 * instance ID and Failed carries an error message. Four of the inputs are checked before any
 * service call. An exception inside the service calls is emailed to the sales group and returned
 * on the Failed path instead of being thrown.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Utilities;
using Decisions.ApplicationStore.Service.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.ApplicationStore.Service.AppStore
{
    [AutoRegisterStep("Add Instance To Contract", "Integration", "Instance Management")]
    [ValidationRules]
    [Writable]
    public class AddInstanceToContractStep : BaseFlowAwareStep, ISyncStep
    {
        /// <summary>
        /// InputData, Run and OutcomeScenarios all share these names, so a name changed in only one
        /// place leaves Run reading or returning a key the step does not declare.
        /// </summary>
        private const string DONE_PATH = "Done";
        private const string ERROR_PATH = "Failed";
        private const string ERROR_MESSAGE_VARIABLE = "ErrorMessage";
        private const string INSTANCE_ID_VARIABLE = "InstanceID";
        private const string CONTRACT_ID_VARIABLE = "contract_id";
        private const string INSTANCE_NAME_VARIABLE = "instance_name";
        private const string ASSIGN_TO_SERVER_VARIABLE = "instance_server_name";
        private const string DATABASE_NAME_VARIABLE = "instance_database_name";
        private const string DATABASE_SERVER_NAME_VARIABLE = "instance_database_server_name";

        [PropertyClassification("Data Values")]
        public DataDescription[] InputData
        {
            get
            {
                // The server-name input is declared like the others, but Run treats it as
                // optional.
                return new List<DataDescription>(new[]
                {
                    new DataDescription(new DecisionsNativeType(typeof(string)), CONTRACT_ID_VARIABLE),
                    new DataDescription(new DecisionsNativeType(typeof(string)), INSTANCE_NAME_VARIABLE),
                    new DataDescription(new DecisionsNativeType(typeof(string)), DATABASE_NAME_VARIABLE),
                    new DataDescription(new DecisionsNativeType(typeof(string)), DATABASE_SERVER_NAME_VARIABLE),
                    new DataDescription(new DecisionsNativeType(typeof(string)), ASSIGN_TO_SERVER_VARIABLE)
                }).ToArray();
            }
        }

        public ResultData Run(StepStartData data)
        {
            // A value that is missing or is not a string becomes null through the as cast; the
            // checks below then reject it, except for the server name.
            string instanceName = data.Data[INSTANCE_NAME_VARIABLE] as string;
            string contractID = data.Data[CONTRACT_ID_VARIABLE] as string;
            string databaseName = data.Data[DATABASE_NAME_VARIABLE] as string;
            string databaseServer = data.Data[DATABASE_SERVER_NAME_VARIABLE] as string;
            string assignToServer = data.Data[ASSIGN_TO_SERVER_VARIABLE] as string;

            // These checks sit outside the try block, so a missing value throws out of the step
            // instead of taking the Failed path, and no email is sent for it.
            if (string.IsNullOrEmpty(instanceName)) throw new Exception("InstanceName is not defined");
            if (string.IsNullOrEmpty(contractID)) throw new Exception("ContractID is not defined");
            if (string.IsNullOrEmpty(databaseName)) throw new Exception("DatabaseName is not defined");
            if (string.IsNullOrEmpty(databaseServer)) throw new Exception("DatabaseServerName is not defined");

            try
            {
                // The last argument is always passed as an empty string.
                string instanceID = InstanceService.Instance.AddInstance(UserContextHolder.GetCurrent(), contractID, instanceName, databaseName, databaseServer, string.Empty);
                // A null or empty server name binds the instance to the current server, while any
                // other value binds it to that named server; for example "SRV1" goes to
                // AssignInstanceToServer with "SRV1".
                if (string.IsNullOrEmpty(assignToServer))
                    ServerInstanceService.Instance.AssignCurrentServerToInstance(UserContextHolder.GetCurrent(), instanceID);
                else
                    ServerInstanceService.Instance.AssignInstanceToServer(UserContextHolder.GetCurrent(), assignToServer, instanceID);

                return new ResultData(DONE_PATH, new Dictionary<string, object>
                {
                    { INSTANCE_ID_VARIABLE, instanceID }
                });
            }
            catch (Exception ex)
            {
                // This runs when either the instance creation or the server assignment throws.
                // Nothing here undoes an instance that was already added, so a failed assignment
                // returns Failed after the instance exists. If this email also throws, the
                // exception leaves the step.
                NotificationHelper.SendEmailToSalesGroup("Sign-up failed", string.Format("The error occured during adding instance '{0}' to contract '{1}': \n{2}", instanceName, contractID, ex));
                return new ResultData(ERROR_PATH, new Dictionary<string, object> { { ERROR_MESSAGE_VARIABLE, ex.Message } });
            }
        }

        /// <summary>
        /// Each path here must match a name Run returns, and Done's output name must match the key
        /// in Run's dictionary.
        /// </summary>
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new[] 
                { 
                    new OutcomeScenarioData(DONE_PATH, new DataDescription(new DecisionsNativeType(typeof(string)), INSTANCE_ID_VARIABLE)),
                    new OutcomeScenarioData(ERROR_PATH, new DataDescription(new DecisionsNativeType(typeof(string)), ERROR_MESSAGE_VARIABLE))
                };
            }
        }
    }
}
