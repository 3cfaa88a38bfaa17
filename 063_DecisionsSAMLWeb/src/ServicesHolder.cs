/*
 * Shared service clients and server-configuration shortcuts used by the SAML login and logout
 * code. Each client is created on first access and kept in a static field, so every later request
 * reuses the same instance. The configuration helpers call ServerConfigurationClient on each use.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using Decisions.SAML.Service;
using Decisions.Web.Host.ServerConfiguration;

namespace Decisions.SAML.Web
{
	public class ServicesHolder
	{
		private static AccountServiceClient _accountService;
		private static SAMLHandlerServiceClient _samlHandlerService;
		private static SAMLLoginServiceClient _samlLoginService;
		private static SAMLLogoutServiceClient _samlLogoutService;
		internal static LocalMachineUserContext localUserContext;

		public static AccountServiceClient AccountService
		{
			get
			{
				return _accountService ?? (_accountService = new AccountServiceClient());
			}
		}

		public static SAMLHandlerServiceClient SAMLHandlerService
		{
			get
			{
				if (_samlHandlerService == null)
				{
					_samlHandlerService = new SAMLHandlerServiceClient();
				}
				return _samlHandlerService;
			}
		}

		public static SAMLLoginServiceClient LoginService
		{
			get
			{
				if (_samlLoginService == null)
				{
					_samlLoginService = new SAMLLoginServiceClient();
				}
				return _samlLoginService;
			}
		}

		public static SAMLLogoutServiceClient LogoutService
		{
			get
			{
				if (_samlLogoutService == null)
				{
					_samlLogoutService = new SAMLLogoutServiceClient();
				}
				return _samlLogoutService;
			}
		}

		internal static string GetDefaultInstanceName()
		{
			return GetCachedServerConfiguration().DefaultInstanceName;
		}

		/// <summary>
		/// Despite its name, this method calls ServerConfigurationClient every time; any caching is
		/// left to that client.
		/// </summary>
		internal static Decisions.Web.Host.ServerConfiguration.ServerConfiguration GetCachedServerConfiguration()
		{
			return ServerConfigurationClient.GetServerConfiguration();
		}

		internal static LocalMachineUserContext LocalUserContext
		{
			get
			{
				// The local machine context that SAMLLogin uses when looking up accounts by ID.
				return localUserContext ?? (localUserContext = new LocalMachineUserContext());
			}
		}

		internal static bool IsMultiInstances()
		{
			return GetCachedServerConfiguration().IsMultiInstances;
		}

		internal static bool IsSAMLEnabled()
		{
			return SAMLHandlerService.IsSAMLEnabled();
		}
	}
}
