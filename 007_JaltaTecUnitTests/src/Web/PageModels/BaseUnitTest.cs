/*
 * Gives NUnit fixtures a one-time Selenium configuration check before any test runs.
 */
namespace JaltaTec.UnitTests.Web.PageModels;

using NUnit.Framework;

public class BaseUnitTest
{
    [OneTimeSetUp]
    public void Init()
    {
        WebTestsHelper.CheckIfSelenimumIsConfigured();
    }
}
