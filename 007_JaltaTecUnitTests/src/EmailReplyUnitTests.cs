using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Email;
using TorveNor.ServiceLayer.Services.Events;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;
using TorveNor;
using Attribute = TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategoryAttribute;
using TorveNor.Data.ORMapper;
using TorveNor.Data.DataTypes;

namespace JaltaTec.UnitTests
{
    /// <summary>
    /// This category groups the email reply tests with the other flow step tests.
    /// </summary>
    [Attribute(new[] { "Flow Steps" })]
    public class EmailReplyUnitTests : IUnitTest
    {
        Log log = new Log(typeof(EmailReplyUnitTests));

        private SessionUserContext currentContext;

        [UnitTestSetupMethod]
        public void SetupMethod()
        {
            // The stored context is used for the assignment lookups and the document fetch. The
            // flows are started without passing it.
            currentContext = Helpers.LoginAndGetSessionUserContext();
        }

        /// <summary>
        /// User responded via email with valid response without attachment
        /// </summary>
        public void SimpleResponseViaEmail()
        {
            // Every test starts this same flow and expects it to create a current assignment for
            // the logged-in user named "SimpleResponseViaEmail".
            var flowID = "6722eeab-547a-11e9-a39d-902b34bb47a3";
            // This stays null until the assignment is found. It is then put into the "[ID: ...]"
            // block of the reply text.
            string responseAssignmentId = null;
            Assignment assignment = null;
            try
            {
                // Start a flow
                FlowEngine.Start(flowID);
               
                // log in the eventResourceFolder  with am appropriate context
                AbstractUserContext userContext = UserContextHolder.GetCurrent();
                // This logs the logged-in account's address. The valid tests send replies from the
                // fixed From value in GetEmailData, so that value has to be accepted for this
                // assignment or they fail.
                log.Warn("Current User Context : " + userContext.GetAccount().EmailAddress);

                // get the current assignments of the user.
                var assignments = AssignmentService.Instance.GetMyCurrentAssignments(currentContext);
                // FirstOrDefault returns null when no current assignment has this entity name. The
                // AssignmentId read below would then throw a NullReferenceException before any
                // assertion runs.
                assignment = assignments?.FirstOrDefault(s => s.EntityName == "SimpleResponseViaEmail");

                // Get the assignment id
                responseAssignmentId = assignment.AssignmentId;

                // Assert Assignment status
                FrameworkUnitTestAssertion.Assert(assignment.State == "Current",
                    "Assignment is not in currect state, Expected state: 'Current' and Actual state: '" + assignment.State);

                // Email user responds via email asking "Do you want your resume changes to be saved?" with resopose "Approved"
                // Email Action flow step use HandleResponse method to handle the response.
                EmailResponseUtility.HandleResponse(GetEmailData(responseAssignmentId));
                assignment = AssignmentService.Instance.GetByID(currentContext, responseAssignmentId);

                // Assert Flow 
                FrameworkUnitTestAssertion.Assert(assignment.State == "Completed",
                    "Assignment is not in currect state, Expected state: 'Completed' and Actual state: '" + assignment.State);
            }
            finally
            {
                // Deleting the assignment in finally keeps it from piling up as a leftover current
                // assignment that later runs could pick up by name. It runs even when an assertion
                // fails.
                var orm = new ORM<Assignment>();
                orm.Delete(assignment);
            }
        }

        /// <summary>
        /// User responded via email with valid response with attachments
        /// </summary>
        public void ResponseViaEmailWithAttachment()
        {
            // Same flow as the other tests, so the reply format built by GetEmailData applies here
            // unchanged.
            var flowID = "6722eeab-547a-11e9-a39d-902b34bb47a3";
            // The document must already exist and be readable with the session context. Its data
            // is fetched before the try block, so a failure there leaves no assignment to clean
            // up.
            var documentID = "13fcab49-a6ed-11e4-a691-902b34b80ee3";

            // Get file Data
            var fileData = DocumentService.Instance.GetDocumentData(currentContext, documentID);

            // Declared outside try so the reply can carry the ID of the assignment found inside
            // it.
            string responseAssignmentId = null;
            // Declared outside try so the finally block can delete whatever assignment was found.
            Assignment assignment = null;
            try
            {
                // Start a flow
                FlowEngine.Start(flowID);

                // get the current assignments of the user.
                var assignments = AssignmentService.Instance.GetMyCurrentAssignments(currentContext);
                // The attachment test reuses the same flow and assignment name as the simple reply
                // test. It differs only by the attachment added to the email data.
                assignment = assignments?.FirstOrDefault(s => s.EntityName == "SimpleResponseViaEmail");

                // Get the assignment id
                responseAssignmentId = assignment.AssignmentId;

                // Assert Assignment status
                FrameworkUnitTestAssertion.Assert(assignment.State == "Current",
                    "Assignment is not in currect state, Expected state: 'Current' and Actual state: '" +
                    assignment.State);

                // Get the email data
                var emailData = GetEmailData(responseAssignmentId);

                // add an attachement in the email
                emailData.Attachments = new FileData[] { fileData };

                // Email user responds via email asking "Do you want your resume changes to be saved?" with resopose "Approved"
                // Email Action flow step use HandleResponse method to handle the response.
                EmailResponseUtility.HandleResponse(emailData);
                assignment = AssignmentService.Instance.GetByID(currentContext, responseAssignmentId);

                // Assert Flow 
                FrameworkUnitTestAssertion.Assert(assignment.State == "Completed",
                    "Assignment is not in currect state, Expected state: 'Completed' and Actual state: '" +
                    assignment.State);
            }
            finally
            {
                // Cleanup as in the other tests. It runs even when the attachment handling throws.
                var orm = new ORM<Assignment>();
                orm.Delete(assignment);
            }
        }

        /// <summary>
        /// User responded via email with valid response from invalid user.
        /// Here Invalid user is different from valid user assigned to assignmet.
        /// </summary>
        public void ResponseFromInvalidUser()
        {
            var flowID = "6722eeab-547a-11e9-a39d-902b34bb47a3";
            string responseAssignmentId = null;
            Assignment assignment = null;
            try
            {
                // Start a flow
                FlowEngine.Start(flowID);

                // get the current assignments of the user.
                var assignments = AssignmentService.Instance.GetMyCurrentAssignments(currentContext);
                // If an earlier run left assignments with this name, FirstOrDefault picks
                // whichever comes first, so the cleanup in each finally block matters.
                assignment = assignments?.FirstOrDefault(s => s.EntityName == "SimpleResponseViaEmail");

                // Get the assignment id
                responseAssignmentId = assignment.AssignmentId;

                // Assert Assignment status
                FrameworkUnitTestAssertion.Assert(assignment.State == "Current",
                    "Assignment is not in currect state, Expected state: 'Current' and Actual state: '" + assignment.State);

                // Email user responds via email asking "Do you want your resume changes to be saved?" with resopose "Approved"
                // Email Action flow step use HandleResponse method to handle the response.

                // Get the email data
                var emailData = GetEmailData(responseAssignmentId);

                // change a valid user email to invalid user email
                emailData.From = "invalidUser@other.example";
                // The From address no longer matches the fixed sender that the valid tests use,
                // and the test expects the reply to be ignored, so the assignment stays 'Current'.
                EmailResponseUtility.HandleResponse(emailData);
                assignment = AssignmentService.Instance.GetByID(currentContext, responseAssignmentId);

                // Assert Flow 
                FrameworkUnitTestAssertion.Assert(assignment.State == "Current",
                    "Assignment is not in currect state, Expected state: 'Current' and Actual state: '" + assignment.State);

            }
            finally
            {
                // Cleanup is needed here too, because this test expects the assignment to stay
                // 'Current' and so never completes it.
                var orm = new ORM<Assignment>();
                orm.Delete(assignment);
            }
        }

        /// <summary>
        /// User responded via email with valid response but without any response id attached to it.
        /// </summary>
        public void ResponseWithoutResponseID()
        {
            var flowID = "6722eeab-547a-11e9-a39d-902b34bb47a3";
            string responseAssignmentId = null;
            Assignment assignment = null;
            try
            {
                // Start a flow
                FlowEngine.Start(flowID);

                // get the current assignments of the user.
                var assignments = AssignmentService.Instance.GetMyCurrentAssignments(currentContext);
                // The assignment is looked up by entity name only, so this test depends on the
                // flow below creating exactly the assignment the reply should target.
                assignment = assignments?.FirstOrDefault(s => s.EntityName == "SimpleResponseViaEmail");

                // Get the assignment id
                responseAssignmentId = assignment.AssignmentId;

                // Assert Assignment status
                FrameworkUnitTestAssertion.Assert(assignment.State == "Current",
                    "Assignment is not in currect state, Expected state: 'Current' and Actual state: '" + assignment.State);

                // Email user responds via email asking "Do you want your resume changes to be saved?" with resopose "Approved"
                // Email Action flow step use HandleResponse method to handle the response.

                var emailData = GetEmailData(responseAssignmentId);
                // The reply text keeps the answer markers but drops the "[ID: ...]" block, so no
                // assignment can be matched and the assignment is expected to stay 'Current'.
                emailData.Text = "[--- Reply\u2006Below\u200AHere --- Approved --- Reply\u2000Above Here --- ]";
                EmailResponseUtility.HandleResponse(emailData);
                assignment = AssignmentService.Instance.GetByID(currentContext, responseAssignmentId);

                // Assert Flow 
                FrameworkUnitTestAssertion.Assert(assignment.State == "Current",
                    "Assignment is not in currect state, Expected state: 'Current' and Actual state: '" +
                    assignment.State);
            }
            finally
            {
                // Cleanup is needed here too, because this test also leaves the assignment
                // 'Current'.
                var orm = new ORM<Assignment>();
                orm.Delete(assignment);
            }
        }

        /// <summary>
        /// User responded via email with valid response and a comment
        /// </summary>
        public void CommentHandling()
        {
            var flowID = "6722eeab-547a-11e9-a39d-902b34bb47a3";
            string responseAssignmentId = null;
            Assignment assignment = null;
            try
            {
                // Start a flow
                FlowEngine.Start(flowID);

                // get the current assignments of the user.
                var assignments = AssignmentService.Instance.GetMyCurrentAssignments(currentContext);
                // Same lookup as in the other tests, and the same dependency on the flow creating
                // an assignment with this entity name.
                assignment = assignments?.FirstOrDefault(s => s.EntityName == "SimpleResponseViaEmail");

                // Get the assignment id
                responseAssignmentId = assignment.AssignmentId;

                // Assert Assignment status
                FrameworkUnitTestAssertion.Assert(assignment.State == "Current",
                    "Assignment is not in currect state, Expected state: 'Current' and Actual state: '" + assignment.State);

                // Email user responds via email asking "Do you want your resume changes to be saved?" with resopose "Approved"
                // Email Action flow step use HandleResponse method to handle the response.

                var emailData = GetEmailData(responseAssignmentId);
                // This is the GetEmailData reply text plus a comment block after the ID. The test
                // expects the extra block not to stop the "Approved" answer from completing the
                // assignment.
                emailData.Text = "[--- Reply\u2006Below\u200AHere --- Approved --- Reply\u2000Above Here --- ]" +
                                "[ID: " + responseAssignmentId + "]" +
                                "[--- Add Comments Below --- This is comment handling test " +
                                "--- Add Comments Above ---]";
                EmailResponseUtility.HandleResponse(emailData);
                assignment = AssignmentService.Instance.GetByID(currentContext, responseAssignmentId);

                // Assert Flow 
                FrameworkUnitTestAssertion.Assert(assignment.State == "Completed",
                    "Assignment is not in currect state, Expected state: 'Completed' and Actual state: '" + assignment.State);
            }
            finally
            {
                // Cleanup as in the other tests. It runs whether or not the comment reply
                // completes the assignment.
                var orm = new ORM<Assignment>();
                orm.Delete(assignment);
            }
        }

        /// <summary>
        /// Create and return mock data
        /// </summary>
        /// <param name="responseAssignmentId"></param>
        /// <returns></returns>
        private EmailData GetEmailData(string responseAssignmentId)
        {
            // Create and return mock data
            return new EmailData
            {
                To = new[] { "admin@mail.example" },
                From = "user@mail.example",
                Subject = "AssignmentResponse",
                Text = "[--- Reply\u2006Below\u200AHere --- Approved --- Reply\u2000Above Here --- ]" + "[ID: " + responseAssignmentId + "]",
            };
        }
    }
}
