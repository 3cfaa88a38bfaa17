/*
 * Covers sign-up requests four ways. SignupRequestServiceClient handles creation, lookups and the
 * can-create checks. The hosted "Send Email When Registered" step is run directly. An e-mail body
 * is fed to the hosting module's sign-up e-mail handler. An expired request's assignment is also
 * exercised. Request takes its instance and database names from the server's own Build methods, so
 * lookups and availability checks use the names the service itself derives. The expiry test stores
 * one-step RecordStep flows under the renewal and disable flow ids; RecordStep writes what each
 * flow receives into a static queue, which the test drains first and inspects afterwards.
 */
extern alias server;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using MimeKit;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Email;
using TorveNor.ServiceLayer.Services.Events;
using TorveNor.ServiceLayer.Services.Groups;
using Client = Decisions.ApplicationStore.Service.AppStore;
using H = server::Decisions.Hosting.Service;
using S = server::Decisions.ApplicationStore.Service.AppStore;

namespace Decisions.ApplicationStore.Service.Tests
{
    /// <summary>Sign-up requests, through the sign-up service's .NET client, the registration e-mail step, and the expired trial's assignment.</summary>
    [TestFixture]
    public class SignupTests
    {
        /// <summary>
        /// One client shared by all tests, using its default endpoint.
        /// </summary>
        private readonly Client.SignupRequestServiceClient client = new Client.SignupRequestServiceClient();

        /// <summary>
        /// Builds a request from a unique company; the email is the lowercased company name, and
        /// the names come from the server's Build methods rather than being hand-made.
        /// </summary>
        private static Client.SignupRequest Request(string company)
        {
            string instance = S.SignupRequestService.BuildInstanceName(company);
            return new Client.SignupRequest
            {
                CompanyName = company, Email = company.ToLowerInvariant() + "@example.com", FirstName = "Ann", LastName = "Lee", Password = "pw",
                InstanceName = instance, DatabaseName = S.SignupRequestService.BuildDatabaseName(company), DatabaseServerName = "(local)", IsAvailable = true
            };
        }

        [Test]
        public void A_request_is_created_and_found_by_company_email_instance_and_database()
        {
            Client.SignupRequest request = Request(AppStoreFixture.Unique("Globex Corp."));
            // The application list "CRM" is stored with the request and checked below.
            string id = client.CreateSignupRequest(AppStoreFixture.System, request, new[] { "CRM" });

            Assert.That(client.GetByCompanyName(AppStoreFixture.System, request.CompanyName).RequestId, Is.EqualTo(id));
            Assert.That(client.GetByEmailAddress(AppStoreFixture.System, request.Email).RequestId, Is.EqualTo(id));
            Assert.That(client.GetByInstanceName(AppStoreFixture.System, request.InstanceName).RequestId, Is.EqualTo(id));
            Client.SignupRequest stored = client.GetByInstanceDatabaseName(AppStoreFixture.System, request.DatabaseName);
            Assert.That(stored.RequestId, Is.EqualTo(id));
            Assert.That(stored.Applications, Is.EqualTo(new[] { "CRM" }));
            // The derived instance name drops the space and the period, so "Globex Corp." plus its
            // unique suffix starts with "GlobexCorp".
            Assert.That(stored.InstanceName, Does.StartWith("GlobexCorp"));
            // An unknown company yields null rather than an exception.
            Assert.That(client.GetByCompanyName(AppStoreFixture.System, "No such company"), Is.Null);
        }

        [Test]
        public void The_can_create_checks_see_requests_contracts_and_accounts()
        {
            Client.SignupRequest request = Request(AppStoreFixture.Unique("Initech"));
            // All three checks pass before the request exists, so the false results below come
            // from creating it.
            Assert.That(client.CanCreateCompany(AppStoreFixture.System, request.CompanyName), Is.True);
            Assert.That(client.CanCreateAccount(AppStoreFixture.System, request.Email), Is.True);
            Assert.That(client.CanCreateInstance(AppStoreFixture.System, request.InstanceName, request.DatabaseName, "(local)"), Is.True);
            client.CreateSignupRequest(AppStoreFixture.System, request, new string[0]);

            Assert.That(client.CanCreateCompany(AppStoreFixture.System, request.CompanyName), Is.False);
            Assert.That(client.CanCreateAccount(AppStoreFixture.System, request.Email), Is.False);
            // An instance is refused when its name is taken even with a new database name, and
            // when its database name is taken even with a new instance name.
            Assert.That(client.CanCreateInstance(AppStoreFixture.System, request.InstanceName, "other_db", "(local)"), Is.False);
            Assert.That(client.CanCreateInstance(AppStoreFixture.System, AppStoreFixture.Unique("other"), request.DatabaseName, "(local)"), Is.False);
            // Creating the same request twice is refused with an exception.
            Assert.That(() => client.CreateSignupRequest(AppStoreFixture.System, request, new string[0]), Throws.Exception.With.Message.Contains("exists already"));

            string company = AppStoreFixture.Unique("Contracted");
            // A contract with no sign-up request also blocks its company and its login address.
            S.ContractService.Instance.CreateContract(AppStoreFixture.System, null, company + "@example.com", "pw", new S.Contract { Company = company });
            Assert.That(client.CanCreateCompany(AppStoreFixture.System, company), Is.False);
            Assert.That(client.CanCreateAccount(AppStoreFixture.System, company + "@example.com"), Is.False);
        }

        [Test]
        public void The_Send_Email_When_Registered_step_mails_the_new_user()
        {
            string company = AppStoreFixture.Unique("Hooli");
            S.SignupRequest request = new S.SignupRequest { CompanyName = company, FirstName = "Gavin", LastName = "Belson", Email = company + "@example.com", InstanceName = "hooli7" };
            // Runs the step with only a signup_request input; the request needs no id or stored
            // row.
            ResultData done = AppStoreFixture.Host.FindStep("Send Email When Registered").Run(new Dictionary<string, object> { { "signup_request", request } });

            Assert.That(done.ExitPointName, Is.EqualTo("Done"));
            MimeMessage mail = AppStoreFixture.Mail(m => m.To.Mailboxes.Any(a => a.Address == request.Email)).Single();
            Assert.That(mail.Subject, Is.EqualTo("Decisions Signup"));
            Assert.That(mail.HtmlBody, Does.Contain("<title>Decisions Signup</title>"));
            Assert.That(mail.HtmlBody, Does.Contain("Dear Gavin Belson,"));
            // The instance name is expected in bold in the HTML body.
            Assert.That(mail.HtmlBody, Does.Contain("<b>hooli7</b>"));
            Assert.That(mail.HtmlBody, Does.Contain(request.Email));
        }

        [Test]
        public void A_sign_up_e_mail_makes_a_request_and_its_sales_assignment_when_sign_up_by_e_mail_is_on()
        {
            // The handler type is looked up by name in the hosting assembly, and passing true lets
            // Activator use a non-public constructor.
            IEmailHandler handler = (IEmailHandler)Activator.CreateInstance(typeof(H.HostingSettings).Assembly.GetType("Decisions.Hosting.Service.SignupRequest.SignupEmailHandler"), true);
            // The handler does not claim the id while sign-up by e-mail is off in the hosting
            // settings.
            Assert.That(handler.IsHandled("SIGNUP_FROM_HUBSPOT_ID"), Is.False);
            H.HostingSettings settings = H.HostingSettings.GetSettings();
            settings.EnableSignupViaEmail = true;
            // The InstanceServer saved here is expected as the created request's ServerName.
            settings.InstanceServer = "127.0.0.1:9999";
            settings.InstanceDatabaseServer = "(local)";
            ModuleSettingsAccessor<H.HostingSettings>.SaveSettings(settings);
            // Once the settings are saved, the handler claims its own id and no other.
            Assert.That(handler.IsHandled("SIGNUP_FROM_HUBSPOT_ID"), Is.True);
            Assert.That(handler.IsHandled("OTHER_HANDLER"), Is.False);

            string company = AppStoreFixture.Unique("Umbrella");
            // The body is label and value lines in pairs; the email line carries a mailto suffix
            // that the handler must drop, as the email assertion below shows.
            string body = "First name:\nAlice\nLast name:\nWong\nCompany Name:\n" + company + "\nEmail:\n" + company + "@example.com<mailto:" + company + "@example.com>\nPhone Number:\n555 0100\nPassword:\nsecret\n";
            handler.Handle(new EmailData(), "SIGNUP_FROM_HUBSPOT_ID", body, null);

            Client.SignupRequest request = client.GetByCompanyName(AppStoreFixture.System, company);
            Assert.That(request.Email, Is.EqualTo(company + "@example.com"));
            Assert.That(request.FirstName + " " + request.LastName, Is.EqualTo("Alice Wong"));
            Assert.That(request.InstanceName, Is.EqualTo(S.SignupRequestService.BuildInstanceName(company)));
            Assert.That(request.ServerName, Is.EqualTo("127.0.0.1:9999"));
            Assert.That(request.IsAvailable, Is.True);
            // Exactly one sales assignment is made for the request.
            Assert.That(new ORM<Assignment>().Fetch().Count(a => a.EntityName.StartsWith("Signup Request: " + company)), Is.EqualTo(1));

            // Renaming the "Password:" label leaves no password in the body, and the handler
            // throws.
            Assert.That(() => handler.Handle(new EmailData(), "SIGNUP_FROM_HUBSPOT_ID", body.Replace("Password:", "Note:"), null), Throws.Exception.With.Message.EqualTo("Password is not provided in email"));
        }

        [Test]
        public void An_expired_trial_becomes_a_sales_assignment_whose_actions_renew_or_end_it()
        {
            string ignored;
            // Empties the static queue so that its counts reflect this test only.
            while (RecordStep.Recorded.TryDequeue(out ignored))
            {
            }
            // Stores recording flows under the handler's renewal and disable flow ids, so the
            // assignment actions run them instead of real flows.
            SaveFlow(S.SignupExpiredAssignmentHandler.SIGNUP_RENEWAL_FLOW_ID);
            SaveFlow(S.SignupExpiredAssignmentHandler.SIGNUP_DISABLE_FLOW_ID);
            Client.SignupRequest request = Request(AppStoreFixture.Unique("Expired"));
            // The returned id is kept on the request, since the later client calls and the
            // recorded output use it.
            request.RequestId = client.CreateSignupRequest(AppStoreFixture.System, request, new string[0]);

            client.CreateAssignmentWhenRequestExpired(AppStoreFixture.System, request);
            Assignment assignment = Expired(request);
            // The assignment goes to the admin group alone.
            Assert.That(AssignmentService.Instance.GetGroupsWithAssignment(AppStoreFixture.System, assignment.AssignmentId).Select(g => g.GroupId), Is.EqualTo(new[] { GroupService.GetAdminGroup().GroupId }));
            BaseActionType[] actions = assignment.Handler.GetAssignmentActions(AppStoreFixture.System, assignment);
            Assert.That(actions.Select(a => a.Name), Is.EqualTo(new[] { "Turn Off", "Continue one more period", "Make never expired" }));

            ((SimpleAction)actions[1]).Method(AppStoreFixture.System, assignment.AssignmentId);
            // "Continue one more period" ran the renewal flow once with the request id and a false
            // never-expired flag, closed the assignment and kept the request.
            Assert.That(RecordStep.Recorded.Single(), Is.EqualTo(request.RequestId + " False"));
            Assert.That(AssignmentService.Instance.GetByID(AppStoreFixture.System, assignment.AssignmentId).IsCurrent, Is.False);
            Assert.That(client.GetSignupRequest(AppStoreFixture.System, request.RequestId), Is.Not.Null);

            client.CreateAssignmentWhenRequestExpired(AppStoreFixture.System, request);
            // A second expiry makes a new current assignment; Expired can find it because the
            // first one is no longer current.
            Assignment second = Expired(request);
            ((SimpleAction)second.Handler.GetAssignmentActions(AppStoreFixture.System, second)[0]).Method(AppStoreFixture.System, second.AssignmentId);
            // "Turn Off" ran the disable flow, adding the second entry to the queue.
            Assert.That(RecordStep.Recorded.Count, Is.EqualTo(2));
            Assert.That(client.GetSignupRequest(AppStoreFixture.System, request.RequestId), Is.Null);
            // Once the assignment is closed it offers no actions.
            Assert.That(second.Handler.GetAssignmentActions(AppStoreFixture.System, AssignmentService.Instance.GetByID(AppStoreFixture.System, second.AssignmentId)), Is.Empty);
        }

        private static Assignment Expired(Client.SignupRequest request)
        {
            // Matches the current assignment whose name starts with the expired short name and
            // contains the company; Single fails if an earlier one for the same company were still
            // current.
            return new ORM<Assignment>().Fetch().Single(a => a.IsCurrent && a.EntityName.StartsWith(S.SignupExpiredAssignmentHandler.SIGNUP_EXPIRED_ASSIGNMENT_SHORT_NAME) && a.EntityName.Contains(request.CompanyName));
        }

        /// <summary>Stores a flow of one RecordStep under the given id.</summary>
        private static void SaveFlow(string id)
        {
            Flow flow = new Flow(id);
            FlowStep start = new FlowStep(new StartStep());
            FlowStep record = new FlowStep(new RecordStep());
            FlowStep end = new FlowStep(new EndStep());
            flow.AddStep(start);
            flow.AddStep(record);
            flow.AddStep(end);
            // Start's done outcome leads into the record step, and the record step's "Done"
            // outcome leads to the end step, so a run records exactly once.
            flow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, record, 3);
            flow.AddStepConnection(record, "Done", 1, end, 3);
            // Registered as a Flow element under the given id, the same id used for its name and
            // its storage.
            ElementRegistration registration = new ElementRegistration { ComponentRegistrationId = id, Name = id, ElementAttribute = new[] { ElementType.Flow } };
            // Stores the serialized flow together with its registration.
            ConfigurationStorageService.Instance.SaveWithConfigurationData(AppStoreFixture.System, registration, WritableHelper.Write(flow));
        }
    }

    /// <summary>A step that records the sign-up request and the never-expired flag it is given.</summary>
    [Writable]
    public class RecordStep : ISyncStep
    {
        /// <summary>
        /// Static so that flow runs and the test share it; a concurrent queue because the flows may
        /// run on another thread.
        /// </summary>
        public static readonly ConcurrentQueue<string> Recorded = new ConcurrentQueue<string>();

        public OutcomeScenarioData[] OutcomeScenarios
        {
            // The single "Done" outcome matches the connection name that SaveFlow uses.
            get { return new[] { new OutcomeScenarioData("Done") }; }
        }

        public ResultData Run(StepStartData data)
        {
            // Records the "RequestID" input followed by the MakeItNeverExpired value, or "-" when
            // the flow was not given it, for example "<id> False".
            Recorded.Enqueue(data["RequestID"] + " " + (data.Data.ContainsKey("MakeItNeverExpired") ? data["MakeItNeverExpired"] : "-"));
            return new ResultData("Done");
        }
    }
}
