/*
 * Tests for matrix rules kept in configuration storage. The tests open every stored matrix rule in
 * an edit session, and run particular rules, picked by fixed registration ids, through the flow
 * and matrix rule execution services. They check output values, tokens that action flows set in
 * UnitTestController, the entities exported with a rule, and whether intersection edits survive a
 * store and reload. The tests depend on those stored registrations existing, and
 * IntersectionChanges rewrites one of them.
 */
namespace JaltaTec.UnitTests.Tests.Design.MatrixRule
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using TorveNor;
	using TorveNor.Data.ORMapper;
	using TorveNor.Design.ConfigurationStorage;
	using TorveNor.Design.Flow;
	using TorveNor.Design.Flow.Mapping.InputImpl;
	using TorveNor.Design.Flow.Service.Execution;
	using TorveNor.ServiceLayer;
	using TorveNor.ServiceLayer.Services.ConfigurationStorage;
	using TorveNor.ServiceLayer.Services.ContextData;
	using TorveNor.ServiceLayer.Utilities;
	using TorveNor.Utilities;
	using TorveNor.Design.Flow.Service.Edit;
	using TorveNor.ServiceLayer.Services.Accounts;
	using TorveNor.ServiceLayer.Services.ClientEvents;
	using TorveNor.ServiceLayer.Services.Folder;
	using TorveNor.Utilities.FrameworkUnitTests;
	/// <summary>
	/// Each public method is a separate test that goes through service singletons and reports
	/// failures through FrameworkUnitTestAssertion.
	/// </summary>
	public class MatrixRuleTests : AuthenticatedTest
	{

		/// <summary>
		/// Uses the root user context rather than the current one. Each rule is handled inside its
		/// own try block, so an exception is reported for that rule and the loop moves on to the
		/// next one. If storage holds no matrix rules, the loop does nothing and nothing is
		/// asserted.
		/// </summary>
		public void OpenningAllExisting()
		{
			AbstractUserContext context = UserContextHolder.GetRootUserContext();
			// A session id is created and registered only when the context has none, so an id
			// already on the root context is reused as it stands.
			if (context.ClientEventSessionId == null)
			{
				context.ClientEventSessionId = Guid.NewGuid().ToString();
				ClientEventsService.Instance.RegisterSession(context, context.ClientEventSessionId);
			}

			ElementRegistration[] results = ConfigurationStorageService.Instance.FindConfigurations(context, ElementType.MatrixRule);

			foreach (ElementRegistration reg in results)
			{
				try
				{
					// The cast expects StartEditSession to return a MatrixRuleEditSession; any
					// other type throws InvalidCastException, which the catch below reports like
					// any other failure.
					MatrixRuleEditSession session = (MatrixRuleEditSession)MatrixRuleEditService.Instance.StartEditSession(context, reg.ComponentRegistrationId);
					string sessionId = session.SessionId;
					// The returned entities and validation issues are discarded; these two calls
					// only check that reading the session does not throw.
					MatrixRuleEditService.Instance.GetAllEntities(context, sessionId);
					MatrixRuleEditService.Instance.GetValidationIssues(context, sessionId);
				}
				catch (Exception exc)
				{
					FrameworkUnitTestAssertion.AssertAlways("Cannot testing matrix rule {0} in folder {1}. Exception {2}", reg.EntityName, reg.FolderFullPath, exc);
				}
			}
		}

		public void RunInFlow()
		{
			// First() throws if the flow produced no result data, and the bool cast throws if the
			// first output value is not a bool.
			FlowCompletedInstruction completed = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), "fee77a40-a0a5-11e8-934d-f8633fd1a537");
			bool result = (bool) completed.ResultData.First().OutputValue;

			FrameworkUnitTestAssertion.Assert(result, "Matrix rule should return true");
		}


		public void ChangeLongPathSubData()
		{
			// DataPair("top") and DataPair("left") carry names only, with no value; the nested
			// account with one impersonation is the data the rule is expected to change.
			DataPair[] request = new[]
			                     {
				                     new DataPair("top"),
				                     new DataPair("left"),
									 // this test will chek setting of long composite data through Matrix rule
				                     new DataPair("accounts", new[]
				                                              {
					                                              new Account
					                                              {
						                                              EmailAddress = "test@company.example",
						                                              EntityName = "TestAccount",
						                                              PermittedIPAddresses = new []{"192.168.1.1"},
						                                              AllowedImpersonations = new []
						                                                                      {
							                                                                      new AllowedAccountImpersonations
							                                                                      {
								                                                                      CustomLongDescription = "InitialDescription"
							                                                                      }
						                                                                      }
					                                              } })
			                     };

			DataPair resultPair = MatrixRuleExecutionService.Instance.RunMatrixRuleWithData(UserContextHolder.GetCurrent(), "64dbdcbd-a540-11e8-934e-f8633fd1a537", request);
			// The description starts as "InitialDescription", and the stored rule's output has to
			// equal "ChangedDescription". A null output compares unequal and fails the assertion,
			// while a non-string output makes the cast throw.
			FrameworkUnitTestAssertion.Assert((string)resultPair.OutputValue == "ChangedDescription", "Matrix rule should return changed PermittedIPAddresses field");
		}

		/// <summary>
		/// Runs one rule with all four combinations of null and non-null "top" and "left". After
		/// each run the "Flow" token names the action flow the rule chose: the first part reflects
		/// whether top is null and the second whether left is null. For example, top set and left
		/// null gives True_False_Flow. The returned pairs are not checked.
		/// </summary>
		public void RunRunFlowActions()
		{
			string ruleId = "c8c1b9a7-a53b-11e8-934e-f8633fd1a537";

			DataPair[] request = {
				new DataPair("top"),
				new DataPair("left")
			};
			DataPair result = MatrixRuleExecutionService.Instance.RunMatrixRuleWithData(UserContextHolder.GetCurrent(), ruleId, request);
			// The token stays set between runs, and each expected value differs from the one
			// before it, so a run that set no token would fail its assertion.
			FrameworkUnitTestAssertion.Assert(UnitTestController.GetTokenValue("Flow") == "True_True_Flow", "Flow must be executed");

			DataPair[] request2 = {
				new DataPair("top", "not null value"),
				new DataPair("left")
			};
			DataPair result2 = MatrixRuleExecutionService.Instance.RunMatrixRuleWithData(UserContextHolder.GetCurrent(), ruleId, request2);
			FrameworkUnitTestAssertion.Assert(UnitTestController.GetTokenValue("Flow") == "True_False_Flow", "Flow must be executed");

			DataPair[] request3 = {
				new DataPair("top"),
				new DataPair("left", "not null value")
			};
			DataPair result3 = MatrixRuleExecutionService.Instance.RunMatrixRuleWithData(UserContextHolder.GetCurrent(), ruleId, request3);
			FrameworkUnitTestAssertion.Assert(UnitTestController.GetTokenValue("Flow") == "False_True_Flow", "Flow must be executed");

			DataPair[] request4 = {
				new DataPair("top", "not null value"),
				new DataPair("left", "not null value")
			};
			DataPair result4 = MatrixRuleExecutionService.Instance.RunMatrixRuleWithData(UserContextHolder.GetCurrent(), ruleId, request4);
			FrameworkUnitTestAssertion.Assert(UnitTestController.GetTokenValue("Flow") == "False_False_Flow", "Flow must be executed");
		}

		public void ExportWithDependencies()
		{
			// Same rule as RunRunFlowActions, so its four action flows should show up in the
			// export.
			string ruleId = "c8c1b9a7-a53b-11e8-934e-f8633fd1a537";
			ElementRegistration reg = new ORM<ElementRegistration>().Fetch(ruleId);

			MatrixRule matrix = reg.CreateObject<MatrixRule>();
			// Export starts from an empty entity array; the checks below look for the rule's top
			// and left flows by primary key.
			IORMEntity[] export = matrix.GetExportEntities(new IORMEntity[0]);
			bool leftFlowExported = export.Any(e => e.GetPrimaryKeyValue() == matrix.LeftFlowId);
			FrameworkUnitTestAssertion.Assert(leftFlowExported, "LeftFlow must be exported");

			bool topFlowExported = export.Any(e => e.GetPrimaryKeyValue() == matrix.TopFlowId);
			FrameworkUnitTestAssertion.Assert(topFlowExported, "TopFlow must be exported");

			// Keeps only flow registrations with one of the four action flow names; the count
			// includes every match, so a repeated name counts more than once.
			List<ElementRegistration> flowActions = export.Where(e => e is ElementRegistration)
				.Select(e => e as ElementRegistration)
				.Where(e => e.IsFlow && (e.EntityName == "True_True_Flow" || e.EntityName == "True_False_Flow" || e.EntityName == "False_True_Flow" || e.EntityName == "False_False_Flow"))
				.ToList();
			FrameworkUnitTestAssertion.Assert(flowActions.Count() == 4, "Flows of actions must be exported");
		}

		public void CheckTreeRuleResult()
		{
			string ruleId = "a4b37d68-a5de-11e8-934f-f8633fd1a537";
			DataPair[] request = {
				new DataPair("sample", "one")
			};

			// Inputs "one" to "four" are expected to give true, false, true, false. Each bool cast
			// throws if the output is not a bool.
			DataPair result = MatrixRuleExecutionService.Instance.RunMatrixRuleWithData(UserContextHolder.GetCurrent(), ruleId, request);
			FrameworkUnitTestAssertion.Assert((bool)result.OutputValue, "Tree rule must return true");

			DataPair[] request2 = {
				new DataPair("sample", "two")
			};

			DataPair result2 = MatrixRuleExecutionService.Instance.RunMatrixRuleWithData(UserContextHolder.GetCurrent(), ruleId, request2);
			FrameworkUnitTestAssertion.Assert(!(bool)result2.OutputValue, "Tree rule must return false");

			DataPair[] request3 = {
				new DataPair("sample", "three")
			};

			DataPair result3 = MatrixRuleExecutionService.Instance.RunMatrixRuleWithData(UserContextHolder.GetCurrent(), ruleId, request3);
			FrameworkUnitTestAssertion.Assert((bool)result3.OutputValue, "Tree rule must return true");

			DataPair[] request4 = {
				new DataPair("sample", "four")
			};

			DataPair result4 = MatrixRuleExecutionService.Instance.RunMatrixRuleWithData(UserContextHolder.GetCurrent(), ruleId, request4);
			FrameworkUnitTestAssertion.Assert(!(bool)result4.OutputValue, "Tree rule must return false");

		}

		public void ShouldReturnSeveralOutput()
		{
			string ruleId = "3e32a107-a622-11e8-9350-f8633fd1a537";

			// Runs the rule with no input data.
			DataPair result = MatrixRuleExecutionService.Instance.RunMatrixRule(UserContextHolder.GetCurrent(), ruleId);
			// If the output is not a DataPair array, count is null, the comparison with 2 is
			// false, and the assertion fails without throwing.
			int? count = (result.OutputValue as DataPair[])?.Length;

			FrameworkUnitTestAssertion.Assert(count == 2, "Matrix should return 2 outputs");
		}
		
		/// <summary>
		/// Sets every intersection to "False", stores the rule, reloads it and checks every value,
		/// then sets all of them to "True" and stores again. The rule is left with every
		/// intersection "True", whatever values it held before the test.
		/// </summary>
		public void IntersectionChanges()
		{
			string ruleId = "1343d2a2-2adb-11e9-9e7e-08606edaf372";
			ElementRegistration reg = new ORM<ElementRegistration>().Fetch(ruleId);

			MatrixRule matrix = reg.GetObject<MatrixRule>();
			Dictionary<string, Dictionary<string, MatrixIntersection>> intersections = matrix.GetIntersections();
			foreach (KeyValuePair<string, Dictionary<string, MatrixIntersection>> intersectionRow in intersections)
			{
				foreach (KeyValuePair<string, MatrixIntersection> intersectionPair in intersectionRow.Value)
				{
					MatrixIntersection intersection = intersectionPair.Value;
					intersection.SetValueAsString(matrix, "False");
				}
			}

			// The matrix must be serialized back into the registration before Store; otherwise the
			// edits above stay only on the in-memory object.
			reg.SetData(ObjectGraphSerializer.Serialize(matrix));
			reg.Store();

			// Fetches the registration again and rebuilds the matrix from it, so the checks read
			// the reloaded data and not the objects edited above.
			reg = new ORM<ElementRegistration>().Fetch(ruleId);
			matrix = reg.GetObject<MatrixRule>();
			intersections = matrix.GetIntersections();
			foreach (KeyValuePair<string, Dictionary<string, MatrixIntersection>> intersectionRow in intersections)
			{
				foreach (KeyValuePair<string, MatrixIntersection> intersectionPair in intersectionRow.Value)
				{
					MatrixIntersection intersection = intersectionPair.Value;
					// Assumes every intersection mapping is a ConstantInputMapping holding a bool;
					// any other mapping or value type makes the cast throw.
					bool value = (bool)((ConstantInputMapping)intersection.Mapping).Value;
					FrameworkUnitTestAssertion.Assert(value == false, "Intersection value not changed");

					intersection.SetValueAsString(matrix, "True");
				}
			}

			// Stores the restored "True" values, so the stored registration is left in that state.
			reg.SetData(ObjectGraphSerializer.Serialize(matrix));
			reg.Store();
		}

	}
}
