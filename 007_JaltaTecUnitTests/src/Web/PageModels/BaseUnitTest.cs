namespace JaltaTec.UnitTests.Web.PageModels;

/// <summary>
/// Base for web test fixtures; it checks Selenium configuration once per fixture.
/// </summary>
public class BaseUnitTest
{
    [TestFixtureSetUp]
    public void Init()
    {
        WebTestsHelper.CheckIfSelenimumIsConfigured();
    }
}
