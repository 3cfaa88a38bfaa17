// Stand-in for the platform's type TorveNor.ServiceLayer.ServerType.
namespace TorveNor.ServiceLayer
{
    /// <summary>What a server is for: a company's own server, or the vendor's hosting server.</summary>
    public enum ServerType
    {
        Production,
        Hosted
    }
}
