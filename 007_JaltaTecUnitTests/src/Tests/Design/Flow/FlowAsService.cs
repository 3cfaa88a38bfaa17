/*
 * Integration tests for running flows as services and for opening flows in the editor.
 * TestFlowThroughService looks up a service type by name at run time and invokes its
 * RunServiceFlow method. GenerateServiceWithSystemInNamespace builds a two-step flow set to
 * generate a service named "System". It stores the flow through ConfigurationStorageService and
 * DynamicORM, then opens and saves it through FlowEditService and deletes the registration
 * afterwards. OpeningExistingFlowsTest opens every stored flow and runs the editor queries against
 * each session.
 */
using System;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service;
using TorveNor.ServiceLayer.Services.Configuration;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Context;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow.StepImplementations;
using System.Data.SqlClient;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
   [FrameworkUnitTestCategoryAttribute("Flows (No Leasing)", "Flows")]
   public class FlowAsService : IUnitTest
   {
       public void TestFlowThroughService()
       {

           // The type is found by its full name at run time, so this assembly needs no
           // compile-time reference to it. A null result fails the assertion that follows.
           Type apiService = TypeUtilities.FindTypeByFullName("Decisions.API.APIService", true);
           FrameworkUnitTestAssertion.AssertNotNull(apiService, "Could not find type");

           var method = apiService.GetMethod("RunServiceFlow");
           FrameworkUnitTestAssertion.AssertNotNull(method, "Could not find method");

           var inst = Activator.CreateInstance(apiService);
           // Invoke passes the arguments by position, so the user context and then the string must
           // match RunServiceFlow's parameter order. A mismatch makes Invoke throw.
           var result = method.Invoke(inst, new object[] { new SystemUserContext(), "testval" });

       }

       public void GenerateServiceWithSystemInNamespace()
       {

           TorveNor.Design.Flow.Flow flow = new TorveNor.Design.Flow.Flow("Test Flow");
           // The id must be set before storage, because CreateFlowWithId and OpenFlowForEditing
           // both use flow.Id.
           flow.Id = (SequentialGuid.NewGuid().ToString());

           FlowStep step = new FlowStep(new StartStep());
           FlowStep endStep = new FlowStep(new EndStep { OutcomeName = "Done" });

           flow.AddStep(step);
           flow.AddStep(endStep);

           // Links the start step's "Done" outcome to the end step, so the flow has a complete
           // path from start to end.
           flow.AddStepConnection(step, "Done", 0, endStep, 0);

           // "System" as the generated service name is the case under test; the method name is
           // arbitrary.
           flow.GeneratedServiceName = "System";
           flow.GenerateService = true;
           flow.GeneratedServiceMethodName = "Whatever";

           DynamicORM orm = new DynamicORM();

           var context = new TorveNor.ServiceLayer.Utilities.SystemUserContext();


           // The calls inside run with the system context registered, and the registration is
           // disposed when the block ends.
           using (TorveNor.ServiceLayer.Utilities.UserContextHolder.Register(context))
            {
               var id = ConfigurationStorageService.Instance.CreateFlowWithId(context, flow.Id, "COMPONENTS FOLDER", flow.Name);
               // CreateFlowWithId only creates the registration. The serialized flow, with its
               // steps and service settings, is written into it here and stored.
               var conf = (ElementRegistration)orm.Fetch(typeof(ElementRegistration), id, false, false);
               conf.SetData( ObjectGraphSerializer.Serialize(flow));
               orm.Store(conf);

               try
               {
                   // Any exception from opening or saving becomes a test failure carrying the
                   // exception's full text.
                   var result = FlowEditService.Instance.OpenFlowForEditing(context, flow.Id);
                   FlowEditService.Instance.SaveFlow(context, result.FlowSessionId);
               }
               catch (Exception ex)
               {
                   FrameworkUnitTestAssertion.AssertAlways("Error during dynamic compliation probably because of bad namespace {0}", ex.ToString());
               }
               finally
               {
                   // Runs whether or not saving succeeded, so the test registration is removed in
                   // either case.
                   orm.Delete(conf);
               }



            }


       }


       public void RunFlowAsServiceWithoutSecurityRights()
       {
            FrameworkUnitTestAssertion.AssertTestMissing("k");
        } 
      public void RunFlowAsServiceWithInvalidSession()
      {
         FrameworkUnitTestAssertion.AssertTestMissing("k");
      }

      public void PassRESTParametersToService()
      {
         FrameworkUnitTestAssertion.AssertTestMissing("k");
      }


      public void PassInvalidXMLParametersToService()
      {
         FrameworkUnitTestAssertion.AssertTestMissing("k");
      }


      public void CallAsRestServiceWithRestTurnedOff()
      {
         FrameworkUnitTestAssertion.AssertTestMissing("k");
      }

      public void CallInvalidServiceAsRest()
      {
         FrameworkUnitTestAssertion.AssertTestMissing("k");
      }

      public void AddressRESTServiceAsPath()
      {
         FrameworkUnitTestAssertion.AssertTestMissing("k");
      }
      public void AddressRESTServiceAsPathParameter()
      {
         FrameworkUnitTestAssertion.AssertTestMissing("k");
      }

      public void CanSetupFlowAlias()
      {
         FrameworkUnitTestAssertion.AssertTestMissing("k");
      }

      public void CanStartFlowThroughAlais()
      {
            FrameworkUnitTestAssertion.AssertTestMissing("k");
      }

      public void OpeningExistingFlowsTest()
      {
            // Every flow registration found under the root user context is opened in turn.
            var userContext = UserContextHolder.GetRootUserContext();

            //Find each flow
            var paths = ConfigurationStorageService.Instance.FindConfigurations(userContext, ElementType.Flow);

            foreach (var path in paths)
            {
                try
                {
                    // A failure on any one flow is reported with that flow's entity name and
                    // folder path.
                    var result = FlowEditService.Instance.OpenFlowForEditing(userContext, path.ComponentRegistrationId);

                    // The results of these four calls are discarded; only an exception from any of
                    // them fails the test.
                    FlowEditService.Instance.GetValidationIssues(userContext, result.FlowSessionId);
                    FlowEditService.Instance.GetStepDisplayData(userContext, result.FlowSessionId);
                    FlowEditService.Instance.GetAnnotations(userContext, result.FlowSessionId);
                    FlowEditService.Instance.GetStepConnectionData(userContext, result.FlowSessionId);
                }
                catch (Exception ex)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Error while testing flow {0} in folder {1}. Exception {2}", path.EntityName, path.FolderFullPath, ex);
                }
            }
      }
   }
}
