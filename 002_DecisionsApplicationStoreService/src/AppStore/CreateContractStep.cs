/*
 * Flow step that opens a new contract for a sign-up. Run reads the company, folder, account email,
 * password and names from the step's data dictionary. It builds a Contract fixed to the UserCloud
 * type and Bill payment, and hands it, with the folder, email and password, to the contract
 * service. The returned ID leaves on the Done path. Any exception after the company is read sends
 * an email to the sales group and leaves on Failed with the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Properties;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using Decisions.ApplicationStore.Service.Helpers;

namespace Decisions.ApplicationStore.Service.AppStore
{
	[WritableAttribute]
	[ValidationRules]
	[AutoRegisterStep("Create Contract", "Integration", "Instance Management")]
	public class CreateContractStep : BaseFlowAwareStep, ISyncStep
	{
		/// <summary>
		/// Run returns these path names and OutcomeScenarios declares them, so both must keep the
		/// same strings.
		/// </summary>
		const string DONE_PATH = "Done";
		const string ERROR_PATH = "Failed";
				
		const string ERROR_MESSAGE_VARIABLE = "ErrorMessage";
		/// <summary>
		/// The output key is spelled in a different case style from the snake_case input keys, so
		/// flow mappings must use this exact name.
		/// </summary>
		const string CONTRACT_ID_VARIABLE = "ContractID";		
		const string COMPANY_NAME_VARIABLE = "company_name";
		const string FOLDER_ID_VARIABLE = "folder_id";
		const string ACCOUNT_EMAIL_VARIABLE = "account_email";
		const string ACCOUNT_PASSWORD_VARIABLE = "account_password";
		const string ACCOUNT_FIRSTNAME_VARIABLE = "account_firstname";
		const string ACCOUNT_LASTNAME_VARIABLE = "account_lastname";

		[PropertyClassification("Data Values")]
		public DataDescription[] InputData
		{
			get
			{
				return new List<DataDescription> {
					new DataDescription(new DecisionsNativeType (typeof(string)), COMPANY_NAME_VARIABLE, false, false),										
					new DataDescription(new DecisionsNativeType (typeof(string)), FOLDER_ID_VARIABLE, false, false),
					new DataDescription(new DecisionsNativeType (typeof(string)), ACCOUNT_EMAIL_VARIABLE, false, false),
					new DataDescription(new DecisionsNativeType (typeof(string)), ACCOUNT_PASSWORD_VARIABLE, false, false),
					new DataDescription(new DecisionsNativeType (typeof(string)), ACCOUNT_FIRSTNAME_VARIABLE, false, false),
					new DataDescription(new DecisionsNativeType (typeof(string)), ACCOUNT_LASTNAME_VARIABLE, false, false)}.ToArray();
			}
		}
		
		public ResultData Run(StepStartData data)
		{
			// This line is read before the try so that the catch can name the company in its
			// email. A missing company key therefore throws out of the step rather than taking
			// Failed. No input is checked for empty, so null values pass straight to the service.
			var company = ((Dictionary<string, object>)data.Data)[COMPANY_NAME_VARIABLE] as String;

			try
			{
				// The folder ID is stored on the contract here and is also passed separately to
				// CreateContract below.
				var contract = new Contract
				{
					Company = company,
					FirstName = ((Dictionary<string, object>)data.Data)[ACCOUNT_FIRSTNAME_VARIABLE] as String,
					LastName = ((Dictionary<string, object>)data.Data)[ACCOUNT_LASTNAME_VARIABLE] as String,
                    Type = Contract.ContractType.UserCloud,
                    Payment = Contract.PaymentMethod.Bill,
					EnityFolderID = ((Dictionary<string, object>)data.Data)[FOLDER_ID_VARIABLE] as String
				};

				var contractID = ContractService.Instance.CreateContract(UserContextHolder.GetCurrent(),
																				 ((Dictionary<string, object>)data.Data)[FOLDER_ID_VARIABLE] as String,
																				 ((Dictionary<string, object>)data.Data)[ACCOUNT_EMAIL_VARIABLE] as String,
																				 ((Dictionary<string, object>)data.Data)[ACCOUNT_PASSWORD_VARIABLE] as String,
																				 contract);

				return new ResultData(DONE_PATH, new Dictionary<string, object> { {  CONTRACT_ID_VARIABLE, contractID } });
			}
			catch (Exception ex)
			{
				// The email carries the full exception text through ToString, while the flow only
				// gets ex.Message. A null company formats as an empty string.
				NotificationHelper.SendEmailToSalesGroup(
					"Sign-up failed",
					string.Format("The error occured during creating a new contract '{0}': \n{1}",
					              company,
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
					new OutcomeScenarioData(DONE_PATH, new DataDescription((DecisionsNativeType)typeof(string), CONTRACT_ID_VARIABLE, false, false)),
					new OutcomeScenarioData(ERROR_PATH, new DataDescription((DecisionsNativeType)typeof(string), ERROR_MESSAGE_VARIABLE, false, false))
				};
			}
		}
	}
}
