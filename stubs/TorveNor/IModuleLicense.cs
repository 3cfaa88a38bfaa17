// Stand-in for the platform's type TorveNor.IModuleLicense.
namespace TorveNor
{
    /// <summary>
    /// A module's licence check. The platform calls it before it starts the module; an exception
    /// refuses the module.
    /// </summary>
    public interface IModuleLicense
    {
        void ValidateLicenseData(bool isPlatformOnTempLicense, ModuleLicenseDetail[] moduleLicenses);
    }
}
