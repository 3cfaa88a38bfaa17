/*
 * Checks that storing an entity runs the flows bound to its before-save and after-save events.
 * Each flow run is detected by a named token recorded in UnitTestController.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Design
{
    /// <summary>
    /// Tests EntitySystemActions
    /// </summary>
    public class EntityActionsTests : IUnitTest
    {
        private const string TestEntityId = "353c57d6-6954-11e6-9c89-002713cdf0f6";
        private const string TokenName = "EntityActionsToken";
        private const string BeforeSaveFlowId = "f6313747-694b-11e6-9c89-002713cdf0f6";
        private const string AfterSaveFlowId = "5a8f81de-6950-11e6-9c89-002713cdf0f6";

        public void EntityBeforeAfterSave()
        {
            // Clearing first stops tokens left by earlier runs from satisfying the checks below.
            UnitTestController.ClearTokens();

            var entityToSave = CommentService.Instance.GetByID(UserContextHolder.GetCurrent(), TestEntityId);
            try
            {
                // Store triggers the save event flows, and the assertions need their tokens to be
                // recorded by the time it returns.
                entityToSave.Store();
                // test the tokens - we should have all of them
                FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("BeforeEntitySave"),
                    "BeforeEntitySave flow seems to be Not executed");
                FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("AfterEntitySave"),
                    "AfterEntitySave flow seems to be Not executed");
            }
            finally
            {
                // Cleared in finally so the tokens do not leak into later tests, even when an
                // assertion throws.
                UnitTestController.ClearTokens();
            }
        }
    }
}
