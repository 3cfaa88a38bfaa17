using System;
using System.Linq;
using System.Text;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// Keeps sign-up requests, tells whether the company, account and instance a sign-up asks for
    /// can still be created, and hands requests to the sales group as assignments.
    /// </summary>
    [RegisterUser]
    [AutoRegisterService("SignupRequestService", typeof(ISignupRequestService))]
    public class SignupRequestService : BaseEntityService<SignupRequest>, ISignupRequestService
    {
        private static readonly Log log = new Log(typeof(SignupRequestService));

        public static SignupRequestService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(ISignupRequestService)))
                    ServicesHolder.RegisterService(typeof(ISignupRequestService), new SignupRequestService());
                return (SignupRequestService)ServicesHolder.GetService<ISignupRequestService>();
            }
        }

        /// <summary>The instance name a company gets: its name's letters and digits, e.g. "Acme, Inc." gives "AcmeInc".</summary>
        public static string BuildInstanceName(string companyName)
        {
            StringBuilder name = new StringBuilder();
            foreach (char c in companyName ?? string.Empty)
            {
                if (char.IsLetterOrDigit(c) && c < 128)
                    name.Append(c);
            }
            if (name.Length > 0 && char.IsDigit(name[0]))
                name.Insert(0, 'I');
            return name.ToString();
        }

        /// <summary>The database name a company's instance gets: "Decisions_" and the instance name.</summary>
        public static string BuildDatabaseName(string companyName)
        {
            return "Decisions_" + BuildInstanceName(companyName);
        }

        public string CreateSignupRequest(AbstractUserContext userContext, SignupRequest request)
        {
            return CreateSignupRequest(userContext, request, request.Applications);
        }

        public string CreateSignupRequest(AbstractUserContext userContext, SignupRequest request, string[] applications)
        {
            if (request == null)
                throw new ArgumentNullException("request");
            if (string.IsNullOrEmpty(request.CompanyName))
                throw new Exception("Company must be specified");
            if (string.IsNullOrEmpty(request.Email))
                throw new Exception("Email must be specified");
            if (!CanCreateCompany(userContext, request.CompanyName))
                throw new Exception(String.Format("Company '{0}' exists already", request.CompanyName));
            if (!CanCreateAccount(userContext, request.Email))
                throw new Exception(String.Format("Account with email '{0}' exists already", request.Email));

            request.Applications = applications;
            if (string.IsNullOrEmpty(request.EntityName))
                request.EntityName = request.CompanyName;
            log.LogDebug(null, "creating signup request for '{0}'", request);
            Save(userContext, request);
            return request.RequestId;
        }

        public SignupRequest GetSignupRequest(AbstractUserContext userContext, string requestId)
        {
            return GetByID(userContext, requestId);
        }

        public SignupRequest GetByCompanyName(AbstractUserContext userContext, string companyName)
        {
            return GetBy("company_name", companyName);
        }

        public SignupRequest GetByEmailAddress(AbstractUserContext userContext, string emailAddress)
        {
            return GetBy("email", emailAddress);
        }

        public SignupRequest GetByInstanceName(AbstractUserContext userContext, string instanceName)
        {
            return GetBy("instance_name", instanceName);
        }

        public SignupRequest GetByInstanceDatabaseName(AbstractUserContext userContext, string dbName)
        {
            return GetBy("database_name", dbName);
        }

        /// <summary>A company can be signed up when no contract and no other request has its name.</summary>
        public bool CanCreateCompany(AbstractUserContext userContext, string companyName)
        {
            return GetByCompanyName(userContext, companyName) == null
                && ContractService.Instance.GetContractByCompany(userContext, companyName) == null;
        }

        /// <summary>An account can be signed up when no account and no other request has its e-mail address.</summary>
        public bool CanCreateAccount(AbstractUserContext userContext, string emailAddress)
        {
            return GetByEmailAddress(userContext, emailAddress) == null
                && !AccountService.ExistsByEmail(new SystemUserContext(), emailAddress);
        }

        /// <summary>
        /// An instance can be signed up when no instance and no other request has its name, no other
        /// request has its database, and the database server holds no database of that name.
        /// </summary>
        public bool CanCreateInstance(AbstractUserContext userContext, string instanceName, string dbName, string dbServerName)
        {
            return GetByInstanceName(userContext, instanceName) == null
                && InstanceService.Instance.GetInstanceByName(userContext, instanceName) == null
                && GetByInstanceDatabaseName(userContext, dbName) == null
                && !DynamicORM.DatabaseDriver.CheckDatabaseExists(InstanceService.GetConnectionStringToDatabaseServer(dbServerName), dbName);
        }

        public void SetSignupRequestAvailability(AbstractUserContext userContext, string requestId, bool isAvailable)
        {
            SignupRequest request = GetByID(userContext, requestId);
            if (request == null)
                throw new Exception(String.Format("Signup request '{0}' does not exist", requestId));
            request.IsAvailable = isAvailable;
            Save(userContext, request);
        }

        /// <summary>Gives the sales group an assignment to process the new request.</summary>
        public void CreateAssignmentForRequest(AbstractUserContext userContext, SignupRequest request)
        {
            CreateSalesAssignment(userContext, "Signup Request: " + request, "A new signup request is waiting: " + request, null);
        }

        /// <summary>Gives the sales group an assignment to decide what happens to the expired trial.</summary>
        public void CreateAssignmentWhenRequestExpired(AbstractUserContext userContext, SignupRequest request)
        {
            CreateSalesAssignment(userContext, SignupExpiredAssignmentHandler.SIGNUP_EXPIRED_ASSIGNMENT_SHORT_NAME + ": " + request,
                "The trial period of the instance is over for " + request, new SignupExpiredAssignmentHandler(request));
        }

        private void CreateSalesAssignment(AbstractUserContext userContext, string name, string description, IAssignmentHandler handler)
        {
            Assignment assignment = new Assignment
            {
                EntityName = name,
                EntityDescription = description,
                StartDate = DateUtilities.Now(),
                Handler = handler
            };
            AssignmentService.Instance.Save(userContext, assignment);
            AssignmentService.Instance.AddAssignmentForGroup(userContext, assignment.AssignmentId, ApplicationStoreSettings.GetSettings().SalesGroup, GroupIdentifierType.Group);
        }

        private SignupRequest GetBy(string field, string value)
        {
            return orm.Fetch(new FieldWhereCondition(field, QueryMatchType.Equals, value)).FirstOrDefault();
        }
    }
}
