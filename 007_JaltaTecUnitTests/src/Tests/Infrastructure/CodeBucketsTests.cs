/*
 * Tests how CodeBucketService.AddOrUpdateCodeBucket handles a duplicate class, source that does
 * not compile, and code files bound to an entity type and id. Each test calls the service with a
 * new SystemUserContext and notes whether it threw. It then checks the stored bucket through the
 * service and the folder Instances/Control/CodeBuckets/<bucket name> under the application base
 * directory. Each test uses its own bucket name, and DuplicateClassInCodeBuckets needs its two
 * calls in order on one bucket. A rejected upload is expected to leave no new file stored or
 * written to disk.
 */
using System;
using System.IO;
using System.Text;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.CodeBucket;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.CodeGeneration.CodeBucket;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Infrastructure
{
    public class CodeBuckets : IUnitTest
    {
        /// <summary>
        /// Stores a file declaring TestMe.TestMeClass, then tries to add a second file declaring
        /// the same class to the same bucket; the second call must throw and leave the bucket with
        /// one file.
        /// </summary>
        public void DuplicateClassInCodeBuckets()
        {
            string code = @"
             using System;  
             namespace TestMe {
                public class TestMeClass {
                } 
             }";

            FileData data = new FileData("TestMe", Encoding.UTF8.GetBytes(code));

            // This call is not wrapped in try, so an exception here escapes the test; the first
            // upload has to succeed for the duplicate to exist.
            CodeBucketService.Instance.AddOrUpdateCodeBucket(new SystemUserContext(), "TestCodeBuckets" , new[] {data});

             code = @"
             using System;  
             namespace TestMe {
                public class TestMeClass {
                } 
             }";


            // Only the file name changes; the namespace and class match the first file, which is
            // what makes this a duplicate.
            data = new FileData("TestMe2", Encoding.UTF8.GetBytes(code));

            bool threw = false;
            try
            {
                CodeBucketService.Instance.AddOrUpdateCodeBucket(new SystemUserContext(), "TestCodeBuckets", new[] { data });
            }
            catch (Exception)
            {
                threw = true;
            }
            // Asserts only if the call above did not throw.
            if (!threw)
            {
                FrameworkUnitTestAssertion.AssertAlways("expected exception");
            }

            // One stored file shows the failed update neither replaced nor added to the bucket's
            // contents.
            var storedData = CodeBucketService.Instance.GetCodeBucketCodeFiles(new SystemUserContext(), "TestCodeBuckets");

            FrameworkUnitTestAssertion.Assert(storedData.Length ==1 ,"Should be one file in code buckets in stored code bucket");
            // Directory.GetFiles counts only the top level of the bucket folder and throws if the
            // folder is missing, so the first upload must have created it.
            string cbDir = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Instances", "Control", "CodeBuckets"), "TestCodeBuckets");
            FrameworkUnitTestAssertion.Assert(Directory.GetFiles(cbDir).Length ==1 ,"only good file should be on file system");
        }

        /// <summary>
        /// Source with 'Syste m' and a namespace starting with a digit cannot compile; uploading it
        /// as a new bucket must throw and leave neither a bucket header nor a bucket folder.
        /// </summary>
        public void BadCodeInCodeBuckets()
        {
            string code =
@"
             using Syste m;  
             namespace 1TestMe {
                public class TestMeClass {
                } 
             }";

            FileData data = new FileData("TestMe", Encoding.UTF8.GetBytes(code));

            bool threw = false;
            try
            {
                CodeBucketService.Instance.AddOrUpdateCodeBucket(new SystemUserContext(),"TestBadCodeBuckets", new[] { data });
            }
            catch (Exception)
            {
                threw = true;
            }
            if (!threw)
            {
                FrameworkUnitTestAssertion.AssertAlways("expected exception");
            }

            CodeBucketHeader header = CodeBucketService.Instance.GetCodeBucket(new SystemUserContext(),"TestBadCodeBuckets");
            FrameworkUnitTestAssertion.Assert(header== null , "code bucket should be null");

            string cbDir = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Instances", "Control", "CodeBuckets"), "TestBadCodeBuckets");
            if(Directory.Exists(cbDir)){
                FrameworkUnitTestAssertion.AssertAlways("Bad Files should not be written down to the file system");
            }
        }

        public void CodeFileHookedToBadId()
        {
            string code =
@"
             using Syste m;  
             namespace 1TestMe {
                public class TestMeClass {
                } 
             }";

            // CodeFileData ties the file to the DefinedDataStructure type name and an id; with
            // this id the upload is expected to succeed despite the uncompilable source.
            FileData data = new CodeFileData("TestMe", Encoding.UTF8.GetBytes(code), typeof(DefinedDataStructure).FullName, "ThisisABadID");

            // Called outside try: this test expects no exception, unlike the good-id test below,
            // which uploads the same source.
            CodeBucketService.Instance.AddOrUpdateCodeBucket(new SystemUserContext(),"TestBadID", new[] { data });

            FileData[] storedData = CodeBucketService.Instance.GetCodeBucketCodeFiles(new SystemUserContext(), "TestBadID");
            FrameworkUnitTestAssertion.Assert(storedData.Length ==1 , "code bucket should have one file in it");
            string cbDir = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"Instances", "Control", "CodeBuckets"), "TestBadID");
            // The file is kept in the bucket but none is written to disk; GetFiles would throw if
            // the folder did not exist, so the folder itself must be present.
            FrameworkUnitTestAssertion.Assert(Directory.GetFiles(cbDir).Length ==0 ,"Should be zero files in code buckets");
        }

        public void CodeFileHookedToGoodId()
        {
            string code =
@"
             using Syste m;  
             namespace 1TestMe {
                public class TestMeClass {
                } 
             }";

            // Bound to the Folder type and the id SYSTEM FOLDER, the same bad source is expected
            // to throw, and no bucket or folder may remain.
            FileData data = new CodeFileData("TestMe", Encoding.UTF8.GetBytes(code), typeof(TorveNor.ServiceLayer.Services.Folder.Folder).FullName, "SYSTEM FOLDER");

            bool threw = false;
            try
            {
                CodeBucketService.Instance.AddOrUpdateCodeBucket(new SystemUserContext(), "TestGoodIdWithBadCode", new[] { data });
            }
            catch (Exception)
            {
                threw = true;
            }
            if (!threw)
            {
                FrameworkUnitTestAssertion.AssertAlways("should have thrown exception");
            }

            var codeBucket = CodeBucketService.Instance.GetCodeBucket(new SystemUserContext(),"TestGoodIdWithBadCode");

            FrameworkUnitTestAssertion.Assert(codeBucket==null ,"code bucket should be null");
            string cbDir = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Instances", "Control", "CodeBuckets"), "TestGoodIdWithBadCode");
            if (Directory.Exists(cbDir))
            {
                FrameworkUnitTestAssertion.AssertAlways("Bad Files should not be written down to the file system");
            }
        }


        public void CodeFileHookedToBadType()
        {
            string code =
@"
             using Syste m;  
             namespace 1TestMe {
                public class TestMeClass {
                } 
             }";

            // BadTypeName is passed where the other tests pass a type's FullName; as with the bad
            // id, the upload should not throw, the file is stored and the folder stays empty.
            FileData data = new CodeFileData("TestMe", Encoding.UTF8.GetBytes(code), "BadTypeName", "SYSTEM FOLDER");

            CodeBucketService.Instance.AddOrUpdateCodeBucket(new SystemUserContext(),"TestBadType", new[] { data });

            FileData[] storedData = CodeBucketService.Instance.GetCodeBucketCodeFiles(new SystemUserContext(), "TestBadType");
            FrameworkUnitTestAssertion.Assert(storedData.Length ==1 , "code bucket should have one file in it");
            string cbDir = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Instances", "Control", "CodeBuckets"), "TestBadType");
            FrameworkUnitTestAssertion.Assert(Directory.GetFiles(cbDir).Length == 0, "Should be zero files in code buckets");
        }
    }
}
