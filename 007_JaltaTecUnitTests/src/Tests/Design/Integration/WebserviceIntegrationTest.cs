/*
 * Holds two test classes, each implementing IUnitTest, for service integrations. Every method only
 * calls FrameworkUnitTestAssertion.AssertTestMissing with a label string and does no integration
 * work or other checks.
 */
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
public class WCFServiceIntegration : IUnitTest
{
    public void CreateIntegrationWithURLWSDL()
    {
        FrameworkUnitTestAssertion.AssertTestMissing("morgan");
    }

    public void CreateIntegrationWithLoadedWSDL()
    {
        FrameworkUnitTestAssertion.AssertTestMissing("morgan");
    }

    public void CreateIntegrationWithMoreThanOneBinding()
    {
        FrameworkUnitTestAssertion.AssertTestMissing("morgan");
    }
}

public class WebserviceIntegration : IUnitTest
{
    public void CreateIntegrationWithURLWSDL()
    {
        FrameworkUnitTestAssertion.AssertTestMissing("morgan");
    }

    public void CreateIntegrationWithLoadedWSDL()
    {
        FrameworkUnitTestAssertion.AssertTestMissing("morgan");
    }

    /// <summary>
    /// The call matches the others apart from its label string.
    /// </summary>
    public void RunFlowWithXMLNodeAsReturn()
    {
        FrameworkUnitTestAssertion.AssertTestMissing("Riley to Fix");
    }
}
}
