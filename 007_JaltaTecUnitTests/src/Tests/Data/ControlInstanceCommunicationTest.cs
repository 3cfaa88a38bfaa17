/*
 * Checks that an InstanceAwareEventData wrapping an ActionMessage survives a byte round trip
 * through WritableHelper. It writes the data to bytes, reads them back as the same type, and
 * confirms the inner message's ActionName is still "Test".
 */
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Messaging;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace JaltaTec.UnitTests.Tests.Data
{
    using System;

    public class ControlInstanceCommunicationTest : IUnitTest
    {
        public void InstanceAwareDataWritableTest()
        {
            InstanceAwareEventData instanceAwareData = new InstanceAwareEventData(new ActionMessage() { ActionName = "Test" });
            byte[] byteData = WritableHelper.Write(instanceAwareData);

            InstanceAwareEventData outputData = WritableHelper.Read<InstanceAwareEventData>(byteData);

            // The as-cast and the ?. operator make a wrong inner type or a null Value fail the
            // assertion rather than throw here.
            var actionMessage = outputData.Value as ActionMessage;
            FrameworkUnitTestAssertion.Assert(actionMessage?.ActionName == "Test", "Action Message expected: " + "Test" + ".Received: " + outputData?.Value);
        }
    }

}
