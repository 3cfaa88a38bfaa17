// Stand-in for the platform's type TorveNor.LicensingCore.LicensePolicy.
namespace TorveNor.LicensingCore
{
    /// <summary>What the platform's licence allows. This stand-in holds no licence: it allows nothing.</summary>
    public class LicensePolicy
    {
        public bool IsAllowed(LicenseActions action)
        {
            return false;
        }
    }
}
