/*
 * Tests the service that builds a dotted data path one piece at a time for a step input in a flow
 * or a rule. Most tests open an editing context through a SequentialServiceUtility helper, either
 * FlowStepEditing or RuleStepAnchorEditing. They then drive the session with AddPiece, SelectPath,
 * RemovePiece, ReplacePiece, Update, GetSubItems or CreateRule, and check Sequence, SelectedPath,
 * NextItems and each piece's resolved value, validation issues and flags. Each call that changes
 * the session returns the updated session, and the test stores it back before asserting. The one
 * user context is registered with the user context holder and the client events service in Setup,
 * and removed in TearDown. The last test skips the editor and runs a stored flow through the flow
 * engine to check a string-to-boolean conversion.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.SelectValue;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow.Service.Edit.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.SystemConstants;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;
using FrameworkUnitTestAssertion = TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion;

namespace JaltaTec.UnitTests.Tests.Design
{
    /// <summary>
    /// The category name comes from the public constant below, so the attribute and any code that
    /// filters tests by category use the same string.
    /// </summary>
    [FrameworkUnitTestCategory(DATA_SELECTION_CATEGORY)]
    public class SequentialServiceTests : IUnitTest
    {
        /// <summary>
        /// One context per test class instance, shared by every test. Setup and TearDown register
        /// and unregister it, and each service call passes it explicitly.
        /// </summary>
        private readonly PasswordCredentialsUserContext userContext =
            WebTestConstants.CreatePasswordCredentialsUserContext();

        public const string DATA_SELECTION_CATEGORY = "Data Selection Tests";

        /// <summary>
        /// Identifiers of a stored flow and of one of its steps, opened by the path-building tests
        /// through FlowStepEditing.
        /// </summary>
        private const string FLOW_ID = "9c09961c-1fad-11e9-b206-f8633fd1a537";
        private const string STEP_ID = "80765851-975f-40fb-9cfd-247997b070ee";

        /// <summary>
        /// STEP_V5_ID holds the same string as STEP_ID, so these tests differ from the ones above
        /// only by the flow they open.
        /// </summary>
        private const string FLOW_V5_ID = "a1ce8b7a-3371-11e9-b468-08002706cc86";
        private const string STEP_V5_ID = "80765851-975f-40fb-9cfd-247997b070ee";

        /// <summary>
        /// Flow opened by the resolved-value tests for flow input data and flow constants.
        /// </summary>
        private const string RESOLVABLE_DATA_FLOW_ID = "6ec91caa-3939-11e9-b222-f8633fd1a537";
        private const string RESOLVABLE_DATA_FLOW_STEP_ID = "80765851-975f-40fb-9cfd-247997b070ee";

        /// <summary>
        /// Rule and step opened through RuleStepAnchorEditing by the resolved-value tests for
        /// rules.
        /// </summary>
        private const string RESOLVABLE_DATA_RULE_ID = "778273e7-38fa-11e9-b222-f8633fd1a537";
        private const string RESOLVABLE_DATA_RULE_STEP_ID = "2c84254e-726b-4eb3-a1c9-de842ee6506e";

        /// <summary>
        /// Rule opened by both masking tests, each of which passes its own step id declared inside
        /// the test.
        /// </summary>
        private const string HIDDEN_VALUE_RULE_ID = "5c097d11-bf37-11e9-b297-f8633fd1a537";

        /// <summary>
        /// Registers the shared context first, so that GetCurrent returns it when the client event
        /// session is registered in the next line.
        /// </summary>
        [UnitTestSetupMethod]
        public void Setup()
        {
            // Must run before the client events call below, which reads the current context from
            // the holder.
            UserContextHolder.Register(userContext);
            ClientEventsService.Instance.RegisterSession(UserContextHolder.GetCurrent(), userContext.ClientEventSessionId);
        }

        /// <summary>
        /// Undoes both registrations from Setup, using the same client event session id.
        /// </summary>
        [UnitTestTeardownMethod]
        public void TearDown()
        {
            UserContextHolder.UnRegister(userContext, true);
            ClientEventsService.Instance.UnRegisterSession(UserContextHolder.GetCurrent(),
                userContext.ClientEventSessionId);
        }

        /// <summary>
        /// Appends four pieces one by one. After each AddPiece, the sequence grows by one and
        /// SelectedPath is the piece names joined with dots, e.g. "Flow Data" then "Flow
        /// Data.CurrentAccount".
        /// </summary>
        public void AddItems()
        {
            // Locates the edited value inside the step configuration: the Inputs section, the
            // "name" input, then its "name__path" entry. Several tests below reuse the same path.
            string[] propertyPath = new string[] { "Inputs", "name", "name__path" };

            // The callback gets the flow session and a fresh sequence session, and every assertion
            // in this test runs inside it.
            SequentialServiceUtility.FlowStepEditing(userContext, FLOW_ID, STEP_ID, propertyPath, (flowSession, session) =>
            {
                // The counts asserted below assume the session starts with no pieces.
                FrameworkUnitTestAssertion.AssertIsEmpty(session.Sequence,"Sequence should be empty");

                // AddPiece takes only a name and extends the current path, so the order of these
                // calls fixes the order of segments.
                session = SequentialService.Instance.AddPiece(userContext, session.SessionId, "Flow Data");
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 1, "Sequence should contain 1 piece");

                var expectedProperty = "Flow Data";
                FrameworkUnitTestAssertion.Assert(session.SelectedPath == expectedProperty,
                    $"Path should be '{expectedProperty}', but got: {session.SelectedPath}");

                session = SequentialService.Instance.AddPiece(userContext, session.SessionId, "CurrentAccount");
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 2, "Sequence should contain 2 piece");

                var expectedPath = "Flow Data.CurrentAccount";
                FrameworkUnitTestAssertion.Assert(session.SelectedPath == expectedPath,
                    $"Path should be '{expectedPath}', but got: {session.SelectedPath}");

                // Adding a third piece under CurrentAccount; the fourth piece, "First", then picks
                // a single element of this list.
                session = SequentialService.Instance.AddPiece(userContext, session.SessionId, "AllowedImpersonations");
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 3, "Sequence should contain 3 piece");

                var expectedSelectedPath = "Flow Data.CurrentAccount.AllowedImpersonations";
                FrameworkUnitTestAssertion.Assert(session.SelectedPath == expectedSelectedPath,
                    $"Path should be '{expectedSelectedPath}', but got: {session.SelectedPath}");

                session = SequentialService.Instance.AddPiece(userContext, session.SessionId, "First");
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 4, "Sequence should contain 4 piece");

                var expectedFinalPath = "Flow Data.CurrentAccount.AllowedImpersonations.First";
                FrameworkUnitTestAssertion.Assert(session.SelectedPath == expectedFinalPath,
                    $"Path should be '{expectedFinalPath}', but got: {session.SelectedPath}");

                // Returns false to the editing helper when the checks are done.
                return false;
            });
        }

        /// <summary>
        /// Shows that removing a piece also removes every piece after it. With 4 pieces, removing
        /// index 1 leaves only "Flow Data". The test then rebuilds to 4 pieces and removes the last
        /// piece four times, counting 4, 3, 2, 1, 0.
        /// </summary>
        public void RemoveItems()
        {
            string[] propertyPath = new string[] { "Inputs", "name", "name__path" };

            SequentialServiceUtility.FlowStepEditing(userContext, FLOW_ID, STEP_ID, propertyPath, (flowSession, session) =>
            {
                FrameworkUnitTestAssertion.AssertIsEmpty(session.Sequence, "Sequence should be empty");

                var itemPath = new string[]
                    { "Flow Data", "CurrentAccount", "AllowedImpersonations", "First" };

                // SelectPath adds the given names as pieces in order, starting from the current
                // end of the sequence.
                session = SequentialServiceUtility.SelectPath(userContext, session.SessionId, itemPath);

                var expectedSelectedPath = "Flow Data.CurrentAccount.AllowedImpersonations.First";
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 4, "Sequence should contain 4 piece");
                FrameworkUnitTestAssertion.Assert(session.SelectedPath == expectedSelectedPath,
                    $"Path should be '{expectedSelectedPath}', but got: {session.SelectedPath}");

                // Index 1 is the second piece, CurrentAccount. Removing it leaves a single piece,
                // as the next assertion shows.
                var lastPiece = session.Sequence[1];
                var idToRemove = lastPiece.Id;
                session = SequentialService.Instance.RemovePiece(userContext, session.SessionId, idToRemove);

                var pathAfterRemovingPiece = "Flow Data";
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 1,
                    $"Sequence should contain 1 piece, but contains {session.Sequence.Length}");
                FrameworkUnitTestAssertion.Assert(session.SelectedPath == pathAfterRemovingPiece,
                    $"Path should be '{pathAfterRemovingPiece}', but got: {session.SelectedPath}");


                // Only the missing names are passed, because SelectPath continues after the
                // remaining "Flow Data" piece. 1 existing piece plus 3 names gives the 4 pieces
                // asserted next.
                itemPath = new string[] { "CurrentAccount", "AllowedImpersonations", "First" };

                session = SequentialServiceUtility.SelectPath(userContext, session.SessionId, itemPath);
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 4, "Sequence should contain 4 piece");

                // Removing the last piece drops only that piece, so each removal below lowers the
                // count by exactly one.
                var piece = session.Sequence.Last();
                idToRemove = piece.Id;

                session = SequentialService.Instance.RemovePiece(userContext, session.SessionId, idToRemove);

                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 3,
                    $"Sequence should contain 3 piece, but got {session.Sequence.Length}");


                piece = session.Sequence.Last();
                idToRemove = piece.Id;

                session = SequentialService.Instance.RemovePiece(userContext, session.SessionId, idToRemove);

                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 2,
                    $"Sequence should contain 2 piece, but got {session.Sequence.Length}");


                piece = session.Sequence.Last();
                idToRemove = piece.Id;

                session = SequentialService.Instance.RemovePiece(userContext, session.SessionId, idToRemove);

                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 1,
                    $"Sequence should contain 1 piece, but got {session.Sequence.Length}");


                // Removing the only remaining piece leaves an empty sequence rather than failing.
                piece = session.Sequence.Last();
                idToRemove = piece.Id;

                session = SequentialService.Instance.RemovePiece(userContext, session.SessionId, idToRemove);

                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 0,
                    $"Sequence should contain 0 piece, but got {session.Sequence.Length}");

                return false;
            });
        }

        /// <summary>
        /// ReplacePiece swaps the last piece for another property at the same level. The sequence
        /// keeps its length of 3 and only the final path segment changes.
        /// </summary>
        public void ReplaceItem()
        {
            string[] propertyPath = new string[] { "Inputs", "name", "name__path" };

            SequentialServiceUtility.FlowStepEditing(userContext, FLOW_ID, STEP_ID, propertyPath, (flowSession, session) =>
            {
                FrameworkUnitTestAssertion.AssertIsEmpty(session.Sequence, "Sequence should be empty");

                var itemPath = new string[] { "Flow Data", "CurrentAccount", "AllowedImpersonations" };

                session = SequentialServiceUtility.SelectPath(userContext, session.SessionId, itemPath);
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 3,
                    $"Sequence should contain 3 item, but got {session.Sequence.Length}");

                // Passes if any one of the three list-related options is offered after
                // AllowedImpersonations, showing the list property has sub-items before it is
                // replaced.
                var isSubtypeExists = session.NextItems.Where(item =>
                        item.Name == "All AllowedImpresionatonFromAccountEmail" || item.Name == "First" ||
                        item.Name == "Last")
                    .Any();
                FrameworkUnitTestAssertion.Assert(isSubtypeExists, "There isn't properties for 'AllowedImpersonations'");

                var piece = session.Sequence.Last();
                // Replaces the AllowedImpersonations piece, found by its Id, with the AccountID
                // property of CurrentAccount.
                session = SequentialService.Instance.ReplacePiece(userContext, session.SessionId, piece.Id, "AccountID");

                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 3,
                    $"Sequence should contain 3 item, but got {session.Sequence.Length}");

                var expectedSelectedPath = "Flow Data.CurrentAccount.AccountID";
                FrameworkUnitTestAssertion.Assert(session.SelectedPath == expectedSelectedPath,
                    $"Path should be '{expectedSelectedPath}', but got: {session.SelectedPath}");

                // AccountID offers no further properties, so once it is the last piece the
                // next-item list is empty.
                FrameworkUnitTestAssertion.AssertIsEmpty(session.NextItems,
                    $"Should not be next items, but got {session.NextItems.Length}");

                return false;
            });
        }

        /// <summary>
        /// Uses the "account" input instead of "name". Ending the path on AccountID puts validation
        /// issues on the last piece, and removing that piece leaves CurrentAccount last with no
        /// issues.
        /// </summary>
        public void ValidationForLastItem()
        {
            string[] propertyPath = new string[] { "Inputs", "account", "account__path" };

            SequentialServiceUtility.FlowStepEditing(userContext, FLOW_ID, STEP_ID, propertyPath, (flowSession, session) =>
            {
                FrameworkUnitTestAssertion.AssertIsEmpty(session.Sequence, "Sequence should be empty");

                var itemPath = new string[] { "Flow Data", "CurrentAccount", "AccountID" };

                session = SequentialServiceUtility.SelectPath(userContext, session.SessionId, itemPath);
                // The check reads issues only from the last piece, where the type mismatch with
                // the input is reported.
                var validationIssues = session.Sequence.Last().ValidationIssues;
                FrameworkUnitTestAssertion.AssertNotEmpty(validationIssues,
                    "Last item should have validation, because of string canot be assigned to Account");

                // Removing the last piece makes CurrentAccount the end of the path, and the
                // validation is re-checked against it.
                session = SequentialService.Instance.RemovePiece(userContext, session.SessionId, session.Sequence.Last().Id);

                var expectedSelectedPath = "Flow Data.CurrentAccount";
                FrameworkUnitTestAssertion.Assert(session.SelectedPath == expectedSelectedPath,
                    $"Path should be '{expectedSelectedPath}', but got: {session.SelectedPath}");

                validationIssues = session.Sequence.Last().ValidationIssues;
                FrameworkUnitTestAssertion.AssertIsEmpty(validationIssues, "Should not be validations");

                return false;
            });
        }

        /// <summary>
        /// Walks one list piece through every selection type and checks two flags the service
        /// derives. ChangeType is true for First, FirstMatchingRule, Last and LastMatchingRule, and
        /// false for All and AllMatchingRule. ShowRule is true only for the three MatchingRule
        /// types.
        /// </summary>
        public void ChangingListSelectionType()
        {
            string[] propertyPath = new string[] { "Inputs", "name", "name__path" };

            SequentialServiceUtility.FlowStepEditing(userContext, FLOW_ID, STEP_ID, propertyPath, (flowSession, session) =>
            {
                FrameworkUnitTestAssertion.AssertIsEmpty(session.Sequence, "Sequence should be empty");

                // Selects a list property at the root, so the sequence has a single piece whose
                // selection settings are changed below.
                var itemPath = new string[] { "stringArray" };

                session = SequentialServiceUtility.SelectPath(userContext, session.SessionId, itemPath);
                var pieceDto = session.Sequence.Last();
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 1,
                    $"Sequence should contain 1 piece, but got {session.Sequence.Length}");
                FrameworkUnitTestAssertion.Assert(!pieceDto.ChangeType, "Should not be ability to change type for array");
                FrameworkUnitTestAssertion.Assert(
                    pieceDto.ListSelectionType == SelectionType.All,
                    $"ListSelectionType should be All by default, but got {pieceDto.ListSelectionType}");
                FrameworkUnitTestAssertion.Assert(!pieceDto.ShowRule,
                    $"Shouldn't be ability to pick rule when selection type = {SelectionType.All}");


                // The piece object is changed locally and sent back through Update. The flags are
                // only checked on the piece read again from the returned session.
                pieceDto.ListSelectionType = SelectionType.First;
                session = SequentialService.Instance.Update(userContext, session.SessionId, pieceDto);

                // ChangeType and ShowRule are computed by the service, so the piece is re-read
                // after each Update instead of trusting the local object.
                pieceDto = session.Sequence.Last();
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 1,
                    $"Sequence should contain 1 piece, but got {session.Sequence.Length}");
                FrameworkUnitTestAssertion.Assert(
                    pieceDto.ChangeType, "Should be ability to change type for array when picked selectionType = First");
                FrameworkUnitTestAssertion.Assert(
                    pieceDto.ListSelectionType == SelectionType.First,
                    $"ListSelectionType should be All by default, but got {pieceDto.ListSelectionType}");
                FrameworkUnitTestAssertion.Assert(!pieceDto.ShowRule,
                    $"Shouldn't be ability to pick rule when selection type = {SelectionType.First}");


                // The first matching-rule type; from here ShowRule is asserted true.
                pieceDto.ListSelectionType = SelectionType.FirstMatchingRule;
                session = SequentialService.Instance.Update(userContext, session.SessionId, pieceDto);

                pieceDto = session.Sequence.Last();
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 1,
                    $"Sequence should contain 1 piece, but got {session.Sequence.Length}");
                FrameworkUnitTestAssertion.Assert(
                    pieceDto.ChangeType,
                    $"Should be ability to change type for array when picked selectionType = {SelectionType.FirstMatchingRule}");
                FrameworkUnitTestAssertion.Assert(
                    pieceDto.ListSelectionType == SelectionType.FirstMatchingRule,
                    $"ListSelectionType should be All by default, but got {pieceDto.ListSelectionType}");
                FrameworkUnitTestAssertion.Assert(pieceDto.ShowRule,
                    $"Should be ability to pick rule when selection type = {SelectionType.FirstMatchingRule}");


                pieceDto.ListSelectionType = SelectionType.Last;
                session = SequentialService.Instance.Update(userContext, session.SessionId, pieceDto);

                pieceDto = session.Sequence.Last();
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 1,
                    $"Sequence should contain 1 piece, but got {session.Sequence.Length}");
                FrameworkUnitTestAssertion.Assert(pieceDto.ChangeType,
                    $"Should be ability to change type for array when picked selectionType = {SelectionType.Last}");
                FrameworkUnitTestAssertion.Assert(
                    pieceDto.ListSelectionType == SelectionType.Last,
                    $"ListSelectionType should be All by default, but got {pieceDto.ListSelectionType}");
                FrameworkUnitTestAssertion.Assert(!pieceDto.ShowRule,
                    $"Shouldn't be ability to pick rule when selection type = {SelectionType.Last}");


                pieceDto.ListSelectionType = SelectionType.LastMatchingRule;
                session = SequentialService.Instance.Update(userContext, session.SessionId, pieceDto);

                pieceDto = session.Sequence.Last();
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 1,
                    $"Sequence should contain 1 piece, but got {session.Sequence.Length}");
                FrameworkUnitTestAssertion.Assert(pieceDto.ChangeType,
                    $"Should be ability to change type for array when picked selectionType = {SelectionType.LastMatchingRule}");
                FrameworkUnitTestAssertion.Assert(
                    pieceDto.ListSelectionType == SelectionType.LastMatchingRule,
                    $"ListSelectionType should be All by default, but got {pieceDto.ListSelectionType}");
                FrameworkUnitTestAssertion.Assert(pieceDto.ShowRule,
                    $"Should be ability to pick rule when selection type = {SelectionType.LastMatchingRule}");


                // AllMatchingRule is the one type with ShowRule true and ChangeType false, like
                // All but with a rule.
                pieceDto.ListSelectionType = SelectionType.AllMatchingRule;
                session = SequentialService.Instance.Update(userContext, session.SessionId, pieceDto);

                pieceDto = session.Sequence.Last();
                FrameworkUnitTestAssertion.Assert(session.Sequence.Length == 1,
                    $"Sequence should contain 1 piece, but got {session.Sequence.Length}");
                FrameworkUnitTestAssertion.Assert(!pieceDto.ChangeType,
                    $"Shouldn't be ability to change type for array when picked selectionType = {SelectionType.AllMatchingRule}");
                FrameworkUnitTestAssertion.Assert(
                    pieceDto.ListSelectionType == SelectionType.AllMatchingRule,
                    $"ListSelectionType should be All by default, but got {pieceDto.ListSelectionType}");
                FrameworkUnitTestAssertion.Assert(pieceDto.ShowRule,
                    $"Should be ability to pick rule when selection type = {SelectionType.AllMatchingRule}");

                return false;
            });
        }

        /// <summary>
        /// Opens the older flow, whose editor configuration holds a Path string but no piece. It
        /// then checks that opening the sequence editor leaves Path non-empty and piece null.
        /// </summary>
        public void MigrateFromPathToPiece_WhenDataIsMissing_ShouldNotRemovePath()
        {
            string[] propertyPath = new string[] { "Inputs", "name", "name__path" };

            SequentialServiceUtility.FlowStepEditing(userContext, FLOW_V5_ID, STEP_V5_ID, propertyPath,
                (flowSession, sequenceSession) =>
                {
                    // The static GetSession returns the service's session record, which carries
                    // the EditingContextId needed for the snapshot.
                    var session = SequentialService.GetSession(sequenceSession.SessionId);
                    // Reads the editor configuration at the same property path the sequence editor
                    // was opened on.
                    var editContext = ContextProviderService.Instance.GetPartialSnapshot(userContext,
                        session.EditingContextId, propertyPath);

                    // First throws if no entry is named "Path" or "piece", so both entries must
                    // exist in the snapshot for the test to reach its assertions.
                    var pathPair = editContext.EditorConfigurationValues.First(item => item.Name == "Path")
                        .OutputValue as string;
                    var pieceVal = editContext.EditorConfigurationValues.First(item => item.Name == "piece")
                            .OutputValue as SelectValuePiece;

                    FrameworkUnitTestAssertion.AssertStringNotEmpty(pathPair,
                        "Expected Path: 'account.FirstName', but expected: " + pathPair);
                    FrameworkUnitTestAssertion.AssertIsNull(pieceVal, "Expected piece is null, but got: " + pieceVal);

                    return false;
                });
        }

        /// <summary>
        /// Builds a path in the older flow, saves the edit session, then reads the stored Path back
        /// from the editing context. It must equal the names joined with dots.
        /// </summary>
        public void SetPieceWhenDataIsMissing()
        {
            string[] propertyPath = new string[] { "Inputs", "name", "name__path" };

            SequentialServiceUtility.FlowStepEditing(userContext, FLOW_V5_ID, STEP_V5_ID, propertyPath,
                (flowSession, sequenceSession) =>
                {
                    var pathItems = new[] { "Flow Data", "CurrentAccount", "FirstName" };

                    FrameworkUnitTestAssertion.AssertIsEmpty(sequenceSession.Sequence, "Sequence should be empty");

                    // Selecting three names gives three pieces, which the next assertion checks.
                    sequenceSession = SequentialServiceUtility.SelectPath(userContext, sequenceSession.SessionId, pathItems);

                    FrameworkUnitTestAssertion.Assert(sequenceSession.Sequence.Length == 3,
                        $"Sequence should contain 1 piece, but got {sequenceSession.Sequence.Length}");

                    // The snapshot is read after this save, so the assertions see the value the
                    // save wrote into the editing context.
                    SequentialService.Instance.SaveEditSession(userContext, sequenceSession.SessionId, false, false);

                    // The session record is fetched again after saving to get its EditingContextId
                    // for the snapshot.
                    var session = SequentialService.GetSession(sequenceSession.SessionId);
                    var editContext = ContextProviderService.Instance.GetPartialSnapshot(userContext,
                        session.EditingContextId, propertyPath);

                    var pathPair = editContext.EditorConfigurationValues.First(item => item.Name == "Path")
                        .OutputValue as string;
                    var pieceVal = editContext.EditorConfigurationValues.First(item => item.Name == "piece")
                            .OutputValue as SelectValuePiece;

                    // For the three names above this gives "Flow Data.CurrentAccount.FirstName".
                    var expectedPath = string.Join(".", pathItems);
                    FrameworkUnitTestAssertion.Assert(pathPair == expectedPath,
                        "Expected Path: " + expectedPath + ", but got: '" + pathPair + "'");

                    return false;
                });
        }

        /// <summary>
        /// Starts sampling on the rule with a connection id, so resolved values come from sampled
        /// data. It checks the first piece's value, then removes that piece and checks the resolved
        /// values offered on the root-level next items.
        /// </summary>
        public void ShouldShowResolvableValue_ForRuleInputData_WhenSampling()
        {
            SequentialServiceUtility.RuleStepAnchorEditing(userContext, RESOLVABLE_DATA_RULE_ID,
                RESOLVABLE_DATA_RULE_STEP_ID,
                (ruleSession, sequenceSession) =>
                {
                    var connectionId = "0651f5b0-6f5f-4fa5-be37-beb158e2d018";

                    // Sampling changes the values the service resolves, so the sequence session is
                    // fetched again afterwards instead of reusing the one passed in.
                    RuleEditService.Instance.StartSampling(userContext, ruleSession.RuleSessionId, connectionId);
                    sequenceSession =
                        SequentialService.Instance.GetEditSession(userContext, sequenceSession.SessionId);

                    // Expected sampled values for the first and last name properties.
                    var firstName = "maria";
                    var lastName = "lopez";
                    // The step already holds a path, so the sequence starts non-empty and its
                    // first piece is the input data value.
                    var inputData = sequenceSession.Sequence.First();
                    FrameworkUnitTestAssertion.Assert(inputData.ResolvedValue == firstName,
                        $"Expected resolved value: '{firstName}', but got: '{inputData.ResolvedValue}'");

                    // Removing the first piece removes all pieces after it, so the next items come
                    // from the root level, where both name properties are listed.
                    sequenceSession = SequentialService.Instance.RemovePiece(userContext, sequenceSession.SessionId,
                        inputData.Id);
                    var firstNamePiece = sequenceSession.NextItems.First(item => item.Name == "firstName");
                    var lastNamePiece = sequenceSession.NextItems.First(item => item.Name == "lastName");

                    FrameworkUnitTestAssertion.Assert(firstNamePiece.ResolvedValue == firstName,
                        $"Expected Path: '{firstName}', but got: '{firstNamePiece.ResolvedValue}'");
                    FrameworkUnitTestAssertion.Assert(lastNamePiece.ResolvedValue == lastName,
                        $"Expected Path: '{lastName}', but got: '{lastNamePiece.ResolvedValue}'");
                    return false;
                });
        }

        /// <summary>
        /// Same checks as the sampling test, but without starting sampling. The expected names
        /// differ, so the resolved values depend on whether sampling has been started.
        /// </summary>
        public void ShouldShowResolvableValue_ForRuleInputData()
        {
            SequentialServiceUtility.RuleStepAnchorEditing(userContext, RESOLVABLE_DATA_RULE_ID,
                RESOLVABLE_DATA_RULE_STEP_ID,
                (ruleSession, sequenceSession) =>
                {
                    sequenceSession =
                        SequentialService.Instance.GetEditSession(userContext, sequenceSession.SessionId);

                    var firstName = "Peter";
                    var lastName = "Novak";
                    var inputData = sequenceSession.Sequence.First();
                    FrameworkUnitTestAssertion.Assert(inputData.ResolvedValue == firstName,
                        $"Expected resolved value: '{firstName}', but got: '{inputData.ResolvedValue}'");

                    sequenceSession = SequentialService.Instance.RemovePiece(userContext, sequenceSession.SessionId,
                        inputData.Id);
                    var firstNamePiece = sequenceSession.NextItems.First(item => item.Name == "firstName");
                    var lastNamePiece = sequenceSession.NextItems.First(item => item.Name == "lastName");

                    FrameworkUnitTestAssertion.Assert(firstNamePiece.ResolvedValue == firstName,
                        $"Expected Path: '{firstName}', but got: '{firstNamePiece.ResolvedValue}'");
                    FrameworkUnitTestAssertion.Assert(lastNamePiece.ResolvedValue == lastName,
                        $"Expected Path: '{lastName}', but got: '{lastNamePiece.ResolvedValue}'");
                    return false;
                });
        }

        /// <summary>
        /// Clears the step's existing path by removing its first piece, selects "Flow
        /// Data.InitiatingUserEmail", and checks that the second piece resolves to the root user
        /// account's email address.
        /// </summary>
        public void ShouldShowResolvableValueForRuleConstants()
        {
            var stepId = RESOLVABLE_DATA_RULE_STEP_ID;
            var ruleId = RESOLVABLE_DATA_RULE_ID;
            SequentialServiceUtility.RuleStepAnchorEditing(userContext, ruleId, stepId, (ruleSession, sequenceSession) =>
            {
                var flowDataVal = sequenceSession.Sequence.First();
                // Removing the first piece empties the sequence, so the selection below starts
                // from the root.
                sequenceSession = SequentialService.Instance.RemovePiece(userContext, sequenceSession.SessionId, flowDataVal.Id);
                var pathItems = new[] { "Flow Data", "InitiatingUserEmail" };

                sequenceSession = SequentialServiceUtility.SelectPath(userContext, sequenceSession.SessionId, pathItems);

                // The expected value is read from the root user context, not from the context
                // registered in Setup.
                var expected = UserContextHolder.GetRootUserContext().GetAccount().EmailAddress;
                // Index 1 is the InitiatingUserEmail piece; index 0 is "Flow Data".
                var actual = sequenceSession.Sequence.ElementAt(1).ResolvedValue;

                FrameworkUnitTestAssertion.Assert(actual == expected,
                    $"Expected Path: '{expected}', but got: '{actual}'");

                return false;
            });
        }

        /// <summary>
        /// The stored constant keeps its plain value while the piece that selects it shows "*****"
        /// as its resolved value. The test checks both sides.
        /// </summary>
        public void ShouldHideValue_ForPiece_WhenSelectedPasswordValue()
        {
            const string STEP_LOG_EVENT_ID = "6b30cb93-642a-4659-a64e-6c9472450370";  // step wth log action, where Password == 123456789
            const string filedName = "Password";

            SequentialServiceUtility.RuleStepAnchorEditing(userContext, HIDDEN_VALUE_RULE_ID, STEP_LOG_EVENT_ID,
                (ruleSession, sequenceSession) =>
                {
                    // The step's saved path ends on the password constant, so the last piece of
                    // the sequence is the one that should be masked.
                    var constantVal = sequenceSession.Sequence.Last();

                    // Reads the constant directly to compare its raw value with the masked value
                    // shown on the piece.
                    var targetConstant = FlowConstant.GetAllConstants().First(item => item.EntityName == filedName);
                    FrameworkUnitTestAssertion.AssertNotNull(targetConstant, $"Constant with name \"{filedName}\" is not found");
                    FrameworkUnitTestAssertion.AssertEqual(targetConstant.GetConstantValue(), "123456789");

                    FrameworkUnitTestAssertion.AssertEqual(constantVal.PropertyName, filedName);
                    // The mask is a fixed string of five asterisks, whatever the length of the
                    // real value.
                    FrameworkUnitTestAssertion.AssertEqual(constantVal.ResolvedValue, "*****");

                    return false;
                });
        }

        /// <summary>
        /// Same masking rule as the test above, but here the password property is one of the next
        /// items under the current path and not a piece in the sequence.
        /// </summary>
        public void ShouldHideValue_ForSubProperty_WhenSelectedPasswordValue()
        {
            const string STEP_LOG_EVENT_USER_VALUE_ID = "85059199-33ed-445b-a89b-7741d55e49bd"; //  step wth log action, where userCredentials.Password == 123456789
            const string fieldName = "Password";
            SequentialServiceUtility.RuleStepAnchorEditing(userContext, HIDDEN_VALUE_RULE_ID,
                STEP_LOG_EVENT_USER_VALUE_ID,
                (ruleSession, sequenceSession) =>
                {
                    // The next item named "Password" is the candidate whose resolved value must be
                    // masked.
                    var constantVal = sequenceSession.NextItems
                        .First(item => item.Name == fieldName);

                    var targetConstant = FlowConstant.GetAllConstants().First(item => item.EntityName == fieldName);
                    FrameworkUnitTestAssertion.AssertNotNull(targetConstant, $"Constant with name \"{fieldName}\" is not found");
                    FrameworkUnitTestAssertion.AssertEqual(targetConstant.GetConstantValue(), "123456789");

                    FrameworkUnitTestAssertion.AssertEqual(constantVal.Name, fieldName);
                    FrameworkUnitTestAssertion.AssertEqual(constantVal.ResolvedValue, "*****");

                    return false;
                });
        }

        /// <summary>
        /// Flow version of the rule sampling test. Sampling is started through FlowEditService with
        /// the flow session id, and the same expected names and removal steps follow.
        /// </summary>
        public void ShouldShowResolvableValueForFlowInputData()
        {
            SequentialServiceUtility.FlowStepEditing(userContext, RESOLVABLE_DATA_FLOW_ID, RESOLVABLE_DATA_FLOW_STEP_ID,
                new[] { "Inputs", "name", "name__path" },
                (flowSession, sequenceSession) =>
                {
                    var connectionId = "0651f5b0-6f5f-4fa5-be37-beb158e2d018";
                    // Started before the session is fetched again, so the re-read session reflects
                    // the sampled data.
                    FlowEditService.Instance.StartSampling(userContext, flowSession.FlowSessionId, connectionId);
                    sequenceSession =
                        SequentialService.Instance.GetEditSession(userContext, sequenceSession.SessionId);

                    var firstName = "maria";
                    var lastName = "lopez";
                    var inputData = sequenceSession.Sequence.First();
                    FrameworkUnitTestAssertion.Assert(inputData.ResolvedValue == firstName,
                        $"Expected resolved value: '{firstName}', but got: '{inputData.ResolvedValue}'");

                    // Removing the first piece leaves an empty sequence, so the name properties
                    // show up among the root-level next items.
                    sequenceSession = SequentialService.Instance.RemovePiece(userContext, sequenceSession.SessionId,
                        inputData.Id);
                    var firstNamePiece = sequenceSession.NextItems.First(item => item.Name == "firstName");
                    var lastNamePiece = sequenceSession.NextItems.First(item => item.Name == "lastName");

                    FrameworkUnitTestAssertion.Assert(firstNamePiece.ResolvedValue == firstName,
                        $"Expected Path: '{firstName}', but got: '{firstNamePiece.ResolvedValue}'");
                    FrameworkUnitTestAssertion.Assert(lastNamePiece.ResolvedValue == lastName,
                        $"Expected Path: '{lastName}', but got: '{lastNamePiece.ResolvedValue}'");
                    return false;
                });
        }

        /// <summary>
        /// Flow version of the constants test: "Flow Data.PortalEmailAddress" must resolve to the
        /// portal's default email address.
        /// </summary>
        public void ShouldShowResolvableValueForFlowConstants()
        {
            SequentialServiceUtility.FlowStepEditing(userContext, RESOLVABLE_DATA_FLOW_ID, RESOLVABLE_DATA_FLOW_STEP_ID,
                new[] { "Inputs", "name", "name__path" },
                (flowSession, sequenceSession) =>
                {
                    var firstPiece = sequenceSession.Sequence.First();
                    sequenceSession = SequentialService.Instance.RemovePiece(userContext, sequenceSession.SessionId, firstPiece.Id);
                    var pathItems = new[] { "Flow Data", "PortalEmailAddress" };

                    sequenceSession =
                        SequentialServiceUtility.SelectPath(userContext, sequenceSession.SessionId, pathItems);

                    // The expected address is read through a new LocalMachineUserContext instead
                    // of the registered test context.
                    var expected = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext())
                        .DefaultEmailAddress;
                    // Index 1 is the PortalEmailAddress piece that follows "Flow Data".
                    var actual = sequenceSession.Sequence.ElementAt(1).ResolvedValue;

                    FrameworkUnitTestAssertion.Assert(actual == expected,
                        $"Expected Path: '{expected}', but got: '{actual}'");

                    return false;
                });
        }

        /// <summary>
        /// Turns the first piece into a rule, opens that rule for editing, adds two steps and saves
        /// it. It then checks that the sequence session's root rule now has 3 steps, so the new
        /// rule starts with one step before the two are added.
        /// </summary>
        public void RuleShouldBeUpdated_AfterCompleteEditing_WhenThereIsSequenceSession()
        {
            // These locals hide the class constants of the same names inside this method only.
            string FLOW_ID = "3e9cefe4-3e50-11e9-b223-f8633fd1a537";
            string STEP_ID = "80765851-975f-40fb-9cfd-247997b070ee";
            SequentialServiceUtility.FlowStepEditing(userContext, FLOW_ID, STEP_ID,
                new[] { "Inputs", "string", "string__path" },
                (flowSession, sequenceSession) =>
                {
                    var expectedRuleName = Guid.NewGuid().ToString();
                    // Stays empty until CreateRule succeeds, so the finally block deletes nothing
                    // when creation fails earlier.
                    var createdRuleIdForRemove = "";

                    try
                    {
                        var inputData = sequenceSession.Sequence.First();
                        // After CreateRule the first piece is replaced, so it is read again to get
                        // its RuleId and Id.
                        sequenceSession = SequentialService.Instance.CreateRule(userContext, sequenceSession.SessionId, inputData.Id);
                        inputData = sequenceSession.Sequence.First();
                        // This Id is what the finally block deletes from the ElementRegistration
                        // store.
                        createdRuleIdForRemove = inputData.Id;

                        var ruleSession = RuleEditService.Instance.OpenRuleForEditing(userContext, inputData.RuleId);
                        var editContextId = RuleEditService.Instance.GetEditContextForRule(userContext, ruleSession.RuleSessionId);
                        var displayData = RuleEditService.Instance.GetStepDisplayData(userContext, ruleSession.RuleSessionId);

                        // The step id shown first in the rule's display data is passed to both
                        // AddStep calls below.
                        var stepId = displayData.First().Id;

                        RuleEditService.Instance.AddStep(userContext, ruleSession.RuleSessionId, stepId);
                        RuleEditService.Instance.AddStep(userContext, ruleSession.RuleSessionId, stepId);
                        displayData = RuleEditService.Instance.GetStepDisplayData(userContext, ruleSession.RuleSessionId);

                        // Saving is what the sequence session must pick up; the assertion checks
                        // the session only after this save.
                        RuleEditService.Instance.SaveRule(userContext, ruleSession.RuleSessionId);

                        // The edit session is fetched again after SaveRule instead of reusing the
                        // one from before the rule was edited.
                        sequenceSession = SequentialService.Instance.GetEditSession(userContext, sequenceSession.SessionId);
                        inputData = sequenceSession.Sequence.First();
                        var pieceSession = SequentialService.GetSession(sequenceSession.SessionId);

                        // Steps are read from the session record's root rule: the one existing
                        // step plus the two added give 3.
                        var stepCount = pieceSession.Root.Rule.Steps.Length;
                        var expectedStepCount = 3;
                        FrameworkUnitTestAssertion.Assert(stepCount == expectedStepCount,
                            $"Expected steps count: ${expectedStepCount}, but got: ${stepCount}");
                    }
                    finally
                    {
                        // Runs even when an assertion throws, so the created registration is
                        // deleted in either case.
                        if (!string.IsNullOrEmpty(createdRuleIdForRemove))
                        {
                            new ORM<ElementRegistration>().Delete(createdRuleIdForRemove);
                        }
                    }

                    return false;
                });
        }

        /// <summary>
        /// Sets a converter and target type on a string piece chosen for a bool input and checks
        /// both are kept after Update. It then sets both to null and checks that a second Update
        /// clears them.
        /// </summary>
        public void ShouldSetAndClearConverter()
        {
            var FLOW_ID = "276d4753-4eda-11e9-b22a-f8633fd1a537";
            var STEP_ID = "80765851-975f-40fb-9cfd-247997b070ee";
            SequentialServiceUtility.FlowStepEditing(userContext, FLOW_ID, STEP_ID,
                new[] { "Inputs", "bool", "bool__path" },
                (flowSession, sequenceSession) =>
                {
                    FrameworkUnitTestAssertion.Assert(sequenceSession.Sequence.Length == 0,
                        $"Should be empty, but contains: {sequenceSession.Sequence.Length}");

                    sequenceSession = SequentialServiceUtility.SelectPath(userContext, sequenceSession.SessionId,
                        new[] { "string" });
                    // LastOrDefault gives null on an empty sequence; here SelectPath has just
                    // added the single "string" piece.
                    var item = sequenceSession.Sequence.LastOrDefault();
                    var converter = "To Boolean";
                    var asType = "System.Boolean";
                    // A converter name and an AsType are set together, so the string value is
                    // converted to the boolean the input expects.
                    item.ConverterName = converter;
                    item.AsType = asType;

                    sequenceSession =
                        SequentialService.Instance.Update(userContext, sequenceSession.SessionId, item);
                    // The sequence has one piece, so First is the piece that was just updated.
                    item = sequenceSession.Sequence.First();

                    var expectedPropName = item.PropertyName;
                    var actualPropertyName = "string";
                    FrameworkUnitTestAssertion.Assert(sequenceSession.Sequence.Length == 1,
                        "Should have 1 piece");
                    FrameworkUnitTestAssertion.Assert(expectedPropName == actualPropertyName,
                        $"Should be {expectedPropName}, but got {actualPropertyName}.");
                    FrameworkUnitTestAssertion.Assert(item.ConverterName == converter,
                        $"Should be {converter}, but got {item.ConverterName}.");
                    FrameworkUnitTestAssertion.Assert(item.AsType == asType,
                        $"Should be {asType}, but got {item.AsType}");

                    // Null is how both settings are cleared; Update then returns a piece with
                    // neither set.
                    item.ConverterName = null;
                    item.AsType = null;
                    sequenceSession = SequentialService.Instance.Update(userContext, sequenceSession.SessionId, item);
                    item = sequenceSession.Sequence.First();

                    FrameworkUnitTestAssertion.AssertIsNull(item.ConverterName, "ConverterName should be null");
                    FrameworkUnitTestAssertion.AssertIsNull(item.AsType, "AsType should be null");

                    return false;
                });
        }

        /// <summary>
        /// Asks for the sub-items of a piece that is not last in the sequence. CurrentAccount still
        /// lists AccountID even though the path goes on to AllowedImpersonations.
        /// </summary>
        public void ShouldGetNextItemsForPenultItem()
        {
            string[] propertyPath = new string[] { "Inputs", "name", "name__path" };

            SequentialServiceUtility.FlowStepEditing(userContext, FLOW_ID, STEP_ID, propertyPath, (flowSession, session) =>
            {
                var itemsPath = new string[] { "Flow Data", "CurrentAccount", "AllowedImpersonations" };
                session = SequentialServiceUtility.SelectPath(userContext, session.SessionId, itemsPath);

                // First with a predicate throws if no piece has this name, so the path selected
                // above must include CurrentAccount.
                var accountProperty = session.Sequence.First(item => item.PropertyName == "CurrentAccount");
                var nextItems =
                    SequentialService.Instance.GetSubItems(userContext, session.SessionId, accountProperty.Id);

                var isAccountIdExists = nextItems.Any(item => item.Name == "AccountID");
                FrameworkUnitTestAssertion.Assert(isAccountIdExists, "Next Items should contains AccountID property");

                return false;
            });
        }

        /// <summary>
        /// Runs a stored flow directly through FlowEngine, once with "YES" and once with "NO", and
        /// checks the first output of the completed result is true and then false.
        /// </summary>
        public void ShouldConvertStringToBool()
        {
            var ruleId = "b1972c68-3f66-11e9-b223-f8633fd1a537";
            // The input name "strings" must match the input the stored flow reads, and its value
            // is an array with one element.
            var data = new FlowStateData(new DataPair[] { new DataPair("strings", new string[] { "YES" }) });

            var rule = FlowEngine.GetFlow(ruleId);
            // A new GUID string is passed on each run, so the two runs below do not share that
            // argument.
            PrimaryFlowTrackingData resultTrackingData = FlowEngine.Start(rule, data, false,
                Guid.NewGuid().ToString());

            // If the run does not end in a CompletedResult, the as-cast yields null and reading
            // Results throws. The bool cast also throws if the output is not a boolean.
            bool yesBoolResult = (bool)(resultTrackingData.Result as CompletedResult).Results
                .First().ResultData.First().OutputValue;
            FrameworkUnitTestAssertion.Assert(yesBoolResult == true, "Should return true");

            // Same flow and arguments, with only the single string changed, so the output value
            // alone shows how "NO" is converted.
            var dataWithNoString = new FlowStateData(new DataPair[] { new DataPair("strings", new string[] { "NO" }) });
            var resultDataWithNoStr = FlowEngine.Start(rule, dataWithNoString, false, Guid.NewGuid().ToString());
            bool noBoolResult = (bool)(resultDataWithNoStr.Result as CompletedResult).Results
                .First().ResultData.First().OutputValue;
            FrameworkUnitTestAssertion.Assert(noBoolResult == false, "Should return false");
        }
    }
}
