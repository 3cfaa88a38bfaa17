/*
 * Runs every flow registered with UnitTestFlowBehavior as a test and turns each run into a
 * FrameworkUnitTestResult. Flows are picked from the ElementRegistration entity cache by behavior
 * type name and started with no inputs. A flow that returns without throwing counts as passed,
 * without its outputs being inspected. A thrown exception counts as failed and is reported, and
 * the loop then moves on, so one failing flow does not stop the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Debugging;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    [FrameworkUnitTestCategoryAttribute(new string[]{"Flows (No Leasing)", "Flows"})]
    public class FlowUnitTestExecution : IUnitTest
    {
        public void Startup(){}

        public FrameworkUnitTestResult[] RunUnitTestFlows()
        {
            var results = new List<FrameworkUnitTestResult>();
            // Matches the behavior's full type name as a string, so registrations naming another
            // type are skipped.
            ElementRegistration[] flows = EntityCache<ElementRegistration>.GetCache().AllEntities.Where(er=>er.BehaviorType == typeof(UnitTestFlowBehavior).FullName).ToArray();
            foreach (ElementRegistration currentFlowReg in flows)
            {
                try
                {
                    // Outputs are not examined; completing without an exception is the only pass
                    // condition.
                    var outputs = TorveNor.Design.Flow.FlowEngine.Start(currentFlowReg.ComponentRegistrationId, new DataPair[]{});
                    var testResult = new FrameworkUnitTestResult();
                    testResult.TestClass = this.GetType();
                    // The folder's full path serves as the class name so results group by folder;
                    // a registration without a folder gets "No Folder".
                    testResult.ClassName = (currentFlowReg.GetFolder() == null)? "No Folder" : currentFlowReg.GetFolder().FullPath;
                    testResult.MethodName = currentFlowReg.EntityName;
                    testResult.RunWhen= System.DateTime.Now;
                    testResult.UnitTestType = FrameworkUnitTestType.Unknown;
                    testResult.Result = TestResult.Pass;
                    results.Add(testResult);
                }
                catch (Exception ex)
                {
                    var testResult = new FrameworkUnitTestResult();
                    testResult.TestClass = this.GetType();
                    testResult.ClassName = (currentFlowReg.GetFolder() == null) ? "No Folder" : currentFlowReg.GetFolder().FullPath;
                    testResult.MethodName = currentFlowReg.EntityName;
                    testResult.RunWhen = System.DateTime.Now;
                    testResult.UnitTestType = FrameworkUnitTestType.Unknown;

                    // When the helper finds an inner exception, its message and trace are reported
                    // in place of the outer wrapper's; otherwise ex stays the exception that was
                    // caught.
                    if (ExceptionUtilities.GetFirstNonReflectionException(ex) != null)
                    {
                        ex = ExceptionUtilities.GetFirstNonReflectionException(ex);
                    }
                    testResult.Details = ex.Message;
                    testResult.Result = TestResult.Fail;
                    // Details carries only the message, while Notes keeps the full ToString text
                    // including inner exceptions and stack trace.
                    testResult.Notes = ex.ToString();
                    results.Add(testResult);
                }
            }
            var result = results.ToArray();
            return result;
        }

    }
}
