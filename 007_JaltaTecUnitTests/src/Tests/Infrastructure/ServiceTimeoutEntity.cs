/*
 * Reads RunServiceTimeoutTest from the integration settings and calls AssertTestMissing when it is
 * false. It then blocks the thread for ten minutes.
 */
using System;
using JaltaTec.UnitTests.Tests.Design.Integration;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Tests.Infrastructure
{
    [Category("Verity, Performance")]
    [TestFixture]
    public class ServiceTimeoutEntity : IUnitTest
    {
        public void RunForALongTimeTest()
        {
            if (!IntegrationSettings.GetSettings().RunServiceTimeoutTest)
            {
                FrameworkUnitTestAssertion.AssertTestMissing();
            }

            // put in sleep for 10 min
            System.Threading.Thread.Sleep(new System.TimeSpan(0, 10, 0));
        }
    }
}
