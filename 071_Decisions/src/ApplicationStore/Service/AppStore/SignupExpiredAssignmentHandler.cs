/*
 * Handles the assignment raised when a signup request expires, offering three actions on a current
 * assignment: turn the instance off, renew it for one period, or renew it permanently.
 * GetAssignmentActions must run first, because it stores the assignment that each action later
 * marks completed and hidden before starting a configured flow. Each action then posts a UI
 * notification and emails the sales group. Turning off and making never expired also delete the
 * stored signup request, while a one-period renewal keeps it; failures are logged, notified and
 * rethrown.
 */
using Decisions.ApplicationStore.Service.Helpers;
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Notifications;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{

    [Writable]
    public class SignupExpiredAssignmentHandler : IAssignmentHandler
    {

        public const string SIGNUP_EXPIRED_ASSIGNMENT_SHORT_NAME = "Signup Request Expired";
        /// <summary>
        /// Configuration storage IDs resolved in StartFlow; the renewal flow serves two actions,
        /// told apart by the PARAM_NEVER_EXPIRED value passed to it.
        /// </summary>
        public const string SIGNUP_RENEWAL_FLOW_ID = "18261348-c555-43e0-94f3-034f12ba11ff";
        public const string SIGNUP_DISABLE_FLOW_ID = "4aab7da7-8410-4aa9-8503-9d896593f9a9";

        public const string PARAM_REQUEST_ID = "RequestID";
        public const string PARAM_NEVER_EXPIRED = "MakeItNeverExpired";

        /// <summary>
        /// Not marked writable; set by GetAssignmentActions and read by CloseAssignment, so the
        /// action delegates depend on the same instance that built them.
        /// </summary>
        Assignment assignment;

        [WritableValue]
        SignupRequest request;

        /// <summary>
        /// Leaves request null, so GetAssignmentActions throws until request holds a value.
        /// </summary>
        public SignupExpiredAssignmentHandler() { }
        public SignupExpiredAssignmentHandler(SignupRequest request)
        {
            this.request = request;
        }

        public BaseActionType[] GetAssignmentActions(AbstractUserContext userContext, Assignment assignment)
        {
            // The object cast forces a reference check, bypassing any overloaded equality operator
            // on SignupRequest.
            if ((object)request == null) throw new Exception("Request is not defined");
            
            this.assignment = assignment;

            // A non-current assignment gets an empty array, so no actions are offered for it.
            if (assignment.IsCurrent)
            {
                List<BaseActionType> actions = new List<BaseActionType>();
                // The request appears in each description through its string form; only this
                // action asks for both form and grid to refresh.
                actions.Add(new SimpleAction("Turn Off", string.Format("Disable instance for {0}", request), Disable)
                {
                    Order = 1,
                    RefreshScope = ActionRefreshScope.FormAndGrid
                });
                actions.Add(new SimpleAction("Continue one more period", string.Format("Continue instance working one more period for {0}", request), Continue)
                {
                    Order = 2,
                });
                actions.Add(new SimpleAction("Make never expired", string.Format("Make instance never expired for  {0}", request), MakeNeverExpired)
                {
                    Order = 3,
                });
                return actions.ToArray();
            }
            return new BaseActionType[] { };
        }

        static Log log = new Log("Assignments");

        private void Disable(AbstractUserContext usercontext, string entityid)
        {
            try
            {
                // The assignment is saved as closed before the flow starts, so a failed flow
                // lookup still leaves it completed and hidden.
                CloseAssignment(usercontext);
                StartFlow(usercontext, SIGNUP_DISABLE_FLOW_ID, new DataPair[] {
                    new DataPair(PARAM_REQUEST_ID, request.RequestId)
                });
                Notify(string.Format("Instance is turning off for {0}", request));
                // Deletion comes last, so it runs only when closing, flow start and notification
                // have all succeeded.
                SignupRequestService.Instance.Delete(usercontext, request.RequestId);
            }
            catch (Exception e)
            {
                log.LogError(this, e.ToString());
                Notify(string.Format("Error producing signup disable process for '{0}':\n{1}", request, e));
                // A bare throw keeps the original stack trace after the error has been logged and
                // sent out.
                throw;
            }
        }

        private void Continue(AbstractUserContext usercontext, string entityid)
        {
            try
            {
                CloseAssignment(usercontext);
                // False selects a renewal for one more period; the signup request is not deleted
                // afterwards.
                StartFlow(usercontext, SIGNUP_RENEWAL_FLOW_ID, new DataPair[] {
                    new DataPair(PARAM_REQUEST_ID, request.RequestId),
                    new DataPair(PARAM_NEVER_EXPIRED, false)
                });
                Notify(string.Format("The instance for '{0}' will continue to work one more expiration period", request));
            }
            catch (Exception e)
            {
                log.LogError(this, e.ToString());
                Notify(string.Format("Error producing signup renewal process for '{0}':\n{1}", request, e));
                throw;
            }
        }

        private void MakeNeverExpired(AbstractUserContext usercontext, string entityid)
        {
            try
            {
                CloseAssignment(usercontext);
                // True asks the shared renewal flow to make the instance permanent.
                StartFlow(usercontext, SIGNUP_RENEWAL_FLOW_ID, new DataPair[] {
                    new DataPair(PARAM_REQUEST_ID, request.RequestId),
                    new DataPair(PARAM_NEVER_EXPIRED, true)
                });
                Notify(string.Format("The instance for '{0}' continues to work and will never be expired", request));
                SignupRequestService.Instance.Delete(usercontext, request.RequestId);
            }
            catch (Exception e)
            {
                log.LogError(this, e.ToString());
                Notify(string.Format("Error producing signup renewal process for '{0}':\n{1}", request, e));
                throw;
            }
        }

        private void Notify(string message)
        {
            NotificationMessage notification = new NotificationMessage("Decisions SignUp: Instance Expired", message);
            ClientEventsService.SendEvent(Constants.UI_NOTIFICATION_QUEUE_NAME, notification);
            // The same subject line is used for both the UI event and the email.
            NotificationHelper.SendEmailToSalesGroup("Decisions SignUp: Instance Expired", message);
        }
        
        private void StartFlow(AbstractUserContext userContext, string flowId, DataPair[] data)
        {
            // A null result means no registration exists for the ID, which is turned into an
            // exception naming that ID.
            var registration = ConfigurationStorageService.Instance.GetByID(UserContextHolder.GetCurrent(), flowId);
            if (registration == null) throw new Exception(string.Format("Flow not found with id '{0}'", flowId));
            log.LogDebug(this, string.Format("Running '{0}' flow for request '{1}'", registration.Name, request), new object[0]);
            // The flow runs from the registration's component ID, not from the configuration ID it
            // was looked up by.
            FlowEngine.Start(registration.ComponentRegistrationId, data);
        }

        private void CloseAssignment(AbstractUserContext usercontext)
        {
            // Both flags are set before a single save, so the assignment is never stored completed
            // but still visible.
            assignment.Completed = true;
            assignment.Hidden = true;
            AssignmentService.Instance.Save(usercontext, assignment);            
        }

        public string GetEntityShortName(Assignment assignment)
        {
            // Returns the same fixed name for every assignment.
            return SIGNUP_EXPIRED_ASSIGNMENT_SHORT_NAME;
        }

    }

}
