// Stand-in for the platform's type TorveNor.Core.IModuleMiddleware.
namespace TorveNor.Core
{
    /// <summary>
    /// A module's middleware for the platform's web host: the host sends the requests for Route
    /// to the class's Invoke(HttpContext).
    /// </summary>
    public interface IModuleMiddleware
    {
        string Route { get; }
    }
}
