/*
 * Gives every folder the same fixed set of ten test actions: one bool action, five string actions
 * that differ only in text type, two int actions and two URL actions. Each input action gets a
 * private setter callback that stores the user's answer in an instance field. The next call to
 * GetFolderActions passes that stored value back as the action's current value, so an answer
 * entered once shows up as the starting value the next time.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Tests.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.ActionHandler
{
    class ActionHandlerTestFolderBehaviour : DefaultFolderBehavior
    {
        /// <summary>
        /// Holds the last answers received through the setter callbacks; they start as null, false
        /// and 0.
        /// </summary>
        private string stringValue = null;
        private bool boolActionValue = false;
        private int intActionValue = 0;
        /// <summary>
        /// Starts at 5, the same as the first of the 5 and 15 passed to its action.
        /// </summary>
        private int intActionWithMinAndMaxValue = 5;

        /// <summary>
        /// Ignores the folder, the proposed actions and the types. Each call builds a new list and
        /// copies the current field values into the actions at that moment.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> actionList = new List<BaseActionType>();

            actionList.Add(new GetBoolAction("Test Bool Action", "For Testing Bool Action", new InvokeServiceParamMethod<bool>(this.SetBoolValue), "Test Bool Action", "", boolActionValue));

            // All five string actions share SetStringValue and stringValue, so an answer saved
            // through any one text type becomes the starting value of all five.
            actionList.Add(new GetStringAction("Test String Action - ShortTextType", "For Testing String Action of ShortTextType", new InvokeServiceParamMethod<string>(this.SetStringValue), "String Action Handler", "", stringValue, GetTextType.ShortText));
            actionList.Add(new GetStringAction("Test String Action - LongTextType", "For Testing String Action of LongTextType", new InvokeServiceParamMethod<string>(this.SetStringValue), "String Action Handler", "", stringValue, GetTextType.LongText));
            actionList.Add(new GetStringAction("Test String Action - HTMLTextType", "For Testing String Action of HTMLTextType", new InvokeServiceParamMethod<string>(this.SetStringValue), "String Action Handler", "", stringValue, GetTextType.HTMLText));
            actionList.Add(new GetStringAction("Test String Action - PasswordTextType", "For Testing String Action of PasswordTextType", new InvokeServiceParamMethod<string>(this.SetStringValue), "String Action Handler", "", stringValue, GetTextType.PasswordText));
            actionList.Add(new GetStringAction("Test String Action - RequiredTextType", "For Testing String Action of RequiredTextType", new InvokeServiceParamMethod<string>(this.SetStringValue), "String Action Handler", "", stringValue, GetTextType.RequiredText));

            actionList.Add(new GetIntAction("Get Int Action", "For Testing Get Int Action", new InvokeServiceParamMethod<int>(this.SetIntValue), "Get Int Action", "Set Value", intActionValue));
            // This overload takes an extra empty string before the callback and takes 5 and 15
            // after the current value.
            actionList.Add(new GetIntAction("Get Int Action With Min And Max Value", "For Testing Get Int Action With Min And Max Value", "", new InvokeServiceParamMethod<int>(this.SetIntValueWithMinAndMax), "Get Int Action With Min And Max Value", "Set Value", intActionWithMinAndMaxValue, 5, 15));

            actionList.Add(new OpenUrlAction("Open Absolute Url Test", "For Testing Open Url Action", "https://www.google.com"));

            // Puts the test base URL in front of a fixed path and a query that names a folder id
            // and a page name.
            String fullRelativeUrl = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=3347c0c1-c230-11e8-b124-e0d55e9239a6&pageName=DisplayAttributeTestPage";
            actionList.Add(new OpenUrlAction("Open Relative Url Only", "For Testing Open Url Action", fullRelativeUrl, true, false));

            return actionList.ToArray();
        }

        /// <summary>
        /// Each setter ignores the user context and the entity id, and the answer simply overwrites
        /// its field.
        /// </summary>
        private void SetStringValue(AbstractUserContext userContext, string entityID, string answer)
        {
            stringValue = answer;
        }

        private void SetBoolValue(AbstractUserContext userContext, string entityID, bool answer)
        {
            boolActionValue = answer;
        }

        private void SetIntValue(AbstractUserContext userContext, string entityID, int answer)
        {
            intActionValue = answer;
        }

        private void SetIntValueWithMinAndMax(AbstractUserContext userContext, string entityID, int answer)
        {
            intActionWithMinAndMaxValue = answer;
        }
    }
}
