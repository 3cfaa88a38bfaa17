using TorveNor;

namespace Decisions.Remedy
{
	//This class is a placeholder to initialize the Module as a Platform Module
	public class RemedyInitializer : IModuleLicense
    {
        #region IModuleLicense Members
        /// <summary>
        /// Leaving this body empty means no license error is ever raised, so the module loads on
        /// any license, temporary licenses included.
        /// </summary>
        public void ValidateLicenseData(bool isPlatformOnTempLicense, ModuleLicenseDetail[] moduleLicenses)
        {
            //the intention of this class is for us to throw an exception when module isn't licensed correctly.
            //this license check doesn't validate anything because your module doesn't require a license to work.
        }
        #endregion
    }
}
