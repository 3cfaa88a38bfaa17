/*
 * Runs portal assignment URLs end to end against a live server. Setup logs in as an administrator,
 * puts the portal into unit-testing mode under a fresh test context id, starts a fixed flow
 * through the portal, and stores the id of the assignment that flow creates. Each test builds /H
 * and /T URLs around that id. It then either searches the returned HTML or reads a named token
 * that the portal recorded under the test context id. Tests that need the stored id fall back to
 * AssignmentNotFoundMessage when Setup found none. Cleanup helpers delete assignments with their
 * account or group links, and TearDown undoes what Setup did.
 */
using System;
using System.Linq;
using System.Web;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.DataEntities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.NameGenerator;

namespace JaltaTec.UnitTests.Tests.Portal
{
  [FrameworkUnitTestCategory("Assignment")]
  public class AssignmentUtilityTest : IUnitTest
  {
    /// <summary>
    /// Shared by all instances; in this class it is only written to when Setup throws.
    /// </summary>
    static Log log = new Log(typeof(AssignmentUtilityTest));
    /// <summary>
    /// Stays empty unless Setup finds the new assignment. Every test that uses it checks for empty
    /// first and reports through AssignmentNotFoundMessage instead of calling the portal.
    /// </summary>
    private String assignmentId = string.Empty;
    private String portalBaseURL;
    /// <summary>
    /// Administrator session from Setup. Its SessionValue is sent as sessionId on most portal URLs,
    /// so it must stay logged in until TearDown.
    /// </summary>
    private SessionUserContext currentContext;

    /// <summary>
    /// Flow that Setup starts through the portal's /H endpoint; the assignment it creates is looked
    /// up afterwards by entity name.
    /// </summary>
    private const String ASSIGNMENT_FLOW_ID = "cace005d-90ba-11e4-ba62-902b34bb40db";
    /// <summary>
    /// Started only by TestResponseToAssignment, which looks for a response-job assignment it
    /// creates.
    /// </summary>
    private const String RESPONSE_FLOW_ID = "9978b0d8-90de-11e4-ba62-902b34bb40db";
    /// <summary>
    /// New GUID per Setup call. It is handed to the portal when unit-testing mode is switched on,
    /// and GetTokenValue later reads messages stored under it, so it must reach the portal before
    /// any token lookup.
    /// </summary>
    private string testContextID;

    #region Test Setup Methods
    /// <summary>
    /// Order matters here: the login must come first because its session value goes into every URL.
    /// Unit-testing mode is switched on before the flow is started, and the assignment is searched
    /// for only after the flow request has been sent.
    /// </summary>
    [UnitTestSetupMethod]
    public void Setup()
    {
      try
      {
        this.portalBaseURL = Helpers.GetBaseUrl();

        this.testContextID = Guid.NewGuid().ToString();
        this.currentContext =
          AccountService.Instance.LoginUser(new PasswordCredentialsUserContext {UserID = "admin@company.example", Password = "admin"});
        
        // UnitTesting=1 together with TestContextID tells the portal which context to record
        // tokens under; the response body is not read.
        String ackTestURL = string.Format("{0}/?UnitTesting=1&sessionID={1}&TestContextID={2}",
        portalBaseURL, currentContext.SessionValue, testContextID);
        PortalURLTests.ExecuteGetWebRequestWithNoResponse(ackTestURL, null);

        string assignmentTestURL = String.Format("{0}/H?FlowId={1}&sessionId={2}",
        this.portalBaseURL, ASSIGNMENT_FLOW_ID, this.currentContext.SessionValue);
        PortalURLTests.ExecuteGetWebRequestWithNoResponse(assignmentTestURL, null);

        Assignment[] assignments = AssignmentService.Instance.GetMyAssignments(this.currentContext);
        // Takes the first assignment of the administrator whose entity name matches; with no
        // match, assignmentId keeps its empty value.
        var newAssignment = assignments.FirstOrDefault(t => t.EntityName == "Decisions_Unit_Test_New_Assignment");
        if (newAssignment != null)
          assignmentId = newAssignment.AssignmentId;
        String setPortalBaseURL = Settings.GetSettings().PortalBaseUrl.TrimEnd('/');
        //TC_5072
        //TC_236-TC_254
      }
      catch (Exception)
      {
        // Any exception thrown in Setup is logged at debug level and not rethrown. Fields set
        // before the failure keep their values.
        log.Debug("AssignmentId cannot be null");
      }

    }
    #endregion // Test Setup Methods
    /// <summary>
    /// Single place where a test reports that Setup produced no assignment id, shared by every
    /// id-dependent test.
    /// </summary>
    private void AssignmentNotFoundMessage()
    {
      FrameworkUnitTestAssertion.AssertAlways("AssignmentId cannot be null");
    }
   // TestId :363 &1434 &1435
    public void TestAssignmentForAssignmentId()
    {
      // Runs the same check against both the /H and the /T endpoint with the same session.
      if (!string.IsNullOrEmpty(assignmentId))
      {
        var assignmentURL = string.Format("{0}/H?AssignmentId={1}&sessionId={2}",
          portalBaseURL, assignmentId, currentContext.SessionValue);
        AssertAssignmentTest(assignmentURL);
        
        assignmentURL = string.Format("{0}/T?AssignmentId={1}&sessionId={2}",
         portalBaseURL, assignmentId, currentContext.SessionValue);
        AssertAssignmentTest(assignmentURL);
      }
      else
      {
        AssignmentNotFoundMessage();
      }
    }

    /// <summary>
    /// Passes when the returned HTML contains an id attribute starting with RunAssignmentFromURL.
    /// The search is ordinal and ignores case, so the attribute's letter case does not matter.
    /// </summary>
    private void AssertAssignmentTest(string assignmentURL)
    {
      var responseString = PortalURLTests.MakeGetRequestAndGetResponse(assignmentURL, null);

      FrameworkUnitTestAssertion.Assert((responseString.IndexOf("id=\"RunAssignmentFromURL", StringComparison.OrdinalIgnoreCase) > -1),
     "Fail : Assignment Form should rendered");
    }

    //TestId:1432
    public void TestAssignmentForInvalidAssignmentId()
    {
      if (!string.IsNullOrEmpty(assignmentId))
      {
        // In a query string '+' decodes to a space, so the portal receives "Invalid Document".
        // That is why AssertInvalidAssignment expects the name quoted with a space.
        var assignmentURL = string.Format("{0}/H?AssignmentId={1}&sessionId={2}",
          portalBaseURL, "Invalid+Document", currentContext.SessionValue);
        AssertInvalidAssignment(assignmentURL);
        
        assignmentURL = string.Format("{0}/T?AssignmentId={1}&sessionId={2}",
         portalBaseURL, "Invalid+Document", currentContext.SessionValue);
        AssertInvalidAssignment(assignmentURL);
      }
      else
      {
        AssignmentNotFoundMessage();
      }
    }

    /// <summary>
    /// The response body is ignored. The outcome is read from the ASSIGNMENT_DOES_NOT_EXISTS token
    /// that the portal stored for this test context.
    /// </summary>
    private void AssertInvalidAssignment(string assignmentURL)
    {       
        PortalURLTests.ExecuteGetWebRequestWithNoResponse(assignmentURL, null);
        var responseString = UnitTestController.GetTokenValue(testContextID, "ASSIGNMENT_DOES_NOT_EXISTS");
      FrameworkUnitTestAssertion.Assert(
        (responseString.IndexOf("Assignment 'Invalid Document' does not exist", StringComparison.OrdinalIgnoreCase) > -1),
        "Fail : Invalid assignment does not exists");
     
    }
    //TestId:1434 //1435
    public void TestAssignmentForSecurityOption()
    {
      // The authentication id goes into a query string. Encoding it keeps characters such as '+',
      // '/' or '=' from being changed or split when the portal parses the URL.
      var authId = AccountService.Instance.GetAuthenticationId(this.currentContext);
      authId = HttpUtility.UrlEncode(authId);
      if (!string.IsNullOrEmpty(assignmentId))
      {
        //with session credentials
        var assignmentURL = string.Format("{0}/H?AssignmentId={1}&sessionId={2}",
          portalBaseURL, assignmentId, currentContext.SessionValue);
        AssertAssignmentTest(assignmentURL);
        //with username/password credentials
        assignmentURL = string.Format("{0}/H?AssignmentId={1}&userID=admin@company.example&password=admin&sessionId={2}",
           portalBaseURL, assignmentId, currentContext.SessionValue);
        AssertAssignmentTest(assignmentURL);
        //with authid/workid credentials
        assignmentURL = string.Format("{0}/H?AssignmentId={1}&authId={2}&sessionId={3}",
           portalBaseURL, assignmentId, authId, currentContext.SessionValue);
        AssertAssignmentTest(assignmentURL);
        //with session credentials-Task
        assignmentURL = string.Format("{0}/T?AssignmentId={1}&sessionId={2}",
         portalBaseURL, assignmentId, currentContext.SessionValue);
        AssertAssignmentTest(assignmentURL);
        //with username/password credentials - Task
        assignmentURL = string.Format("{0}/T?AssignmentId={1}&userID=admin@company.example&password=admin&sessionId={2}",
           portalBaseURL, assignmentId, currentContext.SessionValue);
        AssertAssignmentTest(assignmentURL);
        //with authid/workid credentials - Task
        assignmentURL = string.Format("{0}/T?AssignmentId={1}&authId={2}&sessionId={3}",
           portalBaseURL, assignmentId, authId, currentContext.SessionValue);
        AssertAssignmentTest(assignmentURL);
      }
      else
      {
        AssignmentNotFoundMessage();

      }
    }

    //Test Id:1435
    public void TestAssignmentForChromeSetting()
    {
      if (!string.IsNullOrEmpty(assignmentId))
      {
        // chrome=Small is expected to make the page include its header holder, which
        // AssertChromeSettingForAssignment looks for.
        var assignmentURL = string.Format("{0}/H?AssignmentId={1}&chrome=Small&sessionId={2}",
          portalBaseURL, assignmentId, currentContext.SessionValue);
        AssertChromeSettingForAssignment(assignmentURL);
        
        assignmentURL = string.Format("{0}/T?AssignmentId={1}&chrome=Small&sessionId={2}",
          portalBaseURL, assignmentId, currentContext.SessionValue);
        AssertChromeSettingForAssignment(assignmentURL);
      }
      else
      {
        AssignmentNotFoundMessage();
      }
    }

    /// <summary>
    /// Ordinal, case-insensitive search for the form-host-header-holder class in the returned HTML.
    /// </summary>
    private void AssertChromeSettingForAssignment(string assignmentURL)
    {
      var responseString = PortalURLTests.MakeGetRequestAndGetResponse(assignmentURL, null);

      FrameworkUnitTestAssertion.Assert((responseString.IndexOf("class=\"form-host-header-holder", StringComparison.OrdinalIgnoreCase) > -1),
      "Fail : Page header should be rendered");
    }

    /// <summary>
    /// Creates and saves a portal-enabled password account with a random GUID id and a generated
    /// surname as the mailbox part of its address. The password is passed to AddNewAccount under a
    /// system context. Callers delete the account themselves in a finally block.
    /// </summary>
    private Account GetNewAccount()
    {
      Account newAccount = new Account();
      newAccount.AccountID = Guid.NewGuid().ToString();
      newAccount.EmailAddress = NameGenerator.GetSurname() + "@company.example";
      newAccount.EntityFolderID = "ACCOUNTS FOLDER";
      newAccount.CanUsePortal = true;
      newAccount.AuthenticationType = UserAuthenticationType.Password;

      AccountService.Instance.AddNewAccount(new SystemUserContext(), newAccount, null, "decisions");
      return newAccount;
    }

    // TestId:TC_1436
    public void TestAssignmentForInvalidUser()
    {
      if (!string.IsNullOrEmpty(assignmentId))
      {
        var newAccount = GetNewAccount();
        try
        {
          // Built by concatenation with the raw address and no sessionId, so the portal has to
          // authenticate the new account from userID and password alone. That account was never
          // made an assignee.
          String assignmentURL = this.portalBaseURL + "/H?AssignmentId=" + this.assignmentId + "&userID=" + newAccount.EmailAddress + "&password=decisions";
          this.AssertAssignmentForInvalidUser(assignmentURL, newAccount);

          assignmentURL = this.portalBaseURL + "/T?AssignmentId=" + this.assignmentId + "&userID=" + newAccount.EmailAddress + "&password=decisions";
          this.AssertAssignmentForInvalidUser(assignmentURL, newAccount);
        }
        catch (Exception exception)
        {
          // Any exception becomes a failed assertion carrying its message. The finally block still
          // deletes the account.
          FrameworkUnitTestAssertion.Assert(false, "Fail : Error - {0}.", exception.Message);
        }
        finally
        {
          ORM<Account> del_orm = new ORM<Account>();
          del_orm.Delete(newAccount, true);
        }
      }
      else
      {
        AssignmentNotFoundMessage();
      }
    }

    private void AssertAssignmentForInvalidUser(string assignmentURL, Account newAccount)
    {
        var responseString = PortalURLTests.MakeGetRequestAndGetResponse(assignmentURL, null);
      // Passes only if the page names the assignment and says it was not assigned to the
      // requesting user.
      FrameworkUnitTestAssertion.Assert(responseString.Contains("Decisions_Unit_Test_New_Assignment : assignment was not assigned to you"),
        "Fail: Assignment gets assigned to invalid user: " + newAccount.EmailAddress + " ");
    }

    //TestId: 1437
    public void TestLeasedAssignment()
    {
      // Checks leasing: the administrator's session opens the assignment first, then a second
      // assignee asks for it with credentials, and the portal should report the lease as held by
      // the administrator.
      if (!string.IsNullOrEmpty(assignmentId))
      {
        var newAccount = GetNewAccount();
        SessionUserContext sessionContext = null;
        try
        {
          sessionContext = AccountService.Instance.GetSessionUserContext(newAccount.EmailAddress, "decisions");
          // Makes the new account an assignee. Without this the portal would answer "not assigned
          // to you" instead of reporting the lease.
          AssignmentService.Instance.AddAssignmentForUser(sessionContext, this.assignmentId, newAccount.AccountID,
            UserIdentifierType.AccountID);
          var assignmentURL = string.Format("{0}/H?AssignmentId={1}&sessionId={2}",
            portalBaseURL, assignmentId, currentContext.SessionValue);
          AssertLeasedAssignment(assignmentURL, newAccount.EmailAddress, "H");

          assignmentURL = string.Format("{0}/T?AssignmentId={1}&sessionId={2}",
            portalBaseURL, assignmentId, currentContext.SessionValue);
          AssertLeasedAssignment(assignmentURL, newAccount.EmailAddress, "T");
        }
        catch (Exception exception)
        {
          FrameworkUnitTestAssertion.Assert(false, "Fail : Error - {0}", exception.Message);
        }
        finally
        {
          if (newAccount != null)
            AccountService.Instance.Logout(sessionContext);
          ORM<Account> del_orm = new ORM<Account>();
          // Deletes the temporary account on both success and failure.
          del_orm.Delete(newAccount, true);
        }
      }
      else
      {
        AssignmentNotFoundMessage();
      }
    }

    /// <summary>
    /// URLType is "H" or "T", so the second request goes to the same endpoint as the
    /// administrator's first one.
    /// </summary>
    private void AssertLeasedAssignment(string assignmentURL, String newUserEmailAddress, String URLType)
    {
        // The administrator's request comes first so that the lease exists before the new user
        // asks.
        PortalURLTests.ExecuteGetWebRequestWithNoResponse(assignmentURL, null);
         assignmentURL = string.Format("{0}/{1}?AssignmentId={2}&userID={3}&password=decisions",
              portalBaseURL, URLType, assignmentId, newUserEmailAddress);
        PortalURLTests.ExecuteGetWebRequestWithNoResponse(assignmentURL, null);
        // Outcome is read from the ASSIGNMENT_LEASED token for this test context, not from a
        // response body.
        var responseString = UnitTestController.GetTokenValue(testContextID, "ASSIGNMENT_LEASED");
      FrameworkUnitTestAssertion.Assert(
         (responseString.IndexOf("Decisions_Unit_Test_New_Assignment : assignment is leased by admin@company.example",
           StringComparison.OrdinalIgnoreCase) > -1),
        "Fail : An assignment is leased by admin@company.example");
      
    }

    // Test Id : TC_1439-TC-1440 
    public void TestAlreadycompleted()
    {
      if (!string.IsNullOrEmpty(assignmentId))
      {
        // Completes the shared assignment through the service before either URL is requested, so
        // both requests should hit the already-completed state.
        AssignmentService.Instance.CompleteAssignment(this.currentContext, this.assignmentId);
        var assignmentURL = string.Format("{0}/H?AssignmentId={1}&sessionId={2}",
          portalBaseURL, assignmentId, currentContext.SessionValue);
        AssertCompletedAssignment(assignmentURL);

        assignmentURL = string.Format("{0}/T?AssignmentId={1}&sessionId={2}",
         portalBaseURL, assignmentId, currentContext.SessionValue);
        AssertCompletedAssignment(assignmentURL);
      }
      else
      {
        AssignmentNotFoundMessage();
      }
    }

    private void AssertCompletedAssignment(string assignmentURL)
    {
        PortalURLTests.ExecuteGetWebRequestWithNoResponse(assignmentURL, null);
        // The ASSIGNMENT_ALREADY_COMPLETED token must hold the already-completed message for the
        // assignment's entity name.
        var responseString = UnitTestController.GetTokenValue(testContextID, "ASSIGNMENT_ALREADY_COMPLETED");
      FrameworkUnitTestAssertion.Assert(
         (responseString.IndexOf("Decisions_Unit_Test_New_Assignment : assignment is already completed",
           StringComparison.OrdinalIgnoreCase) > -1),
        "Fail : Assignment is already completed");
      
    }

    //TC_TC_319
    public void TestResponseToAssignment()
    {
      if (!string.IsNullOrEmpty(assignmentId))
      {
        // Starts a separate flow that creates its own response-job assignment, so this test does
        // not depend on the state of assignmentId.
        var assignmentTestURL = String.Format("{0}/H?FlowId={1}&sessionId={2}",
          this.portalBaseURL, RESPONSE_FLOW_ID, this.currentContext.SessionValue);
        string assignmentID = string.Empty;

        try
        {
          PortalURLTests.ExecuteGetWebRequestWithNoResponse(assignmentTestURL, null);

          Assignment[] assignments = AssignmentService.Instance.GetMyAssignments(this.currentContext);
          var newAssignment = assignments.FirstOrDefault(t => t.EntityName == "Decisions_Unit_Test_Response_Job");
          // If no response-job assignment is found, newAssignment is null and this line throws.
          // The catch block reports that as a failure, and the cleanup then runs with an empty id.
          assignmentID = newAssignment.AssignmentId;
          // action=Respond with responseName=Approved submits that response by URL. The page is
          // expected to confirm that the response was processed for the job.
          var assignmentURL = string.Format("{0}/H?action=Respond&assignmentId={1}&responseName=Approved&sessionId={2}",
            portalBaseURL, assignmentID, currentContext.SessionValue);

          var responseString = PortalURLTests.MakeGetRequestAndGetResponse(assignmentURL, null);
          string expectedString ="The response 'Approved' processed for task 'Decisions_Unit_Test_Response_Job'";
          FrameworkUnitTestAssertion.Assert((responseString.IndexOf(expectedString,
         StringComparison.OrdinalIgnoreCase) > -1),
        "Fail : Approved response page should be open");
        }
        catch (Exception exception)
        {
          FrameworkUnitTestAssertion.Assert(false, "Fail : Error {0}", exception.Message);
        }
        finally
        {
          // Removes the response-job assignment and its account links whether or not the test
          // passed.
          RemoveAssignment(assignmentID);
        }
      }
      else
      {
        AssignmentNotFoundMessage();
      }
    }
    /*
     * Test Id: TC_1851
     * Steps: 1.Create a new flow assignment to Admin group while reusing by changing route to group, Update server
                    FlowId: 2ad7b096-43fd-11e9-a39c-902b34bb47a3
               2.Login to admin and check for assignment 
           Expected Result: Assignment should be assigned to Admin (Expected Result: Assignments in Administrator group appears in a login for a member of the Administrator group). 
         */
    public void TestAssignmentForGroup()
    {
      // Same flow id as TestAssignmentForInvalidGroup; both look for the same entity name and
      // clean up through group links.
      String flowId = "2ad7b096-43fd-11e9-a39c-902b34bb47a3";
      String assignment_Name = "Unit_Test_New_Assignment";
      String groupAssignmentID =  string.Empty;
      try
      {
        // Start Flow
        FlowEngine.Start(flowId, null);
        Assignment[] assignments = AssignmentService.Instance.GetMyAssignments(this.currentContext);
        var newAssignment = assignments.FirstOrDefault(t => t.EntityName == assignment_Name);
        if (newAssignment != null)
          groupAssignmentID = newAssignment.AssignmentId;
        // The administrator is expected to see a group-routed assignment. If it is missing,
        // groupAssignmentID stays empty and the cleanup runs with that empty id.
        FrameworkUnitTestAssertion.Assert((newAssignment != null), "Assigment should be assigned to Administrator group");
      }
      finally
      {
        // Removing Group Assignment
        RemoveGroupAssignment(groupAssignmentID);
      }
    }
    /*
    * Test Id: TC_1852
    * Steps: 1.Create a new flow assignment to Not exit group while reusing by changing route to group, Update server
                    FlowId: 2ad7b096-43fd-11e9-a39c-902b34bb47a3
            2.Login to Administrator group and check for assignment 
            Expected Result: Assignment should not be assigned to Administrator group
    */
    public void TestAssignmentForInvalidGroup()
    {
      String flowId = "2ad7b096-43fd-11e9-a39c-902b34bb47a3";
      String assignment_Name = "Unit_Test_New_Assignment";
      // Fresh account that belongs to no group, used to show that the group assignment stays
      // hidden from non-members.
      var newAccount = GetNewAccount();
      String groupAssignmentID = string.Empty;
      try
      {
        //Getting Currrent UserContext
        var adminUserContext = new PasswordCredentialsUserContext { UserID = "admin@company.example", Password = "admin" };
        // Start Flow
        FlowEngine.Start(flowId, null);
        // Queries with a password-credentials context built from the administrator's login rather
        // than with the Setup session.
        Assignment[] assignments = AssignmentService.Instance.GetMyAssignments(adminUserContext);
        var newAssignment = assignments.FirstOrDefault(t => t.EntityName == assignment_Name);
        if (newAssignment != null)
          groupAssignmentID = newAssignment.AssignmentId;
        FrameworkUnitTestAssertion.Assert((newAssignment != null), "Assigment should be assigned to Administrator group");
        //Getting new user context with user name and password
        var adminUserContext1 = new PasswordCredentialsUserContext { UserID = newAccount.EmailAddress, Password = newAccount.GetPassword(newAccount) };
        // Same lookup done as the new account; a null match is the expected result.
        Assignment[] assignments_Invalid = AssignmentService.Instance.GetMyAssignments(adminUserContext1);
        var newAssignment_Invalid = assignments_Invalid.FirstOrDefault(t => t.EntityName == assignment_Name);
        FrameworkUnitTestAssertion.Assert((newAssignment_Invalid == null), "Assigment should not assigned to Invalid group");
      }
      finally
      {
        //Deleting the test User
        ORM<Account> del_orm = new ORM<Account>();
        del_orm.Delete(newAccount, true);
        // Removing Group Assignment
        RemoveGroupAssignment(groupAssignmentID);
      }
    }

    /// <summary>
    /// Removes the assignment shell once the test is completed.
    /// </summary>
    /// <param name="assignmentID"></param>
    private void RemoveAssignment(string assignmentID)
    {
      // Fetches every account link whose assignment_id exactly matches the given id and deletes
      // each one, then deletes the Assignment row itself. The links are removed before the
      // assignment they point to.
      ORM<AssignedToAccount> del_orm = new ORM<AssignedToAccount>();
      AssignedToAccount[] assignedAccounts = del_orm.Fetch(new FieldWhereCondition("assignment_id", QueryMatchType.Exact, assignmentID));

      foreach (AssignedToAccount assignedAccount in assignedAccounts)
      {
        del_orm.Delete(assignedAccount, true);
      }

      del_orm.Delete(typeof(Assignment), assignmentID, true);
    }

    /// <summary>
    /// Removes the group assignment shell once the test is completed.
    /// </summary>
    /// <param name="assignmentID"></param>
    private void RemoveGroupAssignment(string assignmentID)
    {
      // Same pattern as RemoveAssignment, but for group links of the assignment.
      ORM<AssignedToGroup> del_orm = new ORM<AssignedToGroup>();
      AssignedToGroup[] assignedGroup = del_orm.Fetch(new FieldWhereCondition("assignment_id", QueryMatchType.Exact, assignmentID));

      foreach (AssignedToGroup assignedGroups in assignedGroup)
      {
        del_orm.Delete(assignedGroups, true);
      }
      del_orm.Delete(typeof(Assignment), assignmentID, true);
    }
    
    #region Tear Down Methods
    /// <summary>
    /// Removes the assignment found in Setup and turns unit-testing mode off with UnitTesting=0.
    /// The logout comes last because the preceding request still needs the session value.
    /// </summary>
    [UnitTestTeardownMethod]
    public void TearDown()
    {
      RemoveAssignment(assignmentId);

      String ackTestURL = string.Format("{0}/?UnitTesting=0&sessionID={1}",
         portalBaseURL, currentContext.SessionValue);
      PortalURLTests.ExecuteGetWebRequestWithNoResponse(ackTestURL, null);
      AccountService.Instance.Logout(this.currentContext);
    }
    #endregion // Tear Down Methods
  }
}
