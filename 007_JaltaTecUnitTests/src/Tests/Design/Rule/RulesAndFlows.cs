/*
 * An empty IUnitTest class in the rule test namespace, declaring no test methods.
 */
namespace JaltaTec.UnitTests.Tests.Design.Rule
{
    using TorveNor.Design.Flow;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.Design.Flow.CoreSteps;
    using TorveNor.Utilities.FrameworkUnitTests;

	public class RulesAndFlows : IUnitTest
	{
	}
}
