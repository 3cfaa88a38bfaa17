/*
 * Page model for a list of items in tests, where each li holds a span for text and an anchor for
 * links. Item elements and the list container are cached and searched again when stale. ShowLinks
 * picks whether SelectItem clicks the anchor or the span, and returns the same instance so calls
 * can be chained. The class can report items and links, select by text, check validation messages,
 * styles and classes, and wait for an expected item sequence.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
	public class SilverLinkList : BaseDataControl
	{
	    /// <summary>
	    /// Set through ShowLinks; false means SelectItem clicks the span.
	    /// </summary>
	    private bool showLinks;
	    private IWebElement container;
	    /// <summary>
	    /// Cached li elements; the whole array is searched again when any one element is stale or
	    /// after Purge.
	    /// </summary>
	    private IWebElement[] itemElements;

	    protected SilverLinkList(BasePage page) : base(page)
	    {
	    }

	    public SilverLinkList(BasePage page, string componentId) : base(page, componentId)
	    {
	    }

	    public SilverLinkList ShowLinks(bool value)
	    {
		    showLinks = value;
		    return this;
	    }

	    public bool RichTextFormatting { get; set; }

	    public IWebElement Container
	    {
		    get
		    {
			    if (container == null || container.IsStale())
				    container = ControlLayoutElement.FindElement(By.ClassName("SilverLinkList"));
			    return container;
		    }
	    }

	    public string[] Items => ItemElements.Select(t => GetValue(t)).ToArray();

	    private IWebElement[] ItemElements
	    {
		    get
		    {
			    if (itemElements == null || itemElements.Any(t => t.IsStale()))
				    itemElements = ControlLayoutElement.FindElements(By.TagName("li")).ToArray();
			    return itemElements;
		    }
	    }

	    /// <summary>
	    /// A null item gives an empty string instead of a search.
	    /// </summary>
	    private string GetValue(IWebElement container)
	    {
		    if (container != null)
			    return GetTextElement(container).Text;
		    return string.Empty;
	    }

	    private static IWebElement GetTextElement(IWebElement container)
	    {
		    return container.FindElement(By.TagName("span"));
	    }

	    public string[] Links => ItemElements.Select(t => GetLinkValue(t)).ToArray();
		
	    private string GetLinkValue(IWebElement container)
	    {
		    if (container != null)
			    return GetLinkElement(container).Text;
		    return string.Empty;
	    }

	    private static IWebElement GetLinkElement(IWebElement container)
	    {
		    return container.FindElement(By.TagName("a"));
	    }

	    /// <summary>
	    /// Matches on the span text, not the link text, and takes the first li whose text equals
	    /// the argument.
	    /// </summary>
	    public void SelectItem(string itemToSelect)
	    {
		    var selectedElement = ItemElements.FirstOrDefault(t => GetValue(t) == itemToSelect);
		    if (showLinks)
		    {
			    GetLinkElement(selectedElement)?.Click();
		    }
		    else
		    {
			    GetTextElement(selectedElement)?.Click();
		    }
	    }

	    public bool HasFatalValidation(string validationMessage)
	    {
		    return GetAllFatalValidations().Any(t => t == validationMessage);
	    }

	    public bool HasWarningValidation(string warningMessage)
	    {
		    return GetAllWarningValidations().Any(t => t == warningMessage);
	    }

	    public bool HasValidMessage(string validMessage)
	    {
		    return GetAllValidMessages().Any(t => t == validMessage);
	    }

	    /// <summary>
	    /// Only the first item is checked, so the list must hold at least one item. Font family
	    /// goes through HasFontFamily because its value is compared differently from a plain CSS
	    /// value.
	    /// </summary>
	    public void AssertItemLabelStyle(string css, string value, string message)
	    {
		    if (css == "font-family")
			    AssertItemLabelFontFamily(GetTextElement(ItemElements[0]), value, message);
		    else
			    AssertCssValue(GetTextElement(ItemElements[0]), css, value, message);
	    }

	    public void AssertItemLinkStyle(string css, string value, string message)
	    {
		    AssertCssValue(GetLinkElement(ItemElements[0]), css, value, message);
	    }

	    public void AssertItemStyle(string css, string value, string message)
	    {
		    AssertCssValue(ItemElements[0], css, value, message);
	    }

	    public void AssertContainerStyle(string css, string value, string message)
	    {
		    AssertCssValue(Container, css, value, message);
	    }

	    private void AssertItemLabelFontFamily(IWebElement element, string value, string message)
	    {
		    FrameworkUnitTestAssertion.Assert(HasFontFamily(element, value), "Message:" + message + ", Expected Css Value '" + value + "'");
	    }

	    public bool ContainerHasClass(string className)
	    {
		    return Container.HasClass(className);
	    }

	    /// <summary>
	    /// All returns true for an empty list, so these class checks pass when there are no items.
	    /// </summary>
	    public bool ListItemHasClass(string className)
	    {
		    return ItemElements.All(t => t.HasClass(className));
	    }

	    public bool ItemLabelHasClass(string className)
	    {
		    return ItemElements.Select(GetTextElement).All(t => t.HasClass(className));
	    }

	    public bool ItemLinkHasClass(string className)
	    {
		    return ItemElements.Select(GetLinkElement).All(t => t.HasClass(className));
	    }

	    public override void SendKey(string keys)
	    {
		    Container.SendKeys(keys);
	    }

		/// <summary>
		/// Each failed pass calls Purge, which clears both caches and returns false, so the next
		/// pass searches the page again. Order and count must match: page items ["B","A"] do not
		/// match ["A","B"]. The final comparison after the wait decides the result.
		/// </summary>
		public bool HasItemsWithWait(params string[] items)
		{
			WaitUntil(() => Items.SequenceEqual(items) || Purge());
			return Items.SequenceEqual(items);
		}

		public override bool IsActive()
	    {
		    return IsElementActive(Container);
	    }

	    /// <summary>
	    /// Always returns false so it can be chained after a failed check inside a wait condition.
	    /// </summary>
	    bool Purge()
	    {
		    itemElements = null;
		    container = null;
		    return false;
	    }
    }
}
