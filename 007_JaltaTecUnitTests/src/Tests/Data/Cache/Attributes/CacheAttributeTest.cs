/*
 * Provides one test class per caching attribute, each with a two-argument and a three-argument
 * GetData for the attribute tests to wrap. Every call whose body runs advances a per-instance
 * counter, so the returned value shows whether the body ran or an earlier result came back. The
 * three-argument overloads mark their last parameter as ignored and delegate to the two-argument
 * method.
 */
using TorveNor.Data.Caching.Attributes;
using System;

namespace JaltaTec.UnitTests.Tests.Data.Cache.Attributes
{
    public class CacheAttributeTest : Abstract.IBasicAttributeCacheTest, IParamsIgnoredAttributeCacheTest
    {
        /// <summary>
        /// Per instance, so every new test object starts at 0, which the ignored-parameter checks
        /// depend on.
        /// </summary>
        int count = 0;

        [CacheAttribute]
        public int GetData(string a, int b)
        {
            return count++;
        }

        [CacheAttribute(new string[] { "ignoredOne" })]
        public int GetData(string a, int b, string ignoredOne)
        {
            // Delegates so that both overloads of each class share one counter per instance.
            return GetData(a, b);
        }
    }

    public class SizeCacheAttributeTest : Abstract.IBasicAttributeCacheTest, IParamsIgnoredAttributeCacheTest
    {
        int count;

        [SizeCacheAttribute]
        public int GetData(string a, int b)
        {
            return count++;
        }

        [SizeCacheAttribute(new string[] { "ignoredOne" })]
        public int GetData(string a, int b, string ignoredOne)
        {
            return GetData(a, b);
        }
    }

    public class TimeCacheAttributeTest : Abstract.IBasicAttributeCacheTest, IParamsIgnoredAttributeCacheTest
    {
        int count;
        
        [TimeCacheAttribute]
        public int GetData(string a, int b)
        {
            return count++;
        }

        [TimeCacheAttribute(new string[] { "ignoredOne" })]
        public int GetData(string a, int b, string ignoredOne)
        {
            return GetData(a, b);
        }
    }

    /// <summary>
    /// Tests that the Time Cache Attribute works with just a TimeSpan passed to it
    /// </summary>
    public class TimeCacheFixedTimeSpanAttributeTest : Abstract.IBasicAttributeCacheTest, IParamsIgnoredAttributeCacheTest
    {
        int count;

        [TimeCacheAttribute(0, 10, 0, new string[]{ })]
        public int GetData(string a, int b)
        {
            return count++;
        }

        [TimeCacheAttribute(0, 10, 0, new string[]{ "ignoredOne" })]
        public int GetData(string a, int b, string ignoredOne)
        {
            return GetData(a, b);
        }
    }
}
