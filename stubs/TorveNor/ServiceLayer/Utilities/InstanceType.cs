// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.InstanceType.
namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>
    /// The role of an instance. On a hosting server one control instance holds the application
    /// store, the contracts and their accounts, and user instances run the tenants; the modules
    /// name the control instance's role by several names, which are one value here.
    /// </summary>
    public enum InstanceType
    {
        Standalone,
        Default = Standalone,
        User,
        Control,
        Controller = Control,
        ControlInstance = Control,
        AppStore = Control,
        ApplicationStoreSite = Control,
        InternetSale = Control,
        /// <summary>An instance that serves the web API only.</summary>
        WebApi
    }
}
