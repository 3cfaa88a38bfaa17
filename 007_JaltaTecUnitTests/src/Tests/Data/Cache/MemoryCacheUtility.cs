/*
 * Runs cache behaviour tests against an in-memory cache. Each test builds its own cache through
 * the factory methods, puts sample items, checks one behaviour, and ends with RemoveAll. The
 * behaviours checked are get, list, get-all, remove, count and timed expiry. The expiry tests call
 * a timed Put on the base implementation, while the others work through the interface returned by
 * CreateCache, which here is the same kind of object. Progress is written to a class-wide debug
 * log.
 */
using TorveNor.Data.Caching.Implementations;
using TorveNor.Data.Caching.Interface;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using log = TorveNor.Log;

namespace JaltaTec.UnitTests.Tests.Data.Cache
{
    public class MemoryCacheUtility : BaseCacheUtilityTest
    {

        private static log log = new log(typeof(MemoryCacheUtility));

        protected override BaseCacheImpl<StoredData> CreateBaseCache()
        {
            // Each call returns a new, separate cache, so tests in this class share no stored
            // items.
            return new MemoryCacheImpl<StoredData>();
        }

        protected override ICache<StoredData> CreateCache()
        {
            return CreateBaseCache();
        }

        /// <summary>
        /// Checks that an item with a 2 second lifetime is still returned when read after only 300
        /// ms.
        /// </summary>
        public void BeforeExpirationTest()
        {            
            var tempCacheImpl = CreateBaseCache();
            TimeSpan expTimeOut = new TimeSpan (0,0,0,2,0);
            var cacheObject = new StoredData("Bertram", 24, new string[] { "Bert", "Bertie" }, new SubObject("Test"));
            log.Debug("-----Putting cache item with expiration time-----");
            // The id used for the later Get is the one this Put returns.
            string cacheId = tempCacheImpl.Put(cacheObject, expTimeOut);
            
            log.Debug("-----Sleeping some time < exp time-----");
            Thread.Sleep(300);
            
            var cachedObject = tempCacheImpl.Get(cacheId);
            FrameworkUnitTestAssertion.AssertNotNull(cachedObject, "Fail : Non-expired {0} item was found ", cacheId);
            // Clears the cache even though the instance is local to this test.
            tempCacheImpl.RemoveAll();
        }

        /// <summary>
        /// Checks the opposite case: an item with a 300 ms lifetime must be gone when read 2
        /// seconds later.
        /// </summary>
        public void AfterExpirationTest()
        {
            var tempCacheImpl = CreateBaseCache();
            TimeSpan expTimeOut = new TimeSpan(0, 0, 0, 0, 300);
            var cacheObject = new StoredData("Bertram", 24, new string[] { "Bert", "Bertie" }, new SubObject("Test"));
            log.Debug("-----Putting cache item with expiration time-----");
            string cacheId = tempCacheImpl.Put(cacheObject, expTimeOut);

            log.Debug("-----Sleeping some time < exp time-----");
            // Sleeps about 1.7 seconds past the lifetime, so expiry timing does not have to be
            // exact for the check to hold.
            Thread.Sleep( TimeSpan.FromSeconds (2));

            var cachedObject = tempCacheImpl.Get(cacheId);
            FrameworkUnitTestAssertion.Assert(cachedObject == null, "Fail : Expired {0} item was returned ", cacheId);
            tempCacheImpl.RemoveAll();
        }
        /// <summary>
        /// Checks a put and get round trip, then a get for an unknown id.
        /// </summary>
        public void GetCacheTest()
        {
            var cache = CreateCache();
            log.Debug("-----Testing cache : {0}-----", cache);
            var cacheObject = new StoredData("Quentin", 35, new string[] { "Ulric", "Oswin", "Bertram" }, new SubObject("Evander"));
            log.Debug("-----Putting cacheObject {0}-----", cacheObject);
            string cacheObjectId = cache.Put(cacheObject);
            
            log.Debug("-----Getting an cacheObject using id-----", cacheObjectId);
            StoredData cachedCacheObject = cache.Get(cacheObjectId);
            // The check uses Equals, so what it proves depends on how StoredData defines equality.
            FrameworkUnitTestAssertion.Assert(cacheObject.Equals(cachedCacheObject),
                "Fail : Expected object value is {0} but received {1}", cacheObject.ToString(), cachedCacheObject.ToString());
            

            log.Debug("-----Getting an object that doesn't exists-----");
            // A fresh GUID string stands for an id that was never put, and the cache must return
            // null for it.
            var cacheObjectGetNone = cache.Get(Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.Assert(cacheObjectGetNone == null, "'Get' for a non-existing object did not returned null");

            cache.RemoveAll();
            
        }
        /// <summary>
        /// Checks that ListIds returns exactly the ids handed back by two puts.
        /// </summary>
        public void ListCacheIdTest()
        {

            var cache = CreateCache();
            log.Debug("-----Testing Cache : {0}-----", cache);
            var cacheObject = new StoredData("Quentin", 39, new string[] { "Ulric", "Oswin", "Bertram" }, null);
            var cacheAnotherObject = new StoredData("Bertram", 24, new string[] { "Lysander", "Corwin", "Thaddeus" }, null);

            log.Debug("-----Removing all items-----");
            // Empties the cache first so the length check can expect exactly 2, whatever the cache
            // held before.
            cache.RemoveAll();
            log.Debug("-----Putting cacheObject {0}-----", cacheObject);
            string cacheObjectId = cache.Put(cacheObject);
            log.Debug("-----Putting cacheAnotherObject {0}-----", cacheAnotherObject);
            string cacheAnotherObjectId = cache.Put(cacheAnotherObject);
            string[] cacheObjectIds = cache.ListIds();
            FrameworkUnitTestAssertion.AssertNotNull(cacheObjectIds, "cacheObjectIds list is null");
            FrameworkUnitTestAssertion.Assert(cacheObjectIds.Length == 2, "Fail : Expected length of cacheObjectIdsis 2 but received {0}", cacheObjectIds.Length.ToString());
            // Contains here is the LINQ extension on the string array, comparing ids by string
            // equality.
            FrameworkUnitTestAssertion.Assert(cacheObjectIds.Contains(cacheObjectId), "Fail : Id of putted object {0} not in the list", cacheObjectId);
            FrameworkUnitTestAssertion.Assert(cacheObjectIds.Contains(cacheAnotherObjectId), " : Id of putted object {0} not in the list", cacheAnotherObjectId);
            cache.RemoveAll();

        }
        /// <summary>
        /// Same pattern as the id listing test, but over the stored values returned by GetAll.
        /// </summary>
        public void GetAllCacheObjectListTest()
        {
            var cache = CreateCache();
            log.Debug("-----Testing Cache : {0}-----", cache);
            var cacheObject = new StoredData("Quentin", 39, new string[] { "Ulric", "Oswin", "Bertram" }, null);
            var cacheAnotherObject = new StoredData("Bertram", 24, new string[] { "Lysander", "Corwin", "Thaddeus" }, null);

            log.Debug("-----Removing all items-----");
            cache.RemoveAll();
            log.Debug("-----Putting cacheObject {0}-----", cacheObject);
            string cacheObjectId = cache.Put(cacheObject);
            log.Debug("-----Putting cacheAnotherObject {0}-----", cacheAnotherObject);
            string cacheAnotherObjectId = cache.Put(cacheAnotherObject);
            StoredData[] cacheObjectIds = cache.GetAll();
            FrameworkUnitTestAssertion.AssertNotNull(cacheObjectIds, "cacheObjectIds list is null");
            FrameworkUnitTestAssertion.Assert(cacheObjectIds.Length == 2, "Fail : Expected length of cacheObjectIdsis 2 but received {0}", cacheObjectIds.Length.ToString());
            // The LINQ Contains compares by the element type's default equality, which for
            // StoredData comes from its Equals.
            FrameworkUnitTestAssertion.Assert(cacheObjectIds.Contains(cacheObject), "Fail : Id of putted object {0} not in the list", cacheObject);
            FrameworkUnitTestAssertion.Assert(cacheObjectIds.Contains(cacheAnotherObject), " : Id of putted object {0} not in the list", cacheAnotherObject);
            cache.RemoveAll();
         
        }
        /// <summary>
        /// Checks that Get returns null for an id right after Remove is called on it.
        /// </summary>
        public void RemoveCacheTest()
        {
            var cache = CreateCache();
            log.Debug("-----Testing cache : {0}-----", cache);

            var cacheObject = new StoredData("Quentin", 35, new string[] { "Ulric", "Oswin", "Bertram" }, null);            
            log.Debug("-----Putting cacheObject {0}-----", cacheObject);
            string cacheObjectId = cache.Put(cacheObject);
            log.Debug("-----Removing cacheObject {0}-----", cacheObject);
            cache.Remove(cacheObjectId);
            FrameworkUnitTestAssertion.Assert(cache.Get(cacheObjectId) == null, "Fail : Remove object {0} was gotten", cacheObjectId);

            cache.RemoveAll();
        }
        /// <summary>
        /// Checks that GetCount reports 0 after RemoveAll, with two items put beforehand.
        /// </summary>
        public void RemoveAllCacheObjectTest()
        {
            var cache = CreateCache();
            log.Debug("-----Testing Cache : {0}-----", cache);
            var cacheObject = new StoredData("Quentin", 39, new string[] { "Ulric", "Oswin", "Bertram" }, null);
            var cacheAnotherObject = new StoredData("Bertram", 24, new string[] { "Lysander", "Corwin", "Thaddeus" }, null);
            log.Debug("-----Putting cacheObject {0}-----", cacheObject);
            cache.Put(cacheObject);
            log.Debug("-----Putting cacheAnotherObject {0}-----", cacheAnotherObject);
            cache.Put(cacheAnotherObject);

            log.Debug("-----Removing all items-----");
            cache.RemoveAll();

            FrameworkUnitTestAssertion.Assert(cache.GetCount() == 0, "Fail : Object exists after REMOVE ALL");
            cache.RemoveAll();
        }
        /// <summary>
        /// Checks that GetCount goes up by one on a put and back down on a remove, measured against
        /// the count at the start.
        /// </summary>
        public void CountObjectTest()
        {
            var cache = CreateCache();
            log.Debug("-----Testing Cache : {0}-----", cache);
            
            // The id is chosen by the caller here and passed to the two-argument Put, not returned
            // by the cache.
            string id = Guid.NewGuid().ToString();
            log.Debug("-----Removing object with id {0}-----", id);
            // Removing the id first makes sure it is not already stored before the count is taken.
            cache.Remove(id);

            // Counts are compared relative to this value, so the test does not need an empty
            // cache: with 3 items it expects 4 after the put and 3 after the remove.
            long countBeforePutting = cache.GetCount();
            log.Debug("-----{0} objects in cache-----", countBeforePutting);
            var cacheObject = new StoredData("Quentin", 39, new string[] { "Ulric", "Oswin", "Bertram" }, null);
            log.Debug("-----Putting object {0} with id {1}-----", cacheObject, id);
            cache.Put(id, cacheObject);

            FrameworkUnitTestAssertion.Assert(cache.GetCount() == countBeforePutting + 1, "Fail : Invalid count of cache items");
            log.Debug("removing object {0}", cacheObject);
            cache.Remove(id);
            FrameworkUnitTestAssertion.Assert(cache.GetCount() == countBeforePutting, "Fail : Invalid count of cache items");
            cache.RemoveAll();
        }

    }



}
