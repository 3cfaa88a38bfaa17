/*
 * Tests how CallURLJob handles the URL string given to its constructor. Empty, null and
 * scheme-less strings are expected to throw with the matching URI or null-argument messages once
 * RunScheduledItem runs. A full http address is expected to run with no validation issues.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Authentication;
using TorveNor.ServiceLayer.Services.ScheduledJob.Jobs;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Logging;
using System;

namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    public class URLJobUtilityTest : IUnitTest
    {
        public void URLJobTestWithEmptyURLString()
        {
            try
            {
                CallURLJob job = new CallURLJob("");
                job.RunScheduledItem();
            }
            catch (Exception ex)
            {
                // An empty string expects the URI parser's empty-URI message rather than a
                // null-argument error.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Invalid URI: The URI is empty."),
                    "Fail : Expected Exception is 'Invalid URI: The URI is empty.' but recieved {0}",ex.Message);
            }
        }

        public void URLJobTestWithNullURL()
        {
            try
            {
                CallURLJob job = new CallURLJob(null);
                job.RunScheduledItem();
            }
            catch (Exception ex)
            {
                // A null URL expects the null-argument message naming requestUriString, not the
                // empty-URI message.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: requestUriString"),
                    "Fail : Expected Exception is 'Value cannot be null.\r\nParameter name: requestUriString' but recieved {0}",ex.Message);
            }

        }

        public void URLJobTestWithInvalidFormat()
        {
            try
            {
                CallURLJob job = new CallURLJob("www.yahoo.com");
                job.RunScheduledItem();
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Invalid URI: The format of the URI could not be determined."),
                    "Fail : Expected Exception is 'Invalid URI: The format of the URI could not be determined.' but recieved {0}",ex.Message);
            }
        }

        public void URLJobTestWithValidFormat()
        {
            CallURLJob job = new CallURLJob(@"http://www.yahoo.com");
            job.RunScheduledItem();
            // Success is judged by GetValidationIssues returning an empty array after the run.
            FrameworkUnitTestAssertion.Assert(job.GetValidationIssues().Length == 0,
                "Fail : Expected result is 0 but received {0}",job.GetValidationIssues().Length);
        }
    }
}
