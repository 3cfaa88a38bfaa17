/*
 * Declares a registry key path constant and a framework unit test method whose body runs no steps.
 */
namespace JaltaTec.UnitTests.Tests.Utilities
{
    using Microsoft.Win32;
    using TorveNor.Utilities.FrameworkUnitTests;

    public class SHMLocatorTests : IUnitTest
    {
        public const string SHM_Registry_Key = @"SOFTWARE\Decisions\Service Host Manager";
        [FrameworkUnitTest]
        public void GetSHMDirectory()
        {
        }
    }
}
