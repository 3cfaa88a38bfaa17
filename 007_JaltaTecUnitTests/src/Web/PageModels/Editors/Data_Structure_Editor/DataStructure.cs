/*
 * Drives a data structure editor dialog in the browser through Selenium, for tests that create,
 * name, populate, save and check data structures. InitializeMembers captures the dialog, its
 * member table body, the name container and the name input, and most other methods work through
 * those cached references. Because the dialog re-renders often, many actions are wrapped in
 * DoSafeFromStaling retries or polled with WaitUntil before elements are used. New members are
 * typed into a trailing blank editor row. Child complex types and value lists are found by their
 * generated "_Data" name and get their own page model scoped to the nested editor.
 * DeleteDataStructure skips the UI and removes the structure through the service layer under the
 * fixed NAMESPACE.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Home;
using JaltaTec.UnitTests.Web.PageModels.Editors.Data_Structure_Editor.Helpers;
using JaltaTec.UnitTests.Web.PageModels.PageControls;

namespace JaltaTec.UnitTests.Web.PageModels.Editors.Data_Structure_Editor
{
    /// <summary>
    /// Page model for Data Structure Editor
    /// </summary>
    class DataStructure : CommonDataStructure
    {
        /// <summary>
        /// Table body holding one row per member plus the trailing new-member editor row.
        /// InitializeMembers sets it for the main dialog; InitializeNewComplexMembers sets it to
        /// the nested editor's tbody for a child model.
        /// </summary>
        public IWebElement dataStructurePropertyList { get; set; }
        /// <summary>
        /// Wrapper around the structure name input; QuickAdd and SortProperties treat its
        /// "ds-active-element" class as the sign that the name field is focused.
        /// </summary>
        public IWebElement dataStructureNameContainer;
        public IWebElement dataStructureNameInputBox;

        /// <summary>
        /// Builds a fresh 10-second wait on every access; it is passed to DoSafeFromStaling as the
        /// retry window.
        /// </summary>
        private WebDriverWait Wait => new WebDriverWait(_driver, TimeSpan.FromSeconds(10));

        /// <summary>
        /// Class carried by the blank row used to add a member. The row loses this class once a
        /// name is committed, and GetAllDataMembersName uses it to skip that row.
        /// </summary>
        private string newDataMemberEditorSelector = "new-data-member-editor";
        /// <summary>
        /// Class shared by member name inputs and the structure name input. A FindElement on the
        /// dialog with it returns the first match, which InitializeMembers takes as the structure
        /// name.
        /// </summary>
        private string relationshipNameInputBoxSelector = "dataStructureInput";
        /// <summary>
        /// Type a member gets when none is given; AddNewDataMembers leaves the type picker
        /// untouched for this value.
        /// </summary>
        private string defaultType = "String [Text]";
        /// <summary>
        /// Namespace under which DeleteDataStructure looks up and removes the structure by name.
        /// </summary>
        public const string NAMESPACE = "UnitTests.UITesting.DataStructure";
        private HomePage homePage = null;

        /// <summary>
        /// A call with only a driver resolves to this overload, not the one with the optional flag.
        /// This constructor is the only one that sets homePage, which OpenCreateDataTypesDialog
        /// needs to reach the action bar.
        /// </summary>
        public DataStructure(RemoteWebDriver driver) : base(driver)
        {
            EditDataStructureActionName = "Edit Defined Data Structure"; 
            homePage = new HomePage(_driver);
        }

        /// <summary>
        /// Runs only when the bool is passed explicitly. It leaves homePage and
        /// EditDataStructureActionName unset, and reads the dialog only when the flag is true.
        /// </summary>
        public DataStructure(RemoteWebDriver driver, bool initializeItsMember = false) : base(driver)
        {
            if (initializeItsMember)
                InitializeMembers();
        }

        /// <summary>
        /// The getter reads the input's current value, re-initializing once if the element is
        /// stale. The setter clears and retypes the value, then tabs out.
        /// </summary>
        public string DataStructureName
        {
            get => GetDataStructureName();
            set => SetDataStructureName(value);
        }

        /// <summary>
        /// Gets the names of the members of the data structure
        /// </summary>
        /// <returns></returns>
        public string[] GetAllDataMembersName()
        {
            // Waits until every tr row is displayed and not stale, then keeps only real member
            // rows. A row without a name input yields a null entry.
            var allMembers = GetAllDataMembers();

            string[] allMembersName = allMembers.Where(x => (!x.HasClass(newDataMemberEditorSelector)) && x.HasClass("data-member-row"))
                .Select(x => x.FindElementSafe(By.ClassName(relationshipNameInputBoxSelector))?.GetAttribute("value")).ToArray();

            return allMembersName;
        }

        /// <summary>
        /// Save the current data structure. Optionally wait for the dialog to close
        /// </summary>
        /// <param name="wait"></param>
        public void SaveDataStructure(bool wait = true)
        {
            IWebElement saveButton = null;
            // Polls for up to 15 seconds until a SAVE span is found, attached and displayed.
            WaitUntil(() =>
            {
                saveButton = dataStructureDialog.FindElementSafe(By.XPath("//span[contains(text(), 'SAVE')]"));
                if (saveButton != null && !saveButton.IsStale() && saveButton.Displayed)
                    return true;
                return false;
            }, TimeSpan.FromSeconds(15));
            // Covers the case where the polling ended without ever finding the button.
            if (saveButton == null)
            {
                throw new FrameworkAssertion("Error: Unable to find 'SAVE' button on 'Entity' data structure dialog.");
            }

            saveButton.Click();
            // Waiting for the dialog to close clears the cached dialog. The page refresh then
            // gives later lookups a fresh DOM.
            if (wait)
            {
                WaitForDialogToClose();
                RefreshPage();
            }
            

        }

        public void EditDataStructure(string dataStructureName)
        {
            // Clicking the cell, opening the dialog and capturing members are retried together on
            // staling, so all cached references come from the same render.
            WebTestsHelper.DoSafeFromStaling(Wait, () =>
            {
                WebElementHelper.ExecuteClickEvent(GetDataStructureCellByName(dataStructureName), _driver);
                OpenDataStructureEditDialog();
                InitializeMembers();
            });
        }

        public bool HasValidationWithMessageOnDataStructure(string message)
        {
            // Checks the structure name field, not any member row.
            return HasValidationWithMessageForDataStructureTypeName(dataStructureNameInputBox, message);
        }


        /// <summary>
        /// Check if the data structure has validation <paramref name="validationMsg"/> on data member <paramref name="dataMemberName"/>
        /// </summary>
        /// <param name="dataMemberName"></param>
        /// <param name="validationMsg"></param>
        /// <returns></returns>
        public bool HasDataMemberWithValidation(string dataMemberName, string validationMsg)
        {
            var dataMember = GetDataMemberByName(dataMemberName);
            return HasValidationWithMessage(dataMember, validationMsg);
        }

        public bool HasDataMemberWithWarning(string dataMemberName, string warningMsg)
        {
            var dataMember = GetDataMemberByName(dataMemberName);
            return HasWarningWithMessage(dataMember, warningMsg);
        }

        /// <summary>
        /// Check if the data structure has duplicate validation <paramref name="validationMsg"/> on data member <paramref name="dataMemberName"/>
        /// </summary>
        /// <param name="dataMemberName"></param>
        /// <param name="validationMsg"></param>
        /// <returns></returns>
        public bool HasDuplicateMemberValidation(string dataMemberName, string validationMsg)
        {
            // Several rows can share the name here, and the last one in table order is checked. If
            // no row matches, LastOrDefault gives null.
            var dataMembers = GetDataMembersByName(dataMemberName);
            var dataMember = dataMembers?.LastOrDefault();
            return HasValidationWithMessage(dataMember, validationMsg);
        }

        /// <summary>
        /// Add a new 'Entity' Data Structure to <paramref name="dataMemberName"/>
        /// </summary>
        /// <param name="dataMemberName"></param>
        /// <returns></returns>
        public DataStructure AddChildDataStructureForDataMember(string dataMemberName)
        {
            // Choosing "Create New" in the member's type picker adds a nested editor. The
            // one-argument constructor gives the child model homePage and the edit action name.
            var newComplexType = AddNewComplexType(dataMemberName, action: "Create New");

            DataStructure dataStructureNewComplexType = new DataStructure(_driver);
            InitializeNewComplexMembers(dataStructureNewComplexType, newComplexType);

            return dataStructureNewComplexType;
        }

        /// <summary>
        /// Add a new 'Value List' Data Structure to <paramref name="dataMemberName"/>
        /// </summary>
        /// <param name="dataMemberName"></param>
        /// <returns></returns>
        public ValueListDataStructure AddValueListForDataMember(string dataMemberName)
        {
            var valueList = AddNewComplexType(dataMemberName, action: "Create Value");
            HasValidationWithMessage(valueList.FindElement(By.ClassName("dataStructureValueListHolder")), "Must have at least one list value");
            return new ValueListDataStructure(_driver, valueList);
        }
        public void QuickAdd(string[] dataMembersName, string type = "String")
        {
            // Clicks the name input again on each poll until the container turns active, for up to
            // 10 seconds, before the quick-add values are entered.
            WaitUntil(() =>
            {
                dataStructureNameInputBox.Click();
                return dataStructureNameContainer.HasClass("ds-active-element");
            }, TimeSpan.FromSeconds(10));
            SetQuickAddValues(new QuickAddInfo() { DataMembersName = dataMembersName, DataMemberType = type});
        }

        public void SortProperties()
        {
            WaitUntil(() =>
            {
                dataStructureNameInputBox.Click();
                return dataStructureNameContainer.HasClass("ds-active-element");
            }, TimeSpan.FromSeconds(10));
            // Focuses the name field the same way as QuickAdd, then clicks the link inside the
            // DSSorting element.
            dataStructureDialog.FindElement(By.ClassName("DSSorting")).FindElement(By.TagName("a")).Click();
        }

        /// <summary>
        /// make sure there is no validation present for name field
        /// </summary>
        /// <param name="validationMsg"></param>
        /// <param name="exceptionMsg"></param>
        public void HasValidationGone(string validationMsg, string exceptionMsg)
        {
            WaitUntilValidationGone(dataStructureNameContainer, exceptionMsg, validationMsg);
        }

        /// <summary>
        /// make sure validation gone from validationMsg for dataMember
        /// </summary>
        /// <param name="validationMsg"></param>
        /// <param name="dataMemberName"></param>
        /// <param name="assertMsg"></param>
        public void HasValidationGoneFromDataMember(string validationMsg, string dataMemberName, string assertMsg)
        {
            var dataMember = GetDataMemberByName(dataMemberName);
            WaitUntilValidationGone(dataMember, validationMsg, assertMsg);
        }

        public void UpdateRelationshipNameForMember(string currentName, string updatedName)
        {
            // Renames only the first row with currentName, commits with Tab, and throws if no row
            // matches.
            var dataMember = GetDataMemberByName(currentName);
            SetRelationshipName(dataMember, updatedName);
        }

        public void ChangeTypeForDataMember(string memberName, string updatedType, bool isSimpleType)
        {
            // Simple types are picked from the dropdown list, and other types are found by typing
            // into the search box.
            var member = GetDataMemberByName(memberName);
            if (isSimpleType)
                SetRelationshipType(member, updatedType);
            else
                SearchAndSetRelationshipType(member, updatedType);
        }
        public void DeleteDataMembers(params string[] membersNames)
        {
            // A null array does nothing. Names with no matching row are skipped, and each delete
            // is confirmed with Yes on the warning dialog.
            if (membersNames == null)
                return;
            foreach (var memberName in membersNames)
            {
                var dataMember = GetDataMemberByName(memberName);
                if (dataMember != null)
                {
                    DeleteDataMember(dataMember);
                }
            }
        }

        /// <summary>
        /// Opens 'Create DataType/Integration' and selects 'Entity' Data Structure
        /// </summary>
        public void OpenDataStructureDialog()
        {
            // Opens the create dialog, picks the Entity item under "User Defined Types", then
            // caches the new dialog's elements.
            OpenCreateDataTypesDialog();
            WebElementHelper.ClickOnDataTypeOrIntegrationEntity(_driver, "User Defined Types", "Entity");

            InitializeMembers();
        }

        public void AddNewDataMembers(params DataMemberInfo[] dataMemberInfo)
        {
            foreach (var memberInfo in dataMemberInfo)
            {
                // Writes the default back into the caller's DataMemberInfo when the type is null
                // or empty.
                if (string.IsNullOrEmpty(memberInfo.DataMemberType))
                    memberInfo.DataMemberType = defaultType;
                // Each member is typed into the current blank editor row; a null name is typed as
                // an empty string.
                var newDataMemberEditor = GetNewDataMemberEditor();
                SetRelationshipName(newDataMemberEditor, memberInfo.DataMemberName ?? string.Empty);

                // After Tab commits the name, the row stops being the blank editor, and the same
                // element reference is used to set type and list flag. The wait lasts at most 5
                // seconds.
                WaitUntil(() =>
                {
                    return !newDataMemberEditor.HasClass(newDataMemberEditorSelector);
                }, TimeSpan.FromSeconds(5));

                // With the default type the picker is left alone, so a new row keeps whatever type
                // the UI gives it.
                if (memberInfo.DataMemberType != defaultType)
                {
                    if (!memberInfo.IsSimpleType)
                        SearchAndSetRelationshipType(newDataMemberEditor, memberInfo.DataMemberType);
                    else
                        SetRelationshipType(newDataMemberEditor, memberInfo.DataMemberType);
                }
                // The checkbox label is clicked once, which flips it from whatever state the new
                // row starts in.
                if (memberInfo.IsList)
                    CheckUncheckIsListCheckBox(newDataMemberEditor);
            }
        }

        /// <summary>
        /// Check if data structure has a data member with name same as <paramref name="name"/>
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool HasDataMemberWithName(string name)
        {
            // Unlike HasDataMemberWithNameAndType, this checks once without waiting, and it
            // matches any name input in the table.
            ReadOnlyCollection<IWebElement> dataMembers = dataStructurePropertyList.FindElements(By.ClassName("dataStructureInput"));
            return dataMembers.Any(x => x.GetAttribute("value") == name);
        }

        public bool HasDataMemberWithNameAndType(string name, string type)
        {
            var hasMember = false;
            // Polls for up to 8 seconds and returns the last result. The type must equal the
            // combobox text exactly, for example "String [Text]" rather than "String".
            WaitUntil(() =>
            {
                ReadOnlyCollection<IWebElement> dataMembers = dataStructurePropertyList.FindElements(By.ClassName("data-member-row"));
                hasMember = dataMembers.Any(x => x.FindElement(By.ClassName("dataStructureInput")).GetAttribute("value") == name
                                         && x.FindElement(By.ClassName("dp-combobox")).FindElement(By.TagName("input")).GetAttribute("value") == type);
                return hasMember;
            }, TimeSpan.FromSeconds(8));
            return hasMember;
        }

        /// <summary>
        /// Toggles the list checkbox on the first row with this name, so it marks the row only if
        /// the row is currently unmarked.
        /// </summary>
        public void MarkDataMemberAsList(string dataMemberName)
        {
            CheckUncheckIsListCheckBox(GetDataMemberByName(dataMemberName));
        }

        /// <summary>
        /// Performs the same toggle as MarkDataMemberAsList, so the caller must know the row is
        /// currently a list.
        /// </summary>
        public void RemoveIsListFromDataMember(string dataMemberName)
        {
            CheckUncheckIsListCheckBox(GetDataMemberByName(dataMemberName));
        }

        public void DeleteDataStructure()
        {
            // The name comes from the dialog's name input, so the dialog must still be reachable.
            // Removal runs only if the service finds a structure with that namespace and name for
            // the current user.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), NAMESPACE, DataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), NAMESPACE, DataStructureName);
        }

        #region Helpers 
        /// <summary>
        /// Polls for up to 10 seconds for the last blank editor row in the table to be attached and
        /// displayed.
        /// </summary>
        protected IWebElement GetNewDataMemberEditor()
        {
            IWebElement newDataMemberEditor = null;
            WaitUntil(() =>
            {
                newDataMemberEditor = dataStructurePropertyList.FindElementsSafe(By.ClassName(newDataMemberEditorSelector)).Last();
                if (newDataMemberEditor != null && !newDataMemberEditor.IsStale() && newDataMemberEditor.Displayed)
                    return true;
                return false;
            }, TimeSpan.FromSeconds(10));
            if (newDataMemberEditor == null)
            {
                throw new FrameworkAssertion("Error: Unable to find New Data Member Editor while trying to add new data member in data structure.");
            }
            return newDataMemberEditor;
        }

        private void DeleteDataMember(IWebElement member)
        {
            // Does nothing if the row has no delete cross.
            var deleteCrossButton = member.FindElementSafe(By.ClassName("deleterow"));
            if (deleteCrossButton != null)
            {
                deleteCrossButton.Click();
                ExecuteCommandOnConfirmationDialog(WarningDialogCommand.Yes);
            }
        }
        private void ExecuteCommandOnConfirmationDialog(WarningDialogCommand warningDialogCommand)
        {
            // Wraps the confirmation dialog titled "Warning" and clicks the requested button.
            var confirmationDialogBox = new ConfirmDialog(this, "Warning");
            switch (warningDialogCommand)
            {
                case WarningDialogCommand.Yes:
                    confirmationDialogBox.ClickYes();
                    break;
                case WarningDialogCommand.No:
                    confirmationDialogBox.ClickNo();
                    break;
            }
        }
        private void SetRelationshipName(IWebElement dataMember, string name)
        {
            // Clears, types the name, then tabs out so the editor commits the value.
            var relationshipNameInputbox = dataMember.FindElement(By.ClassName(relationshipNameInputBoxSelector));
            relationshipNameInputbox.Clear();
            relationshipNameInputbox.SendKeys(name);
            relationshipNameInputbox.SendKeys(Keys.Tab);
        }
        private void CheckUncheckIsListCheckBox(IWebElement dataMember)
        {
            // Clicking the label toggles the checkbox rather than setting a fixed state.
            dataMember.FindElement(By.ClassName("checkbox")).FindElement(By.TagName("label")).Click();
        }

        protected void SetRelationshipType(IWebElement dataMember, string type)
        {
            // The whole sequence is retried if elements go stale. An empty type only clears the
            // combobox and tabs out. Otherwise the picker is opened, and the first span whose
            // title starts with the type is clicked. For example, "String" can select "String
            // [Text]".
            WebTestsHelper.DoSafeFromStaling(Wait, () =>
            {
                var relationshipTypeInputbox = dataMember.FindElement(By.ClassName("dp-combobox")).FindElement(By.TagName("input"));
                var propertyGrid = dataStructureDialog.FindElement(By.ClassName("PropertyGrid"));
            
                relationshipTypeInputbox.Clear();
                if (string.IsNullOrEmpty(type))
                {
                    relationshipTypeInputbox.SendKeys(Keys.Tab);
                }
                else
                {
                    OpenTypePickerForMember(dataMember);
            
                    WebTestsHelper.DoSafeFromStaling(Wait, () =>
                    {
                        var popupLayer = GetPopupLayer();
                        IWebElement typeElement = null;
                        WaitUntil(() =>
                        {
                            typeElement = popupLayer.FindElement(By.XPath($"//span[starts-with(@title, '{type}')]"));
                            return typeElement != null && typeElement.Displayed;
                        });
                        typeElement?.Click();
                    });
                    relationshipTypeInputbox.SendKeys(Keys.Tab);
                }
            });
        }

        /// <summary>
        /// Typing filters the type tree, then the first li under searchTree is clicked. If no node
        /// was found, the method returns without committing.
        /// </summary>
        private void SearchAndSetRelationshipType(IWebElement dataMember, string type)
        {
            var relationshipTypeInputbox = dataMember.FindElement(By.ClassName("dp-combobox")).FindElement(By.TagName("input"));
            var propertyGrid = dataStructureDialog.FindElement(By.ClassName("PropertyGrid"));
            relationshipTypeInputbox.Clear();
            relationshipTypeInputbox.SendKeys(type);

            IWebElement typeNode = null;
            WebTestsHelper.DoSafeFromStaling(Wait, () =>
            {
                var popupLayer = GetPopupLayer();
                typeNode = popupLayer.FindElement(By.Id("searchTree")).FindElement(By.TagName("li"));
                typeNode?.Click();
            });
            if (typeNode == null)
                return;
            
            // Tab commits the choice. The method then waits up to 5 seconds for the PropertyGrid
            // captured earlier to go stale, which shows the dialog re-rendered with the new type.
            relationshipTypeInputbox.SendKeys(Keys.Tab);
            WaitUntil(() =>
            {
                return propertyGrid.IsStale();
            }, TimeSpan.FromSeconds(5));
        }
        /// <summary>
        /// Searches the whole page, not the dialog, for a displayed element with class
        /// dp-popup-layer; the first match is used.
        /// </summary>
        private IWebElement GetPopupLayer()
        {
            IWebElement popupLayer = null;
            WaitUntil(() =>
            {
                popupLayer = _driver.FindElement(By.ClassName("dp-popup-layer"));
                if (popupLayer != null && !popupLayer.IsStale() && popupLayer.Displayed)
                    return true;
                return false;
            });
            if (popupLayer == null)
            {
                throw new FrameworkAssertion("Error: Pop up layer is not opening while trying to search in type picker combo box");
            }

            return popupLayer;
        }

        /// <summary>
        /// Try to open type picker for given data member
        /// </summary>
        /// <param name="dataMember"></param>
        private void OpenTypePickerForMember(IWebElement dataMember)
        {
           // Clicking the arrow-down element opens the member's type dropdown; the click is
           // retried on staling.
           WebTestsHelper.DoSafeFromStaling(Wait, () =>
           {
               dataMember.FindElementSafe(By.ClassName("arrow-down")).Click();
           });
        }

        /// <summary>
        /// Initialize the parent data structure members to prepare for accessing elements
        /// </summary>
        private void InitializeMembers()
        {
            // All four references are re-read together so none of them outlives a re-render. The
            // name input is the first dataStructureInput in the dialog.
            WebTestsHelper.DoSafeFromStaling(Wait, () =>
            {
                InitializeDataStructureDialog();
                dataStructurePropertyList = dataStructureDialog.FindElement(By.ClassName("property-list-table")).
                                                          FindElement(By.TagName("tbody"));
                dataStructureNameContainer = dataStructureDialog.FindElement(By.ClassName("data-structure-name"));
                dataStructureNameInputBox = dataStructureDialog.FindElement(By.ClassName("dataStructureInput"));
            } );
        }

        /// <summary>
        /// Initialize a child data structure members of chile <see cref="DataStructure"/> to prepare for accessing elements 
        /// </summary>
        /// <param name="dataStructure"></param>
        /// <param name="newComplexType"></param>
        private void InitializeNewComplexMembers(DataStructure dataStructure, IWebElement newComplexType)
        {
            // The child keeps the outer dialog from InitializeDataStructureDialog. Its table, name
            // container and name input come from inside the nested editor, so member methods on
            // the child act only on that editor.
            WebTestsHelper.DoSafeFromStaling(Wait, () =>
            {
                dataStructure.InitializeDataStructureDialog(); 
                dataStructure.dataStructurePropertyList = newComplexType.FindElement(By.TagName("tbody"));
                dataStructure.dataStructureNameContainer = newComplexType.FindElement(By.ClassName("data-structure-name"));
                dataStructure.dataStructureNameInputBox = newComplexType.FindElement(By.ClassName("dataStructureInput"));
            });
        }

        /// <summary>
        /// Waits until no element with the dialog class is left, then clears the cached dialog so
        /// later calls must re-initialize.
        /// </summary>
        public void WaitForDialogToClose()
        {
            IWebElement dialog = null;
            WaitUntil(() =>
            {
                dialog = _driver.FindElementSafe(By.ClassName(dataStructureDialogSelector));
                return dialog == null;
            });
            if (dialog != null)
                throw new FrameworkAssertion("Error: Unable to create data structure using dialog OK button");
            dataStructureDialog = null;
        }

        private string GetDataStructureName()
        {
            // Tries once more after re-initializing if the cached input is stale; a second stale
            // error is not caught.
            string dataStructureNameValue = string.Empty;
            try
            {
                dataStructureNameValue = dataStructureNameInputBox.GetAttribute("value");
            }
            catch (StaleElementReferenceException)
            {
                InitializeMembers();
                dataStructureNameValue = dataStructureNameInputBox.GetAttribute("value");
            }
            return dataStructureNameValue;
        }

        /// <summary>
        /// Open the Create DataTypes/Integration dialog
        /// </summary>
        private void OpenCreateDataTypesDialog()
        {
            // Opens the "All" secondary action on the home page's action bar, then picks the
            // create item from the context menu.
            DoSafeFromStaling(() =>
            {
                var data = new PortalActionsBar(homePage);
                data.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                var menu = new ContextMenu(_driver);
                menu.ClickOnAction("Create DataTypes/Integration");
            });
        }

        private void SetDataStructureName(string dataStructureName)
        {
            // Tab moves focus out so the new name is committed and validated.
            dataStructureNameInputBox.Clear();
            dataStructureNameInputBox.SendKeys(dataStructureName);
            dataStructureNameInputBox.SendKeys(Keys.Tab);
        }

        /// <summary>
        /// Get the first data member whose name is the same as data member name
        /// </summary>
        /// <param name="dataMemberName"></param>
        /// <returns></returns>
        private IWebElement GetDataMemberByName(string dataMemberName)
        {
            // Returns null when no row has this name.
            var dataMembers = GetDataMembersByName(dataMemberName);
            return dataMembers?.FirstOrDefault();
        }
        private IWebElement[] GetDataMembersByName(string dataMemberName)
        {
            IWebElement[] members = null;
            // This retry uses WaitableDriver rather than the local Wait.
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                var allMembers = GetAllDataMembers();
                // Keeps only member rows whose name input value exactly equals dataMemberName,
                // with no trimming. Rows without an input compare as null and never match a
                // non-null name.
                members = allMembers?.Where(x => x.HasClass("data-member-row"))
                        .Where(x => x.FindElementSafe(By.ClassName(relationshipNameInputBoxSelector))?.GetAttribute("value") == dataMemberName).ToArray();
            });

            return members;
        }

        private IWebElement[] GetAllDataMembers()
        {
            IWebElement[] allMembers = null;
            // "./tr" selects only direct rows of the table body, so rows inside nested tables are
            // left out. Polls for up to 10 seconds until none of them is stale or hidden.
            WaitUntil(() =>
            {
                allMembers = dataStructurePropertyList.FindElementsSafe(By.XPath("./tr"))?.ToArray();
                if (allMembers.Any(s => s.IsStale() || !s.Displayed))
                    return false;
                return true;
            }, TimeSpan.FromSeconds(10));

            return allMembers;
        }

        private IWebElement AddNewComplexType(string dataMemberName, string action)
        {
            // An existing member gets the action chosen in its type picker. A missing member is
            // created with the action as its type.
            var dataMember = GetDataMemberByName(dataMemberName);
            if (dataMember != null)
                SetRelationshipType(dataMember, action);
            else
                AddNewDataMembers(new DataMemberInfo() { DataMemberName = dataMemberName, DataMemberType = action });

            // The nested editor is found by jQuery through a name input whose trimmed value is the
            // member name plus "_Data", then its closest owned-session-editor ancestor. For member
            // "Address" it looks for "Address_Data".
            var wait = new WebDriverWait(_driver, TimeSpan.FromSeconds(10));
            return wait.GetElementByJavaScript($"return $('.dataStructureInput').filter(function(){{return $.trim($(this).val())=='{dataMemberName}_Data'}}).closest('.owned-session-editor')[0]",
                errorMessage: $"Error: Unable to create new complex type using '{action}' action.");
        }
        #endregion
    }
}
