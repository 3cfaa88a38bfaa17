// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.NotificationBusUtils.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using TorveNor.Utilities.Messaging;

namespace Decisions.Silverlight.UI
{
    /// <summary>Listeners that belong to an owner (a part), so that they can be removed together.</summary>
    public static class NotificationBusUtils
    {
        private static readonly ConditionalWeakTable<object, List<KeyValuePair<string, string>>> owned = new ConditionalWeakTable<object, List<KeyValuePair<string, string>>>();

        public static string AddListener<T>(object owner, string busId, Action<T> listener, MessageThreadOption threadOption)
        {
            string listenerId = NotificationBusRepository.GetBus(busId).AddListener(listener, threadOption);
            if (owner != null)
            {
                List<KeyValuePair<string, string>> list = owned.GetOrCreateValue(owner);
                lock (list)
                    list.Add(new KeyValuePair<string, string>(busId, listenerId));
            }
            return listenerId;
        }

        /// <summary>Removes every listener the owner added.</summary>
        public static void RemoveListeners(object owner)
        {
            List<KeyValuePair<string, string>> list;
            if (owner == null || !owned.TryGetValue(owner, out list))
                return;
            lock (list)
            {
                foreach (KeyValuePair<string, string> entry in list)
                    NotificationBusRepository.GetBus(entry.Key).RemoveListener(entry.Value);
                list.Clear();
            }
        }
    }
}
