using JaltaTec.UnitTests.Web;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    /// <summary>The account the native tests sign in with (the portal's test administrator).</summary>
    public class TestSettings
    {
        private static readonly TestSettings settings = new TestSettings();

        public string UserID { get; set; } = WebTestConstants.LOGGED_IN_USER_NAME;

        public string Password { get; set; } = WebTestConstants.LOGGED_IN_USER_PASSWORD;

        public static TestSettings GetSettings()
        {
            return settings;
        }
    }
}
