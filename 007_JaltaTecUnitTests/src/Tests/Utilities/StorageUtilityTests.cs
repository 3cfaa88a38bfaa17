/*
 * Unit tests for the one- to four-value Storage containers and their StorageList and
 * StorageDictionary collections. Each test fills a list and a dictionary with the same two
 * entries: one added as raw values, the other as a ready Storage object. Dictionary keys 1 and 2
 * line up with list indexes 0 and 1. The test then walks the dictionary keys, compares fields
 * against the list, clears the shared isValid field on a mismatch, and ends with
 * FrameworkUnitTestAssertion.Assert on that flag and both counts.
 */
namespace JaltaTec.UnitTests.Tests.Utilities
{
    using System;
    using TorveNor.Utilities;
    using TorveNor.Utilities.FrameworkUnitTests;

    /// <summary>
    /// Each test builds its own collections, so only isValid carries over between calls on one
    /// instance. It starts true and no method sets it back, so once one test clears it, every later
    /// assertion on the same instance fails.
    /// </summary>
    public class StorageUtilityTests : IUnitTest
    {
        /// <summary>
        /// Flag to control unit test validity success
        /// </summary>
        private bool isValid = true;

        public void TestAddOneParameter()
        {
            Storage<string> oneParameterStorage = new Storage<string>("test1");
            StorageList<string> listStorageOne = new StorageList<string>();
            StorageDictionary<int, string> storageDictionaryOne = new StorageDictionary<int, string>();

            // First is overwritten with "Test2" before the object is added, so entry 2 reads
            // "Test2" while entry 1 is the plain "Test1".
            oneParameterStorage.First = "Test2";
            listStorageOne.Add("Test1");
            listStorageOne.Add(oneParameterStorage);
            storageDictionaryOne.Add(1, "Test1");
            storageDictionaryOne.Add(2, oneParameterStorage);
            // Each key maps to a list index through keyName - 1, so key 1 is checked against index
            // 0 and key 2 against index 1.
            foreach (int keyName in storageDictionaryOne.Keys)
            {
                if (storageDictionaryOne[keyName].First != listStorageOne[keyName - 1].First)
                {
                    this.isValid = false;
                    break;
                }
            }

            // The two counts fill the {0} and {1} slots of the message, so a failure reports both
            // sizes.
            FrameworkUnitTestAssertion.Assert(this.isValid && storageDictionaryOne.Count == 2 && listStorageOne.Count == 2, "Fail. Expected 'storageDictionaryOne.Count' and 'listStorageOne.Count' to be 2. Received storageDictionaryOne.Count is : {0} and listStorageOne.Count is : {1}", storageDictionaryOne.Count, listStorageOne.Count);
        }

        public void TestAddOneNullParameter()
        {
            // The assertion sits only in the catch block; if no exception is raised, the method
            // returns without asserting anything.
            try
            {
                Storage<string> nullParameterStorage = null;
                StorageList<string> listStorageOne = new StorageList<string>();
                StorageDictionary<int, string> storageDictionaryOne = new StorageDictionary<int, string>();
            
                listStorageOne.Add("Test1");
                storageDictionaryOne.Add(1, "Test1");

                // A null Storage reference goes into both collections after one ordinary entry
                // each, making it entry 2 under key 2 and index 1.
                listStorageOne.Add(nullParameterStorage);
                storageDictionaryOne.Add(2, nullParameterStorage);
                foreach (int keyName in storageDictionaryOne.Keys)
                {
                    // For key 2 this reads First through the entry that was added as null.
                    if (storageDictionaryOne[keyName].First != listStorageOne[keyName - 1].First)
                    {
                        this.isValid = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message text is checked, not the exception type, so any exception whose
                // message contains this phrase satisfies the test.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Object reference not set to an instance of an object"), "Fail, Excepted exception should be 'object reference not set to an instance of an object', Recevied {0}", ex.ToString());
            }
        }

        public void TestAddTwoParameter()
        {
            Storage<string, int> twoParameterStorage = new Storage<string, int>("one", 100);
            StorageList<string, int> listStorageTwo = new StorageList<string, int>();
            StorageDictionary<int, string, int> storageDictionaryTwo = new StorageDictionary<int, string, int>();
            // Second becomes 101 before adding, so entry 2 holds ("one", 101) against entry 1's
            // ("one", 100).
            twoParameterStorage.Second = 101;
            listStorageTwo.Add("one", 100);
            listStorageTwo.Add(twoParameterStorage);
            storageDictionaryTwo.Add(1, "one", 100);
            storageDictionaryTwo.Add(2, twoParameterStorage);
            foreach (int keyName in storageDictionaryTwo.Keys)
            {
                // A key is flagged only when First and Second both differ. Key 1 compares ("one",
                // 100) with ("one", 100), and key 2 reads both sides from twoParameterStorage, so
                // neither clears isValid.
                if (storageDictionaryTwo[keyName].First != listStorageTwo[keyName - 1].First && storageDictionaryTwo[keyName].Second != listStorageTwo[keyName - 1].Second)
                {
                    this.isValid = false;
                    break;
                }
            }

            FrameworkUnitTestAssertion.Assert(this.isValid && storageDictionaryTwo.Count == 2 && listStorageTwo.Count == 2, "Fail. Expected 'storageDictionaryTwo.Count' and 'listStorageTwo.Count' to be 2. Received storageDictionaryTwo.Count value is : {0} and  received listStorageTwo.Count value is : {1}", storageDictionaryTwo.Count, listStorageTwo.Count);
        }

        public void TestAddTwoStorageTypeParameter()
        {
            Storage<string> firstParamaterStorageOne = new Storage<string>("test1");
            Storage<Storage<string>, int> twoParamaterStorage = new Storage<Storage<string>, int>(firstParamaterStorageOne, 100);
            StorageList<Storage<string>, int> listStorageTwo = new StorageList<Storage<string>, int>();
            StorageDictionary<int, Storage<string>, int> storageDictionaryTwo = new StorageDictionary<int, Storage<string>, int>();
            // Replacing First drops the link to firstParamaterStorageOne, so entry 2 nests a
            // Storage holding "test2" with Second still 100.
            twoParamaterStorage.First = new Storage<string>("test2");   
            // Entry 1 gets separate new Storage instances in the list and in the dictionary, so
            // they match by their nested strings, not by reference.
            listStorageTwo.Add(new Storage<string>("test1"), 100);
            listStorageTwo.Add(twoParamaterStorage);
            storageDictionaryTwo.Add(1, new Storage<string>("test1"), 100);
            storageDictionaryTwo.Add(2, twoParamaterStorage);
            foreach (int keyName in storageDictionaryTwo.Keys)
            {
                // Here a mismatch means the Seconds differ while the nested First.First strings
                // are equal. For key 1 both Seconds are 100, so the flag stays set.
                if (storageDictionaryTwo[keyName].Second != listStorageTwo[keyName - 1].Second && storageDictionaryTwo[keyName].First.First == listStorageTwo[keyName - 1].First.First)
                {
                    this.isValid = false;
                    break;
                }
            }

            FrameworkUnitTestAssertion.Assert(this.isValid && storageDictionaryTwo.Count == 2 && listStorageTwo.Count == 2, "Fail. Expected 'storageDictionaryTwo.Count' and 'listStorageTwo.Count' to be 2. Received storageDictionaryTwo.Count value is : {0} and  received listStorageTwo.Count value is : {1}", storageDictionaryTwo.Count, listStorageTwo.Count);
        }

        public void TestAddThreeParameter()
        {
            Storage<string, int, string> threeParameterStorage = new Storage<string, int, string>("one", 100, "abc");
            StorageList<string, int, string> listStorageThree = new StorageList<string, int, string>();
            StorageDictionary<int, string, int, string> storageDictionaryThree = new StorageDictionary<int, string, int, string>();
            // Second and Third change to 101 and "xyz" before adding, so entry 2 differs from
            // entry 1 in two of its three fields.
            threeParameterStorage.Second = 101;
            threeParameterStorage.Third = "xyz";
            listStorageThree.Add("one", 100, "abc");
            listStorageThree.Add(threeParameterStorage);
            storageDictionaryThree.Add(1, "one", 100, "abc");
            storageDictionaryThree.Add(2, threeParameterStorage);
            foreach (int keyName in storageDictionaryThree.Keys)
            {
                // All three fields must differ for a key to clear isValid; a single equal field is
                // enough to pass.
                if (storageDictionaryThree[keyName].First != listStorageThree[keyName - 1].First && storageDictionaryThree[keyName].Second != listStorageThree[keyName - 1].Second && storageDictionaryThree[keyName].Third != listStorageThree[keyName - 1].Third )
                {
                    this.isValid = false;
                    break;
                }
            }

            FrameworkUnitTestAssertion.Assert(this.isValid && storageDictionaryThree.Count == 2 && listStorageThree.Count == 2, "Fail. Expected 'storageDictionaryThree.Count' and 'listStorageThree.Count' to be 2. Received  storageDictionaryThree.Count value is : {0} and  received listStorageThree.Count value is : {1}", storageDictionaryThree.Count, listStorageThree.Count);
        }

        public void TestAddFourParameter()
        {
            Storage<string, int, string, int> fourParameterStorage = new Storage<string, int, string, int>("one", 100, "abc", 1000);
            StorageList<string, int, string, int> listStorageFour = new StorageList<string, int, string, int>();
            StorageDictionary<int, string, int, string, int> storageDictionaryFour = new StorageDictionary<int, string, int, string, int>();
            fourParameterStorage.Second = 101;
            fourParameterStorage.Third = "xyz";
            // After these sets entry 2 holds ("one", 101, "xyz", 1001) against entry 1's ("one",
            // 100, "abc", 1000).
            fourParameterStorage.Forth = 1001;
            listStorageFour.Add("one", 100, "abc", 1000);
            listStorageFour.Add(fourParameterStorage);
            storageDictionaryFour.Add(1, "one", 100, "abc", 1000);
            storageDictionaryFour.Add(2, fourParameterStorage);
            foreach (int keyName in storageDictionaryFour.Keys)
            {
                // All four fields must differ for a key to clear isValid, so entry 2, which keeps
                // First as "one", never does.
                if (storageDictionaryFour[keyName].First != listStorageFour[keyName - 1].First && storageDictionaryFour[keyName].Second != listStorageFour[keyName - 1].Second && storageDictionaryFour[keyName].Third != listStorageFour[keyName - 1].Third && storageDictionaryFour[keyName].Forth != listStorageFour[keyName - 1].Forth)
                {
                    this.isValid = false;
                    break;
                }
            }

            // Passing needs isValid still true from every earlier test on this instance, as well
            // as both counts equal to 2.
            FrameworkUnitTestAssertion.Assert(this.isValid && storageDictionaryFour.Count == 2 && listStorageFour.Count == 2, "Fail. Expected 'storageDictionaryFour.Count' and 'listStorageFour.Count' to be 2. Received  storageDictionaryFour.Count value is : {0} and  received listStorageFour.Count value is : {1}", storageDictionaryFour.Count, listStorageFour.Count);
        }
    }
}
