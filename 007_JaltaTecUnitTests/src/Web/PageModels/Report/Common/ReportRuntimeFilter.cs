/*
 * Page model for a report viewer's runtime filter panel. The constructor looks the panel up once
 * inside the viewer element, and every other query searches within that stored panel. Those
 * queries find the edit and reset links, filter names and values, the empty-filter label and the
 * filter holder. GetEditFiltersDialog wraps the dialog titled Runtime Editable Filters.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;

using OpenQA.Selenium;

using System;


namespace JaltaTec.UnitTests.Web.PageModels.Report.Common
{
  public class ReportRuntimeFilter : BaseSubPage
  {
    private IWebElement filterPanel { get; set; }

    private PropertyGridDialog editRuntimeFilterDialog;
    private BasePage page;

    public ReportRuntimeFilter(ReportViewer reportViewer) : base(reportViewer)
    {
      page = reportViewer;
      // The panel is resolved only here, so a panel rendered after construction is not seen;
      // IsLoaded reports whether this lookup found it.
      filterPanel = reportViewer.ReportViewerElement.FindElementSafe(By.ClassName("runtime-filters-container"));
    }

    #region Element information

    public bool IsDisplayed()
    {
      return filterPanel.Displayed;
    }

    public bool IsLoaded()
    {
      return filterPanel != null;
    }

    public PropertyGridDialog GetEditFiltersDialog()
    {
      // A new dialog model is built on each call and flagged as a column property editor dialog
      // before it is returned.
      this.editRuntimeFilterDialog = new PropertyGridDialog(this.page, "Runtime Editable Filters", true);
      editRuntimeFilterDialog.IsColumnPropertyEditorDialog = true;
      return this.editRuntimeFilterDialog;
    }
    #endregion

    #region Edit Runtime Filter

    IWebElement GetEditLink()
    {
      var editLink = this.filterPanel.FindElementSafe(By.ClassName("edit-runtime-filters"));
      return editLink;
    }

    public bool IsEditLinkDisplayed()
    {
      // Polls for up to five seconds, then looks the link up again, so the result reflects the
      // page at return time.
      this.WaitUntil(() => this.GetEditLink()?.Displayed == true, TimeSpan.FromSeconds(5));
      return this.GetEditLink()?.Displayed == true;
    }

    public void ClickOnEditLink()
    {
      // The link is clicked after its tooltip is hidden, using the owning page for that step.
      HideToolTipAndClick(GetEditLink(), this.page, "Edit Filters");
    }
    #endregion
    #region Reset Runtime Filter

    IWebElement GetResetLink()
    {
      var resetLink = this.filterPanel.FindElementSafe(By.ClassName("reset-runtime-filters"));
      return resetLink;
    }

    public bool IsResetLinkDisplayed()
    {
      this.WaitUntil(() => this.GetResetLink()?.Displayed == true, TimeSpan.FromSeconds(5));
      return this.GetResetLink()?.Displayed == true;
    }

    public void ClickOnResetLink()
    {
      HideToolTipAndClick(GetResetLink(), this.page, "Edit Filters");
    }

    #endregion

    #region Runtime filters

    /// <summary>
    /// Get value of the given filter name 
    /// </summary>
    /// <param name="filterName"> name as displyed on the runtime filter</param>
    /// <returns> value of the provided filter</returns>
    public string GetFilterValue(String filterName)
    {
      // Takes the filter-name element whose text contains filterName, so "Date" can also match
      // "Start Date". The value comes from its following sibling with class filter-value, and null
      // is returned when no value element is found.
      var filterLabelWebElement = filterPanel.FindElementSafe(By.XPath(".//*[@class='filter-name' and contains(text(),'" + filterName + "')]"));
      var filterValueWebElement = filterLabelWebElement.FindElementSafe(By.XPath(".//following-sibling::*[contains(@class,'filter-value')]"));
      return filterValueWebElement?.Text;
    }

    public bool HasNoFilterApplied()
    {
      var noFilterLabel = this.filterPanel.FindElementSafe(By.ClassName("empty-runtime-filters"));
      // True only when the empty-filters label exists and its text is exactly this sentence.
      return noFilterLabel != null && noFilterLabel.Text.Equals("No Filter Is Applied On Report");
    }

    IWebElement GetFilterHolder()
    {
      return this.filterPanel.FindElementSafe(By.ClassName("filter-holder"));
    }

    public bool IsFilterHolderDisplayed()
    {
      // Presence only; the holder's visibility is not checked.
      return this.GetFilterHolder() != null;
    }
    #endregion  
  }
}
