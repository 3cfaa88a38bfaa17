
/*
 * Declares three contracts with the same GetData shape for cache attribute tests, the last adding
 * a string parameter named as ignored.
 */
namespace JaltaTec.UnitTests.Tests.Data.Cache.Attributes
{
    public interface IAttributeCacheTest
    {
        int GetData(string a, int b);        
    }

    public interface IBasicAttributeCacheTest
    {
        int GetData(string a, int b);
    }

    public interface IParamsIgnoredAttributeCacheTest
    {
        int GetData(string a, int b, string ignoredOne);
    }
}
