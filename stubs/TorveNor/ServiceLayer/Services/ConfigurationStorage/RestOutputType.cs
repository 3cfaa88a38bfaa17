// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.RestOutputType.
namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>The format a flow, rule or truth table called over REST answers in.</summary>
    public enum RestOutputType
    {
        Xml,
        JSON
    }
}
