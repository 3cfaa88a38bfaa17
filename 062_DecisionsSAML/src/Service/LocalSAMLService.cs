/*
 * Creates a login session for a stored account and returns its session value. The caller's Windows
 * identity must match this process's own identity. The account is then looked up under a system
 * user context, password credentials are built from its email address and stored password, and the
 * user is logged in. One service instance handles concurrent calls, so the logger is the only
 * field the calls share.
 */
using System;
using System.Security;
using System.Security.Principal;
using System.ServiceModel;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.SAML.Service
{
	[ServiceContract]
	internal interface ILocalSAMLService
	{
		[OperationContract]
		string CreateDecisionsSession(string accountId);
	}

	[ServiceBehavior(AutomaticSessionShutdown=true, 
	                ConcurrencyMode=ConcurrencyMode.Multiple, 
	                InstanceContextMode=InstanceContextMode.Single,
	                UseSynchronizationContext=false)]
	public class LocalSAMLService : ILocalSAMLService
	{
		private Log log = new Log(typeof(LocalSAMLService));

		public string CreateDecisionsSession(string accountId)
		{
			// An empty id is rejected before the identity check or any logging.
			if (string.IsNullOrEmpty(accountId)) throw new ArgumentNullException("accountId");
			// Only a caller signed in to Windows as this server's own account may have a session made.
			WindowsIdentity caller = ServiceSecurityContext.Current == null ? null : ServiceSecurityContext.Current.WindowsIdentity;
			// A call that carries no Windows identity is refused in the same way as a call from
			// another account.
			if (caller == null || caller.Name != WindowsIdentity.GetCurrent().Name) throw new SecurityException("SAML: the caller is not this server's account");

			log.LogInfo(this, "SAML: Creating decisions session for account: " + accountId);

			try
			{
				// The system context is registered only for the lookup and login, and it is
				// disposed when the block exits, including when it throws.
				using (DisposableUserContext udc = UserContextHolder.Register(new SystemUserContext()))
				{
					Account account = AccountService.Instance.GetByID(udc, accountId);
					if (account == null) throw new AccountNotFoundException("Account not found by Id: " + accountId);
					
					log.LogDebug(this, "SAML: Account found with Id '{0}'", accountId);

					// The account's email address serves as the login name.
					PasswordCredentialsUserContext pcc = AccountService.Instance.GetPasswordUserContext(account.EmailAddress, account.GetPassword(account));
					log.LogDebug(this, "SAML: Password credentials created for account with Id '{0}'", accountId);

					SessionUserContext suc = AccountService.Instance.LoginUser(pcc);

					return suc.SessionValue;
				}
			}
			catch(Exception ex)
			{
				log.LogError(this, ex, "SAML: Failed to create decisions session");
				// Every failure, including a missing account, is logged and then rethrown with its
				// original stack.
				throw;
			}
		}
	}
}
