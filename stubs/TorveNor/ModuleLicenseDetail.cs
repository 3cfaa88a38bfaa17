// Stand-in for the platform's type TorveNor.ModuleLicenseDetail.
namespace TorveNor
{
    /// <summary>One module licence held by the platform.</summary>
    public class ModuleLicenseDetail
    {
        public string ModuleName { get; set; }
    }
}
