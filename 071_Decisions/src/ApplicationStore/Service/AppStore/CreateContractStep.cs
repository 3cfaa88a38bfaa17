/*
 * Creates a new contract for a sign-up and returns its ID, as a synchronous flow step. InputData
 * declares six string inputs, and Run reads them back by the same names. Run builds a Contract
 * from the company and account names and passes it to the contract service together with the
 * folder, email and password. Success takes the Done path with the new contract ID. Any exception
 * is emailed to the sales group and returned on the Failed path with its message.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Utilities;
using Decisions.ApplicationStore.Service.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.ApplicationStore.Service.AppStore
{
    [Writable]
    [ValidationRules]
    [AutoRegisterStep("Create Contract", "Integration", "Instance Management")]
    public class CreateContractStep : BaseFlowAwareStep, ISyncStep
    {
        /// <summary>
        /// InputData, Run and OutcomeScenarios share these names, and each one must match across
        /// all three.
        /// </summary>
        private const string DONE_PATH = "Done";
        private const string ERROR_PATH = "Failed";
        private const string ERROR_MESSAGE_VARIABLE = "ErrorMessage";
        private const string CONTRACT_ID_VARIABLE = "ContractID";
        private const string COMPANY_NAME_VARIABLE = "company_name";
        private const string FOLDER_ID_VARIABLE = "folder_id";
        private const string ACCOUNT_EMAIL_VARIABLE = "account_email";
        private const string ACCOUNT_PASSWORD_VARIABLE = "account_password";
        private const string ACCOUNT_FIRSTNAME_VARIABLE = "account_firstname";
        private const string ACCOUNT_LASTNAME_VARIABLE = "account_lastname";

        [PropertyClassification("Data Values")]
        public DataDescription[] InputData
        {
            get
            {
                return new List<DataDescription>(new[]
                {
                    new DataDescription(new DecisionsNativeType(typeof(string)), COMPANY_NAME_VARIABLE),
                    new DataDescription(new DecisionsNativeType(typeof(string)), FOLDER_ID_VARIABLE),
                    new DataDescription(new DecisionsNativeType(typeof(string)), ACCOUNT_EMAIL_VARIABLE),
                    new DataDescription(new DecisionsNativeType(typeof(string)), ACCOUNT_PASSWORD_VARIABLE),
                    new DataDescription(new DecisionsNativeType(typeof(string)), ACCOUNT_FIRSTNAME_VARIABLE),
                    new DataDescription(new DecisionsNativeType(typeof(string)), ACCOUNT_LASTNAME_VARIABLE),
                }).ToArray();
            }
        }

        /// <summary>
        /// Run checks no input, so a missing value reaches the contract service as null, and
        /// whatever that service throws for it is handled by the catch below.
        /// </summary>
        public ResultData Run(StepStartData data)
        {
            // This is read outside the try so the catch can name the company in the email. It may
            // be null, and string.Format writes null as empty text.
            string companyName = data.Data[COMPANY_NAME_VARIABLE] as string;

            try
            {
                // The contract type is always UserCloud. Email and password are not set on this
                // object; they go to the service as separate arguments below.
                var contract = new Contract()
                {
                    Company = companyName,
                    FirstName = data.Data[ACCOUNT_FIRSTNAME_VARIABLE] as string,
                    LastName = data.Data[ACCOUNT_LASTNAME_VARIABLE] as string,
                    Type = Contract.ContractType.UserCloud
                };

                // The ID the service returns becomes the step's only output on Done.
                string contractID = ContractService.Instance.CreateContract(
                    UserContextHolder.GetCurrent(), 
                    data.Data[FOLDER_ID_VARIABLE] as string, 
                    data.Data[ACCOUNT_EMAIL_VARIABLE] as string, 
                    data.Data[ACCOUNT_PASSWORD_VARIABLE] as string,
                    contract);

                return new ResultData(DONE_PATH, new Dictionary<string, object> 
                { 
                    { CONTRACT_ID_VARIABLE, contractID} 
                });
            }
            catch (Exception ex)
            {
                // The email holds the company name and the full exception text, not the account
                // email or password. If sending it throws, the exception leaves the step.
                NotificationHelper.SendEmailToSalesGroup("Sign-up failed", string.Format("The error occured during creating a new contract '{0}': \n{1}", companyName, ex));
                return new ResultData(ERROR_PATH, new Dictionary<string, object> { { ERROR_MESSAGE_VARIABLE, ex.Message } });
            }
        }

        /// <summary>
        /// The Done output name here must equal the dictionary key Run returns.
        /// </summary>
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new[] 
                { 
                    new OutcomeScenarioData(DONE_PATH, new DataDescription(new DecisionsNativeType(typeof(string)), CONTRACT_ID_VARIABLE)),
                    new OutcomeScenarioData(ERROR_PATH, new DataDescription(new DecisionsNativeType(typeof(string)), ERROR_MESSAGE_VARIABLE))
                };
            }
        }
    }
}
