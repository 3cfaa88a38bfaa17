/*
 * Exercises the size-limited cache under each remove policy, with the purge running either during
 * Put or on an interval. Each purge test builds a SizeCacheImpl through one of two factories with
 * a limit of 10 items and 20 percent to free. It then empties the cache and fills it with items
 * from the inherited BuildItems, mostly keyed "0", "1" and so on. The test shapes those items by
 * access, size or timing to suit the policy, then checks that 8 items remain with the expected
 * low-numbered keys. Interval tests wait past the interval, call DoPurge directly and, in finally,
 * switch interval checking off and empty the cache. StoredData and SubObject are the serializable
 * values stored in the cache.
 */
using System;
using System.Linq;
using System.Threading;
using TorveNor;
using TorveNor.Data.Caching.Implementations;
using TorveNor.Data.Caching.Interface;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Data.Cache
{
    public class SizeCacheUtilityTest : BasePassThroughCacheUtilityTest
    {
        /// <summary>
        /// Cache capacity; the tests put one item more than this (11) to push the cache over its
        /// limit.
        /// </summary>
        private const int MAX_COUNT = 10;
        private const int PERCENT_TO_FREE_UP = 20;
        /// <summary>
        /// Survivor count expected by both validators: 11 items go in and 8 are left, so each purge
        /// removes three.
        /// </summary>
        private const int ITEMS_LEFT_AFTER_PURGE = 8;

        protected override BaseCacheImpl<StoredData> CreateBaseCache()
        {
            // Base-class hook: a cache built with only a config name and cache name, without the
            // purge settings that the factories below pass.
            return new SizeCacheImpl<StoredData>(TARGET_CONFIG_NAME, "test0");
        }

        protected override ICache<StoredData> CreateCache()
        {
            return CreateBaseCache();
        }

        public void PurgeOldestOnPutTest()
        {
            log.Debug("-----Creating cache-----");
            ICache<StoredData> cache = CreatePurgeOnPutSizeCache(RemovePolicy.Oldest);
            cache.RemoveAll();
            log.Debug("-----Putting items (1 plus MaxCount, which should cause purge)-----");
            StoredData[] items = this.BuildItems(MAX_COUNT + 1);
            for (int i = 0; i < items.Length; i++)
            {
                cache.Put(i.ToString(), items[i]);
                // The 100 ms pause separates the insertion times, giving the Oldest policy a
                // strict order to work from.
                Thread.Sleep(100);
            }

            ValidateCachePurgedOnPut(cache);
            cache.RemoveAll();
        }

        public void PurgeLeastAccessedOnPutTest()
        {
            log.Debug("-----Creating cache-----");
            ICache<StoredData> cache = CreatePurgeOnPutSizeCache(RemovePolicy.LeastAccessed);
            cache.RemoveAll();
            log.Debug("-----Putting items-----");
            StoredData[] items = this.BuildItems(MAX_COUNT);
            for (int i = 0; i < items.Length; i++)
            {
                cache.Put(i.ToString(), items[i]);
            }
            log.Debug("-----Accessing items that will remain after purge-----");
            // Reads keys "0" to "6" (7 items, one fewer than survive), matching the ids that
            // ValidateCachePurgedOnPut checks; keys "7" to "9" stay unread.
            for (int i = 0; i < ITEMS_LEFT_AFTER_PURGE - 1; i++)
            {
                cache.Get(i.ToString());
            }
            log.Debug("-----Putting extra item (this should cause purge)-----");
            // Eleventh item, added with the single-argument Put overload instead of a numeric key;
            // it takes the count past MAX_COUNT.
            cache.Put(new StoredData("extraItem", 0, new string[0], null));

            //the 3 LRU items should be removed, only the MRU MAX_COUNT - PERCENT_TO_FREE_UP items should remain
            ValidateCachePurgedOnPut(cache);
            cache.RemoveAll();
        }

        public void PurgeLargestOnPutTest()
        {
            log.Debug("-----Creating cache-----");
            ICache<StoredData> cache = CreatePurgeOnPutSizeCache(RemovePolicy.Largest);
            
            cache.RemoveAll();
            log.Debug("-----Putting items-----");
            //we want it a little past the max (+1) to cause a purge
            StoredData[] items = this.BuildItems(MAX_COUNT + 1);
            // With 11 items, the loop below runs 11 - 8 = 3 times and gives items 7, 8 and 9 the
            // big Names array; item 10 keeps its original array.
            int itemCountToEdit = ITEMS_LEFT_AFTER_PURGE - 1;
            for (int i = 0; i < items.Length - ITEMS_LEFT_AFTER_PURGE; i++)
            {
                items[itemCountToEdit + i].Names = bigArray;
            }

            for (int i = 0; i < items.Length; i++)
            {
                cache.Put(i.ToString(), items[i]);
            }

            //the 3 largest items should be removed, only the smallest MAX_COUNT - PERCENT_TO_FREE_UP items should remain
            ValidateCachePurgedOnPut(cache);
            cache.RemoveAll();
        }

        public void PurgeLongestTimeSinceLastAccessOnPutTest()
        {
            log.Debug("-----Creating cache-----");
            ICache<StoredData> cache = CreatePurgeOnPutSizeCache(RemovePolicy.LongestTimeSinceLastAccess);
            cache.RemoveAll();
            log.Debug("-----Putting items-----");
            //we want it a little past the max (+1) to cause a purge
            StoredData[] items = this.BuildItems(MAX_COUNT + 1);
            //reverse the items so the first items we put in are the newest
            Array.Reverse(items);
            // Only the stored objects are reversed; keys are still assigned "0" to "10" in put
            // order, 100 ms apart.
            for (int i = 0; i < items.Length; i++)
            {
                cache.Put(i.ToString(), items[i]);
                Thread.Sleep(100);
            }

            //the 3 items with the latest last accessed dates should be removed, only the 
            //ones with the earliest access dates should remain
            ValidateCachePurgedOnPut(cache);
            cache.RemoveAll();
        }

        public void PurgeOldestOnIntervalTest()
        {
            log.Debug("-----Creating cache-----");
            SizeCacheImpl<StoredData> cache = CreatePurgeOnIntervalSizeCache(RemovePolicy.Oldest);
            try
            {
                cache.RemoveAll();
                log.Debug("-----Putting items (1 plus MaxCount, which should cause purge)-----");
                StoredData[] items = this.BuildItems(MAX_COUNT + 1);
                for (int i = 0; i < items.Length; i++)
                {
                    cache.Put(i.ToString(), items[i]);
                    Thread.Sleep(50);
                }
                // Waits one full interval (1 s) and then another second before forcing the purge
                // with DoPurge, so the outcome does not depend on when the interval check happens
                // to fire.
                Thread.Sleep(interval);
                //period of time that will allow the purge to happen
                Thread.Sleep(1000);
                cache.DoPurge();

                ValidateCachePurgedOnInterval(cache);
            }
            finally
            {
                // Runs even when an assertion throws: interval checking is turned off and the
                // cache is emptied so later tests start from an empty cache.
                cache.CheckOnInterval = false;
                cache.RemoveAll();
            }
        }

        public void PurgeLeastAccessedOnIntervalTest()
        {
            log.Debug("-----Creating cache-----");
            SizeCacheImpl<StoredData> cache = CreatePurgeOnIntervalSizeCache(RemovePolicy.LeastAccessed);
            try
            {
                cache.RemoveAll();
                log.Debug("-----Putting items-----");
                StoredData[] items = this.BuildItems(MAX_COUNT);
                for (int i = 0; i < items.Length; i++)
                {
                    cache.Put(i.ToString(), items[i]);
                }
                log.Debug("-----Accessing items that will remain after purge-----");
                // Unlike the on-Put variant, this reads all 8 survivors (keys "0" to "7"),
                // matching the eight ids that ValidateCachePurgedOnInterval checks.
                for (int i = 0; i < ITEMS_LEFT_AFTER_PURGE; i++)
                {
                    cache.Get(i.ToString());
                }
                log.Debug("-----Putting extra item-----");
                cache.Put(new StoredData("extraitem", 0, new string[0], null));
                Thread.Sleep(interval);
                //period of time that will allow the purge to happen
                Thread.Sleep(1000);
                cache.DoPurge();
                ValidateCachePurgedOnInterval(cache);
            }
            finally
            {
                cache.CheckOnInterval = false;
                cache.RemoveAll();
            }
        }

        public void PurgeLargestOnIntervalTest()
        {
            log.Debug("-----Creating cache-----");
            SizeCacheImpl<StoredData> cache = CreatePurgeOnIntervalSizeCache(RemovePolicy.Largest);
            try
            {
                cache.RemoveAll();
                log.Debug("-----Putting items-----");
                StoredData[] items = this.BuildItems(MAX_COUNT + 1);
                // Here the offset is 8, so the loop runs 3 times and enlarges items 8, 9 and 10.
                // Keys "0" to "7" keep their BuildItems arrays and are the ones the validator
                // expects to survive.
                int itemCountToEdit = ITEMS_LEFT_AFTER_PURGE;
                for (int i = 0; i < items.Length - itemCountToEdit; i++)
                {
                    items[itemCountToEdit + i].Names = bigArray;
                }

                for (int i = 0; i < items.Length; i++)
                {
                    cache.Put(i.ToString(), items[i]);
                }
                Thread.Sleep(interval);
                //period of time that will allow the purge to happen
                Thread.Sleep(1000);
                cache.DoPurge();
                ValidateCachePurgedOnInterval(cache);
            }
            finally
            {
                cache.CheckOnInterval = false;
                cache.RemoveAll();
            }
        }

        public void PurgeLongestTimeSinceLastAccessedOnIntervalTest()
        {
            log.Debug("-----Creating cache-----");
            SizeCacheImpl<StoredData> cache = CreatePurgeOnIntervalSizeCache(RemovePolicy.LongestTimeSinceLastAccess);
            try
            {
                cache.RemoveAll();
                log.Debug("-----Putting items-----");
                StoredData[] items = this.BuildItems(MAX_COUNT + 1);
                //reverse the items so the first items we put in are the newest
                Array.Reverse(items);
                for (int i = 0; i < items.Length; i++)
                {
                    cache.Put(i.ToString(), items[i]);
                    Thread.Sleep(50);
                }
                Thread.Sleep(interval);
                //period of time that will allow the purge to happen
                Thread.Sleep(1000);
                cache.DoPurge();
                ValidateCachePurgedOnInterval(cache);
            }
            finally
            {
                cache.CheckOnInterval = false;
                cache.RemoveAll();
            }
        }

        /// <summary>
        /// Expects exactly 8 items but checks only keys "0" to "6"; the eighth survivor is not
        /// identified by key.
        /// </summary>
        static void ValidateCachePurgedOnPut(ICache<StoredData> cache)
        {
            FrameworkUnitTestAssertion.Assert(ITEMS_LEFT_AFTER_PURGE == cache.GetCount(), "there should only left " + ITEMS_LEFT_AFTER_PURGE.ToString() + "items");
            string[] ids = cache.ListIds();
            for (int j = 0; j < ITEMS_LEFT_AFTER_PURGE - 1; j++)
            {
                FrameworkUnitTestAssertion.Assert(ids.Contains(j.ToString()), String.Format("item {0} was not found after purge", j.ToString()));
            }
        }

        /// <summary>
        /// Stricter than the on-Put check: expects 8 items and all of keys "0" to "7".
        /// </summary>
        static void ValidateCachePurgedOnInterval(ICache<StoredData> cache)
        {
            FrameworkUnitTestAssertion.Assert(ITEMS_LEFT_AFTER_PURGE == cache.GetCount(), "there should only be " + ITEMS_LEFT_AFTER_PURGE.ToString() + " items left");
            string[] ids = cache.ListIds();
            for (int j = 0; j < ITEMS_LEFT_AFTER_PURGE; j++)
            {
                FrameworkUnitTestAssertion.Assert(ids.Contains(j.ToString()), String.Format("item {0} was not found after purge", j.ToString()));
            }
        }

        static SizeCacheImpl<StoredData> CreatePurgeOnPutSizeCache(RemovePolicy policy)
        {
            // Purge-on-put configuration: the first flag is true and the interval is a zero
            // TimeSpan, the reverse of CreatePurgeOnIntervalSizeCache.
            SizeCacheImpl<StoredData> cacheImpl = new SizeCacheImpl<StoredData>(
                TARGET_CONFIG_NAME, "test0", MAX_COUNT,
                policy, true, false, new TimeSpan(), PERCENT_TO_FREE_UP);
            cacheImpl.OptimizedDates = false;
            return cacheImpl;
        }

        /// <summary>
        /// Purge-on-interval factory; it differs from the on-Put one only in the first flag (false)
        /// and the 1-second interval.
        /// </summary>
        static SizeCacheImpl<StoredData> CreatePurgeOnIntervalSizeCache(RemovePolicy policy)
        {
            // MaxCount = 10, Percent to free = 20%
            SizeCacheImpl<StoredData> cacheImpl = new SizeCacheImpl<StoredData>(
                TARGET_CONFIG_NAME, "test0", MAX_COUNT,
                policy, false, false, interval, PERCENT_TO_FREE_UP);
            cacheImpl.OptimizedDates = false;
            return cacheImpl;
        }

        Log log = new Log("SizeCacheUtility");
        /// <summary>
        /// One second; the interval tests sleep for this plus another 1000 ms before calling
        /// DoPurge.
        /// </summary>
        static TimeSpan interval = new TimeSpan(0, 0, 0, 1);
        /// <summary>
        /// Twelve-entry array assigned to the items that the Largest-policy tests expect to be
        /// removed; every edited item shares this same instance.
        /// </summary>
        static string[] bigArray = new string[]{
            "string1",
            "string1",
            "string1",
            "string1",
            "string1",
            "string1",
            "string1",
            "string1",
            "string1",
            "string1",
            "string1",
            "string1",
        };
    }

    /// <summary>
    /// Cache value type holding a name, an age, a names array and an optional SubObject. Equality
    /// compares all of these, while the hash uses Name alone.
    /// </summary>
    [Serializable]
    public class StoredData
    {
        private string name;
        private int age;
        private string[] names;
        /// <summary>
        /// Readonly and exposed through no property; only the static Equals reads it.
        /// </summary>
        private readonly SubObject subObject;

        public StoredData(string name, int age, string[] names, SubObject subObject)
        {
            this.Name = name;
            this.Age = age;
            this.Names = names;
            this.subObject = subObject;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int Age
        {
            get { return age; }
            set { age = value; }
        }
        public string[] Names
        {
            get { return names; }
            set { names = value; }
        }

        /// <summary>
        /// Rejects null and non-StoredData arguments, then defers to the static
        /// StoredData.Equals(StoredData, StoredData), which is a better overload match than
        /// object.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            else if (!(obj is StoredData))
                return false;
            else
                return StoredData.Equals((StoredData)obj, this);
        }

        /// <summary>
        /// Hashes Name only, which stays consistent with Equals because equal objects always have
        /// equal names; a null Name hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            
            if(this.Name == null)
                return 0;
            else
                return Name.GetHashCode();
        }

        /// <summary>
        /// Null-tolerant comparison: two nulls are equal and exactly one null is not. Otherwise the
        /// fields are compared in order, and the first difference returns false.
        /// </summary>
        public static bool Equals(StoredData a, StoredData b)
        {
            //do the null check comparison as if null is somthing else entirely
            if ((a == null) ^ (b == null))
                return false;
            if (a == null)
                return true;

            if (a.name != b.Name)
                return false;
            if (a.age != b.age)
                return false;
            if ((a.names == null) ^ (b.Names == null))
                return false;
            // When both Names arrays are null the method returns true here, before the SubObject
            // comparison is reached.
            if (a.names == null)
                return true;

            //at this point we know neither is null
            if (a.names.Length != b.Names.Length)
                return false;
            // Element-wise string comparison with ==, so arrays with the same contents match even
            // if they are different instances.
            for (int i = 0; i < a.names.Length; i++)
                if (a.names[i] != b.Names[i])
                    return false;

            // Uses SubObject's static Equals, which applies the same null rules to the nested
            // value.
            if (!SubObject.Equals(a.subObject, b.subObject))
                return false;
            
            return true;
        }
    }

    [Serializable]
    public class SubObject
    {
        private readonly string name;

        public SubObject()
        {

        }

        public SubObject(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Same null rules as StoredData.Equals, then compares the single name field by string
        /// value.
        /// </summary>
        public static bool Equals(SubObject a, SubObject b)
        {
            //do the null check comparison as if null is somthing else entirely
            if ((a == null) ^ (b == null))
                return false;
            if (a == null)
                return true;

            if (a.name != b.name)
                return false;
            
            return true;
        }
    }


}
