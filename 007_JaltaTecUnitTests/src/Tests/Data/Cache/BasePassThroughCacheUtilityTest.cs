/*
 * Test base that stores a memory cache definition under a fixed configuration name through the ORM
 * before each test and deletes it by that name afterwards. It also offers a helper that builds
 * numbered sample items. Setup calls the base setup first and teardown calls it last, so this
 * definition exists for the whole span of each test.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using TorveNor.Data.Caching.Implementations;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.Data;

namespace JaltaTec.UnitTests.Tests.Data.Cache
{
    public abstract class BasePassThroughCacheUtilityTest : BaseCacheUtilityTest
    {
        protected const string TARGET_CONFIG_NAME = "testMemoryConfig";

        public override void SetUp()
        {
            base.SetUp();
            var ORM = new ORM<MemoryCacheDefinition>();
            var tempDef = new MemoryCacheDefinition();
            tempDef.ConfigurationName = TARGET_CONFIG_NAME;
            try
            {
                ORM.Store(tempDef);
            }
            catch (SqlException)
            {
                // A SQL failure while storing is rethrown as a plain exception that carries the
                // configured database connection string in its message.
                throw new Exception(String.Format("error creating temp cache definition entity. Connection String : '{0}'",  (Settings.GetSettings().DatabaseConnectString)));
            }
            
        }

        public override void TearDown()
        {
            var ORM = new ORM<MemoryCacheDefinition>();
            // Deletes the definition by the same constant name before the base teardown runs, the
            // reverse of the setup order.
            ORM.Delete(TARGET_CONFIG_NAME, true);
            base.TearDown();
        }
        

        protected StoredData[] BuildItems(int count)
        { 
            var itemlist = new List<StoredData>();
            for (int i =0; i<count; i++)
            {
                // For count 2 this yields item0 with name0 and subobject0, then item1 with name1
                // and subobject1, each with 0 as the second argument; count 0 gives an empty
                // array.
                itemlist.Add(new StoredData("item"+i.ToString(), 0, new string[] { "name"+i.ToString() }, new SubObject("subobject"+i.ToString())));
            }
            return itemlist.ToArray();
        } 
    }
}
