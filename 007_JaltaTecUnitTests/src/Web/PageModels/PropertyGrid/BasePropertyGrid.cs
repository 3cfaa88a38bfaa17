using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;

using TorveNor.Utilities.FrameworkUnitTests;

using OpenQA.Selenium;

using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid
{
  /// <summary>
  /// Wraps the property grid under a parent element; editors are found by data-path or data-label
  /// attributes.
  /// </summary>
  public class BasePropertyGrid : BaseSubPage
  {
    public IWebElement propertyGridParent;
    
    #region locators
    /// <summary>
    /// The value goes into a quoted CSS attribute selector, so a label holding a single quote makes
    /// the selector invalid.
    /// </summary>
    private By GetDataLabelLocator(string dataLabel) => By.CssSelector($"[data-label='{dataLabel}']");
    private By GetDataPathLocator(string dataPath) => By.CssSelector($"[data-path='{dataPath}']");
    
    #endregion

    #region property container

    public BasePropertyGrid(BasePage basePage, IWebElement propertyGridParent) : base(basePage)
    {
      this.propertyGridParent = propertyGridParent;
    }
    
    IWebElement PropertyGridContainer()
    {
      var propertyContainer = propertyGridParent.FindElementSafe(By.CssSelector(".PropertyGridEditWindowContainer"));
      return propertyContainer;
    }

    #endregion
    #region editor accessor
       
    /// <summary>
    /// Get Property editor Base Editor by path; there is no need to provide BasePage object
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="dataPath"></param>
    /// <returns></returns>
    public T GetEditorByDataPath<T>(string dataPath) where T : BaseEditor
    {
      // T must have a public constructor that takes a BasePropertyGrid, or CreateInstance throws
      // at run time.
      var propertyItem = (BaseEditor)Activator.CreateInstance(typeof(T), this);
      propertyItem.InitializeByDataPath(dataPath);
      return (T)(object)propertyItem;
    }
    
    /// <summary>
    /// Get property editore by data label; there is no need to provide BasePage object
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="dataLabel"></param>
    /// <returns></returns>
    public T GetEditorByDataLabel<T>(string dataLabel) where T : BaseEditor
    {
      var propertyItem = (BaseEditor)Activator.CreateInstance(typeof(T), this);
      propertyItem.InitializeByDataLabel(dataLabel);
      return (T)(object)propertyItem;
    }

    /// <summary>
    /// Get property editor by array of node in description. 
    /// The system will join the string array using ',' to get node, also there is no need to provide BasePage object
    /// </summary>
    /// <param name="nodes">in the ["edit","url to open"] pattern</param>
    /// <returns></returns>
    public T GetEditorByDataPath<T>(params string[] nodes) where T : BaseEditor
    {
      var propertyItem = (BaseEditor)Activator.CreateInstance(typeof(T), this);
      // Builds a JSON-style array: ["edit","url to open"] becomes ["edit","url to open"] with
      // quotes, matching the data-path attribute. Node names are not escaped.
      var fullPath = "[\"" + string.Join("\",\"", nodes) + "\"]";
      propertyItem.InitializeByDataPath(fullPath);
      return (T)(object)propertyItem;
    }

    /// <summary>
    /// Checks if a node is present on the Property grid or not using the datapath(eg. ["propValue","Folder","-"]) in property grid.
    /// </summary>
    /// <param name="dataPath">["propValue","Folder","-"]</param>
    /// <returns></returns>
    public bool HasEditorByPath(string dataPath) => this.propertyGridParent.HasChild(GetDataPathLocator(dataPath));

    /// <summary>
    /// Gets a propery node present on the property grid using the data path(eg. ["propValue","folder","-"]).
    /// </summary>
    /// <param name="dataPath">["propValue","folder","-"]</param>
    /// <returns></returns>
    public IWebElement GetEditorElementByPath(string dataPath) => this.propertyGridParent.FindElement(GetDataPathLocator(dataPath));

    /// <summary>
    /// Checks if a node is present on the Property grid or not using the data label(eg. Value) in property grid.
    /// </summary>
    /// <param name="dataLabel">Value</param>
    /// <returns></returns>
    public bool HasEditorByDataLabel(string dataLabel) => this.propertyGridParent.HasChild(GetDataLabelLocator(dataLabel));
    
    /// <summary>
    /// Gets a node present on the property grid using the data label(eg. Value).
    /// </summary>
    /// <param name="dataLabel">Value</param>
    /// <returns></returns>
    public IWebElement GetEditorElementByDataLabel(string dataLabel) => this.propertyGridParent.FindElement(GetDataLabelLocator(dataLabel));

    public bool HasEditorByPathWithWait(string dataPath, int timeout = 5)
    {
      var result = false;

      this.WaitUntil(() =>
      {
        // Presence is checked before Displayed, because FindElement throws when the node is
        // missing.
        return result = this.HasEditorByPath(dataPath) && this.GetEditorElementByPath(dataPath).Displayed;
      },
      TimeSpan.FromSeconds(timeout));

      return result;
    }

    public bool IsPropertyGridClosed()
    {
      var isPropertyGridClosed = false;

        this.WaitUntil(() =>
        {
          try
          {
            // A stale container means it was removed from the page, and that counts as closed.
            isPropertyGridClosed = !(PropertyGridContainer()?.Displayed ?? false);
          }
          catch (StaleElementReferenceException)
          {
            isPropertyGridClosed = true;
          }

           return isPropertyGridClosed;
        },
        TimeSpan.FromSeconds(10));
      
      return isPropertyGridClosed;
    }
    #endregion

    /// <summary>
    /// Expands from the root down, building each prefix path in turn (["a"], then ["a","b"]),
    /// because child nodes are only reachable once their parent is open.
    /// </summary>
    public BasePropertyGrid Expand(string[] nodes)
    {
      var tempNodeList = new List<string>();
      IWebElement element = null;
      foreach (string node in nodes)
      {
        tempNodeList.Add(node);
        var fullPath = "[\"" + string.Join("\",\"", tempNodeList.ToArray()) + "\"]";
        element = propertyGridParent.FindElement(By.CssSelector($"[data-path='{fullPath}']"));
        FrameworkUnitTestAssertion.AssertNotNull(element, "Fail: '" + fullPath + "' node category does not found on designer property grid.");
        // Only nodes that are collapsed get clicked, so an open node is left open rather than
        // toggled shut.
        if (element.HasClass("collapsNodeCategory"))
          FindElementByCss(element, ".arrow-e").Click();
      }
      return this;
    }

    /// <summary>
    /// Collapses from the deepest node back to the root, dropping the last path segment after each
    /// step.
    /// </summary>
    public BasePropertyGrid Collapse(string[] nodes)
    {
      var tempNodeList = new List<string>();
      tempNodeList = nodes.OfType<string>().ToList();
      IWebElement element = null;
      for (var i = nodes.Length; i > 0; i--)
      {
        var fullPath = "[\"" + string.Join("\",\"", tempNodeList.ToArray()) + "\"]";
        element = propertyGridParent.FindElement(By.CssSelector($"[data-path='{fullPath}']"));
        // Interpolating the array prints its type name, not the path.
        FrameworkUnitTestAssertion.AssertNotNull(element, $"Fail: '{nodes}' node category does not found on designer property grid.");
        // Clicks only nodes that are not already collapsed, so repeat calls do not reopen
        // anything.
        if (!element.HasClass("collapsNodeCategory"))
          FindElementByCss(element, ".arrow-s").Click();
        tempNodeList.RemoveAt(i - 1);
      }
      return this;
    }

    /// <summary>
    /// Opens a pop-window editor represented by the given node.
    /// </summary>
    /// <param name="nodeValue">Node's value</param>
    /// <returns>An instance of PopUpWindowEditor.</returns>
    public PropertyGridDialog Edit(string nodeValue)
    {
      // Only top-level nodes are matched, since the path is the single-element array
      // ["nodeValue"].
      var node = propertyGridParent.FindElement(By.CssSelector($"[data-path='[\"{nodeValue}\"]']"));
      FrameworkUnitTestAssertion.AssertNotNull(node, "Fail: '" + nodeValue + "' pop-up editor does not found on property grid.");
      // The pop-up link is looked for after hovering, since the page may only show it on hover.
      node.Hover();
      var link = node.FindElementSafe(By.ClassName("cat-popup-editor-header-link"));
      FrameworkUnitTestAssertion.AssertNotNull(link, "Fail: Pop-up editor link does not found for the node '" + nodeValue + "' on property grid.");
      link.Click();
      // The dialog title is expected to equal the node value.
      return new PropertyGridDialog(this, nodeValue, true);
    }
  }
}
