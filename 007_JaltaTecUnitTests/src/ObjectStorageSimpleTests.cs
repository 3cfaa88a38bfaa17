/*
 * Runs round-trip checks of string-keyed byte-array storage: each public test hands a lambda to
 * RunTests, which runs it three times, once for each of the InMemory, OnDisk and Mixed index
 * locations. Each run gets a fresh ObjectMemoryStorage, so no state carries over between runs or
 * tests. Inside a lambda, values go in through Put and come back through Get. Some runs call
 * Reindex(true) between or after writes, a step the test descriptions call pack. Each check
 * compares the expected array with the Get result through ArrayUtilities.AreEqual.
 */
using System;
using System.Text;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Data;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests
{
    public class ObjectStorageSimpleTests: IUnitTest
    {
        public void ReadAndWriteValueTest()
        {
            RunTests("write/read 1 value", (storage) =>
            {
                byte[] data = new byte[] { 42, 5, 7, 8 };

                storage.Put("test", data);

                // Get is called twice here, once for the comparison and once for the message
                // arguments. C# evaluates all arguments before Assert runs, so both reads happen
                // even when the check passes.
                FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data, storage.Get("test")), "Fail. Expected data: {0} , received {1}.", data, storage.Get("test"));
            });
        }

        public void TestForReadAndWriteOneValueHundeadTimes()
        {
            RunTests("write/read 1 value 100 times", (storage) =>
            {
                // The counter is a byte, and 100 stays well below 255, so it never wraps. The last
                // element changes on every pass, so a Get that returned the previous pass's value
                // would fail the comparison.
                for (byte i = 0; i < 100; i++)
                {
                    byte[] data = new byte[] { 42, 5, 7, 8, i };

                    // The same key is reused on every pass, so from the second pass onward each
                    // Put overwrites an existing entry.
                    storage.Put("test", data);

                    FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data, storage.Get("test")), "Fail. Expected data: {0} , received {1}.", data, storage.Get("test"));
                }
            });

        }

        public void TestForOverwriteAndReadOneSmallerValue()
        {
            RunTests("overwrite/read 1 smaller value", (storage) =>
            {
                // The first value is 11 bytes and the second is 4. Get must return exactly the
                // 4-byte array, with no leftover bytes from the longer value it replaced.
                byte[] data = new byte[] { 42, 42, 42, 42, 42, 42, 42, 42, 42, 42, 42 };
                byte[] data2 = new byte[] { 42, 5, 7, 8 };

                storage.Put("test", data);
                storage.Put("test", data2);

                FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data2, storage.Get("test")), "Fail. Expected data: {0} , received {1}.", data2, storage.Get("test"));
            });
        }

        public void TestForOverwriteAndReadOneBiggerValue()
        {
            RunTests("overwrite/read 1 bigger value", (storage) =>
            {
                // This reverses the previous case: 4 bytes are replaced by 11. The entry must grow
                // to hold the full second value.
                byte[] data = new byte[] { 42, 5, 7, 8 };
                byte[] data2 = new byte[] { 42, 24, 42, 24, 42, 24, 42, 24, 42, 24, 42 };

                storage.Put("test", data);
                storage.Put("test", data2);

                FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data2, storage.Get("test")), "Fail. Expected data: {0} , received {1}.", data2, storage.Get("test"));
            });
        }

        public void TestForWritePackOverwriteAndReadOneSmallerValue()
        {
            RunTests("write/pack/overwrite/read 1 smaller value", (storage) =>
            {
                byte[] data = new byte[] { 42, 5, 7, 8 };
                byte[] data2 = new byte[] { 42 };

                storage.Put("test", data);
                // Reindex runs between the two writes, so the overwrite lands on an entry that has
                // already gone through that step.
                storage.Reindex(true);
                storage.Put("test", data2);

                FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data2, storage.Get("test")), "Fail. Expected data: {0} , received {1}.", data2, storage.Get("test"));
            });
        }

        public void TestForWritePackOverwriteAndReadOneBiggerValue()
        {
            RunTests("write/pack/overwrite/read 1 bigger value", (storage) =>
            {

                // A 1-byte value is reindexed and then replaced by a 4-byte one. This is the
                // growing counterpart of the test above.
                byte[] data = new byte[] { 42 };
                byte[] data2 = new byte[] { 42, 5, 7, 8 };

                storage.Put("test", data);
                storage.Reindex(true);
                storage.Put("test", data2);

                FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data2, storage.Get("test")), "Fail. Expected data: {0} , received {1}.", data2, storage.Get("test"));
            });
        }

        public void TestForWriteReadThreeValues()
        {
            RunTests("write/read 3 values", (storage) =>
            {
                // The three arrays hold the same bytes in different orders. If Get returned the
                // value of a different key, the comparison would fail.
                byte[] data1 = new byte[] { 42, 5, 7, 8 };
                byte[] data2 = new byte[] { 42, 8, 5, 7 };
                byte[] data3 = new byte[] { 42, 7, 8, 5 };

                storage.Put("test1", data1);
                storage.Put("test2", data2);
                storage.Put("test3", data3);

                FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data1, storage.Get("test1")), "Fail. Expected data: {0} , received {1}.", data1, storage.Get("test1"));
                FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data2, storage.Get("test2")), "Fail. Expected data: {0} , received {1}.", data2, storage.Get("test2"));
                FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data3, storage.Get("test3")), "Fail. Expected data: {0} , received {1}.", data3, storage.Get("test3"));
            });
        }

        public void TestForWritePackAndReadThreeValues()
        {
            RunTests("write/pack/read 3 values", (storage) =>
            {
                byte[] data1 = new byte[] { 42, 5, 7, 8 };
                byte[] data2 = new byte[] { 42, 8, 5, 7 };
                byte[] data3 = new byte[] { 42, 7, 8, 5 };

                storage.Put("test1", data1);
                storage.Put("test2", data2);
                storage.Put("test3", data3);
                storage.Reindex(true);

                FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data1, storage.Get("test1")), "Fail. Expected data: {0} , received {1}.", data1, storage.Get("test1"));
                FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data2, storage.Get("test2")), "Fail. Expected data: {0} , received {1}.", data2, storage.Get("test2"));
                FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data3, storage.Get("test3")), "Fail. Expected data: {0} , received {1}.", data3, storage.Get("test3"));
            });
        }

        public void TestForWriteAndReadOnrFourtyTwoValues()
        {
            RunTests("write/read 142 values", (storage) =>
            {

                // A byte counter below 142 never reaches 255, so it cannot wrap. The keys run from
                // "test_0" to "test_141", and each value's second byte matches its key number.
                for (byte i = 0; i < 142; i++)
                {
                    byte[] data = new byte[] {42, i };
                    storage.Put(string.Format("test_{0}", i), data);
                }

                for (byte i = 0; i < 142; i++)
                {
                    // The expected array is rebuilt from the loop counter rather than kept from
                    // the write loop. It must equal the value stored under the same key.
                    byte[] data1 = new byte[] { 42, i };
                    FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data1, storage.Get(string.Format("test_{0}", i))), "Fail. Expected data: {0} , received {1}.", data1, storage.Get(string.Format("test_{0}", i)));
                }
            });
        }

        public void TestForWritePackAndReadOneFourtyTwoValues()
        {
            RunTests("write/pack/read 142 values", (storage) =>
            {
                for (byte i = 0; i < 142; i++)
                {
                    byte[] data = new byte[] { 42, i };
                    storage.Put(string.Format("test_{0}", i), data);
                }
                // Reindex runs once, after all 142 writes and before any read. Every entry must
                // therefore still be found after that step.
                storage.Reindex(true);
                for (byte i = 0; i < 142; i++)
                {
                    byte[] data1 = new byte[] { 42, i };
                    FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual(data1, storage.Get(string.Format("test_{0}", i))), "Fail. Expected data: {0} , received {1}.", data1, storage.Get(string.Format("test_{0}", i)));
                }
            });
        }

        private void RunTests(string testName, Action<ObjectStreamStorage> action)
        {
            // The same lambda runs for each index location in turn, and each run builds its own
            // storage.
            RunInMemoryTest(testName, action, IndexLocationTypes.InMemory);
            RunInMemoryTest(testName, action, IndexLocationTypes.OnDisk);
            RunInMemoryTest(testName, action, IndexLocationTypes.Mixed);
        }

        /// <summary>
        /// The storage is created as ObjectMemoryStorage and given to an
        /// Action&lt;ObjectStreamStorage&gt;, so the lambdas can only use members visible on
        /// ObjectStreamStorage.
        /// </summary>
        private byte[] RunInMemoryTest(string testName, Action<ObjectStreamStorage> action, IndexLocationTypes indexLocation)
        {
            using (ObjectMemoryStorage storage = new ObjectMemoryStorage(indexLocation))
            {
                action.Invoke(storage);
                // GetBytes is read inside the using block, before the storage is disposed. The
                // using block disposes the storage even if the action throws.
                return storage.GetBytes();
            }
        }
    }
}
