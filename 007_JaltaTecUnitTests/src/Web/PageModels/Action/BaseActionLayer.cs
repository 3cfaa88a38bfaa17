/*
 * Page model for a pop-up action menu in browser tests. It finds the menu dialog through
 * overridable selectors, reads its displayed items, and clicks, hovers, style-checks or looks up
 * items by their exact text. It has parallel sets of methods for a submenu, a sub-category menu
 * and favorite actions. Subclasses change only the selector properties. Each item lookup reads the
 * page again, and only the dialog element is cached, being fetched again when it goes stale. Many
 * queries poll with WaitUntil for a few seconds before returning.
 */
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Action;

public abstract class BaseActionLayer : BaseSubPage
{
    /// <summary>
    /// Holds the last element found by FindSubAction or FindSubCategoryAction; both methods share
    /// it and overwrite it on each call.
    /// </summary>
    private IWebElement action;
    /// <summary>
    /// Overridable selector for the dialog itself; subclasses replace it to point at their own
    /// menu, and Dialog queries it each time it refreshes.
    /// </summary>
    protected virtual string Selectors => ".menu-container:visible";
    protected virtual string MenuContainerSelector => ".menu-holder-base";
    /// <summary>
    /// Passed to By.TagName in GetAllActions, so an override must be a tag name, not a CSS
    /// selector.
    /// </summary>
    protected virtual string ActionSelector => "li";
    private IWebElement dialog = null;

    public BaseActionLayer(RemoteWebDriver driver) : base(driver)
    {
    }

    /// <summary>
    /// Cached dialog element, queried again when unset or stale; a null result means no menu is
    /// present, which the presence checks below rely on.
    /// </summary>
    protected IWebElement Dialog
    {
        get
        {
            if (dialog == null || dialog.IsStale())
                dialog = WaitableDriver.GetElementByCssSelector(Selectors, false);
            return dialog;
        }
    }

    /// <summary>
    /// Each poll stores its outcome in result, so the method returns the last visibility value the
    /// poll saw.
    /// </summary>
    public bool IsVisibleWithWait(int timeout = 5)
    {
        var result = false;
        DoSafeFromStaling(() =>
            WaitUntil(() => result = Dialog != null && Dialog.Displayed, TimeSpan.FromSeconds(timeout)));
        return result;
    }

    public bool IsNotPresentWithWait(int timeout = 5)
    {
        // Checks again after the wait, so the returned value reflects the state once polling
        // stops.
        WaitUntil(() => Dialog == null, TimeSpan.FromSeconds(timeout));
        return Dialog == null;
    }

    /// <summary>
    /// Checks once, with no wait.
    /// </summary>
    public bool HasActionsLayerNotRendered()
    {
        return Dialog == null;
    }

    private IWebElement GetActionDialog()
    {
        IWebElement actionDialog = null;
        DoSafeFromStaling(() =>
        {
            // Waits until the loading placeholder text is gone; a null Dialog makes the comparison
            // true, so the wait ends at once.
            WaitUntil(() => Dialog?.Text != "loading actions...", TimeSpan.FromSeconds(5));
            actionDialog = FindElementByCss(Dialog, MenuContainerSelector, true);
        });
        return actionDialog;
    }

    public void AssertActionMenuStyle(string css, string cssValue, string message)
    {
        AssertCssValue(GetActionDialog(), css, cssValue, message);
    }

    private IWebElement[] GetAllActions()
    {
        // Keeps only displayed items, so hidden entries are neither counted nor matched by name.
        return GetActionDialog().FindElementsSafe(By.TagName(ActionSelector)).Where(i => i.Displayed).ToArray();
    }

    public int GetActionCount()
    {
        return GetAllActions().Length;
    }

    /// <summary>
    /// Compares item texts in order, so expected Copy, Delete against actual Delete, Copy fails
    /// with "failMessage, Expected : Copy, Delete, Actual : Delete, Copy". It polls for up to
    /// timeOut seconds and refreshes actualActions on each pass, so the error shows the last list
    /// read.
    /// </summary>
    public void AssertExpectedActions(string[] expectedActions, string failMessage, int timeOut = 2)
    {
        List<string> actualActions = [];
        if (GetAllActions().Length > 0)
        {
            actualActions = GetAllActions().Select(t => t.Text).ToList();
        }

        WaitUntil(() =>
        {
            actualActions = GetAllActions().Select(t => t.Text).ToList();
            return actualActions.SequenceEqual(expectedActions);
        }, TimeSpan.FromSeconds(timeOut));
        if (!actualActions.SequenceEqual(expectedActions))
        {
            throw new FrameworkAssertion(failMessage + ", Expected : " + string.Join(", ", expectedActions) +
                                         ", Actual : " + string.Join(", ", actualActions));
        }
    }

    private IWebElement FindAction(string actionName)
    {
        // Needs an exact text match among the displayed items; returns null when none matches.
        return GetAllActions().FirstOrDefault(i => i.Text == actionName);
    }

    public bool HasActionPresent(string actionName)
    {
        // Polls for up to 5 seconds, then looks once more to get the returned answer.
        WaitUntil(() => FindAction(actionName) != null, TimeSpan.FromSeconds(5));
        return FindAction(actionName) != null;
    }


    public void ClickOnAction(string actionName)
    {
        FindAction(actionName).Click();
    }

    /// <summary>
    /// Returns this so calls can be chained, for example hovering a parent action before a
    /// sub-action.
    /// </summary>
    public BaseActionLayer HoverOnAction(string actionName)
    {
        FindAction(actionName).Hover();
        return this;
    }

    public BaseActionLayer HoverOnSubAction(string actionName)
    {
        FindSubAction(actionName).Hover();
        return this;
    }

    public void AssertActionStyle(string actionName, string css, string cssValue, string message)
    {
        AssertCssValue(FindAction(actionName), css, cssValue, message);
    }

    private IWebElement GetSubMenuDialog()
    {
        IWebElement subMenuDialog = null;
        WaitUntil(
            () =>
            {
                // Searched on the whole page rather than inside Dialog; polls for up to 5 seconds
                // and returns null if nothing appears.
                subMenuDialog = _driver.FindElementSafe(By.CssSelector(".submenu-container .ActiveSubmenu"));
                return subMenuDialog != null;
            }, TimeSpan.FromSeconds(5));
        return subMenuDialog;
    }

    public bool HasSubMenuDialogDisplayed()
    {
        // Looks up the submenu a second time for the Displayed check; the && skips that second
        // lookup when the first one returns null.
        return GetSubMenuDialog() != null && GetSubMenuDialog().Displayed;
    }

    private IWebElement[] GetAllSubActions()
    {
        return GetSubMenuDialog().FindElementsSafe(By.TagName("li")).Where(i => i.Displayed).ToArray();
    }

    public int GetSubActionCount()
    {
        return GetAllSubActions().Length;
    }

    private IWebElement FindSubAction(string actionName)
    {
        action = GetAllSubActions().FirstOrDefault(i => i.Text == actionName);
        // Sub-actions throw when not found, unlike FindAction.
        if (action == null) throw new Exception("Sub Action with name '" + actionName + "' not found on context menu.");
        return action;
    }

    public bool HasSubActionPresent(string actionName)
    {
        return GetAllSubActions().Any(i => i.Text == actionName);
    }

    public void ClickOnSubAction(string actionName)
    {
        FindSubAction(actionName).Click();
    }

    private IWebElement GetSubCategoryMenuDialog()
    {
        IWebElement subCategoryMenuDialog = null;
        WaitUntil(() =>
        {
            // Unlike the submenu, this is found through WaitableDriver with a :visible selector.
            subCategoryMenuDialog = WaitableDriver.GetElementByCssSelector(".ActiveSubCategorymenu:visible", false);
            return subCategoryMenuDialog != null;
        }, TimeSpan.FromSeconds(5));
        return subCategoryMenuDialog;
    }

    public bool HasSubCategoryMenuDialogDisplayed()
    {
        return GetSubCategoryMenuDialog() != null && GetSubCategoryMenuDialog().Displayed;
    }

    private IWebElement[] GetAllSubCategoryActions()
    {
        return GetSubCategoryMenuDialog().FindElementsSafe(By.TagName("li")).Where(i => i.Displayed).ToArray();
    }

    public int GetSubCategoryActionCount()
    {
        return GetAllSubCategoryActions().Length;
    }

    private IWebElement FindSubCategoryAction(string actionName)
    {
        action = GetAllSubCategoryActions().FirstOrDefault(i => i.Text == actionName);
        if (action == null) throw new Exception("Sub Category Action with name '" + actionName + "' not found on context menu.");
        return action;
    }

    public bool HasSubCategoryActionPresent(string actionName)
    {
        return GetAllSubCategoryActions().Any(i => i.Text == actionName);
    }

    public void ClickOnSubCategoryAction(string actionName)
    {
        FindSubCategoryAction(actionName).Click();
    }

    private IWebElement[] GetAllFavoriteActions()
    {
        // Favorites are matched by class inside the main action container, not by tag.
        return GetActionDialog().FindElementsSafe(By.ClassName("favorite-action")).Where(i => i.Displayed).ToArray();
    }

    private IWebElement FindFavoriteAction(string actionName)
    {
        return GetAllFavoriteActions().FirstOrDefault(i => i.Text == actionName);
    }

    public bool HasFavoriteAction(string actionName)
    {
        var hasAction = false;
        // hasAction stays true once the favorite is seen, so a later miss during polling cannot
        // reset it; the wait lasts at most 2 seconds.
        WaitUntil(() =>
        {
            if (FindFavoriteAction(actionName) != null)
            {
                hasAction = true;
            }

            return hasAction;
        }, TimeSpan.FromSeconds(2));
        return hasAction;
    }

    public void ClickOnFavoriteAction(string actionName)
    {
        FindFavoriteAction(actionName).Click();
    }

    public void AddAsFavorite(string actionName, bool isSubAction = false)
    {
        // A missing sub-action throws from FindSubAction, while a missing top-level action gives
        // null and the method then does nothing.
        var menuAction = isSubAction ? FindSubAction(actionName) : FindAction(actionName);
        if (menuAction != null)
        {
            // Hovers first, because the icon is clicked only when it is displayed.
            menuAction.Hover();
            var favoriteIconElement = menuAction.FindElementSafe(By.ClassName("FavIcon"));
            if (favoriteIconElement != null && favoriteIconElement.Displayed)
            {
                favoriteIconElement.Click();
            }
        }
    }

    public void EditFavorite(string actionName)
    {
        var menuAction = FindFavoriteAction(actionName);
        if (menuAction != null)
        {
            menuAction.Hover();
            // The edit icon sits on the enclosing li, not on the favorite element itself; a
            // missing parent turns the whole chain into null.
            var editIconElement = menuAction.FindParent("li")
                ?.FindElementSafe(By.ClassName("EditIcon"));
            if (editIconElement != null && editIconElement.Displayed)
            {
                editIconElement.Click();
            }
        }
    }
}
