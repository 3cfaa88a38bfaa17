/*
 * Exercises the time-based cache under its two expiry policies, time since add and time since last
 * access, using short sleeps and forced purges. Each test builds a TimeCacheImpl under its own
 * cache name with interval checking off, empties it, and puts items from the inherited BuildItems
 * keyed by index. It then sleeps, calls DoPurge and checks which keys remain, and finally resets
 * the cache. The counts the tests expect put the expiry for these settings between roughly 0.5 and
 * 1.5 seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TorveNor;
using TorveNor.Data.Caching.Implementations;
using TorveNor.Data.Caching.Interface;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Data.Cache
{
    public class TimeCacheUtilityTest : BasePassThroughCacheUtilityTest
    {
        private const int ITEMS_LEFT_AFTER_PURGE = 8;

        private Log log = new Log("SizeCache");

        protected override BaseCacheImpl<StoredData> CreateBaseCache()
        {
            // Base-class hook with statistics enabled. It uses non-trailing named arguments, so
            // the unnamed TimeSpan.Zero fills the fourth parameter and IntervalToCheck is the
            // sixth.
            return new TimeCacheImpl<StoredData>(TARGET_CONFIG_NAME, "test0", CheckOnInterval: false, TimeSpan.Zero, TimeCachePolicy.SINCE_LAST_ACCESS, IntervalToCheck: TimeSpan.Zero, enableStats: true);
        }

        protected override ICache<StoredData> CreateCache()
        {
            return CreateBaseCache();
        }

        /// <summary>
        /// Passed as IntervalToCheck, the sixth constructor argument in the tests below.
        /// </summary>
        static TimeSpan INTERVAL = new TimeSpan(0, 0, 0, 1);

        /// <summary>
        /// Passed in the fourth constructor position, the same slot that CreateBaseCache fills with
        /// TimeSpan.Zero.
        /// </summary>
        static TimeSpan CHECK_ON_INTERVAL = new TimeSpan(0, 0, 0, 2);

        public void PurgeSinceAddOnIntervalTest()
        {
            log.Debug("-----Creating cache-----");
            TimeCacheImpl<StoredData> cache = new TimeCacheImpl<StoredData>(
                TARGET_CONFIG_NAME, "testAddOn",
                false, CHECK_ON_INTERVAL, 
                TimeCachePolicy.SINCE_ADD, INTERVAL)
            {
                OptimizedDates = false
            };
            try
            {
                cache.RemoveAll();
                log.Debug("-----Putting items-----");
                StoredData[] items = this.BuildItems(10);
                // Starts at items.Length - 2, so only items 8 and 9 go in first, 50 ms apart.
                for (int i = items.Length - 2; i < items.Length; i++)
                {
                    cache.Put(i.ToString(), items[i]);
                    Thread.Sleep(50);
                }
                FrameworkUnitTestAssertion.Assert(cache.GetCount() == 2, "Cache Count: {0} Expected Count: 2", cache.GetCount());
                // About 1.5 s after they were added, both items are expected to have expired under
                // SINCE_ADD.
                Thread.Sleep(1500);
                //Tis mighty dangerous (and silly) to access the cache from within this project.
                //BUT.. because multi threaded unit tests are a bit unpredictable without really complex callback logic, this works nicely..
                //For Internal Use Only
                cache.DoPurge();

                FrameworkUnitTestAssertion.Assert(cache.GetCount() == 0, "Cache Count: {0} Expected Count: 0", cache.GetCount());
                for (int i = 0; i < items.Length - 2; i++)
                {
                    cache.Put(i.ToString(), items[i]);
                }
                // Items 0 to 7 are only about 500 ms old at this purge, so all eight are expected
                // to remain.
                Thread.Sleep(500);
                cache.DoPurge();

                long actualCount = cache.GetCount();
                // at this point, we should have the 8 items 0 to 7 inside of the cache
                if (cache.GetCount() != ITEMS_LEFT_AFTER_PURGE)
                {
                    List<string> notInCacheIds = new List<string>();
                    string[] ids = cache.ListIds();
                    for (int j = 0; j < ITEMS_LEFT_AFTER_PURGE; j++)
                    {
                        if (!ids.Contains(j.ToString()))
                        {
                            notInCacheIds.Add(String.Format("item {0}", j));
                        }
                    }

                    FrameworkUnitTestAssertion.Assert(actualCount == ITEMS_LEFT_AFTER_PURGE,
                        "Cache Count: {0} Expected Count: {1}. Items Not In List: {2}", actualCount, 
                        ITEMS_LEFT_AFTER_PURGE, String.Join(",", notInCacheIds));
                }
            }
            finally
            {
                cache.CheckOnInterval = false;
                cache.RemoveAll();
            }
        }

        public void PurgeSinceLastAccessOnIntervalTest()
        {
            log.Debug("-----Creating cache-----");
            TimeCacheImpl<StoredData> cache = new TimeCacheImpl<StoredData>(
                TARGET_CONFIG_NAME, "testLastAccess",
                false, CHECK_ON_INTERVAL, 
                TimeCachePolicy.SINCE_LAST_ACCESS, INTERVAL)
            {
                OptimizedDates = false
            };
            try
            {
                cache.RemoveAll();
                log.Debug("-----Putting items-----");
                StoredData[] items = this.BuildItems(10);
                // Ten puts 50 ms apart take about 500 ms in all, so item 0 is the oldest entry.
                for (int i = 0; i < items.Length; i++)
                {
                    cache.Put(i.ToString(), items[i]);
                    Thread.Sleep(50);
                }
                FrameworkUnitTestAssertion.Assert(cache.GetCount() == 10, "Cache Count: {0} Expected Count: 10", cache.GetCount());
                Thread.Sleep(500);
                // Reads items 0 to 7 about 500 ms after the last put; items 8 and 9 are not read
                // again.
                for (int i = 0; i < items.Length - 2; i++)
                {
                    cache.Get(i.ToString());
                }
                // At this purge, items 8 and 9 were last touched about 1.3 to 1.4 s earlier and
                // items 0 to 7 about 0.8 s earlier. Only the items that were read should therefore
                // survive the since-last-access rule.
                Thread.Sleep(800);
                cache.DoPurge();
                FrameworkUnitTestAssertion.Assert(cache.GetCount() == 8, "Cache Count: {0} Expected Count: 8", cache.GetCount());
                //all the items from 8 to 10 should have been purged.
                string[] ids = cache.ListIds();
                for (int i = 0; i < 8; i++)
                {
                    FrameworkUnitTestAssertion.Assert(ids.Contains(i.ToString()), String.Format("item {0} was not found after purge", i.ToString()));
                }
            }
            finally
            {
                // Runs even after a failed assertion, turning interval checking off and emptying
                // this named cache.
                cache.CheckOnInterval = false;
                cache.RemoveAll();
            }
        }
    }
}
