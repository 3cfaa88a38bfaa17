// Stand-in for the platform's type Decisions.Web.Host.ServerConfiguration.ServerConfiguration.
namespace Decisions.Web.Host.ServerConfiguration
{
    /// <summary>How the web host is set up: the instance it serves by default, and whether it serves several.</summary>
    public class ServerConfiguration
    {
        public string DefaultInstanceName { get; set; }

        public bool IsMultiInstances { get; set; }
    }
}
