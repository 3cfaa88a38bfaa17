/*
 * Exercises the object storage classes, memory- and file-backed stores of byte arrays under string
 * keys. It covers put, get, delete, reindex and round-trips through the byte image that GetBytes
 * returns. The small tests check sizes and nested stores directly. The parameterized Test method
 * runs one scripted workload over each mix of backing, index location, file deletion and automatic
 * reindexing. ShowStats times each phase and logs it through the shared log field. File variants
 * on an instance share one temp file, so a second call with delete false reopens what the first
 * call left.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using TorveNor;
using TorveNor.Utilities.Data;
using System.Linq;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Reflection;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    public class ObjectStorageUtilityTest : IUnitTest
    {
        /// <summary>
        /// Shared by Test and ShowStats for both debug and timing output.
        /// </summary>
        private Log log = new Log("FileLog");
        /// <summary>
        /// GetTempFileName creates an empty file and returns its path; each instance gets its own,
        /// reused by both calls of every file-backed test on that instance.
        /// </summary>
        private string fileName = System.IO.Path.GetTempFileName();

        /// <summary>
        /// After the reindex called with true, the length of the byte image from GetBytes must
        /// equal the reported StorageSize.
        /// </summary>
        public void TestForSize()
        {
            byte[] buffer = Encoding.ASCII.GetBytes("small");
            ObjectStreamStorage store = new ObjectMemoryStorage(IndexLocationTypes.KeepInMemory);
            store.Put("test", buffer);
            store.Reindex(true);
            FrameworkUnitTestAssertion.Assert((store as ObjectMemoryStorage).GetBytes().Length.Equals((int)store.StorageSize), "Storage size is {0}", store.StorageSize);
        }

        /// <summary>
        /// Stores the serialized image of storeTwo as the value "sub" inside storeOne, reloads
        /// storeOne from its bytes, then reloads "sub" as a store of its own; only buffer lengths
        /// are compared at each level, not contents.
        /// </summary>
        public void TestForNestedStream()
        {
            byte[] firstBuffer = Encoding.ASCII.GetBytes("small");
            byte[] secondBuffer = Encoding.ASCII.GetBytes("smallTest");

            ObjectStreamStorage storeOne = new ObjectMemoryStorage(IndexLocationTypes.KeepOnDemand);
            storeOne.Put("test", firstBuffer);

            ObjectStreamStorage storeTwo = new ObjectMemoryStorage(IndexLocationTypes.KeepOnDemand);
            storeTwo.Put("test", secondBuffer);
            storeTwo.Put("test2", firstBuffer);
            storeTwo.Put("test3", firstBuffer);

            // GetBytes hands back storeTwo as a plain byte array, so the outer store treats it
            // like any other record.
            storeOne.Put("sub", (storeTwo as ObjectMemoryStorage).GetBytes());
            storeOne.Reindex(true);

            byte[] buffer = storeOne.Get("test");
            byte[] bufferMem = (storeOne as ObjectMemoryStorage).GetBytes();

            // The byte-array constructor opens an existing image rather than starting an empty
            // store.
            ObjectStreamStorage retrivedStoreOne = new ObjectMemoryStorage(bufferMem, IndexLocationTypes.KeepOnDemand);
            byte[] newbuffer = retrivedStoreOne.Get("test");
            FrameworkUnitTestAssertion.Assert(buffer.Length == newbuffer.Length, "Fail : Expected Byte {0} but received {1}", buffer.ToArray().Length, newbuffer.ToArray().Length);

            // Reference value read from the original storeTwo, to compare with the copy recovered
            // from the reloaded "sub" record.
            byte[] buffer1 = storeTwo.Get("test");
            byte[] subBytes = retrivedStoreOne.Get("sub");

            ObjectStreamStorage retrivedStoreTwo = new ObjectMemoryStorage(subBytes, IndexLocationTypes.KeepOnDemand);
            byte[] newbuffer1 = retrivedStoreTwo.Get("test");
            FrameworkUnitTestAssertion.Assert(buffer1.Length == newbuffer1.Length, "Fail : Expected Byte {0} but received {1}", buffer1.ToArray().Length, newbuffer1.ToArray().Length);

        }

        /// <summary>
        /// Round-trip through GetBytes after a Reindex with no argument, then a Get on the rebuilt
        /// store.
        /// </summary>
        public void ObjectStorageGetTest()
        {
            ObjectStreamStorage storage = new ObjectMemoryStorage(IndexLocationTypes.KeepOnDemand);
            byte[] buffer = Encoding.ASCII.GetBytes("small");
            storage.Put("test", buffer);
            storage.Reindex();
            byte[] bufferMem = (storage as ObjectMemoryStorage).GetBytes();
            storage = new ObjectMemoryStorage(bufferMem, IndexLocationTypes.KeepOnDemand);
            byte[] newbuffer = storage.Get("test");
            // A null result is reported as a failure before the length comparison, which would
            // otherwise dereference null.
            if (newbuffer == null)
                FrameworkUnitTestAssertion.AssertAlways("Data read failed");
            else
                FrameworkUnitTestAssertion.Assert(buffer.Length == newbuffer.Length, "Fail : Expected Byte {0} but received {1}", buffer.ToArray().Length, newbuffer.ToArray().Length);
        }

        #region file storage of index in memory



        /// <summary>
        /// The first call deletes the temp file and starts empty; the second keeps the file, so the
        /// workload runs against the records the first run left behind.
        /// </summary>
        public void TestForFileStorageOfIndexInMemory()
        {
            this.Test(true, fileName, IndexLocationTypes.KeepInMemory, true, false);
            this.Test(true, fileName, IndexLocationTypes.KeepInMemory, false, false);
        }

        public void TestForFileStorageOfIndexOnDemand()
        {
            this.Test(true, fileName, IndexLocationTypes.KeepOnDemand, true, false);
            this.Test(true, fileName, IndexLocationTypes.KeepOnDemand, false, false);
        }

        public void TestForFileStorageOfIndexInStorage()
        {
            this.Test(true, fileName, IndexLocationTypes.InStore, true, false);
            this.Test(true, fileName, IndexLocationTypes.InStore, false, false);
        }

        /// <summary>
        /// Memory variants run once because nothing survives between calls; here the delete flag
        /// only changes what is logged.
        /// </summary>
        public void TestForMemoryStorageOfIndexInMemory()
        {
            this.Test(false, null, IndexLocationTypes.KeepInMemory, true, false);
        }

        public void TestForMemoryStorageOfIndexInStorage()
        {
            this.Test(false, null, IndexLocationTypes.InStore, true, false);
        }

        public void TestForMemoryStorageOfIndexOnDemand()
        {
            this.Test(false, null, IndexLocationTypes.KeepOnDemand, true, false);
        }

        #region Auto Pack

        /// <summary>
        /// Same pairs as above, but with automatic reindexing turned on in Test.
        /// </summary>
        public void TestForFileStorageOfIndexInMemoryAutoPack()
        {
            this.Test(true, fileName, IndexLocationTypes.KeepInMemory, true, true);
            this.Test(true, fileName, IndexLocationTypes.KeepInMemory, false, true);
        }

        public void TestForFileStorageOfIndexOnDemandAutoPack()
        {
            this.Test(true, fileName, IndexLocationTypes.KeepOnDemand, true, true);
            this.Test(true, fileName, IndexLocationTypes.KeepOnDemand, false, true);
        }

        public void TestForFileStorageOfIndexInStorageAutoPack()
        {
            this.Test(true, fileName, IndexLocationTypes.InStore, true, true);
            this.Test(true, fileName, IndexLocationTypes.InStore, false, true);
        }

        public void TestForMemoryStorageOfIndexInMemoryAutoPack()
        {
            this.Test(false, null, IndexLocationTypes.KeepInMemory, true, true);
        }

        public void TestForMemoryStorageOfIndexOnDemandAutoPack()
        {
            this.Test(false, null, IndexLocationTypes.KeepOnDemand, true, true);
        }

        public void TestForMemoryStorageOfIndexInStorageAutoPack()
        {
            this.Test(false, null, IndexLocationTypes.InStore, true, true);
        }

        #endregion

        #endregion

        /// <summary>
        /// fileType chooses ObjectFileStorage at filename or ObjectMemoryStorage, and autoSort
        /// switches automatic reindexing on. Phases run in order: write 100 records, read and
        /// verify all of them, delete random keys, append, read random keys, shrink, then write
        /// more. Each phase is timed with ShowStats.
        /// </summary>
        public void Test(bool fileType, string filename, IndexLocationTypes index, bool delete, bool autoSort)
        {
            // t is passed to every log call as the source object.
            ObjectStorageUtilityTest t = new ObjectStorageUtilityTest();
            log.LogDebug(t, "Test method is called now");
            int cycles;
            int transacts = 100;
            ObjectStreamStorage storage;
            // StackFrame(1) is the caller, such as TestForFileStorageOfIndexInMemory, so the log
            // shows which variant ran.
            string methodName = new StackFrame(1).GetMethod().Name;
            DateTime startTime = DateUtilities.Now();
            DateTime lastTime = startTime;
            TimeSpan timeDelay = TimeSpan.FromMinutes(1);

            // create the storage
            if (fileType)
            {
                // Deleting first makes the file store start empty; with delete false the previous
                // run's records are still present.
                if (delete) System.IO.File.Delete(filename);
                storage = new ObjectFileStorage(filename, index);
            }
            else
            {
                storage = new ObjectMemoryStorage(index);
            }

            if (autoSort)
            {
                // Both flags are combined; the next two lines set the unpacked percentage (20) and
                // count (500) thresholds that go with them.
                storage.AutoReindex = AutoReindexTypes.WhenNecessary | AutoReindexTypes.WhenChangedSinceLoad;
                storage.AutoReindexWhenUnpackedPercentageAbove = 20;
                storage.AutoReindexWhenUnpackedCountAbove = 500;
            }
            else
                storage.AutoReindex = AutoReindexTypes.Manually;

            // The finally block disposes the storage however the block exits, releasing the file
            // before the next call reopens it.
            try
            {
                log.LogDebug(t, "Checking for delete status");
                if (!delete)
                    log.LogInfo(t, "If delete status is false then it rerun with the same file");
                else
                    log.LogInfo(t, "Regarding corresponding frame above current stack frame : {0}", methodName);

                // track time spent in each operation
                this.log.LogInfo(t, "{0} Transacts       Lapse        Lapse/tx (ms)", "Method".PadRight(25));

                // Prepare a Dictionary of sizes
                Dictionary<int, byte[]> expectedText = new Dictionary<int, byte[]>();
                // Unseeded, so the deleted and re-read keys differ from run to run.
                Random rand = new Random();

                // ****************
                // Generate Buffers
                // ****************

                for (cycles = 0; cycles < transacts; cycles++)
                {

                    // Key and length match: cycles 0..99 write keys "1".."100" holding 1..100 zero
                    // bytes. That is why the read phase can check length by key alone, and why the
                    // sizes never collide in expectedText.Add.
                    int bufferSize = cycles + 1;
                    byte[] buffer = new byte[bufferSize];
                    expectedText.Add(bufferSize, buffer);
                    storage.Put(bufferSize.ToString(), buffer, ObjectPutType.RecordUpdateOrCreateNew);

                }
                ShowStats("Records written:", DateUtilities.Now() - lastTime, cycles);
                storage.Reindex(false);

                // ***********
                // Read Unsorted
                // ***********

                lastTime = DateUtilities.Now();
                for (cycles = 0; cycles < transacts; cycles++)
                {
                    // Only the length of correctBuffer is compared, so it stands for the expected
                    // size i.
                    int i = cycles + 1;
                    byte[] correctBuffer = new byte[i];
                    byte[] buffer = storage.Get(i.ToString());
                    FrameworkUnitTestAssertion.AssertNotNull(buffer, "Buffer can not be null");
                    FrameworkUnitTestAssertion.Assert(correctBuffer.Length == buffer.Length,
                        "Fail : Expected length is {0} but received {1}",
                        i, buffer.Length);
                }
                ShowStats("Read/verified (unsorted):", DateUtilities.Now() - lastTime, cycles);

                // ********************
                // Delete random Buffer
                // ********************

                lastTime = DateUtilities.Now();
                // Runs 50 deletes. rand.Next(1, 100) returns 1..99, so key "100" always survives,
                // and repeated picks leave fewer than 50 distinct keys removed.
                for (cycles = 0; cycles < transacts / 2; cycles++)
                {
                    int i = rand.Next(1, transacts);
                    storage.Delete(i.ToString());
                }
                ShowStats("Records deleted:", DateUtilities.Now() - lastTime, cycles);

                lastTime = DateUtilities.Now();
                storage.Reindex(false);
                // create new records

                for (cycles = 0; cycles < transacts / 4; cycles++)
                {
                    int i = rand.Next(1, transacts);

                    // Writes keys "0".."24", each holding random bytes whose length equals the
                    // key. Keys 1..24 therefore match the later length check again, and key "0"
                    // holds an empty buffer.
                    byte[] buffer = new byte[cycles];
                    rand.NextBytes(buffer);
                    expectedText[cycles] = buffer;
                    storage.Put(cycles.ToString(), buffer);
                }
                ShowStats("Records appended:", DateUtilities.Now() - lastTime, cycles);

                lastTime = DateUtilities.Now();
                storage.Reindex(false);
                ShowStats("Storage packed and sorted", DateUtilities.Now() - lastTime, 1);

                // ***********
                // Read Sorted
                // ***********

                lastTime = DateUtilities.Now();
                for (cycles = 0; cycles < transacts; cycles++)
                {
                    // Keys come from 1..99 and some were deleted, so a null read is skipped and
                    // only records that were found are length-checked.
                    int i = rand.Next(1, transacts);
                    byte[] bufferCorrect = new byte[i];
                    byte[] bufferRead = storage.Get(i.ToString());
                    if (bufferRead != null)
                    {
                        FrameworkUnitTestAssertion.Assert(bufferCorrect.Length == bufferRead.Length,
                            "Fail : Expected length is {0} but received {1}",
                            i, bufferRead.Length);
                    }
                }
                ShowStats("Read/verified (sorted):", DateUtilities.Now() - lastTime, cycles);

                // ***************
                // Pack and Shrink
                // ***************

                lastTime = DateUtilities.Now();
                // The reindex with true is the one logged as packing and shrinking.
                storage.Reindex(true);
                ShowStats("Storage packed and and shrunk", DateUtilities.Now() - lastTime, 1);

                // ***************
                // Add some more
                // ***************
                for (cycles = 100; cycles < transacts / 10; cycles++)
                {

                    int bufferSize = cycles + 1;
                    byte[] buffer = new byte[bufferSize];
                    rand.NextBytes(buffer);
                    expectedText[bufferSize] = buffer;
                    storage.Put(bufferSize.ToString(), buffer, ObjectPutType.RecordUpdateOrCreateNew);

                }
                ShowStats("Records written:", DateUtilities.Now() - lastTime, transacts / 10);
            }
            finally
            {
                // Dispose runs even after a failed assertion, so a file store is closed before the
                // paired call reuses the file.
                storage.Dispose();
            }

            // Measures from startTime, covering every phase including setup.
            timeDelay = DateUtilities.Now() - startTime;
            log.LogInfo(t, "Total Lapse: {0}", timeDelay);
        }

        /// <summary>
        /// Logs one aligned row: description padded to 25, the count with "###,###" padded to 9, a
        /// slice of the lapse, and milliseconds per item. A count of 1 leaves the last column
        /// blank. A count of 0 formats as an empty string.
        /// </summary>
        public void ShowStats(string description, TimeSpan lapse, int text)
        {
            // A fresh instance serves only as the log source.
            ObjectStorageUtilityTest t = new ObjectStorageUtilityTest();
            try
            {
                // Lapse "00:00:01.2345678" becomes "00:01.2345" after Substring(3, 10), which
                // drops the hours. A lapse with no fraction prints as 8 characters and is padded
                // to only 12, too short for that Substring, so the catch handles it.
                log.LogInfo(t, "{0} {1}     {2}     {3}", description.PadRight(25),
                    text.ToString("###,###").PadLeft(9),
                    lapse.ToString().PadRight(12).Substring(3, 10),
                    (text == 1 ? "" : (lapse.TotalMilliseconds / text).ToString("0.00")));
            }
            catch
            {
                // Any formatting failure is logged with the description instead of stopping the
                // test.
                this.log.LogException(t, " {0} ", description);
            }
        }
    }
}
