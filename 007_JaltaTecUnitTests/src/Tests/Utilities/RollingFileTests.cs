using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.IO;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    public class RollingFileTests : IUnitTest
    {
        public void TestRollingFiles()
        {
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // A new GUID-named folder per run keeps files from earlier runs out of the file count.
            DirectoryInfo directoryInfo = Directory.CreateDirectory(Path.Combine(baseDirectory, "Testing", Guid.NewGuid().ToString().Replace("-","")));

            //create a rolling writer with a max size of 10 mb, and a max of 10 files (plus whatever we are currently writing to)
            int maxSize = 10 * 1024 * 1024; //10mb to test
            ToStringRollingWriter writable = new ToStringRollingWriter(directoryInfo.FullName, "test.log", maxSize, 10);

            //write a little over 100mb worth of GUIDs
            int totalSize = 0;
            // Writing just over ten times the file size forces at least ten rollovers. Each GUID
            // string is 36 characters.
            while (totalSize < maxSize * 10 + 1000)
            {
                string guidString = Guid.NewGuid().ToString();
                writable.Write(guidString);
                totalSize += guidString.Length;
            }

            FrameworkUnitTestAssertion.Assert(directoryInfo.GetFiles().Length > 10, "should be at least 10 files");
            // GetFiles gives no ordering guarantee, so this assumes the first entry listed is a
            // file that is already full.
            FrameworkUnitTestAssertion.Assert(directoryInfo.GetFiles()[0].Length > maxSize - 1000, "files should be big");

        }
    }
}
