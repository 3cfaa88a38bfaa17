// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.UnitTestController.
using System.Collections.Concurrent;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>
    /// What the code under test reports to a running unit test: tokens, by name, that a test then
    /// looks for.
    /// </summary>
    public static class UnitTestController
    {
        private static readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();

        public static void AddToken(string name, string value)
        {
            tokens[name] = value;
        }

        public static bool HasToken(string name)
        {
            return tokens.ContainsKey(name);
        }

        /// <summary>The token's value, or null when there is no such token.</summary>
        public static string GetTokenValue(string name)
        {
            string value;
            return tokens.TryGetValue(name, out value) ? value : null;
        }
    }
}
