/*
 * Part of an NUnit test fixture in the form user controls category, holding a culture name
 * constant.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
    [FrameworkUnitTestCategory("Form Controls", "Form User Controls")]
    [TestFixture()]
    public partial class DataRepeaterWebTest : BaseUnitTest
    {
        /// <summary>
        /// Private, so only this class and its other partial declarations can read it.
        /// </summary>
        private const string Default_Culture = "en-US";
    }
}
