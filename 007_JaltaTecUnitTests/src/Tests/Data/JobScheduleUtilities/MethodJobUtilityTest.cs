/*
 * Exercises CallMethodJob, which is built from a type name and a method name and run through
 * RunScheduledItem. The success test points the job at MethodToCall on this class and checks the
 * static methodInvoked flag that method sets. The other tests pass empty, null, unqualified or
 * mismatched names and check the exception message text for each case. Setup clears the flag to
 * false.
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

    public class MethodJobUtilityTest : IUnitTest
    {
        /// <summary>
        /// Static so the flag is visible whichever instance of this class the job calls
        /// MethodToCall on; Setup and the success test reset it to false.
        /// </summary>
        private static bool methodInvoked;

        [UnitTestSetupMethodAttribute()]
        public void Setup()
        {
            methodInvoked = false;
        }

        public void MethodJobTestWithAllValues()
        {
            // Passes FullName, namespace included; the bare class name used in
            // MethoJobTestWithInvalidValues is expected to fail instead.
            CallMethodJob methodJob = new CallMethodJob(typeof(MethodJobUtilityTest).FullName,"MethodToCall");
            methodJob.RunScheduledItem();
            FrameworkUnitTestAssertion.Assert(methodInvoked,"Method was invoked");
            // Reset here as well, so a later test does not see the flag left true by this one.
            methodInvoked = false;
        }

        public void MethodJobTestWithMethodNameOnly()
        {
            try
            {
                // An empty class name is expected to be refused with a message containing 'no
                // class specified'; the null class name in the next test expects the same text.
                CallMethodJob methodJob = new CallMethodJob("", "MethodToCall");
                methodJob.RunScheduledItem();
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("no class specified"),
                    "Fail : Expected exception is 'no class specified' but recieved {0}",ex.Message);
            }
        }

        public void MethoJobTestWithNullAndMethodName()
        {
            try
            {
                CallMethodJob methodJob = new CallMethodJob(null, "MethodToCall");
                methodJob.RunScheduledItem();
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("no class specified"),
                    "Fail : Expected exception is 'no class specified' but recieved {0}",ex.Message);
            }
        }

        public void MethoJobTestWithNullValues()
        {
            try
            {
                // With both names null, only the shorter 'no class' text is checked.
                CallMethodJob methodJob = new CallMethodJob(null, null);
                methodJob.RunScheduledItem();
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("no class"),
                    "Fail : Expected exception is 'no class' but recieved {0}",ex.Message);
            }
        }

        public void MethoJobTestWithEmptyString()
        {
            try
            {
                CallMethodJob methodJob = new CallMethodJob("", "");
                methodJob.RunScheduledItem();
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("no class specified"),
                    "Fail : Expected exception is 'no class specified' but recieved {0}", ex.Message);
            }
        }

        public void MethoJobTestWithInvalidValues()
        {
            try
            {
                // The class name here lacks its namespace, and the expected error is a null
                // argument named 'type'.
                CallMethodJob methodJob = new CallMethodJob("MethodJobUtilityTest", "ca");
                methodJob.RunScheduledItem();
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: type"),
                    "Fail : Expected exception is 'Value cannot be null.\r\nParameter name: type' but recieved {0}",ex.Message);
            }
        }

        public void MethoJobTestWithInvalidMethodName()
        {
            try
            {
                // A method name that does not exist on the class is expected to surface as a null
                // reference message. The empty method name in
                // MethoJobTestWithMethodValueEmptyString expects the same message.
                CallMethodJob methodJob = new CallMethodJob(typeof(MethodJobUtilityTest).FullName, "ca");
                methodJob.RunScheduledItem();
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Object reference not set to an instance of an object."),
                    "Fail : Expected exception is 'Object reference not set to an instance of an object.' but recieved {0}",ex.Message);
            }
        }
        public void MethoJobTestWithMethodValueNull()
        {
            try
            {
                // A null method name, unlike an empty one, is expected to fail with a null
                // argument named 'name'.
                CallMethodJob methodJob = new CallMethodJob(typeof(MethodJobUtilityTest).FullName, null);
                methodJob.RunScheduledItem();
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: name"),
                    "Fail : Expected exception is 'Value cannot be null.\r\nParameter name: name' but recieved {0}", ex.Message);
            }
        }
        public void MethoJobTestWithMethodValueEmptyString()
        {
            try
            {
                CallMethodJob methodJob = new CallMethodJob(typeof(MethodJobUtilityTest).FullName, "");
                methodJob.RunScheduledItem();
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Object reference not set to an instance of an object."),
                    "Fail : Expected exception is 'Object reference not set to an instance of an object.' but recieved {0}", ex.Message);
            }
        }

        public void MethoJobTestWithMethodHasAParameter()
        {
            try
            {
                // AnotherMethodToCall needs one string argument, so calling it through the job is
                // expected to give the reflection message 'Parameter count mismatch.'
                CallMethodJob methodJob = new CallMethodJob(typeof(MethodJobUtilityTest).FullName, "AnotherMethodToCall");
                methodJob.RunScheduledItem();
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Parameter count mismatch."),
                    "Fail : Expected exception is 'Parameter count mismatch.' but recieved {0}",ex.Message);
            }

        }

        /// <summary>
        /// Target for the argument count test; its empty body is not expected to run.
        /// </summary>
        public void AnotherMethodToCall(string message)
        {
        }

        /// <summary>
        /// Target of the success test, and the only place methodInvoked becomes true.
        /// </summary>
        public void MethodToCall()
        {
            methodInvoked = true;
        }
    }
}
