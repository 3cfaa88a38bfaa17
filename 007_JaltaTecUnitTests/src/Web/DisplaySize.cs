/*
 * Internal display size options, tagged with the "Smoke Test" and "View Integration Details" test
 * categories.
 */
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web
{
    [FrameworkUnitTestCategory(new string[] { "Smoke Test", "View Integration Details" })]
    internal enum DisplaySize
    {
        None,
        Auto,
        Specify,
        Maximum
    }
}
