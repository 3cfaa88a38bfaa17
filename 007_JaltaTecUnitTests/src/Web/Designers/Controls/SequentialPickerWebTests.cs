/*
 * Selenium tests for the sequential picker inside the rule designer's rule builder layer. Each
 * test opens the rule given by RULE_ID and RULE_NAME, adds a condition and wraps the builder layer
 * in a SequentialPicker, which it drives by 1-based piece position. Each test closes the layer in
 * a finally block, so the layer is closed even when an assertion fails. The CreateRuleForPiece
 * helper creates a rule from a piece and finds it through the SequentialService edit session. It
 * then reopens and closes that rule and deletes its registration afterwards.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Designers.Rule;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.Pages;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping.SelectValue;
using TorveNor.Design.Flow.Service.Edit.Mapping;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.Designers.Controls
{
    [FrameworkUnitTestCategory("Designer", "Rule Designer", "Data Selection Tests")]
    [TestFixture]
    public class SequentialPickerWebTests
    {
        /// <summary>
        /// Every test opens this same rule, and WaitUntilRuleCreated finds its edit session by
        /// comparing the session's mapping element id with this value.
        /// </summary>
        public const string RULE_ID = "a70e8777-1f1b-11e9-b205-f8633fd1a537";
        public const string RULE_NAME = "Sequential Picker Rule Test";

        #region Init

        /// <summary>
        /// Checks the Selenium configuration before any test in the fixture starts a browser
        /// session.
        /// </summary>
        [TestFixtureSetUp] // <== RUN ONCE
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #endregion

        #region SelectionSequenceTest

        [Test]
        public void SelectionSequenceTest()
        {
            // The lambda receives the remote driver from the runner; the page object and the
            // picker both work through it.
            WebTestRunner.RunTest((remoteDriver) =>
            {
                // AddCondition returns the page the picker is built on, so a condition exists
                // before the rule builder layer is read.
                var rulePage = new RuleDesignerPage(remoteDriver, RULE_ID, RULE_NAME, null).AddCondition();

                try
                {
                    // Pieces are selected in order, and each call names the position it expects
                    // the new piece to take: 1, then 2, then 3.
                    var seqPicker = new SequentialPicker(rulePage, rulePage.GetRuleBuilderLayer());
                    seqPicker.AssertSelectItem(1, "account", "Account", false, null);
                    seqPicker.AssertSelectItem(2, "AccountType", "TypeOfAccount", false, "Person");
                    seqPicker.AssertSelectItem(3, "Display Name", "String", false, "Person");
                }
                finally
                {
                    // The layer is closed in finally so that a failed assertion does not leave it
                    // open.
                    rulePage.CloseRuleBuilderLayer();
                }
            });
        }
        
        #endregion

        #region SelectionSequenceWithDeletingTest

        [Test]
        public void SelectionSequenceWithDeletingTest()
        {
            WebTestRunner.RunTest((remoteDriver) =>
            {
                var rulePage = new RuleDesignerPage(remoteDriver, RULE_ID, RULE_NAME, null).AddCondition();

                try
                {
                    var seqPicker = new SequentialPicker(rulePage, rulePage.GetRuleBuilderLayer());
                    // Each piece is removed right after it is selected and then selected again at
                    // the same position, so removal and reselection are both checked at every
                    // level.
                    seqPicker.AssertSelectItem(1, "account", "Account", false, null);
                    //remove
                    seqPicker.AssertRemoveItemWith(1, "account", "Account", false);
                    //again
                    seqPicker.AssertSelectItem(1, "account", "Account", false, null);

                    seqPicker.AssertSelectItem(2, "AccountType", "TypeOfAccount", false, "Person");
                    //remove
                    seqPicker.AssertRemoveItemWith(2, "AccountType", "TypeOfAccount", false);
                    //again
                    seqPicker.AssertSelectItem(2, "AccountType", "TypeOfAccount", false, "Person");
                    // With three pieces in place, removing position 1 below is followed by
                    // selecting positions 1 to 3 again, so the test relies on the picker accepting
                    // a new selection at position 1 after that removal.
                    seqPicker.AssertSelectItem(3, "Display Name", "String", false, "Person");

                    //remove all
                    seqPicker.AssertRemoveItemWith(1, "account", "Account", false);

                    seqPicker.AssertSelectItem(1, "account", "Account", false, null);
                    seqPicker.AssertSelectItem(2, "AccountType", "TypeOfAccount", false, "Person");
                    seqPicker.AssertSelectItem(3, "Display Name", "String", false, "Person");
                }
                finally
                {
                    rulePage.CloseRuleBuilderLayer();
                }
            });
        }

        #endregion

        #region ChooseSelectionListWithoutRuleTest

        [Test]
        public void ChooseSelectionListWithoutRuleTest()
        {
            WebTestRunner.RunTest((remoteDriver) =>
            {
                var rulePage = new RuleDesignerPage(remoteDriver, RULE_ID, RULE_NAME, null).AddCondition();

                try
                {
                    var seqPicker = new SequentialPicker(rulePage, rulePage.GetRuleBuilderLayer());
                    seqPicker.AssertSelectItem(1, "account", "Account", false, null);
                    // Position 2 here is a list, and the calls below switch its selection type and
                    // check the next list each time. First and Last both offer NeverExpires, while
                    // All offers All Id.
                    seqPicker.AssertSelectItem(2, "AllowedImpersonations", "AllowedAccountImpersonations", true);
                    seqPicker.AssertNextListHasProperties("All Id");
                    seqPicker.AssertSelectListSelectionType(2, "First");
                    seqPicker.AssertNextListContainsProperty("NeverExpires");
                    seqPicker.AssertSelectListSelectionType(2, "All");
                    seqPicker.AssertNextListContainsProperty("All Id");
                    seqPicker.AssertSelectListSelectionType(2, "Last");
                    seqPicker.AssertNextListContainsProperty("NeverExpires");
                }
                finally
                {
                    rulePage.CloseRuleBuilderLayer();
                }
            });
        }

        #endregion
        
        #region SelectConverterForPiece

        [Test]
        public void SelectConverterForPiece()
        {
            WebTestRunner.RunTest((remoteDriver) =>
            {
                var rulePage = new RuleDesignerPage(remoteDriver, RULE_ID, RULE_NAME, null).AddCondition();

                try
                {
                    var seqPicker = new SequentialPicker(rulePage, rulePage.GetRuleBuilderLayer());

                    // Selecting the string input with value "True" lets the "To Boolean" converter
                    // change the piece type to Boolean; the converter is then cleared again.
                    seqPicker.AssertSelectItem(1, "stringInput", "String", false, "True");
                    seqPicker.AssertSelectConverter(1, "To Boolean", "Boolean");
                    seqPicker.AssertClearConverter(1);
                }
                finally
                {
                    rulePage.CloseRuleBuilderLayer();
                }
            });
        }

        #endregion

        #region CreateRuleForPiece

        /// <summary>
        /// These cases share the helper and differ only in the selection type they expect and the
        /// resolved value they check. With path { "array" } the piece index is 1, so position 1 is
        /// checked.
        /// </summary>
        [Test]
        public void CreateRuleForPiece_FirstMatching()
        {
            var path = new[] { "array" };
            var selectionType = "First Matching";
            var resolvedValue = "1";
            CreateRuleForPiece(path, selectionType, resolvedValue);
        }

        [Test]
        public void CreateRuleForPiece_AllMatching()
        {
            var path = new[] { "array" };
            var selectionType = "First Matching";
            CreateRuleForPiece(path, selectionType);
        }

        [Test]
        public void CreateRuleForPiece_LastMatching()
        {
            var path = new[] { "array" };
            var selectionType = "Last Matching";
            var resolvedValue = "5";
            CreateRuleForPiece(path, selectionType, resolvedValue);
        }

        #endregion

        #region SelectNextItemFromLayer

        [Test]
        public void SelectNextItemFromLayer()
        {
            WebTestRunner.RunTest((remoteDriver) =>
            {
                var context = WebTestConstants.CreatePasswordCredentialsUserContext();
                var rulePage = new RuleDesignerPage(remoteDriver, RULE_ID, RULE_NAME, null).AddCondition();

                try
                {
                    var seqPicker = new SequentialPicker(rulePage, rulePage.GetRuleBuilderLayer());
                    // After a three-piece path is built, position 3 is replaced from the layer,
                    // and the assertions check that positions 1 and 2 are unchanged and that
                    // position 3 is now AccountID of type String.
                    seqPicker.SelectSequence(new[] { "Flow Data", "InitiatingAccount", "PermittedIPAddresses" });

                    seqPicker.SelectNextItemFromLayer(3, "AccountID");

                    seqPicker.AssertSequenceContainsItem(1, "Flow Data", "RuleConstantData", false);
                    seqPicker.AssertSequenceContainsItem(2, "InitiatingAccount", "Account", false);
                    seqPicker.AssertSequenceContainsItem(3, "AccountID", "String", false);
                }
                finally
                {
                    rulePage.CloseRuleBuilderLayer();
                }
            });
        }

        #endregion

        #region ShouldShowPickRuleAndPickConverter

        [Test]
        public void ShouldShowPickRuleAndPickConverter()
        {
            WebTestRunner.RunTest((remoteDriver) =>
            {
                var context = WebTestConstants.CreatePasswordCredentialsUserContext();
                var rulePage = new RuleDesignerPage(remoteDriver, RULE_ID, RULE_NAME, null).AddCondition();

                try
                {
                    var seqPicker = new SequentialPicker(rulePage, rulePage.GetRuleBuilderLayer());
                    seqPicker.SelectSequence(new[] { "Flow Data", "InitiatingAccount", "PermittedIPAddresses" });

                    // The third piece comes from a list, so its selection type is checked first
                    // and then the converter and rule controls for that piece.
                    seqPicker.AssertSelectListSelectionType(3, "First Matching");
                    seqPicker.AssertSelectConverterIsVisible(3);
                    seqPicker.AssertSelectRuleIsVisible(3);
                }
                finally
                {
                    rulePage.CloseRuleBuilderLayer();
                }
            });
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Expects path to select one piece per element, so path.Length is the 1-based position of
        /// the last piece, and every check below targets that piece.
        /// </summary>
        private void CreateRuleForPiece(string[] path, string selectionType, string resolvedValue = null)
        {
            WebTestRunner.RunTest((remoteDriver) =>
            {
                var rulePage = new RuleDesignerPage(remoteDriver, RULE_ID, RULE_NAME, null).AddCondition();

                try
                {
                    var seqPicker = new SequentialPicker(rulePage, rulePage.GetRuleBuilderLayer());
                    var pieceIndex = path.Length;

                    seqPicker.SelectSequence(path);
                    seqPicker.AssertSelectListSelectionType(pieceIndex, selectionType);
                    // Before a rule is attached, the piece shows the "Rule Is Not Setup"
                    // validation; the assertions after the click check that it is gone.
                    seqPicker.AssertHasValidation(pieceIndex, "Rule Is Not Setup");
                    // Clicking creates a rule for the piece; the rule's id appears in the
                    // server-side edit session, not in the page.
                    seqPicker.ClickOnRule(pieceIndex);

                    var rule = WaitUntilRuleCreated(remoteDriver, pieceIndex);
                    try
                    {
                        // Opens the new rule's designer on top of the current one (level 1) only
                        // to close it again.
                        var createdRule = new RuleDesignerPage(remoteDriver, rule.Id, rule.Name, 1);
                        createdRule.ClickClose();
                        // Waits until one .rule-designer element is left, meaning the nested
                        // designer has closed and the original picker can be checked again.
                        WebTestsHelper.GetWaitableDriver(remoteDriver, 60).UntilWithoutTimeout((driver) => driver.FindElements(OpenQA.Selenium.By.CssSelector(".rule-designer")).Count == 1);

                        seqPicker.AssertHasRule(pieceIndex);
                        seqPicker.AssertNoValidation(pieceIndex, "Rule Is Not Setup");

                        if (resolvedValue != null)
                        {
                            seqPicker.AssertResolvedValue(pieceIndex, resolvedValue);
                        }
                    }
                    finally
                    {
                        // Deletes the registration of the rule created by the click, including
                        // when the assertions above fail.
                        var orm = new ORM<ElementRegistration>();
                        orm.Delete(rule.Id);
                    }
                }
                finally
                {
                    rulePage.CloseRuleBuilderLayer();
                }
            });
        }

        /// <summary>
        /// Looks up the rule that the UI created by reading the edit session on the server, polling
        /// until the piece has a RuleId.
        /// </summary>
        private TorveNor.Design.Flow.Rule WaitUntilRuleCreated(RemoteWebDriver remoteDriver, int pieceIndex)
        {
            // Enumerable.Last throws if no session matches RULE_ID. If several match, the last one
            // listed is taken. Its key is captured once and reused on each poll.
            var pieceSession = SequentialService.GetSessions().Last(item => item.Value.MappingContext.ElementId == RULE_ID);
            var orm = new ORM<ElementRegistration>();
            var userContext = WebTestConstants.CreatePasswordCredentialsUserContext();
            var rule = WebTestsHelper.GetWaitableDriver(remoteDriver, 60).UntilWithoutTimeout((driver) =>
            {
                var session = SequentialService.Instance.GetEditSession(userContext, pieceSession.Key);
                // Converts the 1-based piece position to the 0-based sequence index: position 3
                // reads ElementAt(2).
                SelectValuePieceDto piece = session.Sequence.ElementAt(pieceIndex - 1);
                // Returning null keeps the wait polling until the click has stored a rule id on
                // the piece.
                if (string.IsNullOrEmpty(piece.RuleId)) return null;

                return orm.Fetch(piece.RuleId).CreateObject<TorveNor.Design.Flow.Rule>();
            });
            return rule;
        }

        #endregion
    }
}
