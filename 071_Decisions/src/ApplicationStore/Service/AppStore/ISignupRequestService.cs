/*
 * Declares a WCF service contract for signup requests, extending
 * IBaseEntityService<SignupRequest>, and every operation here takes an AbstractUserContext first.
 * Lookups return a SignupRequest by id, company, email address, instance name or database name,
 * while the Can* methods return booleans for the same kinds of names.
 */
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
	/// <summary>
	/// Defines the operations for the signup request service
	/// </summary>
	[ServiceContract]
	public interface ISignupRequestService : IBaseEntityService<SignupRequest>
	{
		/// <summary>
		/// Takes the applications as a separate string array next to the request, and returns a
		/// string, not a SignupRequest.
		/// </summary>
		[OperationContract]
		string CreateSignupRequest(AbstractUserContext userContext, SignupRequest request, string[] applications);

		[OperationContract]
		SignupRequest GetSignupRequest(AbstractUserContext userContext, string requestId);

		[OperationContract]
		SignupRequest GetByCompanyName(AbstractUserContext userContext, string companyName);

		[OperationContract]
		bool CanCreateCompany(AbstractUserContext userContext, string companyName);

		[OperationContract]
		SignupRequest GetByEmailAddress(AbstractUserContext userContext, string emailAddress);

		[OperationContract]
		bool CanCreateAccount(AbstractUserContext userContext, string emailAddress);

		[OperationContract]
		SignupRequest GetByInstanceName(AbstractUserContext userContext, string instanceName);

		[OperationContract]
		SignupRequest GetByInstanceDatabaseName(AbstractUserContext userContext, string dbName);

		/// <summary>
		/// Unlike the instance lookups, which take one name each, this check takes the instance
		/// name, database name and database server name together.
		/// </summary>
		[OperationContract]
		bool CanCreateInstance(AbstractUserContext userContext, string instanceName, string dbName, string dbServerName);

		[OperationContract]
		void SetSignupRequestAvailability(AbstractUserContext userContext, string requestId, bool isAvailable);

		/// <summary>
		/// IsOneWay is not set, so under WCF callers of these void operations still wait for a
		/// reply.
		/// </summary>
		[OperationContract]
		void CreateAssignmentForRequest(AbstractUserContext userContext, SignupRequest request);

		[OperationContract]
		void CreateAssignmentWhenRequestExpired(AbstractUserContext userContext, SignupRequest request);
	}
}
