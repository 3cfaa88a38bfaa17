/*
 * Drives and checks a sequential picker control in Selenium web tests. Nearly every lookup is
 * scoped to the holder element given to the constructor. The popup layer in
 * SelectNextItemFromLayer and the rule designer count in ClickOnRule are searched across the whole
 * page instead. Items already in the sequence are addressed by a 1-based index that becomes a CSS
 * nth-child selector, while candidates in the next list are addressed by the property name held in
 * their title attribute. Action methods return the picker for chaining, query methods read element
 * text or presence, and Assert methods combine both and report through FrameworkUnitTestAssertion.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Controls;

/// <summary>
/// Page model over one picker instance; the holder passed in bounds the element searches, so two
/// pickers on a page need two instances with different holders.
/// </summary>
public class SequentialPicker : BasePage
{
	/// <summary>
	/// Class name of the property-name element in the next list; its title attribute carries the
	/// property name used for matching.
	/// </summary>
	private readonly string SELECT_NEXT_ITEM_LIST_PROPERTY_NAME = "sequence-select-item__property-name";
	/// <summary>
	/// Class name of the property-name element inside a sequence item, matched by its title
	/// attribute.
	/// </summary>
	private readonly string SEQUENCE_ITEM_PROPERTY_NAME = "sequence-item__property-name";
	/// <summary>
	/// Search context for the locators, set once by the constructor.
	/// </summary>
	private IWebElement holder;

	private const string PICKER_CLASS = "sequential-picker";

	private const string SELECT_NEXT_ITEM_LIST = "sequence-select-item";

	private const string SELECT_NEXT_ITEM_LIST_RESOLVED_VALUE = "sequence-select-item__resolved-value";

	private const string SEQUENCE_ITEM = "sequence-item";

	private const string SEQUENCE_SELECT_LIST = "sequence-select-list";

	private const string VALIDATION_CLASS = "sequence-item__validation";

	/// <summary>
	/// nth-child counts every sibling element, not only sequence items, and starts at 1; for
	/// example, index 2 gives ".sequential-picker .sequence-item:nth-child(2)", which matches a
	/// sequence item that is the second child of its parent.
	/// </summary>
	private string GetItemSelector(int index) => $".{PICKER_CLASS} .{SEQUENCE_ITEM}:nth-child({index})";

	public By Root => By.CssSelector($".{PICKER_CLASS}");

	private By GetItemLocator(int index) => By.CssSelector(GetItemSelector(index));

	private By GetSelectionTypeLocator(int index) => By.CssSelector(GetItemSelector(index) + $" .sequence-item__list-selection-type");

	private By GetSelectNextLayerLocator(int index) => By.CssSelector(GetItemSelector(index) + " .sequence-item__select");

	/// <summary>
	/// Unlike the other next-list locators, this one requires the list to sit inside the popup
	/// layer, so it is searched from the driver rather than from the holder.
	/// </summary>
	private By GetNextItemInLayerLocator(string propertyName) => By.CssSelector(".dp-popup-layer .sequence-select-list ." + SELECT_NEXT_ITEM_LIST_PROPERTY_NAME + $"[title='{propertyName}']");

	private By GetConverterLocator(int index) => By.CssSelector(GetItemSelector(index) + " .sequence-item__pick-type");

	private By GetPickRuleLocator(int index) => By.CssSelector(GetItemSelector(index) + " .sequence-item__pick-rule");

	private By GetResolvedValueLocator(int index) => By.CssSelector(GetItemSelector(index) + " .sequence-item__resolved-value");

	private By GetConverterLocator(int index, string typeName) => By.CssSelector(GetItemSelector(index) + $" .sequence-item__pick-type[title='{typeName}']");

	private By GetTypeLocator(int index, string typeName, bool isList)
	{
		// List types are shown with a trailing "[]", so typeName "Int32" with isList true matches
		// title "Int32[]".
		var formattedTypeName = isList ? $"{typeName}[]" : typeName;
		return By.CssSelector(GetItemSelector(index) + $" .sequence-item__type[title='{formattedTypeName}']");
	}

	private By GetValidationsLocator(int index) => By.CssSelector(GetItemSelector(index) + " .sequence-item__validations");
	private By GetPropertyNameLocator(int index, string propertyName) => By.CssSelector(GetItemSelector(index) + $" .{SEQUENCE_ITEM_PROPERTY_NAME}[title='{propertyName}']");
	/// <summary>
	/// Matches the pick-type element only when it also carries the no-picked modifier class, which
	/// is how a cleared converter is detected.
	/// </summary>
	private By GetNoConverterLocator(int index) => By.CssSelector(GetItemSelector(index) + $" .sequence-item__pick-type.sequence-item__pick-type--no-picked");
	private By GetNextItemNameLocator(string propertyName) => By.CssSelector($".sequence-select-list ." + SELECT_NEXT_ITEM_LIST_PROPERTY_NAME + $"[title='{propertyName}']");
	/// <summary>
	/// The "+" combinator selects the resolved-value element placed directly after the matching
	/// property-name element, so each value is read for its own property.
	/// </summary>
	private By GetNextItemResolvedValueLocator(string propertyName) => By.CssSelector($@".sequence-select-list ." + SELECT_NEXT_ITEM_LIST_PROPERTY_NAME + $"[title='{propertyName}']" + $" + .{SELECT_NEXT_ITEM_LIST_RESOLVED_VALUE}");
	private By GetNextListLocator() => By.CssSelector(".sequence-list__select");

	public SequentialPicker(BasePage page, IWebElement holder) : base(page)
	{
		this.holder = holder;
	}

	/// <summary>
	/// Clicks the next-list entry whose title equals propertyName and returns the picker so calls
	/// can be chained.
	/// </summary>
	public SequentialPicker PickNext(string propertyName)
	{
		var titleLocator = GetNextItemNameLocator(propertyName);
		var title = WaitableDriver.UntilWithoutTimeout(driver => titleLocator.FindElement(holder));
		title.Click();
		return this;
	}

	/// <summary>
	/// Names are picked in the order given, and each lookup runs only after the previous click; an
	/// empty path clicks nothing.
	/// </summary>
	public SequentialPicker SelectSequence(params string[] path)
	{
		foreach(var property in path)
		{
			PickNext(property);
		}
		return this;
	}

	//index starts from 1 (like nth-child)
	public IWebElement GetItemFromNextList(int index)
	{
		var selector = By.CssSelector($".{PICKER_CLASS} .{SELECT_NEXT_ITEM_LIST}:nth-child({index})");
		// The selector is searched from the holder, so only a matching element inside it is
		// returned.
		return WaitableDriver.UntilWithoutTimeout(driver => selector.FindElement(holder));
	}

	public bool SequenceContainsItem(int index, string propertyName, string typeName, bool isList = false)
	{
		// List items display the property name with a "From " prefix, so "Orders" with isList true
		// is looked up as "From Orders".
		propertyName = isList ? "From " + propertyName : propertyName;
		var propertyNameItem = WaitableDriver.UntilWithoutTimeout(driver => GetPropertyNameLocator(index, propertyName).FindElement(holder));
		var typeItem = WaitableDriver.UntilWithoutTimeout(driver => GetTypeLocator(index, typeName, isList).FindElement(holder));
		// Both the name and the type element must be found at the given index for the item to
		// count as present.
		return propertyNameItem != null && typeItem != null;
	}

	public SequentialPicker RemoveItem(int index)
	{
		var itemLocator = GetItemLocator(index);
		var item = WaitableDriver.UntilWithoutTimeout(driver => itemLocator.FindElement(holder));
		// The item is hovered before its remove control is located, and the control is then
		// hovered again before the click.
		item.Hover();
		var removeLocator = By.CssSelector($".{PICKER_CLASS} .{SEQUENCE_ITEM}:nth-child({index}) .sequence-item__remove");
		var removeButton = WaitableDriver.UntilWithoutTimeout(driver => removeLocator.FindElement(holder));
		removeButton.Hover().Click();
		return this;
	}

	public SequentialPicker SelectListSelectionType(int index, string type)
	{
		var selectionTypeLocator = GetSelectionTypeLocator(index);
		var typeItem =  WaitableDriver.UntilWithoutTimeout(driver => selectionTypeLocator.FindElement(holder));
		typeItem.Click();
		// After the selection-type element is clicked, a context menu over the driver chooses the
		// action whose name equals type.
		var cm = new ContextMenu(_driver);
		cm.ClickOnAction(type);
		return this;
	}

	public SequentialPicker SelectConverter(int index, string converterName)
	{
		var converterLocator = GetConverterLocator(index);
		var converter = WaitableDriver.UntilWithoutTimeout(driver => converterLocator.FindElement(holder));
		converter.Click();
		var cm = new ContextMenu(_driver);
		cm.ClickOnAction(converterName);
		return this;
	}

	public SequentialPicker ClearConverter(int pieceIndex)
	{
		var locator = GetConverterLocator(pieceIndex);
		// The element is looked up directly here, without going through WaitableDriver as most
		// other lookups do.
		var convertButton = locator.FindElement(holder);
		convertButton.Click();
		var cm = new ContextMenu(_driver);
		// Clearing is done through the context-menu action named "Clear" on the same pick-type
		// element that SelectConverter uses.
		cm.ClickOnAction("Clear");
		return this;
	}

	public string GetSelectionType(int pieceIndex)
	{
		var item = GetSelectionTypeLocator(pieceIndex).FindElement(holder);
		return item.Text;
	}

	public bool IsListSelectionType(int pieceIndex, string listSelectionType)
	{
		// This is an exact comparison with the displayed text of the selection-type element at
		// that index.
		var isEqual = GetSelectionType(pieceIndex) == listSelectionType;
		return isEqual;
	}

	public bool IsConverterEqual(int pieceIndex, string converterName)
	{
		var locator = GetConverterLocator(pieceIndex, converterName);
		var result = WaitableDriver.UntilWithoutTimeout(driver => locator.FindElement(holder));
		return result != null;
	}

	public bool HasNextItems()
	{
		var element = WaitableDriver.UntilWithoutTimeout(driver => GetNextListLocator().FindElement(holder));
		// The result is whatever the IsEmpty extension reports for the next-list element found
		// inside the holder.
		return element.IsEmpty();
	}

	public bool NextListContainsProperty(string propertyName, string resolvedValue = null)
	{
		var titleLocator = GetNextItemNameLocator(propertyName);
		var title = WaitableDriver.UntilWithoutTimeout(driver => titleLocator.FindElement(holder));
		// The resolved value is compared only when a title was found and an expected value was
		// given. A null resolvedValue reduces the check to presence of the property.
		if (title != null && resolvedValue != null)
		{
			return GetNextItemResolvedValueLocator(propertyName).FindElement(holder).Text == resolvedValue;
		}
		return title != null;
	}

	public void ClickOnRule(int pieceIndex)
	{
		var designerLocator = By.ClassName("rule-designer");
		// Rule designers are counted across the whole page before the click. If there is 1
		// beforehand, the method waits until there are 2, so it returns once a new designer has
		// appeared.
		var countRuleDesigners = _driver.FindElements(designerLocator).Count;
		var ruleButtonLocator = GetPickRuleLocator(pieceIndex);
		var ruleButton = WaitableDriver.UntilWithoutTimeout(driver => ruleButtonLocator.FindElement(holder));
		ruleButton.Click();
		WaitableDriver.UntilWithoutTimeout(driver => _driver.FindElements(designerLocator).Count == countRuleDesigners + 1);
	}

	public bool HasRule(int pieceIndex)
	{
		// A piece counts as having a rule when its pick-rule link reads exactly "[Edit Rule]".
		return GetPickRuleLocator(pieceIndex).FindElement(holder).Text == "[Edit Rule]";
	}

	public void SelectNextItemFromLayer(int pieceIndex, string propertyName)
	{
		var locator = GetSelectNextLayerLocator(pieceIndex);
		var selectButton = WaitableDriver.UntilWithoutTimeout(driver => locator.FindElement(holder));
		selectButton.Click();
		// The popup layer is looked up through the driver rather than the holder, using the
		// popup-scoped locator.
		var item = WaitableDriver.UntilWithoutTimeout(driver => driver.FindElement(GetNextItemInLayerLocator(propertyName)));
		item.Click();
	}

	public bool SelectConverterIsVisible(int pieceIndex)
	{
		var locator = GetConverterLocator(pieceIndex);
		var result = WaitableDriver.UntilWithoutTimeout(driver => locator.FindElement(holder));
		return result != null;
	}

	public bool PickRuleIsVisible(int pieceIndex)
	{
		var locator = GetPickRuleLocator(pieceIndex);
		var result = WaitableDriver.UntilWithoutTimeout(driver => locator.FindElement(holder));
		return result != null;
	}

	public string GetResolvedValue(int pieceIndex) => GetResolvedValueLocator(pieceIndex).FindElement(holder).Text;

	public bool HasResolvedValue(int pieceIndex, string value) => GetResolvedValue(pieceIndex) == value;

	public bool HasValidation(int pieceIndex, string validationMessage)
	{
		var validations = GetValidations(pieceIndex);
		// The message must equal one validation text exactly; a piece without validations yields
		// false.
		return validations.Any(validation => validation == validationMessage);
	}

	public IEnumerable<string> GetValidations(int pieceIndex)
	{
		var locator = GetValidationsLocator(pieceIndex);
		var validationsElement = WaitableDriver.UntilWithoutTimeout(driver => locator.FindElement(holder));
		var validationLocator = By.ClassName(VALIDATION_CLASS);
		// When the validations container has no validation child, an empty array is returned.
		if (validationsElement.HasChild(validationLocator))
		{
			var validationItems = validationsElement.FindElements(validationLocator);
			// Select is lazy, so the element texts are read each time the result is enumerated.
			var validationText = validationItems.Select(item => item.Text);
			return validationText;
		}
		return new string[] { };
	}

	public void AssertNextListHasProperties(string propertyName) =>
		FrameworkUnitTestAssertion.Assert(NextListContainsProperty(propertyName), $"Next list should contain property {propertyName}");

	public void AssertHasNextItems() => FrameworkUnitTestAssertion.Assert(HasNextItems(), $"Next properties list is visible, but should be hidden");

	public void AssertNoNextItems() => FrameworkUnitTestAssertion.Assert(!HasNextItems(), $"Next properties list is hidden, but should be visible");

	public void AssertNextListContainsProperty(string propertyName, string resolvedValue = null) =>
		FrameworkUnitTestAssertion.Assert(NextListContainsProperty(propertyName, resolvedValue), $"Next properties list is visible, but should be hidden");

	public void AssertSequenceContainsItem(int pieceIndex, string propertyName, string typeName, bool isList = false)
	{
		var hasItem = SequenceContainsItem(pieceIndex, propertyName, typeName, isList);
		FrameworkUnitTestAssertion.Assert(hasItem, $"There isn't item with index: {pieceIndex}, with name: {propertyName}, with type: {typeName}");
	}

	/// <summary>
	/// The property is checked in the next list, with its resolved value if one is given, before it
	/// is picked. The item at pieceIndex is then checked for name and type, and for the resolved
	/// value only when one was given.
	/// </summary>
	public void AssertSelectItem(int pieceIndex, string propertyName, string typeName, bool isList = false, string resolvedValue = null)
	{
		AssertNextListContainsProperty(propertyName, resolvedValue);
		PickNext(propertyName);
		AssertSequenceContainsItem(pieceIndex, propertyName, typeName, isList);
		if (resolvedValue != null)
		{
			AssertResolvedValue(pieceIndex, resolvedValue);
		}
	}

	/// <summary>
	/// The item is checked to be the expected one before it is removed, so the wrong index fails
	/// the assertion instead of silently removing another item.
	/// </summary>
	public void AssertRemoveItemWith(int pieceIndex, string propertyName, string typeName, bool isList = false)
	{
		AssertSequenceContainsItem(pieceIndex, propertyName, typeName, isList);
		RemoveItem(pieceIndex);
	}

	public void AssertSelectListSelectionType(int pieceIndex, string type)
	{
		SelectListSelectionType(pieceIndex, type);
		// This waits until the displayed selection type equals the requested one, rather than
		// asserting at once.
		WaitableDriver.Until(driver => IsListSelectionType(pieceIndex, type));
	}

	public void AssertSelectConverter(int pieceIndex, string converterName, string typeName)
	{
		SelectConverter(pieceIndex, converterName);
		// The check looks for a pick-type element whose title equals typeName; converterName is
		// used only to click the menu action and in the message.
		FrameworkUnitTestAssertion.Assert(IsConverterEqual(pieceIndex, typeName), $"Expected converter is selected = {converterName}");
	}

	public void AssertClearConverter(int pieceIndex)
	{
		ClearConverter(pieceIndex);
		// Clearing is confirmed by finding the pick-type element with the no-picked modifier at
		// that index.
		var result = WaitableDriver.UntilWithoutTimeout(driver => GetNoConverterLocator(pieceIndex).FindElement(holder));
		FrameworkUnitTestAssertion.Assert(result != null, $"Expected converter should be cleared");
	}

	public void AssertHasRule(int index) => FrameworkUnitTestAssertion.Assert(HasRule(index), $"Expected piece with index = {index} has rule");

	public void AssertSelectConverterIsVisible(int pieceIndex) => FrameworkUnitTestAssertion.Assert(SelectConverterIsVisible(pieceIndex), $"Expected pick converter link is visible for piece with index = {pieceIndex}");

	public void AssertSelectRuleIsVisible(int pieceIndex) => FrameworkUnitTestAssertion.Assert(PickRuleIsVisible(pieceIndex), $"Expected select rule link is visible for piece with index = {pieceIndex}");

	public void AssertHasValidation(int pieceIndex, string validationMessage)
	{
		// Actual validations are gathered first so the failure message can list them. For example,
		// validations "A" and "B" give "but contains following: " with A and B on separate lines,
		// and none gives an empty suffix.
		var actualValidations = string.Join(System.Environment.NewLine, GetValidations(pieceIndex));
		var message = !string.IsNullOrEmpty(actualValidations) ? $"but contains following: " + actualValidations : "";
		// HasValidation reads the validations a second time, so both lookups run for every call.
		FrameworkUnitTestAssertion.Assert(HasValidation(pieceIndex, validationMessage), $"Piece doesn't contain validation: \"" + validationMessage + "\", " + message);
	}

	public void AssertNoValidation(int pieceIndex, string validationMessage) => FrameworkUnitTestAssertion.Assert(!HasValidation(pieceIndex, validationMessage), $"Piece contains validation, but shouldn't");

	/// <summary>
	/// The expected value is compared with the exact text of the resolved-value element at the
	/// given index.
	/// </summary>
	public void AssertResolvedValue(int pieceIndex, string value)
	{
		var resolvedValue = GetResolvedValueLocator(pieceIndex).FindElement(holder);
		if (resolvedValue != null)
		{
			FrameworkUnitTestAssertion.AssertEqual(value, GetResolvedValue(pieceIndex));
		}
		else
			FrameworkUnitTestAssertion.AssertAlways($"Piece with index \"{pieceIndex}\" doesn't contains resolved value at all");
	}
}
