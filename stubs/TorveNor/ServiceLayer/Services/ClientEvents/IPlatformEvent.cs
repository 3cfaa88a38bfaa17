// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.IPlatformEvent.

namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>An event the platform sends to its clients.</summary>
    public interface IPlatformEvent
    {
    }
}
