using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.Email;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
   [FrameworkUnitTestCategoryAttribute("Flow Steps")]
   public class EmailResponseUtilityTest : IUnitTest
   {
      public void EmailResponseGetIDSectionTest()
      {
         string result = EmailResponseUtility.GetIDSection("NEW GUID");

         FrameworkUnitTestAssertion.Assert(result.IndexOf("[ID: NEW GUID]", System.StringComparison.OrdinalIgnoreCase) > -1,
            "fail : Should return '[ID: NEW GUID]' instead of '{0}'", result);

      }

      public void EmailResponseGetInlineCommentSectionTest()
      {
         
         string result = EmailResponseUtility.GetInlineCommentSection(true);

         string expected = @"<html><body><p>--- Add Comments Below ---<br/>--- Add Comments Above ---</p></body></html>";
         
         FrameworkUnitTestAssertion.Assert(expected.Equals(result), 
            "Fail : Should return '{0}' instead of '{1}'", expected, result);

         result = EmailResponseUtility.GetInlineCommentSection(false);

         // notice there is no <br> in the expected below
         expected = "--- Add Comments Below ---" + "\r\n" + "--- Add Comments Above ---"; 

         FrameworkUnitTestAssertion.Assert(expected.Equals( result ),
            "Fail : Should return '{0}' instead of '{1}'", expected, result);
      }

      public void EmailResponseGetInlineResponseSectionTest()
      {
         string result = EmailResponseUtility.GetInlineResponseSection();

         string expected = @"<html><body><p>--- Reply Below Here ---<br/>--- Reply Above Here ---</p></body></html>";

         FrameworkUnitTestAssertion.Assert(expected.Equals(result), 
            "Fail : Should return '{0}' instead of '{1}'", expected, result);
      }

      public void EmailResponseGetTopResponseSectionTest()
      {
         string result = EmailResponseUtility.GetTopResponseSection();
         string expected = "--- Reply Above This Line ---";

         FrameworkUnitTestAssertion.Assert(expected.Equals(result), 
            "Fail : Should return '{0}' instead of '{1}'", expected, result);
      }

      public void EmailResponseGetMailToRespondToTaskLinkTest()
      {
         string result = EmailResponseUtility.GetMailToRespondToTaskLink("cab79fb1-8372-44e7-8bfc-5276ff57ebd6", "Approved", "admin@mail.example", "RespondToAssignment", false);
         string expected = "<html><body><p><a href='mailto:admin@mail.example?subject=RespondToAssignment&body=%0d%0a%0d%0a** Do Not Edit Below Here **%0d%0a--- Reply Below Here ---%0d%0aApproved%0d%0a--- Reply Above Here --- %0d%0a%5bID%3a cab79fb1-8372-44e7-8bfc-5276ff57ebd6%5d%0d%0a            '>Click to Send Approved</a></p></body></html>";

         FrameworkUnitTestAssertion.Assert(expected.Equals(result), "Fail : Incorrect format - '{0}'", result);

         result = EmailResponseUtility.GetMailToRespondToTaskLink("cab79fb1-8372-44e7-8bfc-5276ff57ebd6", "Approved", "admin@mail.example", "RespondToAssignment", true);
         expected = "<html><body><p><a href='mailto:admin@mail.example?subject=RespondToAssignment&body=--- Add Comments Below ---%0d%0a--- Add Comments Above ---%0d%0a%0d%0a** Do Not Edit Below Here **%0d%0a--- Reply Below Here ---%0d%0aApproved%0d%0a--- Reply Above Here --- %0d%0a%5bID%3a cab79fb1-8372-44e7-8bfc-5276ff57ebd6%5d%0d%0a            '>Click to Send Approved</a></p></body></html>";

         FrameworkUnitTestAssertion.Assert(expected.Equals(result), "Fail : Incorrect format - '{0}'", result);

      }

      public void EmailResponseGetRespondToTaskLinkTest()
      {
         string result = EmailResponseUtility.GetRespondToTaskLink("cab79fb1-8372-44e7-8bfc-5276ff57ebd6", "Approved");
         string expected = "<html><body><p><a href='" + Helpers.GetBaseUrl() + "/Primary/?action=Respond&amp;assignmentId=cab79fb1-8372-44e7-8bfc-5276ff57ebd6&amp;responseName=Approved'>Approved</a></p></body></html>";

         FrameworkUnitTestAssertion.Assert(expected.Equals(result), "Fail : Incorrect response link - '{0}'", result);

      }

      public void EmailResponseGetRespondToTaskURLTest()
      {
         string result = EmailResponseUtility.GetRespondToTaskURL("cab79fb1-8372-44e7-8bfc-5276ff57ebd6", "Approved");
         string expected = "<html><body><p><a href='" + Helpers.GetBaseUrl() + "/Primary/?action=Respond&amp;assignmentId=cab79fb1-8372-44e7-8bfc-5276ff57ebd6&amp;responseName=Approved'>" + Helpers.GetBaseUrl() +  "/Primary/?action=Respond&amp;assignmentId=cab79fb1-8372-44e7-8bfc-5276ff57ebd6&amp;responseName=Approved</a></p></body></html>";

         FrameworkUnitTestAssertion.Assert(expected.Equals(result), "Fail : Incorrect response URL - '{0}'", result);

      }
   }
}
