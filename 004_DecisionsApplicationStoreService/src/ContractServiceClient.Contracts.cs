/*
 * Calls the remote contract service synchronously over WCF and returns its result. Each public
 * method picks a binding and address, builds a fresh client, and starts the Begin call. It then
 * blocks on the matching End call. It logs and profiles the call and hands the client to
 * CloseClient whether the call succeeds or fails.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ContractServiceClient 
    {
        /// <summary>
        /// Shared by both methods. Every entry, error and elapsed-time message is written through
        /// it.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("ContractServiceClient");

        public virtual System.String CreateContract(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String parentFolderId,System.String accountEmail,System.String accountPassword,Decisions.ApplicationStore.Service.AppStore.Contract contract)
        {
            var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateContract");
			
            // A Binding set on this instance takes precedence, and the factory-wide binding is
            // used only when it is null.
            System.ServiceModel.Channels.Binding _binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			// The ?? binds looser than +, so a set Url is used unchanged. Otherwise the result is
			// the factory BaseUrl followed by "ContractService", e.g. "X/" becomes
			// "X/ContractService".
			string _url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            // A new client is built per call and never reused across calls.
            IContractService _client = new ContractServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var sw = DateTime.Now;
            try
            {
                this.log.LogDebug(null,"[CLIENT] [CreateContract] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCall);
                // Null callback and state: the End call below waits for the result, so the method
                // returns only after the service answers.
                System.IAsyncResult _result = _client.BeginCreateContract(userContext, parentFolderId, accountEmail, accountPassword, contract,null,null);
                return _client.EndCreateContract(_result);
            } catch (Exception ex) {
				this.log.LogError(null,ex, "[CLIENT] [CreateContract] error calling");
                // The bare throw rethrows the original exception with its stack after logging.
                throw;
            } finally {
				// Elapsed seconds are rounded to two places, e.g. 1.2345 s logs as "1.23s".
				this.log.LogDebug(null,"[CLIENT] [CreateContract] [END] : " + Math.Round((DateTime.Now - sw).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apiCall);
                CloseClient(_client);
            }
        }
        
        public virtual Decisions.ApplicationStore.Service.AppStore.Contract GetContractByCompany(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,System.String company)
        {
            var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetContractByCompany");
			
            System.ServiceModel.Channels.Binding _binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string _url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
            // Same binding, address and client setup as CreateContract.
            IContractService _client = new ContractServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            var sw = DateTime.Now;
            try
            {
                this.log.LogDebug(null,"[CLIENT] [GetContractByCompany] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCall);
                System.IAsyncResult _result = _client.BeginGetContractByCompany(userContext, company,null,null);
                return _client.EndGetContractByCompany(_result);
            } catch (Exception ex) {
				this.log.LogError(null,ex, "[CLIENT] [GetContractByCompany] error calling");
                throw;
            } finally {
				this.log.LogDebug(null,"[CLIENT] [GetContractByCompany] [END] : " + Math.Round((DateTime.Now - sw).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(_apiCall);
                // Runs on every exit path, so each client is released once.
                CloseClient(_client);
            }
        }
    }
}
