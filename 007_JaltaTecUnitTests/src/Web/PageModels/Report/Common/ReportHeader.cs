/*
 * Page model for one report viewer's header and its configuration dialog. It queries and clicks
 * header icons, the dialog's view-mode, calendar, chart, grouping, sorting and report-change
 * controls, and the search box. The constructor resolves the reportHeader element and the viewer
 * element once, and most other lookups run again on each call, found by class name or by an aktion
 * attribute. Dialog controls are searched for under the viewer element's report-header-container
 * and assume the dialog is open, which ClickOnConfigurationIcon or CheckReportHeaderDialogAndReset
 * bring about. IsRightSideHeader, set by the caller, decides where the search box is looked up.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Drawing;
using static JaltaTec.UnitTests.Web.PageModels.Report.Views.CalendarView;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Common
{
    public class ReportHeader : BaseSubPage
    {
        /// <summary>
        /// Found in the constructor with Selenium's FindElement, which throws when nothing matches,
        /// so a viewer without a reportHeader child fails at construction.
        /// </summary>
        IWebElement reportHeader;        
        IWebElement refreshIcon;
        const int REPORT_HEADER_BOTTOM_MARGIN = 6;  /* .reportHeader { padding: 0px 0 6px 0; } */
        public bool IsRightSideHeader { get; set; }

        IWebElement reportViewerPartElement;
        ReportViewer ReportViewer;
        public ReportHeader(ReportViewer reportViewer) : base(reportViewer)
        {
            ReportViewer = reportViewer;
            reportHeader = reportViewer.ReportViewerElement.FindElement(By.ClassName("reportHeader"));
            reportViewerPartElement = reportViewer.ReportViewerElement;
        }

        /// <summary>
        /// Clicks through the Actions API at the element's position. Dialog controls use this
        /// instead of IWebElement.Click.
        /// </summary>
        private void ClickOnElement(IWebElement element)
        {
            Actions builder = new Actions(_driver);
            builder.Click(element).Build().Perform();
        }

        #region Operations

        public bool IsReportHeaderLoaded()
        {
            return reportHeader != null;
        }

        /// <summary>
        /// True when the header's visibility equals condition, so passing false checks that it is
        /// hidden.
        /// </summary>
        public bool IsReportHeaderVisible(bool condition)
        { 
            return condition == reportHeader.Displayed;
        }
        
        /// <summary>
        /// Height includes the bottom padding: a header measured 40 px high gives a Size 46 px
        /// high.
        /// </summary>
        public Size GetSize()
        {
            return new Size(reportHeader.Size.Width, reportHeader.Size.Height + REPORT_HEADER_BOTTOM_MARGIN);
        }

        /// <summary>
        /// Null when the header has no report-title element.
        /// </summary>
        public string ReportHeaderTitle => reportHeader.FindElementSafe(By.ClassName("report-title"))?.Text.Trim();

        /// <summary>
        /// Looked up on first access and cached in refreshIcon. A null result is not cached, so a
        /// missing icon is searched for again on the next access.
        /// </summary>
        IWebElement RefreshIcon
        {
            get
            {                
                if (refreshIcon == null)
                {
                    refreshIcon = reportHeader.FindElementSafe(By.CssSelector("a[aktion='refresh']"));
                }
                return refreshIcon;
            }
        }

        /// <summary>
        /// Compares the trimmed title text exactly and case-sensitively.
        /// </summary>
        public bool CheckReportViewerTitle(string title)
        {
            IWebElement element = reportHeader.FindElementSafe(By.ClassName("report-title"));
            if (title == element.Text.Trim())
            {
                return true;
            }
            return false;
        }

        public void Refresh()
        {
            if (RefreshIcon == null) throw new Exception("Refresh Icon not found on report header");
            RefreshIcon.Click();
        }

        public bool HasRefreshIcon()
        {
            return RefreshIcon != null;
        }

        IWebElement GetRunTimeEditFilterIcon()
        {
            return reportHeader.FindElementSafe(By.CssSelector("a[aktion='Edit']"));
        }

        public bool HasRunTimeEditFilterIcon()
        {
            return GetRunTimeEditFilterIcon() != null;
        }

        public void ClickOnRunTimeEditFilterIcon()
        {
            GetRunTimeEditFilterIcon().SafeClick();
        }

        IWebElement GetConfigurationIcon()
        {
            return reportHeader.FindElementSafe(By.CssSelector("a[aktion='rvspConfiguration']"));
        }

        /// <summary>
        /// Waits up to 5 seconds for the configuration icon to exist and be displayed, querying it
        /// afresh on each poll inside DoSafeFromStaling. result is the last value observed.
        /// </summary>
        public bool HasConfigurationIcon()
        {
            bool result = false;
            base.DoSafeFromStaling(() => 
            { 
                WaitUntil(() => {
                    result = GetConfigurationIcon() !=  null && GetConfigurationIcon().Displayed;
                    return result;
                }, TimeSpan.FromSeconds(5)); 
            });

            return result;
        }

        /// <summary>
        /// Returns this so a dialog action can be chained, as CheckReportHeaderDialogAndReset does
        /// with ClickOnConfigurationIcon().Reset().
        /// </summary>
        public ReportHeader ClickOnConfigurationIcon()
        {
            base.DoSafeFromStaling(() => 
            {
                ClickOnElement(GetConfigurationIcon());
            });

            return this;
        }

        IWebElement GetReportHeaderDialog()
        {
            return reportViewerPartElement.FindElementSafe(By.ClassName("report-header-container"));
        }

        /// <summary>
        /// Reads Displayed once with no wait; IsReportHeaderDialogDisplayedWithWait is the polling
        /// form.
        /// </summary>
        public bool IsReportHeaderDialogDisplayed()
        {
            var dialogElement = GetReportHeaderDialog();
            return dialogElement.Displayed;
        }

        /// <summary>
        /// Polls for up to 5 seconds, then reads Displayed once more, so the return value reflects
        /// the state after the wait.
        /// </summary>
        public bool IsReportHeaderDialogDisplayedWithWait()
        {
            WaitUntil(() => GetReportHeaderDialog().Displayed, TimeSpan.FromSeconds(5)); 
            return GetReportHeaderDialog().Displayed;
        }

        public void Reset()
        {
            var resetIcon = GetReportHeaderDialog().FindElementSafe(By.CssSelector("a[aktion='clear']"));
            ClickOnElement(resetIcon);
        }

        /// <summary>
        /// Resets through the dialog, clicking the configuration icon first when the dialog is not
        /// displayed.
        /// </summary>
        public void CheckReportHeaderDialogAndReset()
        {
            if (IsReportHeaderDialogDisplayed())
            {
                Reset();
            }
            else
            {
                ClickOnConfigurationIcon().Reset();
            }
        }

        public void SaveReport()
        {
            var saveIcon = GetReportHeaderDialog().FindElementSafe(By.ClassName("gridSaveReport"));
            ClickOnElement(saveIcon);
        }

        /// <summary>
        /// Evaluated on each access, so IsEditReportIconPresent searches the dialog twice when the
        /// icon exists.
        /// </summary>
        IWebElement GetEditReportIcon => GetReportHeaderDialog().FindElementSafe(By.CssSelector("a[aktion='EditReport']"));

        public bool IsEditReportIconPresent()
        {
            if (GetEditReportIcon == null) return false;            
            else return GetEditReportIcon.Displayed;     
        }

        IWebElement GetViewModeButton(string viewMode)
        {
            return GetReportHeaderDialog().FindElementSafe(By.ClassName(viewMode));
        }

        /// <summary>
        /// Only checks that the button exists in the dialog, not that it is displayed or enabled.
        /// </summary>
        public bool HasViewModeButtonPresent(ReportViewMode viewMode)
        {
            var icon = GetViewModeButton(GetViewModeButtonClassName(viewMode));
            return icon != null;
        }

        /// <summary>
        /// Maps a view mode to the class of its dialog button, and any mode not listed falls back
        /// to gridButton. For example, Hierarchical gives hierarchical-view-mode-btn and Tiles
        /// gives tileButton.
        /// </summary>
        private string GetViewModeButtonClassName(ReportViewMode viewMode)
        {
            string result = "gridButton";
            if (viewMode == ReportViewMode.Matrix)
            {
                result = "matrixButton";
            }
            else if (viewMode == ReportViewMode.Blurb)
            {
                result = "blurbButton";
            }
            else if (viewMode == ReportViewMode.Calendar)
            {
                result = "calendarButton";
            }
            else if (viewMode == ReportViewMode.Cells)
            {
                result = "cellButton";
            }
            else if (viewMode == ReportViewMode.Charts)
            {
                result = "chartButton";
            }
            else if (viewMode == ReportViewMode.Text)
            {
                result = "textButton";
            }
            else if (viewMode == ReportViewMode.Tiles)
            {
                result = "tileButton";
            }
            else if (viewMode == ReportViewMode.Hierarchical)
            {
                result = "hierarchical-view-mode-btn";
            }
            else if (viewMode == ReportViewMode.Columns)
            {
                result = "columns-view-button";
            }
            return result;
        }

        /// <summary>
        /// A button counts as enabled when it carries the enable class.
        /// </summary>
        public bool IsViewModeButtonEnabled(ReportViewMode viewMode)
        {
            return GetViewModeButton(GetViewModeButtonClassName(viewMode)).HasClass("enable");
        }

        /// <summary>
        /// Switches the report to the given view by clicking its dialog button, so the dialog must
        /// already be open.
        /// </summary>
        public void LoadView(ReportViewMode viewMode)
        {
            var viewButton = GetViewModeButton(GetViewModeButtonClassName(viewMode));
            ClickOnElement(viewButton);
        }

        /// <summary>
        /// The class is the enum member's name in lower case, so calendar type names and button
        /// classes must share spelling.
        /// </summary>
        IWebElement GetCalendarTypeButton(CalendarType calendarType)
        {
            return GetReportHeaderDialog().FindElementSafe(By.ClassName(calendarType.ToString().ToLower()));
        }

        /// <summary>
        /// Polls for up to 5 seconds for the enable class and returns the last value observed.
        /// </summary>
        public bool IsCalendarTypeEnabled(CalendarType calendarType)
        { 
            bool result = false;
            WaitUntil(() => { 
                result = GetCalendarTypeButton(calendarType).HasClass("enable");
                return result; 
            }, TimeSpan.FromSeconds(5));
            return result; 
        }

        public void LoadCalenderViewMode(CalendarType calendarType)
        {
            GetCalendarTypeButton(calendarType).Click();
        }

        /// <summary>
        /// Looked up on each access; the popup list is searched for only after SelectChartByName
        /// has clicked the chart drop-down arrow.
        /// </summary>
        IWebElement ChartList => FindElementByCss(".dp-popup-layer__combobox");

        public void AddChart()
        {
            var addChartIcon = GetReportHeaderDialog().FindElementSafe(By.CssSelector("a[aktion='Addchart']"));
            ClickOnElement(addChartIcon);
        }

        /// <summary>
        /// Opens the chart-type drop-down, then clicks the dp-combobox-item ancestor of the element
        /// whose text equals chartName exactly. The name is inserted into the XPath as a
        /// single-quoted literal.
        /// </summary>
        public void SelectChartByName(string chartName)
        {
            var dropDownIcon = GetReportHeaderDialog().FindElement(By.ClassName("arrow-down"));
            if (dropDownIcon == null) throw new Exception("Chart Type drop down not found on report header dialog after switching to chart view");
            ClickOnElement(dropDownIcon);
           
            IWebElement chartType = ChartList.FindElementSafe(By.XPath(".//*[text()='" + chartName + "']/ancestor::div[contains(@class, 'dp-combobox-item')]"));
            ClickOnElement(chartType);
        }

        IWebElement GetSearchIcon()
        {
            var searchIcon = reportHeader.FindElementSafe(By.CssSelector("a[aktion='search']"));
            if (searchIcon == null)  throw new Exception("Search Icon not found on report header");
            return searchIcon;
        }

        /// <summary>
        /// In the right-side layout the container sits inside right-side-header-options. Otherwise
        /// its id is reportSearch_ plus the header's instanceid attribute, so an instanceid of 42
        /// looks up reportSearch_42.
        /// </summary>
        IWebElement SearchBoxControl()
        {
            if (IsRightSideHeader)
            {
                var searchBoxControl = GetRightSideHeaderOptions().FindElement(By.ClassName("report-search-box-container"));
                return searchBoxControl;
            }
            else
            {
                var id = reportHeader.GetAttribute("instanceid");
                var searchBoxControl = _driver.FindElementById("reportSearch_" + id);
                return searchBoxControl;
            }
        }

        IWebElement GetSearchInputBox()
        {
            var searchBox = SearchBoxControl().FindElement(By.ClassName("dp-searchbox__input"));
            if (searchBox == null) throw new Exception("Search Input Box not found on report header");
            return searchBox;
        }

        IWebElement GetSearchButton()
        {
            var searchButton = SearchBoxControl().FindElement(By.ClassName("dp-searchbox__submit"));
            if (searchButton == null) throw new Exception("Search button not found on search box");
            return searchButton;
        }

        /// <summary>
        /// True only when a dp-searchbox element exists in the container and is displayed.
        /// </summary>
        public bool HasSearchBox()
        {
            var searchIcon = SearchBoxControl().FindElementSafe(By.ClassName("dp-searchbox"));
            return searchIcon != null && searchIcon.Displayed;
        }

        public bool HasSearchIconPresent()
        {
            var searchIcon = reportHeader.FindElementSafe(By.CssSelector("a[aktion='search']"));
            if (searchIcon == null) return false;
            else if(searchIcon.Displayed) return true;
            return false;
        }

        public void ClickOnSeachIcon()
        {
            GetSearchIcon().Click();
        }

        public bool IsSearchBoxActive()
        {
          return IsElementActive(GetSearchInputBox());
        }

        public bool IsSearchPanelVisible(bool condition)
        {
            return condition == GetSearchInputBox().Displayed;
        }

        /// <summary>
        /// Outside the right-side layout the search icon is clicked first. The input must then be
        /// displayed, or an exception is thrown before any keys are sent.
        /// </summary>
        public void EnterValueOnSearchBox(string searchValue)
        {
            if (!IsRightSideHeader)
            {
                WebElementExtender.SafeClick(GetSearchIcon());
            }
            var searchBox = GetSearchInputBox();           
            if (!searchBox.Displayed) throw new Exception("Search Box is found but not displayed");
            searchBox.SendKeys(searchValue);
        }
        
        public string GetSearchBoxValue()
        {
            return GetSearchInputBox().GetAttribute("value");
        }

        /// <summary>
        /// Waits up to 5 seconds for the remove button to be displayed, then hovers over it before
        /// clicking.
        /// </summary>
        public void ClearSearch()
        {
            var clearButton = SearchBoxControl().FindElement(By.ClassName("dp-searchbox__remove"));
            if (clearButton == null) throw new Exception("Search Box reset icon not found on report header, can't reset search box");
            WaitUntil(() =>
            {
                return clearButton.Displayed;
            }, TimeSpan.FromSeconds(5));
            clearButton.Hover().Click();
        }

        /// <summary>
        /// Enter is sent through the driver keyboard to the element that has focus, which is
        /// expected to be the search input just typed into.
        /// </summary>
        public void SearchAndEnter(string searchValue)
        {
            EnterValueOnSearchBox(searchValue);
            _driver.Keyboard.SendKeys(Keys.Enter);
        }

        /// <summary>
        /// The submit button is looked up before the text is entered and clicked after it.
        /// </summary>
        public void SearchAndSubmit(string searchValue)
        {
            var searchButton = GetSearchButton();
            EnterValueOnSearchBox(searchValue);           
            searchButton.SafeClick();
        }
       
        /// <summary>
        /// Searched for afresh on each access, so IsSelectionIconPresent queries it once for the
        /// null check and again for Displayed.
        /// </summary>
        IWebElement SelectionIcon => reportHeader.FindElementSafe(By.CssSelector("a[aktion='multiselect']"));

        public bool IsSelectionIconPresent()
        {
            if (SelectionIcon == null) return false;
            
            else return SelectionIcon.Displayed;     
        }             

        /// <summary>
        /// Throws unless IsMultiSelectModeEnabled is true, then clicks the same selection icon that
        /// EnableMultiSelectMode clicks.
        /// </summary>
        public void EnableSingleSelectMode()
        {
            if (!IsMultiSelectModeEnabled) throw new Exception("Trying to enable SingleSelect Mode, but it is already enabled.");
            GetMultiSelectIcon()?.Click();
        }

        IWebElement GetMultiSelectIcon()
        {
            var multiSelectIcon = SelectionIcon;
            if (multiSelectIcon == null) throw new Exception("Multi select icon is not found on report header.");
            return multiSelectIcon;
        }

        /// <summary>
        /// Throws when IsMultiSelectModeEnabled is already true; otherwise clicks the selection
        /// icon.
        /// </summary>
        public void EnableMultiSelectMode()
        {
            if (IsMultiSelectModeEnabled) throw new Exception("Trying to enable MultiSelect Mode, but it is already enabled.");
            GetMultiSelectIcon()?.Click();
        }

        /// <summary>
        /// Reads the mode from the selection icon's class: true when it carries singleSelect.
        /// Throws through GetMultiSelectIcon when the icon is missing.
        /// </summary>
        public bool IsMultiSelectModeEnabled
        {
            get
            {
                return GetMultiSelectIcon().HasClass("singleSelect");
            }
        }       
        
        /// <summary>
        /// Reset counts as enabled when the dialog's clear icon carries gridClearEnable.
        /// </summary>
        public bool IsResetSettingEnabled()
        {
            var resetIcon = GetReportHeaderDialog().FindElementSafe(By.CssSelector("a[aktion='clear']"));
            return resetIcon.HasClass("gridClearEnable");
        }

        public void ToggleExpandCollapseNode()
        {
            var expandCollapseIcon = GetReportHeaderDialog().FindElementSafe(By.CssSelector("a[aktion='expandCollapseNode']"));
            if (expandCollapseIcon == null) throw new Exception("Expand/Collapse Node Icon On report header dialog not found.");
            expandCollapseIcon.Click();
        }

        /// <summary>
        /// True only when the gridcollapse icon exists and is displayed.
        /// </summary>
        public bool IsCollapsAllGroupingEnable()
        {
            var collapseIcon = GetReportHeaderDialog().FindElementSafe(By.ClassName("gridcollapse"));
            if (collapseIcon != null && collapseIcon.Displayed) return true;
            else return false;
        }

        public void CollapseAllGroupings()
        {
            var collapseIcon = GetReportHeaderDialog().FindElementSafe(By.ClassName("gridcollapse"));
            if (collapseIcon == null) throw new Exception("Collapse Icon On report header dialog not found or Grid may be already collapsed");
            collapseIcon.Click();
        }

        public void ExpandAllGroupings()
        {
            var expandIcon = GetReportHeaderDialog().FindElementSafe(By.ClassName("gridexpand"));
            if (expandIcon == null) throw new Exception("Expand Icon On report header dialog not found or Grid may be already expanded");
            expandIcon.Click();
        }

        /// <summary>
        /// Polls for up to 5 seconds for both change-report-header and change-report-container in
        /// the dialog. Returns true only if the last poll found both.
        /// </summary>
        public bool ShowReportSelection()
        {
            IWebElement changeReportHeader = null, changeReportContainer = null;
            WaitUntil(() => {
                changeReportHeader = GetReportHeaderDialog().FindElementSafe(By.ClassName("change-report-header"));
                changeReportContainer = GetReportHeaderDialog().FindElementSafe(By.ClassName("change-report-container"));
                return changeReportHeader != null && changeReportContainer != null;
            }, TimeSpan.FromSeconds(5));

            return changeReportHeader != null && changeReportContainer != null;
        }

        public void ClickChangeReportLink()
        {
            var changeReportLink = GetReportHeaderDialog().FindElementSafe(By.ClassName("change-report-link"));
            if (changeReportLink == null) throw new Exception("Change report link is not found");
            changeReportLink.Click();
        }

        /// <summary>
        /// Clicks the jstree anchor of the node whose reportid matches, inside the first ui-dialog
        /// element found on the page. Throws when no node matches.
        /// </summary>
        public void SelectReportFromDialogAndClickOk(string reportId)
        {
            var changeReportDialog = _driver.FindElementByClassName("ui-dialog");
            var reportIdElement = changeReportDialog.FindElementSafe(By.CssSelector(".ui-dialog [reportid='" + reportId + "'] .jstree-anchor"));
            if (reportIdElement == null) throw new Exception("Report with ID:" + reportId + " not found on report selection list");
            reportIdElement.Click();
     
            var okButton = changeReportDialog.FindElementSafe(By.Id(""));       
            okButton.Click();
        }

        /// <summary>
        /// Compares the trimmed text of change-report-container with reportName exactly.
        /// </summary>
        public bool HasCurrentReportByName(string reportName)
        {
            return GetReportHeaderDialog().FindElementSafe(By.ClassName("change-report-container")).Text.Trim() == reportName;
        }

        /// <summary>
        /// Throws rather than returning null, so IsRightSideHeaderOptionsDisplayed and the
        /// right-side search lookup fail when the header has no right-side options.
        /// </summary>
        IWebElement GetRightSideHeaderOptions()
        {
            var rightSideHeaderOptions = reportHeader.FindElementSafe(By.ClassName("right-side-header-options"));            
            if (rightSideHeaderOptions == null)
            {                
                throw new Exception("Right side header options not found on this RVSP");
            }
            return rightSideHeaderOptions;
        }   

        public bool IsRightSideHeaderOptionsDisplayed()
        {       
            return GetRightSideHeaderOptions().Displayed;
        }
       
        IWebElement GetHeaderDialogActionButton(string aktion)
        {
            return GetReportHeaderDialog().FindElementSafe(By.CssSelector("a[aktion='" + aktion + "']"));            
        }

        bool IsDialogActionButtonDisplayed(IWebElement icon)
        {
            return icon != null && icon.Displayed;
        }

        /// <summary>
        /// Each enum value maps to one aktion attribute value, and a value not listed leaves result
        /// false. A button counts as present only when it is found and displayed.
        /// </summary>
        public bool HasActionButtonsPresent(HeaderDialogActions actions)
        {
            var result = false;
            if (actions == HeaderDialogActions.ExpandCollapse) result = IsDialogActionButtonDisplayed(GetHeaderDialogActionButton("gridExpnadColapse"));
            if (actions == HeaderDialogActions.Save) result = IsDialogActionButtonDisplayed(GetHeaderDialogActionButton("save"));
            if (actions == HeaderDialogActions.EditReport) result = IsDialogActionButtonDisplayed(GetHeaderDialogActionButton("EditReport"));
            if (actions == HeaderDialogActions.Print) result = IsDialogActionButtonDisplayed(GetHeaderDialogActionButton("print"));
            if (actions == HeaderDialogActions.AddChart) result = IsDialogActionButtonDisplayed(GetHeaderDialogActionButton("Addchart"));
            return result;
        }

        IWebElement GetGroupOptionContainer()
        {
            return GetReportHeaderDialog().FindElementSafe(By.ClassName("group-options-container"));
        }        

        /// <summary>
        /// Queries the container twice, once for existence and once for Displayed.
        /// </summary>
        public bool IsGroupOptionDisplayed()
        {
            return GetGroupOptionContainer() !=  null && GetGroupOptionContainer().Displayed;
        }


        IWebElement GetGroupOptionDropdownElement()
        {
            return GetGroupOptionContainer().FindElementSafe(By.ClassName("dp-combobox"));
        }

        IWebElement GroupOptionDropdownTextbox => GetGroupOptionDropdownElement().FindElementSafe(By.CssSelector(".dp-combobox input"));

        IWebElement GetDropDownArrowButton()
        {
            return GetGroupOptionDropdownElement().FindElementSafe(By.CssSelector(".arrow-down"));
        }

        public void ClickOnGroupOptionDropdownArrow()
        {
            GetDropDownArrowButton().Click();
        }

        /// <summary>
        /// Returns the combobox popup layer, searched for at page level rather than under the
        /// header. When it is absent, each poll clicks the group-option arrow and searches again,
        /// for up to 5 seconds.
        /// </summary>
        IWebElement GetLayer()
        {
            var layer = _driver.FindElementSafe(By.ClassName("dp-popup-layer__combobox"));
            if (layer == null)
            {
                WaitUntil(() =>
                {
                    ClickOnGroupOptionDropdownArrow();
                    layer = _driver.FindElementSafe(By.ClassName("dp-popup-layer__combobox"));
                    return layer != null;
                }, TimeSpan.FromSeconds(5));
            }
            return layer;
        }

        public bool IsLayerDisplayed()
        {
            return GetLayer().Displayed;
        }

        /// <summary>
        /// Clicks the first item whose text equals text exactly. With no match, FirstOrDefault
        /// gives null and the Click call throws.
        /// </summary>
        public void SelectGroupByField(string text)
        {          
            var selectedDropdownValue = GetLayer().FindElementsSafe(By.ClassName("dp-combobox-item")).FirstOrDefault(s => s.Text.Equals(text)); ;

            selectedDropdownValue.Click();
        }

        /// <summary>
        /// Reads the value attribute of the combobox input inside the group-option container.
        /// </summary>
        public string GetSelectedGroupByField()
        {
            return GroupOptionDropdownTextbox.GetAttribute("value");
        }

        private IWebElement GetSortingOptionContainer()
        {
            return FindElementByCss(GetReportHeaderDialog(),".sorting-options-content");
        }

        /// <summary>
        /// Polls for up to 5 seconds, then reads Displayed once more for the result.
        /// </summary>
        public bool IsSortingOptionDisplayed()
        {
            WaitUntil(() => GetSortingOptionContainer().Displayed, TimeSpan.FromSeconds(5));
            return GetSortingOptionContainer().Displayed;
        }

        /// <summary>
        /// Wraps the sorting container in a new ComboBoxPageElement on each access, tied to the
        /// parent ReportViewer.
        /// </summary>
        public ComboBoxPageElement SortingOption 
        {
            get 
            {
                return new ComboBoxPageElement(ReportViewer, GetSortingOptionContainer());
            }
        }
 
        #endregion
    }
}
