/*
 * Looks up an active-call telephony log by ID by scanning every entry of a named cache. It returns
 * null when the cache is null or nothing matches.
 */
using System;
using System.Linq;
using TorveNor.Data.Caching.Interface;
using TorveNor.ServiceLayer;

namespace BelraTia.Service
{
    public class TelephonyLogEntityFetcher: IPlatformEntityFetcher
    {
        public IPlatformEntity GetPlatformEntity(string id, Type type)
        {
            ICache<TelephonyLog> cache = CacheFactory.Get<TelephonyLog>("Default.SizeCache", "TELEPHONY_ACTIVE_CALLS", true);
            return cache?.GetAll().FirstOrDefault(x => x.ID == id);
        }
    }
}
