/*
 * Registers a service named HL7InitializeService for IHL7InitializeService, whose Initialize
 * method does nothing.
 */
using WelriFen;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace WelriFen
{
	[AutoRegisterService("HL7InitializeService", typeof(IHL7InitializeService))]
	public class HL7InitializeService : AuthenticatedService, IInitializableService, IInitializable, IHL7InitializeService, IAuthenticatedService
	{
		public void Initialize()
		{
		}
	}
}
