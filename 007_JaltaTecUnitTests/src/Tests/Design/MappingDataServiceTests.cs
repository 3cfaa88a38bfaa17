/*
 * Exercises MappingDataService.AddInput on one stored flow opened for editing. Each test builds a
 * MappingContext for one step's inputs within the edit session and checks that the new input name
 * is absent. It then calls AddInput with an editor path into that step's configuration and rereads
 * the data descriptions and the resulting mapping. The first test maps a whole step input. The
 * second maps one property of a step input and reads the result from the editor's partial
 * snapshot.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow.Service.Edit.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Design
{
    /// <summary>
    /// Tests the <see cref="IMappingDataService"/>.
    /// </summary>
    public class MappingDataServiceTests : IUnitTest
    {
        /// <summary>
        /// Id of a flow that must exist and contain the step whose id is used in both tests.
        /// </summary>
        private const string FLOW_ID = "c2c38d94-0624-11ea-b2bb-f8633fd1a537";

        public void ShouldAddInputForFlow()
        {
            var ctx = UserContextHolder.GetCurrent();
            var flowSession = FlowEditService.Instance.OpenFlowForEditing(ctx, FLOW_ID);
            var stepId = "80765851-975f-40fb-9cfd-247997b070ee";
            var newInputName = "addedInput";
            // The session id ties this context to the edit session opened above, so reads after
            // AddInput are expected to show its change.
            var mappingContext = new MappingContext()
            {
                Type = MappingContextType.FlowStepInput,
                ElementId = FLOW_ID,
                StepId = stepId,
                SessionId = flowSession.FlowSessionId
            };
            var beforeAdd = mappingContext.GetDataDescriptions();

            // If the step already offered an input with this name, the before and after comparison
            // would prove nothing, so the test fails early.
            FrameworkUnitTestAssertion.Assert(
                beforeAdd.All(item => item.Name != newInputName),
                $"Start step should not have '{newInputName}' input"
            );

            var editingContext = FlowEditService.Instance.GetEditContextForStep(ctx, flowSession.FlowSessionId, stepId, true);
            // EditorPath runs from the Inputs section to the step input named in StepInputName and
            // then to its path entry. Both values must name the same input.
            var addParams = new AddInputParams
            {
                EditorPath = new[] { "Inputs", "input", "input__path" },
                NewInputName= "addedInput",
                StepInputName = "input",
                EditingContext = editingContext,
                MappingContext = mappingContext
            };
            MappingDataService.Instance.AddInput(ctx, addParams);

            var afterAdd = mappingContext.GetDataDescriptions();
            FrameworkUnitTestAssertion.Assert(
                afterAdd.Any(item => item.Name == newInputName),
                $"Start step should have '{newInputName}' input"
            );

            var addedInput = mappingContext.GetInputInlineMapping("input");
            // The added input is expected to be mapped as a bracketed reference to its name, so
            // the expected text here is "[addedInput]".
            FrameworkUnitTestAssertion.AssertEqual(addedInput.MappingText, "[" + newInputName + "]");
        }

        public void ShouldAddInputForFlow_ForPropertyWhenBuildDataMapping()
        {
            var ctx = UserContextHolder.GetCurrent();
            var flowSession = FlowEditService.Instance.OpenFlowForEditing(ctx, FLOW_ID);
            var stepId = "80765851-975f-40fb-9cfd-247997b070ee";
            var newInputName = "addedInput";
            var mappingContext = new MappingContext()
            {
                Type = MappingContextType.FlowStepInput,
                ElementId = FLOW_ID,
                StepId = stepId,
                SessionId = flowSession.FlowSessionId
            };
            var beforeAdd = mappingContext.GetDataDescriptions();

            FrameworkUnitTestAssertion.Assert(
                beforeAdd.All(item => item.Name != newInputName),
                $"Start step should not have '{newInputName}' input"
            );

            var editingContext = FlowEditService.Instance.GetEditContextForStep(ctx, flowSession.FlowSessionId, stepId, true);
            // This path goes one level deeper, to the First Name property of the account input, so
            // the mapping targets that property rather than the whole input.
            var editorPath = new[] { "Inputs", "account", "First Name", "First Name__path" };
            var addParams = new AddInputParams
            {
                EditorPath = editorPath,
                NewInputName = "addedInput",
                StepInputName = "account",
                EditingContext = editingContext,
                MappingContext = mappingContext
            };
            MappingDataService.Instance.AddInput(ctx, addParams);

            var afterAdd = mappingContext.GetDataDescriptions();
            FrameworkUnitTestAssertion.Assert(
                afterAdd.Any(item => item.Name == newInputName),
                $"Start step should have '{newInputName}' input"
            );

            var addedInput = mappingContext.GetInputInlineMapping("account");
            // For a property, the bracketed reference is read from the DisplayText value of the
            // editor snapshot at the same path, not from the input's inline mapping text.
            var propertySnapshot = ContextProviderService.Instance.GetPartialSnapshot(ctx, editingContext, editorPath);
            var displayText = propertySnapshot.EditorConfigurationValues.GetValue<string>("DisplayText");
            FrameworkUnitTestAssertion.AssertEqual(displayText, "[" + newInputName + "]");
        }
    }
}
