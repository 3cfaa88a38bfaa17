/*
 * Checks the caching attributes by wrapping each attributed test class in a generated aspect
 * wrapper and calling it through one of two interfaces. Each test method builds a wrapper with
 * GetTestWrapper, which names it from a static counter that SetUp resets. It then hands the
 * wrapper to the RunTest overload chosen by the wrapper's static interface type. The plain
 * overload expects repeated calls with the same arguments to return the first result. The
 * ignored-parameter overload expects three distinct argument pairs to yield the counter values 0,
 * 1 and 2.
 */
using TorveNor.Utilities.AOP;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Data.Cache.Attributes
{
    public class BasicCachingAttributeUtilityTest : IUnitTest
    {
        /// <summary>
        /// Shared by all tests in this class; it gives each generated wrapper a distinct name
        /// suffix and starts again at 0 after every SetUp.
        /// </summary>
        static int count;

        [UnitTestSetupMethod()]
        public void SetUp()
        {
            count = 0;
        }

        public void BasicCacheAttributeTest()
        {
            Abstract.IBasicAttributeCacheTest test = GetTestWrapper<Abstract.IBasicAttributeCacheTest>(new CacheAttributeTest());
            RunTest(test);
        }

        public void BasicSizeCacheAttributeTest()
        {
            Abstract.IBasicAttributeCacheTest test = GetTestWrapper<Abstract.IBasicAttributeCacheTest>(new SizeCacheAttributeTest());
            RunTest(test);
        }

        public void BasicTimeCacheAttributeTest()
        {
            Abstract.IBasicAttributeCacheTest test = GetTestWrapper<Abstract.IBasicAttributeCacheTest>(new TimeCacheAttributeTest());
            RunTest(test);
        }

        public void BasicTimeCacheFixedTimeSpanAttributeTest()
        {
            Abstract.IBasicAttributeCacheTest test = GetTestWrapper<Abstract.IBasicAttributeCacheTest>(new TimeCacheFixedTimeSpanAttributeTest());
            RunTest(test);
        }

        public void BasicIgnoredParametersCacheAttributeTest()
        {
            // Uses the same implementation class as BasicCacheAttributeTest, but typed as
            // IParamsIgnoredAttributeCacheTest so the three-argument RunTest overload runs.
            IParamsIgnoredAttributeCacheTest test = GetTestWrapper<IParamsIgnoredAttributeCacheTest>(new CacheAttributeTest());
            RunTest(test);
        }

        public void BasicIgnoredParametersSizeCacheAtrributeTest()
        {
            IParamsIgnoredAttributeCacheTest test = GetTestWrapper<IParamsIgnoredAttributeCacheTest>(new SizeCacheAttributeTest());
            RunTest(test);
        }

        public void BasicIgnoredParametersTimeCacheAttributeTest()
        {
            IParamsIgnoredAttributeCacheTest test = GetTestWrapper<IParamsIgnoredAttributeCacheTest>(new TimeCacheAttributeTest());
            RunTest(test);
        }

        public void BasicIgnoredParametersTimeCacheFixedTimeSpanAttributeTest()
        {
            IParamsIgnoredAttributeCacheTest test = GetTestWrapper<IParamsIgnoredAttributeCacheTest>(new TimeCacheFixedTimeSpanAttributeTest());
            RunTest(test);
        }

        static void RunTest(Abstract.IBasicAttributeCacheTest testWrapper)
        {
            // The wrapped classes return an incrementing counter from every call whose body runs,
            // so equal results below show that later calls did not produce fresh values.
            int val1 = testWrapper.GetData("A", 1);
            int val2 = testWrapper.GetData("B", 2);
            int val3 = testWrapper.GetData("C", 3);
            //ensure that the results are the same each time:
            for (int x = 0; x < 10; x++)
            {
                FrameworkUnitTestAssertion.Assert(val1 == testWrapper.GetData("A", 1), "Fail : Expected result is {0} but received {1}", val1, testWrapper.GetData("A", 1));
                FrameworkUnitTestAssertion.Assert(val2 == testWrapper.GetData("B", 2), "Fail : Expected result is {0} but received {1}", val2, testWrapper.GetData("B", 2));
                FrameworkUnitTestAssertion.Assert(val3 == testWrapper.GetData("C", 3), "Fail : Expected result is {0} but received {1}", val3, testWrapper.GetData("C", 3));
            }
        }

        static void RunTest(IParamsIgnoredAttributeCacheTest testWrapper)
        {
            // The attribute lists the third argument as ignored. The expected 0, 1 and 2 below
            // follow from the counter starting at 0 in a fresh instance and advancing once for
            // each distinct (a, b) pair.
            int val1 = testWrapper.GetData("A", 1, "any");
            int val2 = testWrapper.GetData("B", 2, "any");
            int val3 = testWrapper.GetData("C", 3, "any");
            //ensure that the results are the same each time:
            for (int x = 0; x < 10; x++)
            {
                FrameworkUnitTestAssertion.Assert(val1 == 0, "Fail : Expected result is {0} but received {1}", val1, 0);
                FrameworkUnitTestAssertion.Assert(val2 == 1, "Fail : Expected result is {0} but received {1}", val2, 1);
                FrameworkUnitTestAssertion.Assert(val3 == 2, "Fail : Expected result is {0} but received {1}", val3, 2);
            }
        }

        static T GetTestWrapper<T>(T test)
        {
            string baseValue = "myTest";
            // Post-increment: the first wrapper after SetUp is named myTest0, the next myTest1.
            int value = count++;
            return AspectWrapperGenerator.GenerateWrapper<T>(baseValue + value.ToString(), test);
        }
    }
}
