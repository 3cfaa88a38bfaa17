using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Layouts
{
    /// <summary>
    /// Checks four grids on one page. Each grid holds one column and row configuration from the
    /// cases below.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Layouts")]
    [TestFixture]
    public class SilverGridOnPageTest
    {
        #region Setup
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once for the fixture so that every test stops early if Selenium is not
            // configured.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        #endregion

        [Test]
        public void BasicTest()
        {
            /* Run Test On All Browsers*/
            WebTestRunner.RunTest(driver =>
            {
                /* Test Grid Layout on Page*/
                HomePage testPage = new HomePage(driver, "7d14d2b3-f3db-11e9-97d0-902b34399dbf", "BasicTestPage");
                // Grid n is paired with test case n below. Keep the order the same as on the page.
                SilverGrid silverGrid1 = testPage.GetComponentByID<SilverGrid>("9c2d96ac-f562-4a6a-b696-87a9f6706f57");
                SilverGrid silverGrid2 = testPage.GetComponentByID<SilverGrid>("61c718cc-df6f-44a5-8c00-78d131e4a764");
                SilverGrid silverGrid3 = testPage.GetComponentByID<SilverGrid>("eaeb55b2-1f6b-4719-a21f-004bb3868753");
                SilverGrid silverGrid4 = testPage.GetComponentByID<SilverGrid>("86d544c1-1957-42f6-81a8-98db5a6ae756");
                RichTextPart richTextPart = testPage.GetComponentByID<RichTextPart>("52017920-8365-472f-bacd-baac1e09601a");

                FrameworkUnitTestAssertion.Assert(silverGrid1.IsLoaded, "Fail: SilverGrid layout is not loaded on the page.");
                FrameworkUnitTestAssertion.Assert(richTextPart.IsEnable, "Fail: RichTextPart control present inside grid layout is not enabled.");
                // Container is 200 wide and 150 high. Those totals are passed to the column and
                // row assertions below.
                FrameworkUnitTestAssertion.Assert(silverGrid1.Size.Height == 150, $"Fail: SilverGrid layout is not loaded in given height. Given height '150', loaded in height '{silverGrid1.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(silverGrid1.Size.Width == 200, $"Fail: SilverGrid layout is not loaded in given width. Given width '200', loaded in width '{silverGrid1.Size.Width}'");

                // The same cell list is reused for both columns and rows. The rows are measured
                // against 150 and the columns against 200.
                GridCellLayout col1 = new GridCellLayout() { RequestedSize = 40, resizeType = ResizeType.Resize};
                GridCellLayout col2 = new GridCellLayout() { RequestedSize = 65, resizeType = ResizeType.Resize};
                //Test Case : Resize:40 , Resize:65 - all should grow
                silverGrid1.AssertGridColumns(new List<GridCellLayout> { col1, col2 },200);
                // Both Resize cells, 40 and 65, must grow to fill the row height of 150.
                silverGrid1.AssertGridRows(new List<GridCellLayout> { col1, col2 }, 150);


                //Test Case : Grow:40 , Grow:65, Resize:20 - all grow over the container width
                //Grow elements grow as expected but that makes Resize element smaller then requested size
                //Because,there is not enough space for the Resize element
                //Container size 200 (150Height)
                //Planned Width/Height : 80px/130px
                //Resize element is set to 20px but it is smaller in the result.
                col1 = new GridCellLayout() { RequestedSize = 40, resizeType = ResizeType.Grow };
                // The two Grow cells plan 80px wide or 130px tall, which leaves the Resize cell
                // below its requested 20.
                col2 = new GridCellLayout() { RequestedSize = 65, resizeType = ResizeType.Grow };
                GridCellLayout col3 = new GridCellLayout() { RequestedSize = 20, resizeType = ResizeType.Resize};
                // The cells are recreated for each case because the lists depend on which cells
                // were defined before them.
                silverGrid2.AssertGridColumns(new List<GridCellLayout> { col1, col2, col3 }, 200);
                silverGrid2.AssertGridRows(new List<GridCellLayout> { col1, col2, col3 }, 150);

                //Test Case : Grow:40 , Grow:65, Fixed:50, Resize:1 - Grow over the container width
                //Size is not calculated for elements except resize, but they still took the expected space 
                col1 = new GridCellLayout() { RequestedSize = 40, resizeType = ResizeType.Grow};
                col2 = new GridCellLayout() { RequestedSize = 65, resizeType = ResizeType.Grow};
                col3 = new GridCellLayout() { RequestedSize = 50, resizeType = ResizeType.Fixed};
                // A Resize cell of 1 still has to take up the space left after the Grow and Fixed
                // cells.
                GridCellLayout col4 = new GridCellLayout() { RequestedSize = 1, resizeType = ResizeType.Resize};
                silverGrid3.AssertGridColumns(new List<GridCellLayout> { col1, col2, col3,col4 }, 200);
                silverGrid3.AssertGridRows(new List<GridCellLayout> { col1, col2, col3,col4 }, 150);

                //Test Case : Grow:40 , Grow:65, Resize:10, Fixed:50, Fixed:20, Resize:10 - Grow , Resize over the container width
                //In this scenario, there is no stretch over the container rather all happens bigger and barely enough for all
                col1 = new GridCellLayout() { RequestedSize = 40, resizeType = ResizeType.Grow};
                col2 = new GridCellLayout() { RequestedSize = 65, resizeType = ResizeType.Grow};
                col3 = new GridCellLayout() { RequestedSize = 10, resizeType = ResizeType.Resize};
                col4 = new GridCellLayout() { RequestedSize = 50, resizeType = ResizeType.Fixed};
                GridCellLayout col5 = new GridCellLayout() { RequestedSize = 20, resizeType = ResizeType.Fixed};
                GridCellLayout col6 = new GridCellLayout() { RequestedSize = 10, resizeType = ResizeType.Resize};
                // Six cells with two Fixed cells of 50 and 20 must only just fit within 200 and
                // 150.
                silverGrid4.AssertGridColumns(new List<GridCellLayout> { col1, col2, col3, col4,col5,col6 }, 200);
                silverGrid4.AssertGridRows(new List<GridCellLayout> { col1, col2, col3, col4, col5, col6 }, 150);
            });
            
        }
    }
}
