/*
 * Wraps each operation of the dummy entity WCF contract in one per-call pattern: resolve the
 * binding and address, open a fresh DummyEntityServiceWCFClient, forward the arguments, then tear
 * the channel down. Around every forwarded call, the method registers a profiler entry, marks it
 * as calling, and marks it done in a finally block. Meanwhile the instance's log records the
 * start, any failure and the elapsed seconds. The Url and Binding properties are read on every
 * call and fall back to ServiceClientFactory defaults when null, so they can be changed between
 * calls without rebuilding the object. No channel outlives a single call, and CloseClient is the
 * shared teardown; service exceptions are logged and rethrown unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.CodeDom.Compiler;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
namespace JaltaTec.UnitTests.Web.Dummy_Data
{
    /// <summary>
    /// client class that wraps the service endpoints, logging and profiling each call
    /// </summary>
	public class DummyEntityServiceClient
    {
        /// <summary>
        /// Endpoint address override; when null, each call builds the address from
        /// ServiceClientFactory.BaseUrl plus the fixed service name.
        /// </summary>
        public virtual String Url { get; set; }
        /// <summary>
        /// Binding override; when null, each call uses ServiceClientFactory.Binding instead.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding { get; set; }

        /// <summary>
        /// Fetches a session user context for the given credentials, passing userId and password to
        /// the service unchanged. Every public method below follows this same sequence of steps, so
        /// the step notes here apply to each of them.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(System.String userId, System.String password)
        {
            // The profiler id ties together the later CallingApi and Done calls for this one
            // operation; it is keyed by the contract's full name and the operation name.
            string cid = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "GetSessionUserContext");

            // The override is checked on each call, so setting Binding after construction affects
            // the next call.
            Binding cBinding = Binding ?? ServiceClientFactory.Binding;
            // Because ?? binds looser than +, this reads Url ?? (BaseUrl + "DummyEntityService").
            // No separator is inserted, so a BaseUrl of "api/" gives "api/DummyEntityService"
            // while "api" would give "apiDummyEntityService".
            String cUrl = Url ?? ServiceClientFactory.BaseUrl + "DummyEntityService";
            // A new client is built per call and closed in finally, so no channel state, faulted
            // or not, carries over to the next call.
            IDummyEntityService client = new DummyEntityServiceWCFClient(cBinding, new EndpointAddress(cUrl));
            // Taken before the try so that the finally block can always compute the elapsed time,
            // including when the call throws.
            var getSessionUserContextClock = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(GetSessionUserContext) + "] calling");
                TorveNor.ClientsProfiler.CallingApi(cid);
                // The finally block still runs after this value is computed, so timing, profiling
                // and closing all finish before the caller receives the result.
                return client.GetSessionUserContext(userId, password);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [" + nameof(GetSessionUserContext) + "] error calling");
                // A bare throw keeps the original exception and its stack trace, so callers see
                // exactly what the channel raised.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two places, so a call lasting 1.2345 s is logged
                // as "1.23s".
                log.LogDebug(null, "[CLIENT] [" + nameof(GetSessionUserContext) + "] [END] : " + Math.Round((DateUtilities.Now() - getSessionUserContextClock).TotalSeconds, 2) + "s");
                // Runs on success and failure alike, so every profiler entry opened above is
                // closed.
                TorveNor.ClientsProfiler.Done(cid);
                // Closing comes last, so the channel stays open while logging and profiling
                // finish. CloseClient handles close errors itself, so they cannot replace an
                // exception already propagating from the try block.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Same pattern as GetSessionUserContext, but returns a PasswordCredentialsUserContext
        /// built from the same two credential strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(System.String userId, System.String password)
        {
            string cid = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "GetPasswordUserContext");

            Binding cBinding = Binding ?? ServiceClientFactory.Binding;
            String cUrl = Url ?? ServiceClientFactory.BaseUrl + "DummyEntityService";
            IDummyEntityService client = new DummyEntityServiceWCFClient(cBinding, new EndpointAddress(cUrl));
            var getPasswordUserContextClock = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(GetPasswordUserContext) + "] calling");
                TorveNor.ClientsProfiler.CallingApi(cid);
                return client.GetPasswordUserContext(userId, password);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [" + nameof(GetPasswordUserContext) + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(GetPasswordUserContext) + "] [END] : " + Math.Round((DateUtilities.Now() - getPasswordUserContextClock).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(cid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Takes no arguments; like the two credential operations it sends no AbstractUserContext,
        /// while every later operation requires one.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            string cid = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "GetGuestUserContext");

            Binding cBinding = Binding ?? ServiceClientFactory.Binding;
            String cUrl = Url ?? ServiceClientFactory.BaseUrl + "DummyEntityService";
            IDummyEntityService client = new DummyEntityServiceWCFClient(cBinding, new EndpointAddress(cUrl));
            var getGuestUserContextClock = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(GetGuestUserContext) + "] calling");
                TorveNor.ClientsProfiler.CallingApi(cid);
                return client.GetGuestUserContext();
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [" + nameof(GetGuestUserContext) + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(GetGuestUserContext) + "] [END] : " + Math.Round((DateUtilities.Now() - getGuestUserContextClock).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(cid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns the service's boolean answer for the id under the given user context; a failure
        /// surfaces as the rethrown exception, not as false.
        /// </summary>
        public virtual System.Boolean Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string cid = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "Exists");

            Binding cBinding = Binding ?? ServiceClientFactory.Binding;
            String cUrl = Url ?? ServiceClientFactory.BaseUrl + "DummyEntityService";
            IDummyEntityService client = new DummyEntityServiceWCFClient(cBinding, new EndpointAddress(cUrl));
            var existsClock = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(Exists) + "] calling");
                TorveNor.ClientsProfiler.CallingApi(cid);
                return client.Exists(userContext, id);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [" + nameof(Exists) + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(Exists) + "] [END] : " + Math.Round((DateUtilities.Now() - existsClock).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(cid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Passes the folder id through and returns the array as received from the channel, without
        /// filtering.
        /// </summary>
        public virtual JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
        {
            string cid = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "GetByFolderID");

            Binding cBinding = Binding ?? ServiceClientFactory.Binding;
            String cUrl = Url ?? ServiceClientFactory.BaseUrl + "DummyEntityService";
            IDummyEntityService client = new DummyEntityServiceWCFClient(cBinding, new EndpointAddress(cUrl));
            var getByFolderIDClock = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(GetByFolderID) + "] calling");
                TorveNor.ClientsProfiler.CallingApi(cid);
                return client.GetByFolderID(userContext, folderID);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [" + nameof(GetByFolderID) + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(GetByFolderID) + "] [END] : " + Math.Round((DateUtilities.Now() - getByFolderIDClock).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(cid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Single-entity lookup; whatever the service returns for the id is handed back without any
        /// check in this wrapper.
        /// </summary>
        public virtual JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string cid = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "GetByID");

            Binding cBinding = Binding ?? ServiceClientFactory.Binding;
            String cUrl = Url ?? ServiceClientFactory.BaseUrl + "DummyEntityService";
            IDummyEntityService client = new DummyEntityServiceWCFClient(cBinding, new EndpointAddress(cUrl));
            var getByIDClock = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(GetByID) + "] calling");
                TorveNor.ClientsProfiler.CallingApi(cid);
                return client.GetByID(userContext, id);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [" + nameof(GetByID) + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(GetByID) + "] [END] : " + Math.Round((DateUtilities.Now() - getByIDClock).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(cid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Unlike GetByFolderID and GetByID, this sends only the user context, with no key to
        /// narrow the result.
        /// </summary>
        public virtual JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string cid = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "GetAll");

            Binding cBinding = Binding ?? ServiceClientFactory.Binding;
            String cUrl = Url ?? ServiceClientFactory.BaseUrl + "DummyEntityService";
            IDummyEntityService client = new DummyEntityServiceWCFClient(cBinding, new EndpointAddress(cUrl));
            var getAllClock = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(GetAll) + "] calling");
                TorveNor.ClientsProfiler.CallingApi(cid);
                return client.GetAll(userContext);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [" + nameof(GetAll) + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(GetAll) + "] [END] : " + Math.Round((DateUtilities.Now() - getAllClock).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(cid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Void operation: success is signalled only by the absence of an exception, after which
        /// timing and closing still run.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity entity)
        {
            string cid = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "Save");

            Binding cBinding = Binding ?? ServiceClientFactory.Binding;
            String cUrl = Url ?? ServiceClientFactory.BaseUrl + "DummyEntityService";
            IDummyEntityService client = new DummyEntityServiceWCFClient(cBinding, new EndpointAddress(cUrl));
            var saveClock = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(Save) + "] calling");
                TorveNor.ClientsProfiler.CallingApi(cid);
                client.Save(userContext, entity);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [" + nameof(Save) + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(Save) + "] [END] : " + Math.Round((DateUtilities.Now() - saveClock).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(cid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Same shape as Save, but it sends only the id rather than a whole entity.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string cid = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "Delete");

            Binding cBinding = Binding ?? ServiceClientFactory.Binding;
            String cUrl = Url ?? ServiceClientFactory.BaseUrl + "DummyEntityService";
            IDummyEntityService client = new DummyEntityServiceWCFClient(cBinding, new EndpointAddress(cUrl));
            var deleteClock = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(Delete) + "] calling");
                TorveNor.ClientsProfiler.CallingApi(cid);
                client.Delete(userContext, id);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [" + nameof(Delete) + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(Delete) + "] [END] : " + Math.Round((DateUtilities.Now() - deleteClock).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(cid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Forwards the search text and the ORMapper match type unchanged; how matchType is applied
        /// is decided by the service.
        /// </summary>
        public virtual JaltaTec.UnitTests.Web.Dummy_Data.DummyEntity[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            string cid = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Web.Dummy_Data.IDummyEntityService", "Search");

            Binding cBinding = Binding ?? ServiceClientFactory.Binding;
            String cUrl = Url ?? ServiceClientFactory.BaseUrl + "DummyEntityService";
            IDummyEntityService client = new DummyEntityServiceWCFClient(cBinding, new EndpointAddress(cUrl));
            var searchClock = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(Search) + "] calling");
                TorveNor.ClientsProfiler.CallingApi(cid);
                return client.Search(userContext, searchFor, matchType);
            }
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [" + nameof(Search) + "] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [" + nameof(Search) + "] [END] : " + Math.Round((DateUtilities.Now() - searchClock).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(cid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// One Log per client instance, named after this class and shared by every method; all
        /// calls pass null as its first argument.
        /// </summary>
        private Log log = new Log(nameof(DummyEntityServiceClient));

        /// <summary>
        /// Static teardown shared by every operation. It accepts the contract type so each method
        /// can pass its local variable directly.
        /// </summary>
        private static void CloseClient(IDummyEntityService client)
        {
            // ClientBase implements ICommunicationObject, so the cast succeeds for
            // DummyEntityServiceWCFClient; the null check returns early for any implementation
            // that does not.
            ICommunicationObject channel = client as ICommunicationObject;
            if (channel == null)
                return;
            // Close can itself throw, for example on a timeout or a communication failure, which
            // is why both branches are guarded.
            try
            {
                // Calling Close on a faulted channel throws, so a faulted channel is aborted
                // straight away instead.
                if (channel.State == CommunicationState.Faulted)
                    channel.Abort();
                else
                    channel.Close();
            }
            catch (Exception)
            {
                // Abort tears the channel down without the graceful close handshake; either way
                // the channel is unusable once this method returns.
                channel.Abort();
            }
        }
	}
}
