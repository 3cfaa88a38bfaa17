/*
 * Models the designer's left-hand panel. LeftSidePanel switches its tabs and hands out one lazily
 * created object per tab, each built over the shared panel host element. Most tab objects derive
 * from ToolBox, which pairs a search box with a node tree to search, drag controls onto a layout
 * and mark favourites. StepsByStep and StepExplorer first narrow their container to the visible
 * toolbox. Info reads and edits the name, description, owner and tags, and builds Details,
 * Comments or Files objects for its tabs, whose add, edit and delete actions open dialogs and
 * return their handlers.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;
using System;
using System.Drawing;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using By = OpenQA.Selenium.By;
using JaltaTec.UnitTests.Web.PageModels.ActionHandler.Controls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Folders;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Designer.Helper
{
    public class LeftSidePanel : BaseSubPage
    {
        /// <summary>
        /// Host element for all left-panel tabs; every tab object below is built over it.
        /// </summary>
        [FindsBy(How = How.Id, Using  = "dp-left-panels-host")]
        protected IWebElement LeftPanelContainer { get; set; }

        private Info info = null;
        private Data data = null;
        private StepExplorer stepExplorer = null;
        private StepsByStep stepsByStep = null;
        private DataExplorer dataExplorer = null;
        private DataSamples dataSamples = null;
        private ToolBox toolBox = null;
        private Explorer explorer = null;

        public LeftSidePanel(RemoteWebDriver driver) : base(driver) { }

        /// <summary>
        /// Clicks the tab header whose text matches the chosen value; when the lookup yields null,
        /// nothing is clicked and no error is raised.
        /// </summary>
        public void Toogle(LeftSideToogler toogle)
        {
            switch (toogle)
            {
                case LeftSideToogler.FormControls:
                    // Selectors are passed to WaitableDriver.GetElementByCssSelector with false as
                    // the last argument, and the result is clicked only when it is not null.
                    WaitableDriver.GetElementByCssSelector(LeftPanelContainer, "li:contains(Form Controls)", false)?.Click();
                    break;
                case LeftSideToogler.Info:
                    WaitableDriver.GetElementByCssSelector(LeftPanelContainer, "li:contains(Info)", false)?.Click();
                    break;
                case LeftSideToogler.Data:
                    WaitableDriver.GetElementByCssSelector(LeftPanelContainer, "li:contains(Data)", false)?.Click();
                    break;
                case LeftSideToogler.DataExplorer:
                    WaitableDriver.GetElementByCssSelector(LeftPanelContainer, "li:contains(Data Explorer)", false)?.Click();
                    break;
                case LeftSideToogler.DataSamples:
                    WaitableDriver.GetElementByCssSelector(LeftPanelContainer, "li:contains(Data Samples)", false)?.Click();
                    break;
                case LeftSideToogler.StepsByType:
                    WaitableDriver.GetElementByCssSelector(LeftPanelContainer, "li:contains(Steps By Type)", false)?.Click();
                    break;
                case LeftSideToogler.Explorer:
                    WaitableDriver.GetElementByCssSelector(LeftPanelContainer, "li:contains(Explorer)", false)?.Click();
                    break;
                case LeftSideToogler.TabEditor:
                    WaitableDriver.GetElementByCssSelector(LeftPanelContainer, "li:contains(Tab Editor)", false)?.Click();
                    break;
                case LeftSideToogler.PageElements:
                    WaitableDriver.GetElementByCssSelector(LeftPanelContainer, "li:contains(Page Elements)", false)?.Click();
                    break;
                default:
                    // Any value without its own case clicks the Steps Explorer header; the leading
                    // // makes this XPath search the whole page rather than only within
                    // LeftPanelContainer.
                    LeftPanelContainer.FindElementSafe(By.XPath("//li[contains(text(),'Steps Explorer')]"))?.Click();
                    break;
            }
        }

        /// <summary>
        /// Each tab property creates its object on first access and returns the same cached
        /// instance afterwards, all built over LeftPanelContainer.
        /// </summary>
        public Info InfoSection {
            get
            {
                if (info == null) info = new Info(_driver, LeftPanelContainer);
                return info;
            }
        }
        public Data Data {
            get
            {
                if (data == null) data = new Data(_driver, LeftPanelContainer);
                return data;
            }
        }
        public StepExplorer StepExplorer {
            get
            {
                if (stepExplorer == null) stepExplorer = new StepExplorer(_driver, LeftPanelContainer);
                return stepExplorer;
            }
        }
        public StepsByStep StepsByStep {
            get
            {
                if (stepsByStep == null) stepsByStep = new StepsByStep(_driver, LeftPanelContainer);
                return stepsByStep;
            }
        }
        public DataExplorer DataExplorer {
            get
            {
                if (dataExplorer == null) dataExplorer = new DataExplorer(_driver, LeftPanelContainer);
                return dataExplorer;
            }
        }
        public DataSamples DataSamples {
            get
            {
                if (dataSamples == null) dataSamples = new DataSamples(_driver, LeftPanelContainer);
                return dataSamples;
            }
        }
        public ToolBox ToolBox {
            get
            {
                if (toolBox == null) toolBox = new ToolBox(_driver, LeftPanelContainer);
                return toolBox;
            }
        }
        public Explorer Explorer {
            get
            {
                if (explorer == null) explorer = new Explorer(_driver, LeftPanelContainer);
                return explorer;
            }
        }
    }

    public class Info : BaseSubPage
    {
        private CompactTagControl compactTag;
        private IWebElement infoElement = null;
        private RichTextControl richTextControl = null;
        private TabControl tabControl = null;

        public Info(RemoteWebDriver driver, IWebElement container) : base(driver)
        {
            // The info panel element is found once here; every member below searches inside it.
            infoElement = container.FindElementSafe(By.ClassName("dp-designer-infopanel"));
        }

        private IWebElement NameElement => infoElement.FindElementSafe(By.CssSelector(".dp-info-name .dp-info-field"));
        public string Name
        {
            // Returns an empty string when the name field is not found; NameElement runs a fresh
            // lookup each time it is read.
            get => NameElement != null ? NameElement.GetAttribute("value") : "";
            set
            {
                // Clears the field first so that the new value replaces the old one instead of
                // being appended.
                NameElement.Clear();
                NameElement.SendKeys(value);
            }
        }
        protected RichTextControl RichTextControl {
            get
            {
                // The rich text control is bound to the description area inside the info panel and
                // cached after first use.
                if (richTextControl == null) richTextControl = new RichTextControl(_driver, infoElement.FindElementSafe(By.ClassName("dp-info-description")));
                return richTextControl;
            }
        }
        public string Description
        {
            get
            {
                return RichTextControl.GetValue();
            }
            set
            {
                RichTextControl.SetValue(value);
            }
        }

        private IWebElement OwnerElement => infoElement.FindElementSafe(By.CssSelector(".dp-info-owner .dp-epick-editor_input"));
        /// <summary>
        /// The owner is read from the value attribute of the picker input, or empty when that input
        /// is missing.
        /// </summary>
        public string Owner => OwnerElement != null ? OwnerElement.GetAttribute("value") : "";
        public CompactTagControl CompactTagControl {
            get
            {
                if (compactTag == null) compactTag = new CompactTagControl(_driver, infoElement);
                return compactTag;
            }
        }
        public TabControl TabControl {
            get
            {
                if (tabControl == null) tabControl = new TabControl(_driver, infoElement);
                return tabControl;
            }
        }
        /// <summary>
        /// The delegate picks the page type from the tab name: a name containing "Details" gives
        /// Details, one containing "Comments" gives Comments, and any other gives Files, so
        /// GetTabData&lt;Comments&gt;("Comments (2)") yields a Comments page.
        /// </summary>
        public T GetTabData<T>(string tabName) where T : BaseSubPage
        {
            return TabControl.GetControlInTab<T>(tabName, delegate (IWebElement tabArea){
                BaseSubPage page = null;
                if (tabName.Contains("Details")) {
                    page = new Details(_driver, tabArea);
                }
                else if (tabName.Contains("Comments")) {
                    page = new Comments(_driver, tabArea);
                }
                else
                {
                    page = new Files(_driver, tabArea);
                }
                // The cast throws when T does not match the chosen type, for example asking for
                // Details with a tab name that contains neither keyword.
                return (T)page;
            });
        }
    }

    public class Details : BaseSubPage
    {
        private IWebElement detailsContainer = null;
        public Details(RemoteWebDriver driver, IWebElement parent) : base(driver) {
            detailsContainer = parent;
        }
        /// <summary>
        /// Returns the whole visible text of the tab area, or empty when no area was given.
        /// </summary>
        public string Value => detailsContainer != null ? detailsContainer.Text : "";
    }

    public class Comments : BaseSubPage
    {
        private IWebElement commentsContainer = null;
        public Comments(RemoteWebDriver driver, IWebElement parent) : base(driver) {
            commentsContainer = parent;
        }

        public string Value => commentsContainer != null ? commentsContainer.Text : "";
        public TitleAndDescriptionHandler AddComment()
        {
            // Uses the first list footer's link (index 0); Files uses index 1 for its own add
            // link.
            var addCommentslink = WaitableDriver.GetElementByCssSelector(commentsContainer, ".dp-info-list-footer:eq(0) .dp-link", false);
            if (addCommentslink == null) throw new Exception("Add comment does not found on comment tab.");
            addCommentslink.Click();

            return new TitleAndDescriptionHandler(this, "Add Comment");
        }

        public TitleAndDescriptionHandler EditComment(string comment) {
            // Finds the list item whose text contains the comment and clicks its edit icon; the
            // comment text goes into the selector as it is.
            var editCommentsText = WaitableDriver.GetElementByCssSelector(commentsContainer, ".dp-info-listitem:contains(" + comment + ") .dp-edit-icon", false);
            if (editCommentsText == null) throw new Exception("Edit comment does not found on comment tab.");
            editCommentsText.Click();

            return new TitleAndDescriptionHandler(this, "Edit Comment");
        }

        public ConfirmActionHandler DeleteComment(string comment)
        {
            // Same lookup as editing, but clicks the delete icon, and the returned handler is for
            // the "Confirm Delete" dialog.
            var deleteCommentsText = WaitableDriver.GetElementByCssSelector(commentsContainer, ".dp-info-listitem:contains(" + comment + ") .dp-delete-icon", false);
            if (deleteCommentsText == null) throw new Exception("Delete comment does not found on comment tab.");
            deleteCommentsText.Click();

            return new ConfirmActionHandler(this, "Confirm Delete");
        }
    }

    public class Files : BaseSubPage
    {
        private IWebElement filesContainer = null;
        public Files(RemoteWebDriver driver, IWebElement parent) : base(driver) {
            filesContainer = parent;
        }
        public string Value => filesContainer != null ? filesContainer.Text : "";

        public TitleAndDescriptionHandler AddFile()
        {
            // Uses the second list footer (index 1) to reach the file tab's add link.
            var addFileslink = WaitableDriver.GetElementByCssSelector(filesContainer, ".dp-info-list-footer:eq(1) .dp-link", false);
            if (addFileslink == null) throw new Exception("Add file does not found on file tab.");
            addFileslink.Click();
            return new TitleAndDescriptionHandler(this, "Add Comment");
        }

        public ConfirmActionHandler DeleteFile()
        {
            // Always targets the list item at index 1, whatever files are present.
            var deletefileText = WaitableDriver.GetElementByCssSelector(filesContainer, ".dp-info-listitem:eq(1) .dp-delete-icon", false);
            if (deletefileText == null) throw new Exception("Delete comment does not found on file tab.");
            deletefileText.Click();

            return new ConfirmActionHandler(this, "Confirm Delete");
        }
    }

    public class Data : ToolBox
    {
        private readonly IWebElement Container = null;
        public Data(RemoteWebDriver driver, IWebElement container) : base(driver, container) {

            Container = container;
        }

        /// <summary>
        /// Polls until the edit-input-data element exists in the container, then clicks it, with
        /// the wait and the click run in the same DoSafeFromStaling action.
        /// </summary>
        public void EditFormInputData()
        {
            IWebElement editInputData = null;
            DoSafeFromStaling(() =>
            {
                WaitUntil(() => {
                    editInputData = Container.FindElementSafe(By.ClassName("edit-input-data"));
                    return editInputData != null;
                });
                editInputData.Click();
            });
        }
    }

    public class StepExplorer : StepsByStep
    {
        public StepExplorer(RemoteWebDriver driver, IWebElement container) : base(driver, container) { }
    }

    public class StepsByStep : ToolBox
    {
        /// <summary>
        /// The visible .tb-container inside the panel becomes this toolbox's container, so its
        /// search box and node tree are scoped to it.
        /// </summary>
        public StepsByStep(RemoteWebDriver driver, IWebElement container) 
            : base(driver, WebTestsHelper.GetWaitableDriver(driver).GetElementByCssSelector(container, ".tb-container:visible"))
        {
        }
    }

    public class DataExplorer : ToolBox
    {
        public DataExplorer(RemoteWebDriver driver, IWebElement container) : base(driver, container) { }
    }

    public class DataSamples : ToolBox
    {
        public DataSamples(RemoteWebDriver driver, IWebElement container) : base(driver, container) { }
        
        /// <summary>
        /// Clicks the btnAddNew link inside the named node and returns the property dialog that
        /// opens; throws when the link is missing.
        /// </summary>
        public PropertyGridDialog AddNew(string nodeName)
        {
            PropertyGridDialog dialog = null;
            DoSafeFromStaling(() =>
            {
                NodeTree.PerformActionOnNode(nodeName, (element) => {
                    var addNewLink = element.FindElementSafe(By.Id("btnAddNew"));
                    if (addNewLink == null) throw new Exception("Add new link does not visible on data samples node '" + nodeName + "'.");
                    addNewLink.Click();
                    dialog = new PropertyGridDialog(".propertyWindow:visible", this);
                });
            });
            // Stays null if PerformActionOnNode never invokes the callback.
            return dialog;
        }
    }

    public class ToolBox : BaseSubPage
    {
        /// <summary>
        /// Built over the same container as the node tree, so searching filters the nodes that
        /// NodeTree then acts on.
        /// </summary>
        public SearchBox SearchBox;
        private IWebElement container = null;
        private TreeView nodeTree = null;

        public ToolBox(RemoteWebDriver driver, IWebElement toolBoxContainer) : base(driver)
        {
            container = toolBoxContainer;
            SearchBox = new SearchBox(driver, toolBoxContainer);
        }

        /// <summary>
        /// Gives the loading spinner up to two seconds to appear, then waits for it to go, so a
        /// check made just after submitting does not pass before loading starts.
        /// </summary>
        private void WaitSearchUntilSpinnerGone()
        {
            DoSafeFromStaling(() =>
            {
                WaitUntil(() => {
                    return _driver.FindElementSafe(By.CssSelector(".jstree-toolbox.jstree-loading")) != null;
                }, TimeSpan.FromSeconds(2));

                WaitUntil(() =>
                {
                    return _driver.FindElementSafe(By.CssSelector(".jstree-toolbox.jstree-loading")) == null;
                });
            });
        }

        public TreeView NodeTree { 
            get
            {
                // The tree is created on first use over this toolbox's container and reused
                // afterwards.
                if (nodeTree == null) nodeTree = new TreeView(_driver, container);
                return nodeTree;
            }
        }

        /// <summary>
        /// Presses on the named node, lets the layout finish the drop at the given point, then
        /// asserts that no error dialog appeared.
        /// </summary>
        public void DragAndDrop(string controlName, BaseLayout layout, Point coordinates, bool findBySearch = true)
        {
            if (findBySearch) {
                // The old search is removed before typing, so the tree is filtered by this
                // control's name alone.
                SearchBox.Remove();
                SearchBox.Text = controlName;
                SearchBox.Submit();
            }
            var move = new Actions(_driver);
            // Only the press is queued on the Actions builder here; the layout's PerformDrop adds
            // the move and release at the given coordinates.
            NodeTree.PerformActionOnNode(controlName, (element) => move.ClickAndHold(element));

            layout.PerformDrop(move, coordinates);

            // The message, including a second GetErrorDialog call, is built before Assert runs,
            // even when no error dialog is shown.
            FrameworkUnitTestAssertion.Assert(GetErrorDialog() == null, "Getting error while dragging the control '" + controlName + "' Error: '" + GetErrorDialog()?.GetErrorDetails() +"'");
        }

        public void AddFavoriteControl(string folderName) {
            DoSafeFromStaling(() =>
            {
                NodeTree.PerformActionOnNode(folderName, (s) => {
                    // Climbs from the node's element to its enclosing .jstree-node to find the
                    // favourite icon; when there is no icon, nothing happens and no error is
                    // raised.
                    var favIcon = s.FindParent(".jstree-node").FindElementSafe(By.ClassName("favicon"));
                    if (favIcon != null)
                    {
                        // Scrolls to the icon and hovers over it before the click.
                        favIcon.ScrollTo().Hover().Click();
                    }
                });
            });
        }
    }

    public class Explorer : ToolBox {
        public Explorer(RemoteWebDriver driver, IWebElement parentElement) : base(driver, parentElement) { }
    }

    public class TabEditor : BaseSubPage {
        IWebElement tabContainer;
        IWebElement tabContainerList = null;
        IWebElement selectAllCheckbox;
        public TabEditor(RemoteWebDriver driver, IWebElement parentElement) : base(driver){
            // The container, select-all checkbox and list stay null when no visible .tb-container
            // is found.
            tabContainer = WaitableDriver.GetElementByCssSelector(parentElement, ".tb-container:visible", false);
            selectAllCheckbox = tabContainer?.FindElementSafe(By.ClassName("select-deselect-all-checkbox"));
            tabContainerList = tabContainer?.FindElementSafe(By.CssSelector(".jstree-tabeditor .jstree-container-ul"));
        }

        public bool SelectAll 
        {
            set => SetValue(value);
        }

        private void SetValue(bool value) {
            // The checkbox counts as checked when it carries the "active" class.
            var currentValue = selectAllCheckbox.HasClass("active");
            if (currentValue != value)
            {
                // Clicks again on each poll until the "active" class matches the wanted value.
                WaitUntil(() =>
                {
                    selectAllCheckbox.Click();
                    currentValue = selectAllCheckbox.HasClass("active");
                    return currentValue == value;
                });
            }
        }

        public TabEditor SelectControl(string id)
        {
            // Matches the tree anchor whose id starts with the given id followed by "_anchor".
            var element = FindElementByCss(tabContainerList, "a[id^='"+id+"_anchor']");
            element.Click();
            return this;
        }
    }
}
