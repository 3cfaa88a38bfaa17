/*
 * Exercises the file-backed DataStore<T> key/value store through a set of test methods. Each test
 * creates a store on a file under c:\temp, writes keyed entries, then reopens or packs the file
 * and asserts on the index, headers, scheduled state changes, index queries and which serializer
 * was chosen. Several tests damage the file between a Close and a reopen by appending, truncating
 * or overwriting bytes. They then check how many entries the reopened store still lists, and that
 * new writes remain readable after another reopen. Payloads come from GenerateBytes, which caches
 * one random array per size in a static dictionary. ExersizeDataStore also drives one store from
 * several TestThreads readers and writers at once, and ThrowError supplies a transaction that
 * fails on purpose.
 */
using System.ServiceModel;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Collections.Generic;
using System.IO;
using Decisions.Utilities.Data.DataStore;
using Decisions.Utilities;
using System;
using TorveNor;
using System.Threading;
using NUnit.Framework;
using TorveNor.ServiceLayer.Services.Accounts;
using System.Linq;
using TorveNor.ServiceLayer;
using Decisions.Utilities.ApplicationInit;
using TorveNor.ServiceLayer.Services.ContextData;

namespace JaltaTec.UnitTests.Tests.Utilities
{
	/// <summary>
	/// Each public method is one self-contained test, and most delete their file before creating
	/// the store. Several share the path c:\temp\badFileTest.me, so they cannot run at the same
	/// time.
	/// </summary>
	public class DataStoreTests : IUnitTest
	{
		/// <summary>
		/// Shared by the test methods and by the nested TestThreads class, which both write timing
		/// figures through Warn.
		/// </summary>
		static TorveNor.Log log = new TorveNor.Log("Data Store Test");
		/// <summary>
		/// Cache of generated payloads keyed by requested length, filled by GenerateBytes and kept
		/// for the life of the process. A 250000-byte payload is therefore generated once and
		/// reused by every test and thread that asks for that size.
		/// </summary>
		private static Dictionary<int, byte[]> data = new Dictionary<int, byte[]>();
		
		
		/// <summary>
		/// Expects the constructor to reject a file that holds only random bytes. The file is
		/// created only when absent and is left on disk afterwards, so later runs reuse the same
		/// content.
		/// </summary>
		public void OpenExistingFileThatIsNotDataStore()
		{
			var file = "c:\\temp\\randomFile.me";
			if (!File.Exists(file))
				File.WriteAllBytes(file, GenerateBytes(123323332));
			DataStore<byte[]> store = null;
			try
			{
				// If the constructor returns normally, the next line raises a sentinel exception
				// with the message "Expected". The catch turns only that sentinel into a failure,
				// so any exception coming from the constructor counts as a pass. The same sentinel
				// pattern recurs in later tests.
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				throw new Exception("Expected");
			}
			catch (Exception ex)
			{
				if (ex.Message == "Expected")
					FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception as there are no entries in this file");
			}
			finally
			{
				// Only reached with a non-null store when the constructor unexpectedly succeeded;
				// on the expected path store is still null.
				if (store != null)
					store.Close(true);
			}
		}
		
		
		/// <summary>
		/// Writes 1000 entries, closes, and appends random bytes past the end of the file. It then
		/// checks that the reopened store lists exactly the 1000 good entries and can keep growing
		/// past the garbage.
		/// </summary>
		public void TestFileWithExtraData()
		{
			DataStore<byte[]> store = null;
			var file = "c:\\temp\\badFileTest.me";
			try
			{
				if (File.Exists(file))
					File.Delete(file);
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				// Automatic packing is switched off here and in the other tests that write many
				// entries, so the only compaction is an explicit Pack call.
				store.DoNotAutoPack = true;
				// Every entry gets the same 250000-byte array from GenerateBytes; these tests
				// assert counts, not contents.
				var testFile = GenerateBytes(250000);
				for (int i = 0; i < 1000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file" }, testFile);	
				}
				// Drains the store's queued operations so all 1000 writes are in the file before
				// it is closed and its bytes are edited.
				store.WaitOnAllOperations();
				store.Close(true);

				// File.OpenWrite keeps the existing bytes. Moving Position to Length makes the
				// following Write an append of 121214 random bytes.
				var stream = File.OpenWrite(file);
				stream.Position = stream.Length;
				stream.Write(GenerateBytes(121214), 0, 121214);
				stream.Close();
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				// Trailing bytes that don't form a valid entry must neither add nor remove index
				// entries: 1000 were written and 1000 are expected.
				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 1000, "expected it to ignore the rest");
				for (int i = 0; i < 1000; i++)
				{
					// The "file2" suffix keeps these 1000 keys apart from the first batch, so no
					// entry is replaced and the count should double.
					store.Store(new DataStoreKey() { Key = i.ToString() + "file2" }, testFile);	
				}
				store.Close(true);

				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				// 1000 original entries plus 1000 new ones gives 2000 after reopen. This requires
				// the new entries to be readable even though garbage sat where they were written.
				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 2000, "overwriting of bad elements is expected");
			}
			finally
			{
				// Runs even when an assertion fails. File.Delete does not throw when the file is
				// already gone, so the next test starts from an empty path.
				if (store != null)
					store.Close(true);
				File.Delete(file);
			}
		}
		
		
		/// <summary>
		/// Cuts 377777 bytes off the end, which is more than one 250000-byte payload, and expects
		/// the reopened store to drop the entries touched by the cut.
		/// </summary>
		public void TestFileWithIncompleteLastEntry()
		{
			DataStore<byte[]> store = null;
			var file = "c:\\temp\\badFileTest.me";
			try
			{
				if (File.Exists(file))
					File.Delete(file);
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				store.DoNotAutoPack = true;
				var testFile = GenerateBytes(250000);
				for (int i = 0; i < 1000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file" }, testFile);
				}
				store.WaitOnAllOperations();
				store.Close(true);

				var stream = File.OpenWrite(file);
				// SetLength on the open stream truncates the file in place; nothing is written.
				stream.SetLength(stream.Length - 377777);
				stream.Close();
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				// Two entries are expected to be lost: 1000 written, 998 listed.
				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 998, "expected it to ignore the rest");
				for (int i = 0; i < 1000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file2" }, testFile);	
				}
				store.Close(true);

				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				// 998 surviving entries plus 1000 new "file2" entries gives 1998.
				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 1998, "overwriting of bad elements is expected");
			}
			finally
			{
				if (store != null)
					store.Close(true);
				File.Delete(file);
			}
		}
		
		
		/// <summary>
		/// Overwrites the first 375888 bytes with random data without changing the file length, so
		/// the reader has to find the first intact entry further into the file.
		/// </summary>
		public void TestFileWithBadDataAtBeginningOfFile()
		{
			DataStore<byte[]> store = null;
			var file = "c:\\temp\\badFileTest.me";
			try
			{
				if (File.Exists(file))
					File.Delete(file);
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				store.DoNotAutoPack = true;
				var testFile = GenerateBytes(250000);
				for (int i = 0; i < 1000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file" }, testFile);
				}
				store.WaitOnAllOperations();
				store.Close(true);

				var stream = File.OpenWrite(file);
				// Position 0 with OpenWrite overwrites rather than appends. The length stays the
				// same because 375888 bytes is far less than the roughly 250 MB of payload already
				// written.
				stream.Position = 0;
				stream.Write(GenerateBytes(375888), 0, 375888);
				stream.Close();
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				// The test expects the two leading entries to be lost and the other 998 to be
				// recovered.
				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 998, "expected it to ignore the rest");
				for (int i = 0; i < 1000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file2" }, testFile);	
				}
				store.Close(true);

				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				// 998 recovered entries plus 1000 new ones gives 1998.
				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 1998, "overwriting of bad elements is expected");
			}
			finally
			{
				if (store != null)
					store.Close(true);
				File.Delete(file);
			}
		}
		
		
		/// <summary>
		/// Writes 500000 random bytes starting at 275000, which lies inside the second entry. Three
		/// entries are damaged, and the reader is expected to skip over them to the rest.
		/// </summary>
		public void TestFileWithBadDataInMiddleOfFile()
		{
			DataStore<byte[]> store = null;
			var file = "c:\\temp\\badFileTest.me";
			try
			{
				if (File.Exists(file))
					File.Delete(file);
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				store.DoNotAutoPack = true;
				var testFile = GenerateBytes(250000);
				for (int i = 0; i < 1000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file" }, testFile);
				}
				store.WaitOnAllOperations();
				store.Close(true);

				var stream = File.OpenWrite(file);
				// The write starts at 250000 + 25000 = 275000; with 500000 bytes written, the
				// damaged range ends at 775000.
				stream.Position = 250000 + 25000;
				stream.Write(GenerateBytes(500000), 0, 500000);
				stream.Close();
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				// 1000 written minus three damaged leaves 997 listed.
				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 997, "expected it to ignore the rest");
				for (int i = 0; i < 1000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file2" }, testFile);	
				}
				store.Close(true);

				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				// 997 surviving entries plus 1000 new "file2" entries gives 1997.
				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 1997, "overwriting of bad elements is expected");
			}
			finally
			{
				if (store != null)
					store.Close(true);
				File.Delete(file);
			}
		}		
		
		
		/// <summary>
		/// Applies the same damage as the previous test but packs straight after reopening. It
		/// checks that the file shrinks while still listing the 997 intact entries.
		/// </summary>
		public void TestFileWithBadDataInMiddleOfFilePacking()
		{
			DataStore<byte[]> store = null;
			var file = "c:\\temp\\badFileTest.me";
			try
			{
				if (File.Exists(file))
					File.Delete(file);
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				store.DoNotAutoPack = true;
				var testFile = GenerateBytes(250000);
				for (int i = 0; i < 1000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file" }, testFile);
				}
				store.WaitOnAllOperations();
				store.Close(true);

				var stream = File.OpenWrite(file);
				// Read before the overwrite. The overwrite stays inside the file, so this is also
				// the length just before Pack.
				var originalSize = stream.Length;
				stream.Position = 250000 + 25000;
				stream.Write(GenerateBytes(500000), 0, 500000);
				stream.Close();
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				// Pack is expected to leave out the damaged bytes, so the store's Size must drop
				// below originalSize.
				store.Pack(true);
				FrameworkUnitTestAssertion.Assert(store.Size < originalSize, "should be smaller after pack/open");
				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 997, "expected it to ignore the rest");
			}
			finally
			{
				if (store != null)
					store.Close(true);
				File.Delete(file);
			}
		}		
		
		
		/// <summary>
		/// Checks timed state transitions: entries carry a NextState and a NextStateTime two
		/// seconds ahead. After that time passes, a Pack applies the transition, and the result
		/// must survive a reopen.
		/// </summary>
		public void TestFileWithAutoStateAdvance()
		{
			DataStore<byte[]> store = null;
			var file = "c:\\temp\\badFileTest.me";
			try
			{
				if (File.Exists(file))
					File.Delete(file);
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(5), TimeSpan.Zero, null, null);
				store.DoNotAutoPack = true;
				var testFile = GenerateBytes(250000);
				for (int i = 0; i < 500; i++)
				{
					// No StartingState is set; the asserts below expect these entries to begin as
					// Current and to be scheduled for Deleted.
					store.Store(new DataStoreKey() { Key = i.ToString() + "file"
						, NextState = StorageState.Deleted
						, NextStateTime = DateTime.Now.AddSeconds(2) }
						, testFile);
				}
				for (int i = 0; i < 500; i++)
				{
					// Keys 500file to 999file start Locked and are scheduled to become Current.
					store.Store(new DataStoreKey() { Key = (i + 500).ToString() + "file"
						, StartingState = StorageState.Locked
						, NextState = StorageState.Current
						, NextStateTime = DateTime.Now.AddSeconds(2) }
						, testFile);
				}
				store.WaitOnAllOperations();
				FrameworkUnitTestAssertion.Assert(store.GetHeader("100file") != null, "expected 100file to be not null");
				// Before the deadline the schedule is only recorded: the state is still Current,
				// NextState is Deleted and a time is set.
				FrameworkUnitTestAssertion.Assert(store.GetHeader("100file").StorageState == StorageState.Current, "expected to be current");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("100file").NextState == StorageState.Deleted, "expected to be deleted");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("100file").NextStateTime.HasValue, "should have time");

				FrameworkUnitTestAssertion.Assert(store.GetHeader("600file") != null, "expected 600file to be not null");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("600file").StorageState == StorageState.Locked, "expected to be locked - 2");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("600file").NextState == StorageState.Current, "expected to be current - 2");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("600file").NextStateTime.HasValue, "should have time - 2");
				// Sleeping 5 seconds puts both 2-second deadlines in the past before Pack runs.
				Thread.Sleep(TimeSpan.FromSeconds(5));
				// Nothing is asserted between the sleep and this call; the test expects Pack to be
				// where due transitions get applied.
				store.Pack(true);

				// Entries scheduled for Deleted are removed, so 100file is gone and only the 500
				// Locked-then-Current entries remain.
				FrameworkUnitTestAssertion.Assert(store.GetHeader("100file") == null, "expected to be null");
				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 500, "expect 500 in index");

				FrameworkUnitTestAssertion.Assert(store.GetHeader("600file") != null, "expected 600file to be not null");
				// Once applied, the transition is cleared: NextState returns to Undefined and
				// NextStateTime to null.
				FrameworkUnitTestAssertion.Assert(store.GetHeader("600file").StorageState == StorageState.Current, "expected to be current - 3");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("600file").NextState == StorageState.Undefined, "expected to be undefined - 3");
				FrameworkUnitTestAssertion.Assert(!store.GetHeader("600file").NextStateTime.HasValue, "should not have time - 3");
				store.Close(true);

				// Reopening from disk must give the same result, so the applied transitions and
				// removals were written to the file and not only held in memory.
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);

				FrameworkUnitTestAssertion.Assert(store.GetHeader("100file") == null, "expected to be null");
				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 500, "expect 500 in index");

				FrameworkUnitTestAssertion.Assert(store.GetHeader("600file") != null, "expected 600file to be not null");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("600file").StorageState == StorageState.Current, "expected to be current - 4");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("600file").NextState == StorageState.Undefined, "expected to be undefined - 4");
				FrameworkUnitTestAssertion.Assert(!store.GetHeader("600file").NextStateTime.HasValue, "should not have time - 4");
			}
			finally
			{
				if (store != null)
					store.Close(true);
				File.Delete(file);
			}
		}
		
		
		/// <summary>
		/// Covers explicit state changes through SetStorageState, Delete and
		/// SetCurrentAndFutureStorageState. Each is checked again after Pack, Close and reopen.
		/// </summary>
		public void TestDeleteAndSettingState()
		{
			DataStore<byte[]> store = null;
			var file = "c:\\temp\\badFileTestDel.me";
			try
			{
				if (File.Exists(file))
					File.Delete(file);
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(5), TimeSpan.Zero, null, null);
				store.DoNotAutoPack = true;
				var testFile = GenerateBytes(250000);
				for (int i = 0; i < 500; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file"}
						, testFile);
				}
				for (int i = 0; i < 500; i++)
				{
					store.Store(new DataStoreKey() { Key = (i + 500).ToString() + "file" }
						, testFile);
				}
				store.WaitOnAllOperations();
				// Marks 100file Locked with no scheduled follow-up; the reopen below checks that
				// Locked was persisted.
				store.SetStorageState("100file", StorageState.Locked, true);
				
		        FrameworkUnitTestAssertion.Assert(store.GetHeader("100file") != null, "expected 100file to be not null");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("100file").StorageState == StorageState.Locked, "expected to be locked");
				store.Pack(true);
				store.Close(true);

				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
		        FrameworkUnitTestAssertion.Assert(store.GetHeader("100file") != null, "expected 100file to be not null");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("100file").StorageState == StorageState.Locked, "expected to be locked");
				// After Delete, GetHeader returns null at once, before any Pack, and the next
				// reopen confirms the entry stays gone.
				store.Delete("100file", true);
		        FrameworkUnitTestAssertion.Assert(store.GetHeader("100file") == null, "expected 100file to be null");
				store.Pack(true);
				store.Close(true);

				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
		        FrameworkUnitTestAssertion.Assert(store.GetHeader("100file") == null, "expected 100file to be null");


				// Sets 101file Locked now and schedules Current one second later.
				store.SetCurrentAndFutureStorageState("101file", StorageState.Locked, StorageState.Current, DateTime.Now.AddSeconds(1), true);
		        FrameworkUnitTestAssertion.Assert(store.GetHeader("101file") != null, "expected 101file to be not null");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("101file").StorageState == StorageState.Locked, "expected 101file to be locked");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("101file").NextState == StorageState.Current, "expected 101file to be next state current");
				// Sleeping 2 seconds passes the 1-second deadline; the following Pack applies it,
				// leaving Current with NextState Undefined.
				Thread.Sleep(TimeSpan.FromSeconds(2));
				store.Pack(true);
		        FrameworkUnitTestAssertion.Assert(store.GetHeader("101file") != null, "expected 101file to be not null");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("101file").StorageState == StorageState.Current, "expected 101file to be current");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("101file").NextState == StorageState.Undefined, "expected 101file to be next state undefined");
				// A second Pack with nothing due must leave the applied state untouched.
				store.Pack(true);
				store.Close(true);

				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
		        FrameworkUnitTestAssertion.Assert(store.GetHeader("101file") != null, "expected 101file to be not null");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("101file").StorageState == StorageState.Current, "expected 101file to be current");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("101file").NextState == StorageState.Undefined, "expected 101file to be next state undefined");
				// Schedules the same transition again, but packs and closes before the second has
				// passed, so the pending transition has to be stored in the file.
				store.SetCurrentAndFutureStorageState("101file", StorageState.Locked, StorageState.Current, DateTime.Now.AddSeconds(1), true);
				store.Pack(true);
				store.Close(true);

				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				// After reopening, the deadline passes during this sleep, and the Pack below
				// applies the transition that was loaded from disk.
				Thread.Sleep(TimeSpan.FromSeconds(2));
				store.Pack(true);
		        FrameworkUnitTestAssertion.Assert(store.GetHeader("101file") != null, "expected 101file to be not null");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("101file").StorageState == StorageState.Current, "expected 101file to be current");
				FrameworkUnitTestAssertion.Assert(store.GetHeader("101file").NextState == StorageState.Undefined, "expected 101file to be next state undefined");


			}
			finally
			{
				if (store != null)
					store.Close(true);
				File.Delete(file);
			}
		}
		
		
		/// <summary>
		/// Checks which serializer the constructor picks from the type argument. Account gets the
		/// writable serializer, byte[] the byte array one and DSPerson the data contract one, while
		/// DSNonSeralizedPerson is expected to be rejected.
		/// </summary>
		public void TestProperSeralizerIsUsed()
		{
			// Deleted before each of the first three stores so each starts on an empty file.
			File.Delete("c:\\temp\\stest.me");
			var store1 = new DataStore<Account>("c:\\temp\\stest.me", TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(10), null, null);
			FrameworkUnitTestAssertion.Assert(store1.Serializer is WritableDataStoreSeralizer<Account>, "Should be writable seralizer");
			store1.Close(true);
			File.Delete("c:\\temp\\stest.me");
			var store2 = new DataStore<byte[]>("c:\\temp\\stest.me", TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(10), null, null);
			FrameworkUnitTestAssertion.Assert(store2.Serializer is ByteArrayDataStoreSerializer<byte[]>, "Should be byte array seralizer");
			store2.Close(true);
			File.Delete("c:\\temp\\stest.me");
			var store3 = new DataStore<DSPerson>("c:\\temp\\stest.me", TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(10), null, null);
			FrameworkUnitTestAssertion.Assert(store3.Serializer is DataContractDataStoreSeralizer<DSPerson>, "Should be data contract seralizer");
			store3.Close(true);
			try
			{
				// Sentinel pattern again: reaching the throw means the constructor accepted
				// DSNonSeralizedPerson.
				var store = new DataStore<DSNonSeralizedPerson>("c:\\temp\\stest.me", TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(10), null, null);
				throw new Exception("Expected");
			}
			catch (Exception e)
			{
				if (e.Message == "Expected")
				{
					FrameworkUnitTestAssertion.AssertAlways("Exception is expected because type is wrong");
				}
			}
			
		}
		
		
		/// <summary>
		/// Round-trips DSWritablePerson values through the writable serializer and checks that
		/// storing under an existing key replaces the earlier value.
		/// </summary>
		public void TestWritableSeralizable()
		{
			File.Delete("c:\\temp\\wtest.me");
			var store = new DataStore<DSWritablePerson>("c:\\temp\\wtest.me", TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
			try
			{
				FrameworkUnitTestAssertion.Assert(store.Serializer is WritableDataStoreSeralizer<DSWritablePerson>, "Should be writable seralizer");
				store.Store("test1", new DSWritablePerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.Store("test2", new DSWritablePerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.Store("test3", new DSWritablePerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.Store("test4", new DSWritablePerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.Store("test5", new DSWritablePerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.WaitOnAllOperations();
				FrameworkUnitTestAssertion.Assert(store.Fetch("test1").FirstName == "test1", "expected test 1");
				// Same five keys again with FirstName "test2"; Fetch must return the newer value,
				// not the first one.
				store.Store("test1", new DSWritablePerson() { FirstName = "test2", LastName = "test2", Age = 12 });
				store.Store("test2", new DSWritablePerson() { FirstName = "test2", LastName = "test2", Age = 12 });
				store.Store("test3", new DSWritablePerson() { FirstName = "test2", LastName = "test2", Age = 12 });
				store.Store("test4", new DSWritablePerson() { FirstName = "test2", LastName = "test2", Age = 12 });
				store.Store("test5", new DSWritablePerson() { FirstName = "test2", LastName = "test2", Age = 12 });
				store.WaitOnAllOperations();
				FrameworkUnitTestAssertion.Assert(store.Fetch("test1").FirstName == "test2", "expected test 2");
			}
			finally
			{
				// No null check is needed because the store is created before the try.
				store.Close(true);
			}
		}
		
		
		/// <summary>
		/// Same round-trip and overwrite checks as TestWritableSeralizable, but DSPerson makes the
		/// store use the data contract serializer.
		/// </summary>
		public void TestDataContractSeralizable()
		{
			File.Delete("c:\\temp\\dctest.me");
			var store = new DataStore<DSPerson>("c:\\temp\\dctest.me", TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
			try
			{
				FrameworkUnitTestAssertion.Assert(store.Serializer is DataContractDataStoreSeralizer<DSPerson>, "Should be data contract seralizer");
				store.Store("test1", new DSPerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.Store("test2", new DSPerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.Store("test3", new DSPerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.Store("test4", new DSPerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.Store("test5", new DSPerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.WaitOnAllOperations();
				FrameworkUnitTestAssertion.Assert(store.Fetch("test1").FirstName == "test1", "expected test 1");
				store.Store("test1", new DSPerson() { FirstName = "test2", LastName = "test2", Age = 12 });
				store.Store("test2", new DSPerson() { FirstName = "test2", LastName = "test2", Age = 12 });
				store.Store("test3", new DSPerson() { FirstName = "test2", LastName = "test2", Age = 12 });
				store.Store("test4", new DSPerson() { FirstName = "test2", LastName = "test2", Age = 12 });
				store.Store("test5", new DSPerson() { FirstName = "test2", LastName = "test2", Age = 12 });
				store.WaitOnAllOperations();
				FrameworkUnitTestAssertion.Assert(store.Fetch("test1").FirstName == "test2", "expected test 2");
			}
			finally
			{
				store.Close(true);
			}
		}
		
		
		/// <summary>
		/// Shows the effect of the second TimeSpan constructor argument as this test expects it.
		/// With TimeSpan.Zero, Fetch returns a different object. With 500 ms, Fetch returns the
		/// very instance that was stored, until that time has passed and a Pack has run.
		/// </summary>
		public void TestCachingOfValues()
		{
			File.Delete("c:\\temp\\vctest.me");
			var store = new DataStore<DSWritablePerson>("c:\\temp\\vctest.me", TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
			try
			{
				FrameworkUnitTestAssertion.Assert(store.Serializer is WritableDataStoreSeralizer<DSWritablePerson>, "Should be writable seralizer");
				var o1 = new DSWritablePerson() { FirstName = "test1", LastName = "test1", Age = 12 };
				store.Store("test1", o1);
				store.Store("test2", new DSWritablePerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.Store("test3", new DSWritablePerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.Store("test4", new DSWritablePerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.Store("test5", new DSWritablePerson() { FirstName = "test1", LastName = "test1", Age = 12 });
				store.WaitOnAllOperations();
				// With TimeSpan.Zero the fetched object is expected to be a different instance
				// from o1.
				FrameworkUnitTestAssertion.Assert(store.Fetch("test1") != o1, "not expecting to be cached");
				store.Close(true);

				// Reopens the same file with 500 ms; the entries written above are still there.
				store = new DataStore<DSWritablePerson>("c:\\temp\\vctest.me", TimeSpan.FromSeconds(10), TimeSpan.FromMilliseconds(500), null, null);
				store.Store("test1", o1);
				store.WaitOnAllOperations();
				// Fetched within 500 ms of the Store, so the test expects the same instance o1
				// back.
				FrameworkUnitTestAssertion.Assert(store.Fetch("test1") == o1, "expecting to be cached");
				// 520 ms is just past the 500 ms window. The Pack after it is expected to drop the
				// held instance, so the next Fetch returns a new object.
				Thread.Sleep(520);
				store.Pack(true);
				FrameworkUnitTestAssertion.Assert(store.Fetch("test1") != o1, "not expecting to be cached - 2");
			}
			finally
			{
				store.Close(true);
			}
		}
		
		
		/// <summary>
		/// Tests index definitions: Text indexes with a unique flag and a maximum length, their
		/// persistence across reopen, and adding or changing definitions on an existing file. It
		/// also checks typed index values for Int, Long, DateTime, Date and Text.
		/// </summary>
		public void TextAttributeSearch()
		{
			File.Delete("c:\\temp\\testas.me");
			File.Delete("c:\\temp\\testas2.me");
			DataStore<byte[]> store = null;
			try
			{
				// Att1 is unique with length 50; Att2 is non-unique with length 10. Each of the
				// 10000 iterations stores two entries, 20000 in all. Att1 values differ
				// ("FileKey…" and "SmallKey…"), while each pair shares its Att2 value.
				store = new DataStore<byte[]>("c:\\temp\\testas.me", TimeSpan.FromSeconds(10), TimeSpan.Zero, new IDataStoreIndexDefinition[]{
					new TextDataStoreIndexDefinition("Att1", true, 50),
					new TextDataStoreIndexDefinition("Att2", false, 10)
				}, null);
				store.DoNotAutoPack = true;
				var bb = GenerateBytes(250000);
				for (int i = 0; i < 10000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file", Indexes = new DataPair[] {
						new DataPair("Att1", "FileKey" + i.ToString())
						, new DataPair("Att2", "Key" + i.ToString())
						}
					}, bb);	
					store.Store(new DataStoreKey() { Key = i.ToString() + "d", Indexes = new DataPair[] {
						new DataPair("Att1", "SmallKey" + i.ToString())
						, new DataPair("Att2", "Key" + i.ToString())
						}
					}, new byte[3]);	
				}
				store.WaitOnAllOperations();
				try
				{
					// The Att2 value is far longer than 10 characters. This call passes true as
					// the third argument, and the test expects the length error to reach the
					// caller here. Reaching the sentinel is rethrown as a hard failure instead of
					// being swallowed.
					store.Store(new DataStoreKey() { Key = "too long"
						, Indexes = new DataPair[] {
						new DataPair("Att1", "FileKey")
						, new DataPair("Att2", "Key Attribute is too long for definition, should throw exception") } }
						, bb, true);
					throw new Exception("EXPECTED");
				}
				catch (Exception e)
				{
					if (e.Message == "EXPECTED")
					{
						throw new Exception("Expected exception not thrown");
					}
				}
				store.WaitOnAllOperations();

				// The test expects GetIndexValues to follow definition order, so element 0 is
				// Att1.
				FrameworkUnitTestAssertion.Assert(store.GetHeader("100file").GetIndexValues()[0].Name == "Att1", "Should have att1");
				FrameworkUnitTestAssertion.Assert((string)store.GetHeader("100file").GetIndexValues()[0].OutputValue == "FileKey100", "Should have att1 value of FileKey100");
				store.Close(true);

				// Reopening with identical definitions must load the stored index values from the
				// file.
				store = new DataStore<byte[]>("c:\\temp\\testas.me", TimeSpan.FromSeconds(10), TimeSpan.Zero, new IDataStoreIndexDefinition[]{
					new TextDataStoreIndexDefinition("Att1", true, 50),
					new TextDataStoreIndexDefinition("Att2", false, 10)
				}, null);
				FrameworkUnitTestAssertion.Assert(store.GetHeader("100file").GetIndexValues()[0].Name == "Att1", "Should have att1");
				FrameworkUnitTestAssertion.Assert((string)store.GetHeader("100file").GetIndexValues()[0].OutputValue == "FileKey100", "Should have att1 value of FileKey100");
				store.Close(true);

				// Adding a new definition, Att3, to an existing file is accepted and leaves the
				// Att1 values intact.
				store = new DataStore<byte[]>("c:\\temp\\testas.me", TimeSpan.FromSeconds(10), TimeSpan.Zero, new IDataStoreIndexDefinition[]{
					new TextDataStoreIndexDefinition("Att1", true, 50),
					new TextDataStoreIndexDefinition("Att2", false, 10),
					new TextDataStoreIndexDefinition("Att3", false, 10)
				}, null);
				FrameworkUnitTestAssertion.Assert(store.GetHeader("100file").GetIndexValues()[0].Name == "Att1", "Should have att1");
				FrameworkUnitTestAssertion.Assert((string)store.GetHeader("100file").GetIndexValues()[0].OutputValue == "FileKey100", "Should have att1 value of FileKey100");
				store.Close(true);

				try
				{
					// Changing Att1's length from 50 to 49 is expected to fail, either in the
					// constructor or in the reads that follow. If nothing throws, the sentinel is
					// rethrown as a failure.
					store = new DataStore<byte[]>("c:\\temp\\testas.me", TimeSpan.FromSeconds(10), TimeSpan.Zero, new IDataStoreIndexDefinition[]{
						new TextDataStoreIndexDefinition("Att1", true, 49),
						new TextDataStoreIndexDefinition("Att2", false, 10),
						new TextDataStoreIndexDefinition("Att3", false, 10)
					}, null);
					FrameworkUnitTestAssertion.Assert(store.GetHeader("100file").GetIndexValues()[0].Name == "Att1", "Should have att1");
					FrameworkUnitTestAssertion.Assert((string)store.GetHeader("100file").GetIndexValues()[0].OutputValue == "FileKey100", "Should have att1 value of FileKey100");
					throw new Exception("EXPECTED");
				}
				catch (Exception e)
				{
					if (e.Message == "EXPECTED")
					{
						throw new Exception("Expected exception not thrown");
					}
				}
				store.Close(false);

				// A second file that exercises each index definition type, with unique indexes
				// given values that differ per entry.
				store = new DataStore<byte[]>("c:\\temp\\testas2.me", TimeSpan.FromSeconds(10), TimeSpan.Zero, new IDataStoreIndexDefinition[]{
				new IntDataStoreIndexDefinition("Int", false),
				new IntDataStoreIndexDefinition("IntUnique", true),
				new LongDataStoreIndexDefinition("Long", false),
				new LongDataStoreIndexDefinition("LongUnique", true),
				new DateTimeDataStoreIndexDefinition("DateTime", false),
				new DateDataStoreIndexDefinition("Date", false),
				new TextDataStoreIndexDefinition("Text", false, 10),
				new TextDataStoreIndexDefinition("TextUnique", true, 49),
				new BoolDataStoreIndexDefinition("Bool")
				}, null);

				// Captured once so entry 100 stores this exact value in both date indexes, letting
				// the asserts compare ticks.
				var now = DateTime.Now;
				
				for (int i = 0; i < 10000; i++)
				{
					// For i = 100 the DateTime and Date pairs use now and Bool is false. Every
					// other entry uses the time at the moment of the call and true.
					store.Store(new DataStoreKey() { Key = i.ToString() + "file", Indexes = new DataPair[] {
					new DataPair("Int", i)
					, new DataPair("IntUnique", i)
					, new DataPair("Long", (long)i)
					, new DataPair("LongUnique", (long)i)
					, new DataPair("DateTime", i == 100 ? now : DateTime.Now)
					, new DataPair("Date", i == 100 ? now : DateTime.Now)
					, new DataPair("Text", i.ToString() + "Text")
					, new DataPair("TextUnique", i.ToString() + "TextUnique")
					, new DataPair("Bool", !(i == 100))
					} }, bb);	
				}
				store.WaitOnAllOperations();
				var header = store.GetHeader("100file");
				// OutputValue is expected to carry the definition's CLR type (int, long, DateTime
				// or string), checked with is before each cast.
				FrameworkUnitTestAssertion.Assert(header.GetIndexValues().FirstOrDefault(h => h.Name == "Int").OutputValue is int, "Value Incorrect Type");
				FrameworkUnitTestAssertion.Assert(100 == (int)header.GetIndexValues().FirstOrDefault(h => h.Name == "Int").OutputValue, "Value Incorrect");
				FrameworkUnitTestAssertion.Assert(100 == (int)header.GetIndexValues().FirstOrDefault(h => h.Name == "IntUnique").OutputValue, "Value Incorrect");
				FrameworkUnitTestAssertion.Assert(header.GetIndexValues().FirstOrDefault(h => h.Name == "Long").OutputValue is long, "Value Incorrect Type");
				FrameworkUnitTestAssertion.Assert(100 == (long)header.GetIndexValues().FirstOrDefault(h => h.Name == "Long").OutputValue, "Value Incorrect");
				FrameworkUnitTestAssertion.Assert(100 == (long)header.GetIndexValues().FirstOrDefault(h => h.Name == "LongUnique").OutputValue, "Value Incorrect");
				
				FrameworkUnitTestAssertion.Assert(header.GetIndexValues().FirstOrDefault(h => h.Name == "Date").OutputValue is DateTime, "Value Incorrect Type");
				// The Date index is expected to keep only the date part (now.Date.Ticks), while
				// DateTime keeps now.Ticks exactly.
				FrameworkUnitTestAssertion.Assert(((DateTime)header.GetIndexValues().FirstOrDefault(h => h.Name == "Date").OutputValue).Ticks == now.Date.Ticks, "Value Incorrect");
				FrameworkUnitTestAssertion.Assert(header.GetIndexValues().FirstOrDefault(h => h.Name == "DateTime").OutputValue is DateTime, "Value Incorrect Type");
				FrameworkUnitTestAssertion.Assert(((DateTime)header.GetIndexValues().FirstOrDefault(h => h.Name == "DateTime").OutputValue).Ticks == now.Ticks, "Value Incorrect");
				FrameworkUnitTestAssertion.Assert(header.GetIndexValues().FirstOrDefault(h => h.Name == "Text").OutputValue is string, "Value Incorrect Type");
				FrameworkUnitTestAssertion.Assert("100Text" == (string)header.GetIndexValues().FirstOrDefault(h => h.Name == "Text").OutputValue, "Value Incorrect");
				FrameworkUnitTestAssertion.Assert("100TextUnique" == (string)header.GetIndexValues().FirstOrDefault(h => h.Name == "TextUnique").OutputValue, "Value Incorrect");
			}
			finally
			{
				if (store != null)
					store.Close(true);
			}
		}
		
		
		/// <summary>
		/// Checks lookups for things never stored: a query on an absent Att1 value returns an empty
		/// array, and Fetch of an unknown key returns null.
		/// </summary>
		public void TestMisses()
		{
			var file = "c:\\temp\\testmiss.me";
			File.Delete(file);
			DataStore<byte[]> store = null;
			try
			{
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, new IDataStoreIndexDefinition[]{
					new TextDataStoreIndexDefinition("Att1", true, 50),
					new TextDataStoreIndexDefinition("Att2", false, 10),
					new IntDataStoreIndexDefinition("Att3", false),
					new IntDataStoreIndexDefinition("Att4", false)
				}, null);
				store.DoNotAutoPack = true;

				var bb = GenerateBytes(250000);
				// 300 entries in three batches share Att3 values 0 to 99 and differ in Att4 (11,
				// 12 and 13).
				for (int i = 0; i < 100; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file", Indexes = new DataPair[] {
						new DataPair("Att1", "FileKey" + i.ToString())
						, new DataPair("Att2", "Key" + i.ToString())
						, new DataPair("Att3", i)
						, new DataPair("Att4", 11)
						}
					}, bb);	
				}
				for (int i = 0; i < 100; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file2", Indexes = new DataPair[] {
						new DataPair("Att1", "2FileKey" + i.ToString())
						, new DataPair("Att2", "Key2" + i.ToString())
						, new DataPair("Att3", i)
						, new DataPair("Att4", 12)
						}
					}, bb);	
				}
				for (int i = 0; i < 100; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file3", Indexes = new DataPair[] {
						new DataPair("Att1", "3FileKey" + i.ToString())
						, new DataPair("Att2", "Key3" + i.ToString())
						, new DataPair("Att3", i)
						, new DataPair("Att4", 13)
						}
					}, bb);	
				}
				store.WaitOnAllOperations();

				FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att1", "junk", DataStoreQueryType.Equals)).Length == 0, "Should have one");
				FrameworkUnitTestAssertion.Assert(store.Fetch("junk") == null, "should be null");
			}
			finally
			{
				if (store != null)
					store.Close(true);
			}
		}
		
		
		/// <summary>
		/// Builds 30000 entries in three batches of 10000. It checks Equals and GreaterThan
		/// queries, a result cap, and errors for an unknown index name and a wrong value type, then
		/// repeats the counts after a reopen.
		/// </summary>
		public void TestAttributeSearch()
		{
			var file = "c:\\temp\\testasearch.me";
			File.Delete(file);
			DataStore<byte[]> store = null;
			try
			{
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, new IDataStoreIndexDefinition[]{
					new TextDataStoreIndexDefinition("Att1", true, 50),
					new TextDataStoreIndexDefinition("Att2", false, 10),
					new IntDataStoreIndexDefinition("Att3", false),
					new IntDataStoreIndexDefinition("Att4", false)
				}, null);
				store.DoNotAutoPack = true;
				var bb = GenerateBytes(250000);
				// Batch 1 uses Att4 11 and the prefixes "FileKey"/"Key"; batch 2 (keys ending
				// "file2") uses 12 and "2FileKey"/"Key2"; batch 3 uses 13 and "3FileKey"/"Key3".
				// The longest Att2 value, such as "Key39999", is 8 characters, inside the limit of
				// 10.
				for (int i = 0; i < 10000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file", Indexes = new DataPair[] {
						new DataPair("Att1", "FileKey" + i.ToString())
						, new DataPair("Att2", "Key" + i.ToString())
						, new DataPair("Att3", i)
						, new DataPair("Att4", 11)
						}
					}, bb);	
				}
				for (int i = 0; i < 10000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file2", Indexes = new DataPair[] {
						new DataPair("Att1", "2FileKey" + i.ToString())
						, new DataPair("Att2", "Key2" + i.ToString())
						, new DataPair("Att3", i)
						, new DataPair("Att4", 12)
						}
					}, bb);	
				}
				for (int i = 0; i < 10000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file3", Indexes = new DataPair[] {
						new DataPair("Att1", "3FileKey" + i.ToString())
						, new DataPair("Att2", "Key3" + i.ToString())
						, new DataPair("Att3", i)
						, new DataPair("Att4", 13)
						}
					}, bb);	
				}
				store.WaitOnAllOperations();

				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 30000, "Should have 30000");
				try
				{
					// Att5 is not defined, so Query is expected to throw; the sentinel catches the
					// case where it does not.
					FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att5", "FileKey100", DataStoreQueryType.Equals)).Length == 1, "no exception on invalid name");
					throw new Exception("Expected");
				}
				catch (Exception e)
				{
					if (e.Message == "Expected")
						FrameworkUnitTestAssertion.AssertAlways("Exception expected");
				}
				try
				{
					// Att4 is an Int index queried with a string, which the test expects to throw.
					FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att4", "FileKey100", DataStoreQueryType.Equals)).Length == 1, "No exception on invalid type");
					throw new Exception("Expected");
				}
				catch (Exception e)
				{
					if (e.Message == "Expected")
						FrameworkUnitTestAssertion.AssertAlways("Exception expected");
				}
				// Only batch 1 holds Att1 "FileKey100".
				FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att1", "FileKey100", DataStoreQueryType.Equals)).Length == 1, "Should have one");
				// Two entries share Att2 "Key3100": batch 1 at i = 3100 ("Key" + "3100") and batch
				// 3 at i = 100 ("Key3" + "100").
				FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att2", "Key3100", DataStoreQueryType.Equals)).Length == 2, "Should have two");
				FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att4", 13, DataStoreQueryType.Equals)).Length == 10000, string.Format("Should have ten thousand. had {0}", store.Query(new DataStoreQuery("Att4", 13, DataStoreQueryType.Equals)).Length));
				// Att4 holds only 11, 12 and 13, so GreaterThan 12 matches batch 3 alone, 10000
				// entries.
				FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att4", 12, DataStoreQueryType.GreaterThan)).Length == 10000, "Should have ten thousand - greater than");
				// QueryWithCount caps the same 10000 matches at 70.
				FrameworkUnitTestAssertion.Assert(store.QueryWithCount(70, new DataStoreQuery("Att4", 12, DataStoreQueryType.GreaterThan)).Length == 70, "Should be seventy");
				FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att1", "JUNK", DataStoreQueryType.Equals)).Length == 0, "Should have zero");
				// 22 is never stored in Att4, so there are zero matches.
				FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att4", 22, DataStoreQueryType.Equals)).Length == 0, "Should have zero");

				store.Close(true);

				// Reopens with identical definitions; the same counts must come back from the
				// persisted index.
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, new IDataStoreIndexDefinition[]{
					new TextDataStoreIndexDefinition("Att1", true, 50),
					new TextDataStoreIndexDefinition("Att2", false, 10),
					new IntDataStoreIndexDefinition("Att3", false),
					new IntDataStoreIndexDefinition("Att4", false)
				}, null);
				FrameworkUnitTestAssertion.Assert(store.GetIndex().Length == 30000, "Should have 30000");
				FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att1", "FileKey100", DataStoreQueryType.Equals)).Length == 1, "Should have one");
				FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att2", "Key3100", DataStoreQueryType.Equals)).Length == 2, "Should have two");
				FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att4", 13, DataStoreQueryType.Equals)).Length == 10000, string.Format("Should have ten thousand. had {0}", store.Query(new DataStoreQuery("Att4", 13, DataStoreQueryType.Equals)).Length));
				FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att4", 12, DataStoreQueryType.GreaterThan)).Length == 10000, "Should have ten thousand - greater than");
				FrameworkUnitTestAssertion.Assert(store.QueryWithCount(70, new DataStoreQuery("Att4", 12, DataStoreQueryType.GreaterThan)).Length == 70, "Should be seventy");				
			}
			finally
			{
				if (store != null)
					store.Close(true);
			}
		}
		
		
		/// <summary>
		/// Checks that a null value for the unique Text index Att1 is accepted and does not stop
		/// the entry from being found through another index.
		/// </summary>
		public void TestNullAttributes()
		{
			var file = "c:\\temp\\testasearch.me";
			File.Delete(file);
			DataStore<byte[]> store = null;
			try
			{
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, new IDataStoreIndexDefinition[]{
					new TextDataStoreIndexDefinition("Att1", true, 50),
					new TextDataStoreIndexDefinition("Att2", false, 10),
					new IntDataStoreIndexDefinition("Att3", false),
					new IntDataStoreIndexDefinition("Att4", false)
				}, null);
				store.DoNotAutoPack = true;
				var bb = GenerateBytes(250000);
				store.Store(new DataStoreKey() { Key = "1file", Indexes = new DataPair[] {
					new DataPair("Att1", null)
					, new DataPair("Att2", "Key")
					, new DataPair("Att3", 0)
					, new DataPair("Att4", 11)
					}
				}, bb);	
				// The single stored entry has Att2 "Key", so exactly one match is expected.
				FrameworkUnitTestAssertion.Assert(store.Query(new DataStoreQuery("Att2", "Key", DataStoreQueryType.Equals)).Length == 1, "Should have one");
			}
			finally
			{
				if (store != null)
					store.Close(true);
			}
		}
		
		
		/// <summary>
		/// Tests IndexDictionary directly. It covers ordering by key, Search, inclusive
		/// SearchBetween, strict LessThan and GreaterThan, repeated keys, and an empty dictionary.
		/// </summary>
		public void TestIndexDictionary()
		{
			var d = new IndexDictionary<string, string>();
			d.AddToIndex("b", "b");
			d.AddToIndex("a", "a");
			d.AddToIndex("z", "z");
			d.AddToIndex("m", "m");
			d.AddToIndex("x", "x");

			// Inserted as b, a, z, m, x; ToArray must come back sorted a, b, m, x, z.
			FrameworkUnitTestAssertion.Assert(d.ToArray()[0].Value == "a", "beginning sorted right");
			FrameworkUnitTestAssertion.Assert(d.ToArray()[4].Value == "z", "end sorted right");
			FrameworkUnitTestAssertion.Assert(d.Search("b", -1).FirstOrDefault() == "b", "search broke");
			// Both bounds are inclusive: "a" to "z" returns all five.
			FrameworkUnitTestAssertion.Assert(d.SearchBetween("a", "z", -1).Length == 5, "expected 5");
			// Between "c" and "y" only m and x fall inside.
			FrameworkUnitTestAssertion.Assert(d.SearchBetween("c", "y", -1).Length == 2, "expected 2");
			d.AddToIndex("x", "x1");			
			d.AddToIndex("x", "x2");			
			d.AddToIndex("x", "x3");			
			d.AddToIndex("x", "x4");			
			d.AddToIndex("x", "x5");			
			// Key "x" now holds six values (x and x1 to x5); adding m gives 7, which also shows
			// the upper bound "x" is inclusive.
			FrameworkUnitTestAssertion.Assert(d.SearchBetween("c", "x", -1).Length == 7, "expected 7");
			// Re-adding the same five key/value pairs must not add entries; the count checked at
			// the end is still 7.
			d.AddToIndex("x", "x1");			
			d.AddToIndex("x", "x2");			
			d.AddToIndex("x", "x3");			
			d.AddToIndex("x", "x4");			
			d.AddToIndex("x", "x5");			
			// Only "a" is below "b" and only "z" is above "y"; nothing lies below "a" or above
			// "z".
			FrameworkUnitTestAssertion.Assert(d.LessThan("b", -1).Length == 1, "expected 1, less than");
			FrameworkUnitTestAssertion.Assert(d.GreaterThan("y", -1).Length == 1, "expected 1, greater than");
			FrameworkUnitTestAssertion.Assert(d.LessThan("a", -1).Length == 0, "expected 0, less than");
			FrameworkUnitTestAssertion.Assert(d.GreaterThan("z", -1).Length == 0, "expected 0, greater than");
			FrameworkUnitTestAssertion.Assert(d.SearchBetween("c", "x", -1).Length == 7, "expected 7");
			
			// A fresh, empty dictionary must return empty arrays rather than throw.
			d = new IndexDictionary<string, string>();
			FrameworkUnitTestAssertion.Assert(d.Search("b", -1).Length == 0, "empty broke");
			FrameworkUnitTestAssertion.Assert(d.SearchBetween("c", "y", -1).Length == 0, "empty broke");
			FrameworkUnitTestAssertion.Assert(d.LessThan("b", -1).Length == 0, "empty broke");
			FrameworkUnitTestAssertion.Assert(d.GreaterThan("y", -1).Length == 0, "empty broke");
		}
		
		
		
		/// <summary>
		/// Checks how a failing transaction is reported. RequestOperation is expected to throw to
		/// the caller, while RequestOperationAsync with the same failing transaction must not stop
		/// later stores from completing.
		/// </summary>
		public void ExceptionThrownInBackground()
		{
			var file = "c:\\temp\\testex.me";
			File.Delete(file);
			DataStore<byte[]> store = null;
			try
			{
				store = new DataStore<byte[]>(file, TimeSpan.FromSeconds(10), TimeSpan.Zero, new IDataStoreIndexDefinition[]{
					new TextDataStoreIndexDefinition("Att1", true, 50),
					new TextDataStoreIndexDefinition("Att2", false, 10)
				}, null);
				store.DoNotAutoPack = true;
				var bb = GenerateBytes(250000);
				try
				{
					// Reaching the sentinel means the InvalidOperationException from
					// ThrowError.Apply did not reach this caller.
					store.RequestOperation(new ThrowError());
					throw new Exception("Expected");
				}
				catch (Exception ex)
				{
					if (ex.Message == "Expected")
						FrameworkUnitTestAssertion.AssertAlways("Exception expected");
				}
				// No exception is expected from this call, and the 20000 stores that follow must
				// still be written.
				store.RequestOperationAsync(new ThrowError());
				for (int i = 0; i < 10000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file", Indexes = new DataPair[] {
						new DataPair("Att1", "FileKey" + i.ToString())
						, new DataPair("Att2", "Key" + i.ToString())}
					}, bb);	
					store.Store(new DataStoreKey() { Key = i.ToString() + "d", Indexes = new DataPair[] {
						new DataPair("Att1", "SmallKey" + i.ToString())
						, new DataPair("Att2", "Key" + i.ToString())}
					}, new byte[3]);
				}
				store.WaitOnAllOperations();
				// 1000file comes from the loop above, showing the store kept working after the
				// failed request.
				FrameworkUnitTestAssertion.Assert(store.GetHeader("1000file") != null, "Should have item");
			}
			finally
			{
				if (store != null)
					store.Close(true);
			}
		}
		
		
		/// <summary>
		/// Load and concurrency exercise. It runs three rounds of 20000 stores, an index rebuild
		/// and a byte comparison, then seven TestThreads (four readers, three writers) on one
		/// store, followed by a Pack that must shrink the file. The whole sequence then runs again
		/// on the packed store.
		/// </summary>
		public void ExersizeDataStore()
		{
			File.Delete("c:\\temp\\test.me");
			DataStore<byte[]> store = null;
			try
			{
				store = new DataStore<byte[]>("c:\\temp\\test.me", TimeSpan.FromSeconds(10), TimeSpan.Zero, null, null);
				store.DoNotAutoPack = true;
				var bb = GenerateBytes(250000);
				// start is reset before each timed section; elapsed times are only logged, never
				// asserted.
				var start = DateTime.Now;
				for (int i = 0; i < 10000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file" }, bb);	
					store.Store(new DataStoreKey() { Key = i.ToString() + "d" }, new byte[3]);	
				}
				store.WaitOnAllOperations();
				
				start = DateTime.Now;
				for (int i = 0; i < 10000; i++)
				{
					// The same keys are stored again with true as the third argument; the log
					// label calls this the waiting variant.
					store.Store(new DataStoreKey() { Key = i.ToString() + "file" }, bb, true);	
					store.Store(new DataStoreKey() { Key = i.ToString() + "d" }, new byte[3], true);	
				}
				log.Warn("insert 20000 (w wait) " + start.Subtract(DateTime.Now).ToString());

				start = DateTime.Now;
				for (int i = 0; i < 10000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file" }, bb);	
					store.Store(new DataStoreKey() { Key = i.ToString() + "d" }, new byte[3]);	
				}
				store.WaitOnAllOperations();
				log.Warn("insert 20000 " + start.Subtract(DateTime.Now).ToString());

				var bbb = store.Fetch("100file");
				if (bbb == null)
					throw new Exception("no file");
				start = DateTime.Now;
				// After RebuildIndex, index[100] is whichever key sits at position 100, not
				// necessarily "100file".
				store.RebuildIndex(true);
				var index = store.GetIndex();
				log.Warn("index 20000 " + start.Subtract(DateTime.Now).ToString());
				bbb = store.Fetch(index[100].Key);
				// Byte-by-byte comparison of that entry against the shared payload bb.
				for (int i = 0; i < bb.Length; i++)
				{
					if (bbb[i] != bb[i])
						throw new Exception("data does not match");
				}
				var t1 = new TestThreads(store);
				var t2 = new TestThreads(store);
				var t3 = new TestThreads(store);
				var t4 = new TestThreads(store);
				var t5 = new TestThreads(store);
				var t6 = new TestThreads(store);
				var t7 = new TestThreads(store);
				// t1 runs ReadThread on this thread to completion before any background thread
				// starts; the other six then run concurrently against the same store.
				t1.ReadThread();
				new Thread(t2.WriteThread).Start();
				new Thread(t3.ReadThread).Start();
				new Thread(t4.WriteThread).Start();
				new Thread(t5.ReadThread).Start();
				new Thread(t6.WriteThread).Start();
				new Thread(t7.ReadThread).Start();
				// Polls every 500 ms until all seven finished flags are set.
				while (!(t1.finished && t2.finished && t3.finished && t4.finished && t5.finished && t6.finished) || !t7.finished)
				{
					Thread.Sleep(TimeSpan.FromMilliseconds(500));
					if (start.Subtract(DateTime.Now) > TimeSpan.FromSeconds(60))
					{
						break;
					}
				}
				// A thread's failure is reported only here, after the loop, through
				// EvaluateResultData.
				EvaluateResultData(t1);
				EvaluateResultData(t2);
				EvaluateResultData(t3);
				EvaluateResultData(t4);
				EvaluateResultData(t5);
				EvaluateResultData(t6);
				EvaluateResultData(t7);
				start = DateTime.Now;
				var size = store.Size;
				log.Warn("about to pack " + store.Size.ToString());
				// The rewrite rounds and writer threads stored the same keys repeatedly, and the
				// test expects Pack to bring Size below the value read just before it.
				store.Pack(true);
				log.Warn("packed size " + store.Size.ToString());
				log.Warn("pack time " + start.Subtract(DateTime.Now).ToString());
				FrameworkUnitTestAssertion.Assert(store.Size < size, "packing made smaller");

				// Second pass of the same sequence on the packed store, checking that a packed
				// file still accepts overwrites, reads, concurrent access and another Pack.
				start = DateTime.Now;
				for (int i = 0; i < 10000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file" }, bb);	
					store.Store(new DataStoreKey() { Key = i.ToString() + "d" }, new byte[3]);	
				}
				store.WaitOnAllOperations();
				start = DateTime.Now;
				for (int i = 0; i < 10000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file" }, bb, true);	
					store.Store(new DataStoreKey() { Key = i.ToString() + "d" }, new byte[3], true);	
				}
				log.Warn("insert 20000 (w wait) " + start.Subtract(DateTime.Now).ToString());

				start = DateTime.Now;
				for (int i = 0; i < 10000; i++)
				{
					store.Store(new DataStoreKey() { Key = i.ToString() + "file" }, bb);	
					store.Store(new DataStoreKey() { Key = i.ToString() + "d" }, new byte[3]);	
				}
				store.WaitOnAllOperations();
				log.Warn("insert 20000 " + start.Subtract(DateTime.Now).ToString());

				bbb = store.Fetch("100file");
				if (bbb == null)
					throw new Exception("no file");
				start = DateTime.Now;
				store.RebuildIndex(true);
				index = store.GetIndex();
				log.Warn("index 20000 " + start.Subtract(DateTime.Now).ToString());
				bbb = store.Fetch(index[100].Key);
				for (int i = 0; i < bb.Length; i++)
				{
					if (bbb[i] != bb[i])
						throw new Exception("test");
				}
				start = DateTime.Now;
				t1 = new TestThreads(store);
				t2 = new TestThreads(store);
				t3 = new TestThreads(store);
				t4 = new TestThreads(store);
				t5 = new TestThreads(store);
				t6 = new TestThreads(store);
				t7 = new TestThreads(store);
				t1.ReadThread();
				new Thread(t2.WriteThread).Start();
				new Thread(t3.ReadThread).Start();
				new Thread(t4.WriteThread).Start();
				new Thread(t5.ReadThread).Start();
				new Thread(t6.WriteThread).Start();
				new Thread(t7.ReadThread).Start();
				while (!(t1.finished && t2.finished && t3.finished && t4.finished && t5.finished && t6.finished) || !t7.finished)
				{
					Thread.Sleep(TimeSpan.FromMilliseconds(500));
					if (start.Subtract(DateTime.Now) > TimeSpan.FromSeconds(60))
					{
						break;
					}
				}
				EvaluateResultData(t1);
				EvaluateResultData(t2);
				EvaluateResultData(t3);
				EvaluateResultData(t4);
				EvaluateResultData(t5);
				EvaluateResultData(t6);
				EvaluateResultData(t7);
				start = DateTime.Now;
				size = store.Size;
				log.Warn("about to pack " + store.Size.ToString());
				store.Pack(true);
				log.Warn("packed size " + store.Size.ToString());
				log.Warn("pack time " + start.Subtract(DateTime.Now).ToString());
				FrameworkUnitTestAssertion.Assert(store.Size < size, "packing made smaller");
			}
			finally
			{
				if (store != null)
					store.Close(true);
			}
		}

		/// <summary>
		/// Turns a TestThreads outcome into assertion failures: one if the thread never set
		/// finished, and one carrying the exception message if it recorded an error.
		/// </summary>
		void EvaluateResultData(TestThreads t)
		{
			if (!t.finished)
				FrameworkUnitTestAssertion.AssertAlways("Thread not finished");
			if (t.endedInError != null)
				FrameworkUnitTestAssertion.AssertAlways("Thread ended in error " + t.endedInError.Message);
		}

		/// <summary>
		/// Returns a random payload of the requested size, cached per size in data, so later
		/// requests for that size share the same contents. Bytes come from Random.Next(0, 255), so
		/// values range from 0 to 254. ToArray builds a new array, so the first call returns a copy
		/// equal to, but separate from, the cached one.
		/// </summary>
		[UnitTestExcludeAttribute]
		static byte[] GenerateBytes(int size)
		{
			byte[] alreadyPresent = null;
			if (data.TryGetValue(size, out alreadyPresent))
				return alreadyPresent;
			List<byte> bs = new List<byte>();
			var r = new Random();
			while (bs.Count < size)
			{
				bs.Add((byte)r.Next(0, 255));
			}
			data[size] = bs.ToArray();
			return bs.ToArray();
		}
		
		/// <summary>
		/// Runs one reader or writer pass against a shared store and records the outcome in fields
		/// that the test thread polls.
		/// </summary>
		public class TestThreads
		{
			DataStore<byte[]> ds;
			/// <summary>
			/// Set in finally, so it becomes true whether the pass succeeded or threw.
			/// </summary>
			internal bool finished;
			/// <summary>
			/// Holds the exception from a failed pass; null means the pass succeeded.
			/// </summary>
			internal Exception endedInError;
			
			public TestThreads(DataStore<byte[]> ds)
			{
				this.ds = ds;
			}
			
			/// <summary>
			/// Rewrites the same 20000 keys as the main test, 10000 "file" entries of 250000 bytes
			/// and 10000 "d" entries of 3 bytes, while readers run.
			/// </summary>
			public void WriteThread()
			{
				try
				{
					var bb = GenerateBytes(250000);
					var start = DateTime.Now;
					for (int i = 0; i < 10000; i++)
					{
						ds.Store(new DataStoreKey() { Key = i.ToString() + "file" }, bb);	
						ds.Store(new DataStoreKey() { Key = i.ToString() + "d" }, new byte[3]);	
					}
					// Waits for the store's queued operations before logging the elapsed time.
					ds.WaitOnAllOperations();
					log.Warn("thread insert 20000 " + start.Subtract(DateTime.Now).ToString());
				}
				catch (Exception ex)
				{
					this.endedInError = ex;
				}
				finally
				{
					finished = true;
				}
			}
			
			/// <summary>
			/// Takes one snapshot of the index, then fetches each listed key. A null from Fetch for
			/// any listed key ends the pass with an error, so concurrent writers must not make a
			/// listed entry unreadable.
			/// </summary>
			public void ReadThread()
			{
				try
				{
					var k = ds.GetIndex();
					var start = DateTime.Now;
					foreach (var file in k)
					{
						var bbb = ds.Fetch(file.Key);
						if (bbb == null)
						{
							throw new Exception("could not read bb");
						}
					}
					log.Warn(string.Format("Thread read {0} = ", k.Length) + DateTime.Now.Subtract(start).ToString());
				}
				catch (Exception ex)
				{
					this.endedInError = ex;
				}
				finally
				{
					finished = true;
				}
			}
		}
		
		
		/// <summary>
		/// Transaction whose Apply throws an InvalidOperationException, used by
		/// ExceptionThrownInBackground to test error reporting through RequestOperation and
		/// RequestOperationAsync.
		/// </summary>
		class ThrowError: AbstractDataStoreTransaction<byte[]>
		{
			
			public override void Apply(DataStore<byte[]> store)
			{
				throw new InvalidOperationException("Intentional failure");
			}
		}
	}
}
