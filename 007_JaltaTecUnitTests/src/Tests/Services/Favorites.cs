/*
 * Declares four favorites test cases covering user, group and global favorites and a nonexistent
 * target entity. Each body consists only of a single FrameworkUnitTestAssertion.AssertTestMissing
 * call.
 */
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class Favorites : IUnitTest
    {
        public void UserFavorite()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void GroupFavorite()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void GlobalFavorite()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void HookingFavoriteToNoExistantEntity()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }
    }
}
