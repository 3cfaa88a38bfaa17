/*
 * Flow behaviour identical to DefaultFlowBehavior except that it reports a fixed name for unit
 * tests.
 */
using TorveNor.Design.Flow;

namespace JaltaTec.UnitTests.Tests.Behaviour
{
    class CustomUnitTestFlowBehavior : DefaultFlowBehavior
    {
        public override string Name
        {
            get
            {
                return "Custom Flow For Unit Tests";
            }
        }
    }
}
