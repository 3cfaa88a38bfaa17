/*
 * Runs a stored flow by id to completion and checks that its four named outputs hold their types'
 * defaults: an empty string, integer zero, double zero and false.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Form;
using TorveNor.Design.Form.EditOptions;
using TorveNor.Design.Form.Validations;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework.Constraints;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps
{
    [FrameworkUnitTestCategory("Flow Steps")]
    public class CreateDataTests : IUnitTest
    {
        public void ShouldHaveCorrectDefaultValues()
        {
            var guid = "04160378-4987-11e9-b46a-08002706cc86";

            // The 'as' cast gives null if the flow stops on any other instruction, and the next
            // assertion reports that.
            var result = FlowEngine.Start(guid) as FlowCompletedInstruction;

            FrameworkUnitTestAssertion.Assert(result != null, "Flow did not return flow completed instructions.");

            // First throws if no output has the name, and each unboxing cast throws on another
            // runtime type.
            var str = (string)result.ResultData.First(i => i.Name == "str").OutputValue;
            var @int = (int)result.ResultData.First(i => i.Name == "int").OutputValue;
            var dbl = (double)result.ResultData.First(i => i.Name == "double").OutputValue;
            var bool_ = (bool)result.ResultData.First(i => i.Name == "bool").OutputValue;

            FrameworkUnitTestAssertion.Assert(str == string.Empty, "str output should be equals empty string");
            FrameworkUnitTestAssertion.Assert(@int == 0, "int output should be equls 0");
            FrameworkUnitTestAssertion.Assert(dbl == 0, "double output should be equls 0");
            FrameworkUnitTestAssertion.Assert(bool_ == false, "bool output should be equls false");
        }
    }
}
