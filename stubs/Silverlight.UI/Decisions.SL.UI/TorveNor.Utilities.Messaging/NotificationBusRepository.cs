// Stand-in for the Silverlight platform's type TorveNor.Utilities.Messaging.NotificationBusRepository.
using System.Collections.Generic;

namespace TorveNor.Utilities.Messaging
{
    /// <summary>The buses of the application by id; a bus is made the first time its id is asked for.</summary>
    public static class NotificationBusRepository
    {
        private static readonly Dictionary<string, INotificationBus> buses = new Dictionary<string, INotificationBus>();

        public static INotificationBus GetBus(string busId)
        {
            lock (buses)
            {
                INotificationBus bus;
                if (!buses.TryGetValue(busId ?? string.Empty, out bus))
                    buses[busId ?? string.Empty] = bus = new NotificationBus(busId);
                return bus;
            }
        }
    }
}
