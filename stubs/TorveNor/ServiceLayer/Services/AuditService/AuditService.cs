// Stand-in for the platform's type TorveNor.ServiceLayer.Services.AuditService.AuditService.
using System;
using System.Collections.Generic;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.AuditService
{
    /// <summary>
    /// Tells the registered listeners of each platform entity (an AbstractEntity) that the ORM
    /// stores or deletes, for the user of the current context.
    /// </summary>
    public class AuditService
    {
        private static readonly AuditService instance = new AuditService();
        private static readonly Log log = new Log(typeof(AuditService));
        private readonly List<IAuditListener> listeners = new List<IAuditListener>();

        public static AuditService Instance
        {
            get { return instance; }
        }

        internal bool HasListeners
        {
            get { lock (listeners) return listeners.Count > 0; }
        }

        public void RegisterListener(IAuditListener listener)
        {
            lock (listeners)
            {
                if (listener != null && !listeners.Contains(listener))
                    listeners.Add(listener);
            }
        }

        /// <summary>Tells every listener; a listener's error is logged and the others still hear.</summary>
        internal void EntityChanged(IORMEntity entity, ChangeType type)
        {
            IAuditListener[] current;
            lock (listeners)
                current = listeners.ToArray();
            AbstractUserContext userContext = UserContextHolder.GetCurrent();
            foreach (IAuditListener listener in current)
            {
                try
                {
                    listener.EntityChanged(userContext, entity, type);
                }
                catch (Exception e)
                {
                    log.LogError(null, e, "Audit listener " + listener.GetType().FullName + " failed");
                }
            }
        }
    }
}
