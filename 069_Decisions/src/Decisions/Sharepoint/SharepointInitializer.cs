/*
 * Implements the module license hook with a body that performs no checks.
 */
using TorveNor;

namespace Decisions.Sharepoint
{
	public class SharepointInitializer : IModuleLicense
	{
		public void ValidateLicenseData(bool isPlatformOnTempLicense, ModuleLicenseDetail[] moduleLicenses)
		{
		}
	}
}
