/*
 * Flow step that creates an instance under an existing contract and binds it to a server. Run
 * reads five string inputs from the step's data dictionary and throws if any required one is
 * empty. It then calls the instance service, and passes the instance ID that call returns to the
 * server-instance service. Success leaves on the Done path carrying the new ID. An exception from
 * either service call sends an email to the sales group and leaves on the Failed path with the
 * message.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
	[WritableAttribute]
	[ValidationRules]
	[AutoRegisterStep("Add Instance To Contract", "Integration", "Instance Management")]
	public class AddInstanceToContractStep : BaseFlowAwareStep, ISyncStep
	{
		/// <summary>
		/// Run returns these path names and OutcomeScenarios declares them, so both must keep the
		/// same strings.
		/// </summary>
		const string DONE_PATH = "Done";
		const string ERROR_PATH = "Failed";

		const string ERROR_MESSAGE_VARIABLE = "ErrorMessage";
		const string INSTANCE_ID_VARIABLE = "InstanceID";
		/// <summary>
		/// InputData declares these keys and Run reads them back by the same strings, so renaming
		/// one side alone breaks the lookup.
		/// </summary>
		const string CONTRACT_ID_VARIABLE = "contract_id";
		const string INSTANCE_NAME_VARIABLE = "instance_name";
		const string ASSIGN_TO_SERVER_VARIABLE = "instance_server_name";
		const string DATABASE_NAME_VARIABLE = "instance_database_name";
		const string DATABASE_SERVER_NAME_VARIABLE = "instance_database_server_name";

		[PropertyClassification("Data Values")]
		public DataDescription[] InputData
		{
			get
			{
				return new List<DataDescription> {
					new DataDescription(new DecisionsNativeType (typeof(string)), CONTRACT_ID_VARIABLE, false, false),
					new DataDescription(new DecisionsNativeType (typeof(string)), INSTANCE_NAME_VARIABLE, false, false),
					new DataDescription(new DecisionsNativeType (typeof(string)), DATABASE_NAME_VARIABLE, false, false),
					new DataDescription(new DecisionsNativeType (typeof(string)), DATABASE_SERVER_NAME_VARIABLE, false, false),
					new DataDescription(new DecisionsNativeType (typeof(string)), ASSIGN_TO_SERVER_VARIABLE, false, false) }.ToArray();
			}
		}

		public ResultData Run(StepStartData data)
		{
			// The indexer throws if a key is absent, and `as string` yields null for a value of
			// another type. The checks below then reject null or empty values for the required
			// inputs.
			var instanceName = ((Dictionary<string, object>)data.Data)[INSTANCE_NAME_VARIABLE] as string;
			var contractId = ((Dictionary<string, object>)data.Data)[CONTRACT_ID_VARIABLE] as string;
			var databaseName = ((Dictionary<string, object>)data.Data)[DATABASE_NAME_VARIABLE] as string;
			var databaseServerName = ((Dictionary<string, object>)data.Data)[DATABASE_SERVER_NAME_VARIABLE] as string;
			var assignToServerName = ((Dictionary<string, object>)data.Data)[ASSIGN_TO_SERVER_VARIABLE] as string;

			// These checks run before the try block, so a missing value throws out of the step
			// instead of taking the Failed path, and no email goes out. The assign-to server name
			// is optional and is not checked.
			if (String.IsNullOrEmpty(instanceName))
				throw new Exception("InstanceName is not defined");
			
			if (String.IsNullOrEmpty(contractId))
				throw new Exception("ContractID is not defined");
			
			if (String.IsNullOrEmpty(databaseName))
				throw new Exception("DatabaseName is not defined");

			if (String.IsNullOrEmpty(databaseServerName))
				throw new Exception("DatabaseServerName is not defined");

			try
			{
				// The returned ID is both the input to the server assignment below and the Done
				// output.
				var instanceID = InstanceService.Instance.AddInstance(UserContextHolder.GetCurrent(), 
				                                                      contractId, instanceName, 
				                                                      databaseName, databaseServerName, false, string.Empty);

				// A null or empty server name binds the instance to the server running this step;
				// otherwise it goes to the named server. If this assignment throws, the instance
				// added above stays added and the step still reports Failed.
				if (String.IsNullOrEmpty(assignToServerName))
					ServerInstanceService.Instance.AssignCurrentServerToInstance(UserContextHolder.GetCurrent(), instanceID);
				else 
					ServerInstanceService.Instance.AssignInstanceToServer(UserContextHolder.GetCurrent(), assignToServerName, instanceID);

				return new ResultData(DONE_PATH, new Dictionary<string, object> { {  INSTANCE_ID_VARIABLE, instanceID } });
			}
			catch (Exception ex)
			{
				// Formatting ex calls its ToString, so the email carries the exception type,
				// message and stack trace, while the flow only receives ex.Message.
				Helpers.NotificationHelper.SendEmailToSalesGroup(
					"Sign-up failed",
					string.Format("The error occured during adding instance '{0}' to contract '{1}': \n{2}",
					              instanceName, contractId,
					              ex));

				return new ResultData(ERROR_PATH, new Dictionary<string, object> { { ERROR_MESSAGE_VARIABLE, ex.Message } });
			}
		}

		public override OutcomeScenarioData[] OutcomeScenarios
		{
			get
			{
				return new OutcomeScenarioData[] 
				{ 
					new OutcomeScenarioData(DONE_PATH, new DataDescription((DecisionsNativeType)typeof(string), INSTANCE_ID_VARIABLE, false, false)),
					new OutcomeScenarioData(ERROR_PATH, new DataDescription((DecisionsNativeType)typeof(string), ERROR_MESSAGE_VARIABLE, false, false))
				};
			}
		}
	}
}
