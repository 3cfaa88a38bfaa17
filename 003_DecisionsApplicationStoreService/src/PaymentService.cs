using System;
using TorveNor.ServiceLayer;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Data.ORMapper;












namespace Decisions.ApplicationStore.Service.AppStore 
{ 
#region Client 
    public class PaymentServiceClient
    {

        public virtual string Url
        {
            get;
            set;
        }
        public virtual System.ServiceModel.Channels.Binding Binding
        {
            get;
            set;
        }

        private TorveNor.Log log = new TorveNor.Log("PaymentServiceClient");
        private static void CloseClient(IPaymentService client)
        {
            System.ServiceModel.ICommunicationObject __comm = client as System.ServiceModel.ICommunicationObject;
            if (__comm == null) return;
            try
            {
                if (__comm.State == System.ServiceModel.CommunicationState.Faulted) __comm.Abort();
                else __comm.Close();
            }
            catch (Exception)
            {
                __comm.Abort();
            }
        }
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","GetSessionUserContext");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                return client.GetSessionUserContext(userId, password);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","GetPasswordUserContext");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                return client.GetPasswordUserContext(userId, password);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","GetGuestUserContext");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                return client.GetGuestUserContext();
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","Exists");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                return client.Exists(userContext, id);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual Payment[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","GetByFolderID");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                return client.GetByFolderID(userContext, folderID);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual Payment GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","GetByID");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                return client.GetByID(userContext, id);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual Payment[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","GetAll");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                return client.GetAll(userContext);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Payment entity)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","Save");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                client.Save(userContext, entity);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [Save] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","Delete");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                client.Delete(userContext, id);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [Delete] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual Payment[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, QueryMatchType matchType)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","Search");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                return client.Search(userContext, searchFor, matchType);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [Search] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual void AddPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Payment payment)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","AddPayment");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [AddPayment] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                client.AddPayment(userContext, payment);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [AddPayment] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddPayment] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual void AddCardPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, CardPayment payment)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","AddCardPayment");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [AddCardPayment] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                client.AddCardPayment(userContext, payment);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [AddCardPayment] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddCardPayment] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual Payment GetPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string paymentId)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","GetPayment");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetPayment] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                return client.GetPayment(userContext, paymentId);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [GetPayment] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetPayment] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual Payment[] GetPaymentsByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","GetPaymentsByFolderId");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [GetPaymentsByFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                return client.GetPaymentsByFolderId(userContext, folderId);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [GetPaymentsByFolderId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetPaymentsByFolderId] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
        public virtual void DeletePayment(AbstractUserContext user, string paymentId)
        {
            string __callKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IPaymentService","DeletePayment");
            System.ServiceModel.Channels.Binding __binding = Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding;
            string __endpoint = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "PaymentService" : Url;
            IPaymentService client = new PaymentServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__endpoint));
            DateTime __sTime = DateTime.Now;
            try
            {
                log.LogDebug(null, "[CLIENT] [DeletePayment] calling");
                TorveNor.ClientsProfiler.CallingApi(__callKey);
                client.DeletePayment(user, paymentId);
            }
            catch(Exception __ex)
            {
                log.LogError(null, __ex, "[CLIENT] [DeletePayment] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DeletePayment] [END] : " + Math.Round((DateTime.Now - __sTime).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(__callKey);
                CloseClient(client);
            }
        }
    }


#endregion


#region WCF Interface Client 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PaymentServiceWCFClient : System.ServiceModel.ClientBase<IPaymentService>, IPaymentService
    {
        public PaymentServiceWCFClient()
        {
        }
        
        public PaymentServiceWCFClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }
        
        public PaymentServiceWCFClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public PaymentServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public PaymentServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }
        
        public TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            return base.Channel.GetSessionUserContext(userId, password);
        }
        public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            return base.Channel.GetPasswordUserContext(userId, password);
        }
        public TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            return base.Channel.GetGuestUserContext();
        }
        public bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            return base.Channel.Exists(userContext, id);
        }
        public Payment[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            return base.Channel.GetByFolderID(userContext, folderID);
        }
        public Payment GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            return base.Channel.GetByID(userContext, id);
        }
        public Payment[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            return base.Channel.GetAll(userContext);
        }
        public void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Payment entity)
        {
            base.Channel.Save(userContext, entity);
        }
        public void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            base.Channel.Delete(userContext, id);
        }
        public Payment[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            return base.Channel.Search(userContext, searchFor, matchType);
        }
        public void AddPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Payment payment)
        {
            base.Channel.AddPayment(userContext, payment);
        }
        public void AddCardPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, CardPayment payment)
        {
            base.Channel.AddCardPayment(userContext, payment);
        }
        public Payment GetPayment(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string paymentId)
        {
            return base.Channel.GetPayment(userContext, paymentId);
        }
        public Payment[] GetPaymentsByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            return base.Channel.GetPaymentsByFolderId(userContext, folderId);
        }
        public void DeletePayment(AbstractUserContext user, string paymentId)
        {
            base.Channel.DeletePayment(user, paymentId);
        }
    }
#endregion
}
