/*
 * Declares Dates as an IUnitTest implementation that has no members.
 */
using TorveNor.Utilities.FrameworkUnitTests;
namespace JaltaTec.UnitTests.Tests.Utilities
{
    public class Dates : IUnitTest
    {
    }
}
