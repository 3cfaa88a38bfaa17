/*
 * Models the Pick or Define dialog as two sub pages built over the same dialog body. Pick works a
 * picker container with a search box, a tree and a value list; Define wraps an editor container in
 * a property grid. Each sub page finds its container by CSS and its buttons by id within the
 * parent element at construction, so both halves must be present when the dialog is created.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using OpenQA.Selenium;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class PickOrDefineDialog : Dialog
    {
        #region Pagemodel pats
        /// <summary>
        /// Public fields set once in the constructor. Tests reach each half of the dialog through
        /// them.
        /// </summary>
        public Pick Pick = null;
        public Define Define = null;
        #endregion

        #region Constructors
        public PickOrDefineDialog(BasePage page) : base(page, "Pick or Define", ".ui-dialog-content")
        {
            Pick = new Pick(page, this.DialogBodyElement);
            Define = new Define(page, this.DialogBodyElement); 

        }
       #endregion
    }
   
    public class Pick : BaseSubPage
    {
        #region Private Controls
        IWebElement container;
        IWebElement pickButton;
        SearchBox searchBox = null;
        TreeView treeView = null;
        #endregion

        #region Controls
        /// <summary>
        /// Search and TreeView are created on first access and cached. Both are scoped to the
        /// picker container.
        /// </summary>
        public SearchBox Search
        {
            get
            {
                if (searchBox == null) searchBox = new SearchBox(_driver, this.container);
                return searchBox;
            }
        }

        public TreeView TreeView
        {
            get {
                if (treeView == null) treeView = new TreeView(_driver, this.container);
                return treeView;
            } 
        }
        #endregion

        #region Constructors
        public Pick(BasePage page, IWebElement parentElement): base(page)
        {
            container = FindElementByCss(parentElement, "#entitybuilder_pickercontainer");
            // The pick button is looked up under the parent element rather than inside the picker
            // container.
            pickButton = parentElement.FindElementSafe(By.Id("entitybuilder_pick"));
        }
        #endregion

        #region Properties
        IWebElement[] AllValues
        {
            get { return container.FindElementsSafe(By.ClassName("picker-value")).ToArray(); }
        }
        IWebElement GetValue(string value)
        {
            // Matches the value's full text exactly and returns the first match, or null.
            return AllValues.FirstOrDefault(i => i.Text == value);
        }
        #endregion

        #region Methods
        public bool HasValue(string value, int timeout = 5)
        {
            var result = false;
            // GetValue runs twice per poll so that the null check guards the Displayed read.
            // result holds the outcome of the last poll within timeout seconds.
            this.WaitUntil(
                () => result = (this.GetValue(value) != null && this.GetValue(value).Displayed),
                TimeSpan.FromSeconds(timeout));
            return result;
        }      

        public void SelectValue(string value)
        {
            this.GetValue(value).Click();
        }

        public bool IsValueSelected(string value, int timeout = 5)
        {
            var result = false;
            // Selection is judged by the selected CSS class on the matching value element.
            this.WaitUntil(
                () => result = this.GetValue(value).HasClass("selected"),
                TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void ClickOnPickButton()
        {
            pickButton.Click();
        }
        #endregion
    }

    public class Define : BaseSubPage  
    {
        #region Controls        
        public BasePropertyGrid PropertyGrid = null;
        #endregion

        #region Private Controls
        IWebElement container;
        IWebElement clearButton;
        IWebElement defineButton;
        #endregion

        public Define(BasePage page, IWebElement parentElement) : base(page)
        {
            // The buttons are found under the parent element, while the property grid is scoped to
            // the editor container.
            container = FindElementByCss(parentElement, "#entitybuilder_editorcontainer");
            clearButton = parentElement.FindElementSafe(By.Id("entitybuilder_clear"));
            defineButton = parentElement.FindElementSafe(By.Id("entitybuilder_define"));
            this.PropertyGrid = new BasePropertyGrid(page, container);
        }

        #region Methods
       
        public void Clear()
        {
            clearButton.Click();
        }

        public void ClickOnDefineButton()
        {
            defineButton.Click();
        }      

        #endregion
    }
}
