/*
 * Tests that giving a stored flow the rule-evaluation behavior reshapes its end steps. The test
 * builds a minimal start-to-end flow and stores it in configuration storage. It then reloads the
 * flow, sets EvaluateRuleFlowBehavior, and saves it back. After a second reload, it checks that
 * each end step's first input is a Boolean named "Result".
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.DataGraph;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreRuleSteps;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    [FrameworkUnitTestCategory("Flows (No Leasing)", "Flows")]
    public class FlowBehaviorTests : IUnitTest
    {
        public void EvaluateRuleBehavior()
        {
            TorveNor.Design.Flow.Flow flow = new TorveNor.Design.Flow.Flow("Test Flow");
            flow.Id = SequentialGuid.NewGuid().ToString();

            FlowStep startStep = new FlowStep(new StartStep());
            FlowStep endStep = new FlowStep(new EndStep() { OutcomeName = "Done" });
            flow.AddStep(startStep);
            flow.AddStep(endStep);
            // Links the start step to the end step through the outcome "Done", which matches the
            // end step's OutcomeName.
            flow.AddStepConnection(startStep, "Done", 0, endStep, 0);
            flow.GenerateService = false;
            DynamicORM orm = new DynamicORM();
            var ctx = new SystemUserContext();
            // GetInternal below reads the context through UserContextHolder.GetCurrent, so every
            // storage call has to stay inside this block.
            using (UserContextHolder.Register(ctx))
            {
                var flowID = ConfigurationStorageService.Instance.CreateFlowWithId(ctx, flow.Id, "COMPONENTS FOLDER", flow.Name);
                // The new registration holds no flow yet, so the serialized flow is written onto
                // its record through the ORM.
                var storageData = (ElementRegistration)(object)orm.Fetch(typeof(ElementRegistration), flowID, false, false);
                storageData.SetData(ObjectGraphSerializer.Serialize(flow));
                orm.Store(storageData);

                try
                {
                    // load and assign Rule's flowbehavior
                    var reg = ConfigurationStorageService.GetInternal(UserContextHolder.GetCurrent(), flowID, false);
                    // If the record or its data is missing, the behavior is never set, and the
                    // checks below run on the flow as first stored.
                    if (reg != null && reg.HasConfiguratonData)
                    {
                        var loadedFlow = ObjectGraphSerializer.Deserialize<TorveNor.Design.Flow.Flow>(reg.GetData(false), ReferenceUpdatePolicy.All);

                        if (loadedFlow == null) throw new Exception("Deserialization returned a null object.");

                        loadedFlow.SetFlowBehaviorType(typeof(EvaluateRuleFlowBehavior));

                        var savedFlowBytes = ObjectGraphSerializer.Serialize(loadedFlow);

                        ConfigurationStorageService.Instance.SaveWithConfigurationData(ctx, reg, savedFlowBytes);
                    }

                    // Reloads from storage instead of reusing loadedFlow, so the checks cover what
                    // was actually saved.
                    var updatedReg = ConfigurationStorageService.GetInternal(UserContextHolder.GetCurrent(), flowID, false);
                    var updatedFlow = ObjectGraphSerializer.Deserialize<TorveNor.Design.Flow.Flow>(updatedReg.GetData(false), ReferenceUpdatePolicy.All);


                    // If the flow has no end steps, the loop asserts nothing and the test passes.
                    var endSteps = updatedFlow.Steps.Where(eachStep => eachStep.Step is EndStep);
                    foreach (var end in endSteps)
                    {
                        var endStep1 = end.Step as EndStep;
                        FrameworkUnitTestAssertion.Assert(endStep1.InputData[0].Name == "Result", "outcome name is not set.");
                        FrameworkUnitTestAssertion.Assert(endStep1.InputData[0].Type.Name == "Boolean", "Output type not set correctly.");
                    }

                }
                catch (Exception ex)
                {
                    // Turns any exception into a failed assertion that includes its details.
                    FrameworkUnitTestAssertion.AssertAlways("Error during set flow beavhior {0}", ex.ToString());
                }
                finally
                {
                    // Runs whether the test passes or fails, so the stored flow record is removed
                    // after every run.
                    orm.Delete(storageData);
                }


            }

        }

    }
}
