/*
 * Registers a code bucket that holds one small C# source file with a name several hundred
 * characters long, using an empty reference list. A second method only throws
 * FrameworkTestMissing.
 */
using TorveNor.ServiceLayer.Services.CodeBucket;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public class CodeBucketsTests : IUnitTest
    {
        public void TestReallyLongCodeBucketName()
        {
            // No assertion follows, so the test's outcome rests only on whether this call returns
            // or throws.
            CodeBucketService.Instance.AddOrUpdateCodeBucket(new SystemUserContext(), "TestLong", new FileData[] { 
                new FileData("thisisareallyrealyreallylongcodefilenamethatistoolongforfilesystembutstillcouldbeusedasapotentialnameforthisusethisisareallyrealyreallylongcodefilenamethatistoolongforfilesystembutstillcouldbeusedasapotentialnameforthisusethisisareallyrealyreallylongcodefilenamethatistoolongforfilesystembutstillcouldbeusedasapotentialnameforthisuse", 
                    System.Text.Encoding.UTF8.GetBytes(@"

using System;

namespace testme 
{
    public class ClassOne {}
}

")) 

            }, new AbstractAssemblyReference[] { });
        }

        public void InsertBadCodeBucketData() { throw new FrameworkTestMissing("Test used to introduce bad data into code buckets. Should not be run normally"); }
    }
}
