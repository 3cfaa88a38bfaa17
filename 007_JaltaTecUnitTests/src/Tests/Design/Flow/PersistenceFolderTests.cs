/*
 * Runs stored flows that create or change folder entities, then reads the outcome back through the
 * ORM and the document and comment services. Each test starts a flow by id, fetches one fixed
 * parent folder, and finds the entity by a substring of its name. It then asserts on that entity's
 * documents, comments, state or description, and a finally block deletes the entity it found.
 * NonExistantParentFolder instead expects starting the flow to throw because its target folder is
 * missing. The service lookups use the session context set by the setup method.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    [FrameworkUnitTestCategory("Flow")]
    public class PersistenceFolderTests : IUnitTest
    {
        #region Test Case
        /// <summary>
        /// Set by SetupMethod and passed to the DocumentService and CommentService calls.
        /// </summary>
        SessionUserContext currentContext;
        /// <summary>
        /// The UnitTestSetupMethod attribute marks this method for the framework's setup step, and
        /// the logged-in context is kept for the service calls.
        /// </summary>
        [UnitTestSetupMethod]
        public void SetupMethod()
        {
            currentContext = Helpers.LoginAndGetSessionUserContext();
        }
        public void NonExistantParentFolder()
        {
            string flowId = "34ed8e3b-456b-11e9-a39c-902b34bb47a3";
            try
            {
                FlowExecutionStateInstruction flowRunResult = FlowEngine.Start(flowId);
                // Reached only if Start returns without throwing.
                FrameworkUnitTestAssertion.AssertAlways("Folder does't exist exception should be thrown");
            }
            catch (Exception ex)
            {
                // The catch takes every exception, so the test passes only when the caught message
                // names the missing folder id.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("b34afeb1-4af0-11e9-a39d-902b34bb47a3 folder was not found"), "Fail: Expected Exception is contain 'b34afeb1-4af0-11e9-a39d-902b34bb47a3 folder was not found.' but recieved '" + ex.Message + "'");
            }
        }

        public void DocumentAdd()
        {
            string flowId = "b8666748-4efc-11e9-a39d-902b34bb47a3";
            // Declared outside the try so the finally block can delete whatever entity was found.
            AbstractFolderEntity assignment = null;
            try
            {
                FlowExecutionStateInstruction flowRunResult = FlowEngine.Start(flowId);
                // Every persistence test here uses this same parent folder id; FirstOrDefault then
                // takes the first entity whose name contains the search text.
                Folder folder = BaseORMEntity.Fetch<Folder>("8825e4d1-603b-11e4-843d-902b34b816c8");
                assignment = folder.AllFolderEntities?.FirstOrDefault(s => s.EntityName.Contains("Add_Document_Test"));
                // Documents are looked up under the matched entity's id, and the test expects one
                // with the file name ImageFile.
                Document[] document = DocumentService.Instance.GetDocumentsByFolderId(currentContext, assignment.GetEntityId());
                Document isDocumentPresent = document?.FirstOrDefault(s => s.DocumentFileName == "ImageFile");
                FrameworkUnitTestAssertion.Assert(isDocumentPresent != null, "Fail : Document is not added.");
            }
            finally
            {
                var orm = new ORM<AbstractFolderEntity>();
                // The second argument to Delete is passed as true, and the deletion runs whether
                // or not the assertion failed.
                orm.Delete(assignment, true);
            }
        }
        /// <summary>
        /// Checks for a comment named Testing on the entity whose name contains Add_Comment_Test.
        /// </summary>
        public void CommentAdd()
        {
            string flowId = "e362dc5c-5535-11e9-a39d-902b34bb47a3";
            AbstractFolderEntity assignment = null;
            try
            {
                FlowExecutionStateInstruction flowRunResult = FlowEngine.Start(flowId);
                Folder folder = BaseORMEntity.Fetch<Folder>("8825e4d1-603b-11e4-843d-902b34b816c8");
                assignment = folder.AllFolderEntities?.FirstOrDefault(
                    s => s.EntityName.Contains("Add_Comment_Test"));
                Comment[] comment = CommentService.Instance.GetFolderComments(currentContext, assignment.GetEntityId());
                Comment isCommentPresent = comment.FirstOrDefault(s => s.CommentName == "Testing");
                FrameworkUnitTestAssertion.Assert(isCommentPresent != null, "Fail : Comment is not added.");
            }
            finally
            {
                var orm = new ORM<AbstractFolderEntity>();
                orm.Delete(assignment, true);
            }
        }
        /// <summary>
        /// Passes only if the flow moved the matched entity to the state Submitted.
        /// </summary>
        public void StateChange()
        {
            string flowId = "f89e9436-4f00-11e9-a39d-902b34bb47a3";
            AbstractFolderEntity assignment = null;
            try
            {
                FlowExecutionStateInstruction flowRunResult = FlowEngine.Start(flowId);
                Folder folder = BaseORMEntity.Fetch<Folder>("8825e4d1-603b-11e4-843d-902b34b816c8");
                assignment = folder.AllFolderEntities?.FirstOrDefault(s => s.EntityName.Contains("ChangeStateTest"));
                FrameworkUnitTestAssertion.Assert(assignment.State == "Submitted", "Assignment state did not change, Expected state: 'Submitted' and Actual State: '" + assignment.State + "'");
            }
            finally
            {
                var orm = new ORM<AbstractFolderEntity>();
                orm.Delete(assignment, true);
            }
        }
        /// <summary>
        /// Runs the same flow as CommentAdd but checks the created entity's description instead of
        /// its comments.
        /// </summary>
        public void AssignmentDescription()
        {
            string flowId = "e362dc5c-5535-11e9-a39d-902b34bb47a3";
            string persistenceFolder = "Add_Comment_Test";
            AbstractFolderEntity assignment = null;
            try
            {
                FlowExecutionStateInstruction flowRunResult = FlowEngine.Start(flowId);
                Folder folder = BaseORMEntity.Fetch<Folder>("8825e4d1-603b-11e4-843d-902b34b816c8");
                assignment = folder.AllFolderEntities?.FirstOrDefault(s => s.EntityName.Contains(persistenceFolder));
                FrameworkUnitTestAssertion.Assert(assignment.EntityDescription == "This is a Test Description", "Assigment description is not matched, Expected: 'This is a Test Description' and Actual: '" + assignment.EntityDescription + "' ");
            }
            finally
            {
                var orm = new ORM<AbstractFolderEntity>();
                orm.Delete(assignment, true);
            }

        }
        /// <summary>
        /// Expects a comment named TestingState on the entity matched by PersistentFolderTest.
        /// </summary>
        public void SpecificExtensionData()
        {
            string flowId = "9e01e41e-4ef9-11e9-a39d-902b34bb47a3";
            AbstractFolderEntity assignment = null;
            try
            {
                FlowExecutionStateInstruction flowRunResult = FlowEngine.Start(flowId);
                Folder folder = BaseORMEntity.Fetch<Folder>("8825e4d1-603b-11e4-843d-902b34b816c8");
                assignment = folder.AllFolderEntities?.FirstOrDefault(s => s.EntityName.Contains("PersistentFolderTest"));
                Comment[] comments = CommentService.Instance.GetFolderComments(currentContext, assignment.GetEntityId());
                Comment isCommentPresent = comments.FirstOrDefault(s => s.CommentName == "TestingState");
                FrameworkUnitTestAssertion.Assert(isCommentPresent != null, "Comment should be added");

            }
            finally
            {
                var orm = new ORM<AbstractFolderEntity>();
                orm.Delete(assignment, true);
            }
        }

        #endregion
    }
}
