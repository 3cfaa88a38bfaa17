/*
 * Turns a signup email into a stored signup request and an assignment. IsHandled accepts only one
 * fixed handler id, and only while email signup is enabled in the hosting settings. Handle reads
 * labelled fields from the response text and stops on the first missing field. It then builds the
 * request with instance and database names derived from the company name and server names from the
 * settings. Finally it saves the request, reloads it by id and creates its assignment.
 */
using TorveNor.ServiceLayer.Services.Email;
using Decisions.ApplicationStore.Service.AppStore;
using System;

namespace Decisions.Hosting.Service.SignupRequest
{
	class SignupEmailHandler : IEmailHandler
    {
        TorveNor.Log log = new TorveNor.Log(typeof(SignupEmailHandler));

        const string SIGNUP_EMAIL_HANDLER_ID = "SIGNUP_FROM_HUBSPOT_ID";

        public bool IsHandled(string id)
        {
            // Both conditions must hold: a matching id is still refused while EnableSignupViaEmail
            // is off.
            return id == SIGNUP_EMAIL_HANDLER_ID && HostingSettings.GetSettings().EnableSignupViaEmail;
        }
        
        public void Handle(TorveNor.ServiceLayer.Services.Events.EmailData emailData, string id, string responseSection, string comments)
        {
            // Handle checks the id again, so a call that bypasses IsHandled with another id fails
            // before any parsing.
            if (id != SIGNUP_EMAIL_HANDLER_ID)
                throw new Exception("Wrong ID provided for Signup Email Handler");

            // RemoveEmptyEntries stops a CRLF pair from leaving a blank entry between lines. A
            // value is therefore the next non-blank line. If a field's value is blank, the
            // following label line becomes that value.
            var lines = responseSection.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            string firstName = null;
            string lastName = null;
            string company = null;
            string email = null;
            string password = null;
            string phoneNumber = null;

            //parse the email
            for (int i = 0; i < lines.Length - 1; i++)
            {
                // Each label's value is the whole following line, untrimmed. The loop stops one
                // short of the end, so a label on the last line has no value and is ignored. If a
                // label repeats, its last occurrence wins.
                if (lines[i].StartsWith("First name:", StringComparison.InvariantCultureIgnoreCase)) firstName = lines[i + 1];
                if (lines[i].StartsWith("Last name:", StringComparison.InvariantCultureIgnoreCase)) lastName = lines[i + 1];
                if (lines[i].StartsWith("Company Name:", StringComparison.InvariantCultureIgnoreCase)) company = lines[i + 1];
                if (lines[i].StartsWith("Email:", StringComparison.InvariantCultureIgnoreCase))
                {
                    email = lines[i + 1];
                    var atIndex = email.IndexOf("<", StringComparison.InvariantCultureIgnoreCase);

                    if (atIndex != -1)
                    {
                        email = email.Substring(0, atIndex);
                    }
                }

                if (lines[i].StartsWith("Phone Number:", StringComparison.InvariantCultureIgnoreCase)) phoneNumber = lines[i + 1];
                if (lines[i].StartsWith("Password:", StringComparison.InvariantCultureIgnoreCase)) password = lines[i + 1];


            }

            //validate
            if (string.IsNullOrEmpty(firstName)) { log.LogError(this, "Signup: FirstName is not provided in email"); throw new Exception("FirstName is not provided in email"); }
            // Checks run in a fixed order, and each one logs before it throws. Only the first
            // missing field is reported.
            if (string.IsNullOrEmpty(lastName)) { log.LogError(this, "Signup: LastName is not provided in email"); throw new Exception("LastName is not provided in email"); }
            if (string.IsNullOrEmpty(company)) { log.LogError(this, "Signup: Company is not provided in email"); throw new Exception("Company is not provided in email"); }
            if (string.IsNullOrEmpty(email)) { log.LogError(this, "Signup: EmailAddress is not provided in email"); throw new Exception("EmailAddress is not provided in email"); }
            if (string.IsNullOrEmpty(password)) { log.LogError(this, "Signup: Password is not provided in email"); throw new Exception("Password is not provided in email"); }
            if (string.IsNullOrEmpty(phoneNumber)) { log.LogError(this, "Signup: PhoneNumber is not provided in email"); throw new Exception("PhoneNumber is not provided in email"); }


            //create the request
            Decisions.ApplicationStore.Service.AppStore.SignupRequest request = new Decisions.ApplicationStore.Service.AppStore.SignupRequest
            {
                FirstName = firstName,
                LastName = lastName,
                Email = email,
                Password = password,
                CompanyName = company,
                InstanceName = SignupRequestService.BuildInstanceName(company),
                DatabaseName = SignupRequestService.BuildDatabaseName(company),
                DatabaseServerName = HostingSettings.GetSettings().InstanceDatabaseServer,
                ServerName = HostingSettings.GetSettings().InstanceServer,
                PhoneNumber = phoneNumber,
                IsAvailable = true
            };
            try
            {
                log.LogInfo(this, "Registering a new signup request " + request);

                //Create the signup
                var signupRequestId = SignupRequestService.Instance.CreateSignupRequest(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), request);
                // The request is reloaded by the id the service returned, so the assignment is
                // built from the saved record rather than the local object.
                request = SignupRequestService.Instance.GetByID(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), signupRequestId);
                if (request == null)
                    throw new Exception(string.Format("The signup request with ID: '{0}' is not found", signupRequestId));

                SignupRequestService.Instance.CreateAssignmentForRequest(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), request);
            }
            catch (Exception ex)
            {
                // The failing request is logged, then rethrown with a bare throw, which keeps the
                // original stack trace for the caller.
                log.LogError(this, ex, "Failed to create signup request: " + request);
                throw;
            }
        }
        /// <summary>
        /// Both flags are constant, so every email this handler accepts is treated the same way.
        /// </summary>
        public bool HandleFullReply => true;
        public bool HandleComments => false;
    }
}
