/*
 * Models the tile layout of a report. Tiles are found inside the .TileContent container, either by
 * position or by their tileName attribute. IsDataMatching ties the steps together: it opens the
 * drill-down of the first tile, waits for the spinner, polls the grid text in the property window
 * and closes the dialog again.
 */
using OpenQA.Selenium;
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class TilesView : BaseReportView
    {
        const string TILES_SELECTOR = "tileView";
        private Report.ReportViewer reportViewer;
        public TilesView(Report.ReportViewer reportViewer) : base(reportViewer, TILES_SELECTOR)
        {
            this.reportViewer = reportViewer;
        }

        public override bool IsViewLoaded()
        {
            // Waits only two seconds for the container to show and to carry the tileView class,
            // then checks again.
            reportViewer.WaitUntil(() => { return ReportView.Displayed && ReportView.HasClass(TILES_SELECTOR); }, TimeSpan.FromSeconds(2));
            return ReportView.Displayed && ReportView.HasClass(TILES_SELECTOR);
        }

        private IWebElement GetTilesGroup()
        {
            var tilesGroup = FindElementByCss(".TileContent");
            // FindElementByCss is checked for null, and a missing container becomes an exception
            // with a clear message.
            if (tilesGroup == null) throw new Exception("No tiles element found");
            return tilesGroup;
        }

        private IWebElement GetTileByIndex(int index)
        {
            // An index at or beyond the tile count throws IndexOutOfRangeException before the null
            // check is reached.
            var tile = GetTilesGroup()?.FindElements(By.CssSelector("div[tileName]")).ToArray()?[index];
            if (tile == null) throw new Exception("No tiles found on tile view");
            return tile;
        }

        private IWebElement GetTileByName(string tileName)
        {
            var tile = GetTilesGroup()?.FindElement(By.CssSelector($"div[tileName='{tileName}']"));
            if (tile == null) throw new Exception("No tiles found on tile view");
            return tile;
        }

        public void DrillDownOnFirstTile()
        {
            GetTileByIndex(0).Click();
        }

        public void CloseDrillDown()
        {
            // Uses the first dialog close button in the whole page, not only in the report view.
            _driver.FindElementByCssSelector(".ui-dialog-titlebar-close").Click();
        }

        public string GetData()
        {
            return _driver.FindElementByCssSelector(".propertyWindow .ui-jqgrid-bdiv").Text;
        }

        public bool IsDataMatching(string dataToMatch)
        {
            bool result = false;
            DrillDownOnFirstTile();
            reportViewer.WaitUntilSpinnerGone();
            // The result holds the last poll. The dialog is closed whether or not the text
            // matched.
            reportViewer.WaitUntil(() =>
            {
                return result = GetData().Contains(dataToMatch);
            }, TimeSpan.FromSeconds(5));
            CloseDrillDown();
            return result;
        }
    }
}
