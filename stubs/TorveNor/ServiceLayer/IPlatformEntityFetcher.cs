// Stand-in for the platform's type TorveNor.ServiceLayer.IPlatformEntityFetcher.
using System;

namespace TorveNor.ServiceLayer
{
    /// <summary>Finds an entity of a type that the platform does not store itself, by its id.</summary>
    public interface IPlatformEntityFetcher
    {
        IPlatformEntity GetPlatformEntity(string id, Type type);
    }
}
