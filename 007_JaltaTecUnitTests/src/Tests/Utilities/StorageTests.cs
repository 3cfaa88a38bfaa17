/*
 * Tests Storage, StorageList and StorageDictionary with one to four values per entry, plus one
 * case that nests a Storage inside another. Each test adds one entry built from raw values and one
 * built from a Storage object, both to a list and to a dictionary keyed 1 and 2. It then compares
 * each dictionary entry with the list entry at the key minus one, and asserts that both
 * collections hold two items. All the tests share the isValid field.
 */
namespace JaltaTec.UnitTests.Tests.Utilities
{
    using TorveNor.Data.ORMapper;
    using TorveNor.Utilities;
    using TorveNor.Utilities.FrameworkUnitTests;

    public class StorageTests : IUnitTest
    {
        /// <summary>
        /// Shared across every test method on the instance. A failed comparison sets it to false
        /// and nothing here sets it back, so after one failure every later assertion in the same
        /// instance also fails.
        /// </summary>
        private bool isValid = true;

        /// <summary>
        /// This is to verify if the "item" is added in "One" or "Three" parameter type.
        /// </summary>
        [FrameworkUnitTest]
        public void TestAddOneParameter()
        {
            // First is overwritten with "Test2" after construction and before the object is added
            // to either collection.
            Storage<string> StorageOne = new Storage<string>("test1");

            StorageList<string> listStorageOne = new StorageList<string>();

            StorageDictionary<int, string> storageDictionaryOne = new StorageDictionary<int, string>();

            StorageOne.First = "Test2";

            listStorageOne.Add("Test1");
            listStorageOne.Add(StorageOne);

            storageDictionaryOne.Add(1, "Test1");
            storageDictionaryOne.Add(2, StorageOne);

            // Keys 1 and 2 map to list indexes 0 and 1. For example, key 2 is compared with
            // listStorageOne[1], the Storage object added second.
            foreach (int key in storageDictionaryOne.Keys)
            {
                if (storageDictionaryOne[key].First != listStorageOne[key - 1].First)
                {
                    this.isValid = false;
                    break;
                }
            }

            FrameworkUnitTestAssertion.Assert(this.isValid && (storageDictionaryOne.Count == 2 && listStorageOne.Count == 2), "Fail. Expected 'storageDictionaryOne.Count' and 'listStorageOne.Count' to be 2. Received {0} ", new object[] { storageDictionaryOne.Count, listStorageOne.Count });
        }

        /// <summary>
        /// If item passed is null in Add(Storage<T1> item) method.
        /// </summary>
        [FrameworkUnitTest]
        public void TestAddOnenullParameter()
        {
            // StorageOne stays null, so the guarded block below is skipped. Each collection ends
            // with only its raw-value entry.
            Storage<string> StorageOne = null;

            StorageList<string> listStorageOne = new StorageList<string>();

            StorageDictionary<int, string> storageDictionaryOne = new StorageDictionary<int, string>();

            listStorageOne.Add("Test1");
            storageDictionaryOne.Add(1, "Test1");

            if (StorageOne != null)
            {
                listStorageOne.Add(StorageOne);
                storageDictionaryOne.Add(2, StorageOne);
            }
        }

        /// <summary>
        /// This is to verify if the "item" is added in "Two" or "Four" parameter type.
        /// </summary>
        [FrameworkUnitTest]
        public void TestAddTwoParameter()
        {
            // Built with ("one", 100), then Second is changed to 101 before the object is added.
            Storage<string, int> StorageOne = new Storage<string, int>("one", 100);

            StorageList<string, int> listStorageOne = new StorageList<string, int>();

            StorageDictionary<int, string, int> storageDictionaryOne = new StorageDictionary<int, string, int>();

            StorageOne.Second = 101;

            listStorageOne.Add("one", 100);
            listStorageOne.Add(StorageOne);

            storageDictionaryOne.Add(1, "one", 100);
            storageDictionaryOne.Add(2, StorageOne);

            foreach (int key in storageDictionaryOne.Keys)
            {
                // isValid becomes false only when both First and Second differ. A mismatch in just
                // one of them passes.
                if (storageDictionaryOne[key].First != listStorageOne[key - 1].First && storageDictionaryOne[key].Second != listStorageOne[key - 1].Second)
                {
                    this.isValid = false;
                    break;
                }
            }

            FrameworkUnitTestAssertion.Assert(this.isValid && (storageDictionaryOne.Count == 2 && listStorageOne.Count == 2), "Fail. Expected 'storageDictionaryTwo.Count' and 'listStorageTwo.Count' to be 2. Received {0} ", new object[] { storageDictionaryOne.Count, listStorageOne.Count });
        }

        /// <summary>
        /// This is to verify if the "item" is added in "Ten" or "Eleven" parameter type.
        /// </summary>
        [FrameworkUnitTest]
        public void TestAddTwoStorageTypeParameter()
        {
            Storage<string> StorageOne = new Storage<string>("test1");

            // Storage2 wraps StorageOne. Its First is then replaced by a new Storage holding
            // "test2", so the added entry no longer references StorageOne.
            Storage<Storage<string>, int> Storage2 = new Storage<Storage<string>, int>(StorageOne, 100);

            StorageList<Storage<string>, int> listStorageOne = new StorageList<Storage<string>, int>();

            StorageDictionary<int, Storage<string>, int> storageDictionaryOne = new StorageDictionary<int, Storage<string>, int>();

            Storage2.First = new Storage<string>("test2");

            listStorageOne.Add(new Storage<string>("test1"), 100);
            listStorageOne.Add(Storage2);

            storageDictionaryOne.Add(1, new Storage<string>("test1"), 100);
            storageDictionaryOne.Add(2, Storage2);

            foreach (int key in storageDictionaryOne.Keys)
            {
                // This check flags an entry only when Second differs while the nested First values
                // are equal.
                if (storageDictionaryOne[key].Second != listStorageOne[key - 1].Second && storageDictionaryOne[key].First.First == listStorageOne[key - 1].First.First)
                {
                    this.isValid = false;
                    break;
                }
            }

            FrameworkUnitTestAssertion.Assert(this.isValid && (storageDictionaryOne.Count == 2 && listStorageOne.Count == 2), "Fail. Expected 'storageDictionaryTwo.Count' and 'listStorageTwo.Count' to be 2. Received : {0}", new object[] { storageDictionaryOne.Count, listStorageOne.Count });
        }

        /// <summary>
        /// This is to verify if the "item" is added in "Five" or "Six" parameter type.
        /// </summary>
        [FrameworkUnitTest]
        public void TestAddThreeParameter()
        {
            // Built with ("one", 100, "abc"), then Second and Third are changed to 101 and "xyz"
            // before the object is added.
            Storage<string, int, string> StorageOne = new Storage<string, int, string>("one", 100, "abc");

            StorageList<string, int, string> listStorageOne = new StorageList<string, int, string>();

            StorageDictionary<int, string, int, string> storageDictionaryOne = new StorageDictionary<int, string, int, string>();

            StorageOne.Second = 101;
            StorageOne.Third = "xyz";

            listStorageOne.Add("one", 100, "abc");
            listStorageOne.Add(StorageOne);

            storageDictionaryOne.Add(1, "one", 100, "abc");
            storageDictionaryOne.Add(2, StorageOne);

            foreach (int key in storageDictionaryOne.Keys)
            {
                // isValid becomes false only when all three of First, Second and Third differ.
                if (storageDictionaryOne[key].First != listStorageOne[key - 1].First && storageDictionaryOne[key].Second != listStorageOne[key - 1].Second && storageDictionaryOne[key].Third != listStorageOne[key - 1].Third)
                {
                    this.isValid = false;
                    break;
                }
            }

            FrameworkUnitTestAssertion.Assert(this.isValid && (storageDictionaryOne.Count == 2 && listStorageOne.Count == 2), "Fail. Expected 'storageDictionaryThree.Count' and 'listStorageThree.Count' to be 2. Received : {0}", new object[] { storageDictionaryOne.Count, listStorageOne.Count });
        }

        /// <summary>
        /// This is to verify if the "item" is added in "Seven" or "Eight" parameter type.
        /// </summary>
        [FrameworkUnitTest]
        public void TestAddFourParameter()
        {
            // Built with ("one", 100, "abc", 1000), then Second, Third and Forth are changed
            // before the object is added.
            Storage<string, int, string, int> StorageOne = new Storage<string, int, string, int>("one", 100, "abc", 1000);

            StorageList<string, int, string, int> listStorageOne = new StorageList<string, int, string, int>();

            StorageDictionary<int, string, int, string, int> storageDictionaryOne = new StorageDictionary<int, string, int, string, int>();

            StorageOne.Second = 101;

            StorageOne.Third = "xyz";

            StorageOne.Forth = 1001;

            listStorageOne.Add("one", 100, "abc", 1000);
            listStorageOne.Add(StorageOne);

            storageDictionaryOne.Add(1, "one", 100, "abc", 1000);
            storageDictionaryOne.Add(2, StorageOne);

            foreach (int key in storageDictionaryOne.Keys)
            {
                // isValid becomes false only when all four values differ at the same key.
                if (storageDictionaryOne[key].First != listStorageOne[key - 1].First && storageDictionaryOne[key].Second != listStorageOne[key - 1].Second && storageDictionaryOne[key].Third != listStorageOne[key - 1].Third && storageDictionaryOne[key].Forth != listStorageOne[key - 1].Forth)
                {
                    this.isValid = false;
                    break;
                }
            }

            // The two counts are passed as separate arguments here, while the other tests wrap
            // them in an object array.
            FrameworkUnitTestAssertion.Assert(this.isValid && (storageDictionaryOne.Count == 2 && listStorageOne.Count == 2), "Fail. Expected 'storageDictionaryFour.Count' and 'listStorageFour.Count' to be 2. Received : {0}", storageDictionaryOne.Count, listStorageOne.Count);
        }
    }
}
