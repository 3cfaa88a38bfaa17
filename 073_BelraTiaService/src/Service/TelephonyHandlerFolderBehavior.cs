/*
 * Builds the action list for a telephony handler folder and binds each action to a callback here.
 * The callbacks search Twilio for numbers to buy, purchase a number and attach it to the handler,
 * or create starter flows. GetFolderActions offers the creation actions only when the current
 * account has EntityCreate permission on the folder. The search callbacks store their results in
 * the instance fields localNumbers and tollFreeNumbers. The matching request callbacks then read
 * those arrays by the index the user picked, so a search must have run on the same instance before
 * a request. A purchase posts to the IncomingPhoneNumbers resource with voice and SMS URLs that
 * point back at this application, then registers the number with TelephonyService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelephonyRestHelper;
using System.Collections;
using System.Web;
using System.Xml.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.XPath;

using TorveNor.ServiceLayer;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Data.ORMapper;
using TorveNor.Design;
using TorveNor;
using TorveNor.ServiceLayer.Services.Portal;

namespace BelraTia.Service.Service
{
    /// <summary>
    /// Folder behavior that cannot be set or unset by users, accepts any entity type, and produces
    /// the Telephony and Designers actions for the folder.
    /// </summary>
    public class TelephonyHandlerFolderBehavior : DesignerProjectFolder
    {
        #region Consts
        /// <summary>
        /// Action names passed as the first argument of the telephony actions built in
        /// GetFolderActions.
        /// </summary>
        public const string REQUEST_PHONE_NUMBER = "Request Phone Number";
        public const string REQUEST_TOLL_FREE_PHONE_NUMBER = "Request TollFree Phone Number";
        public const string CREATE_TRANSCRIPTION_FLOW = "Create Transcription Flow";
        public const string CREATE_SIP_OUT_FLOW = "Create SIP Outbound Flow";
        private const string TELEPHONY_CATEGORY = "Telephony";
        /// <summary>
        /// Version segment placed first in every request path built here, giving paths of the form
        /// "/2010-04-01/Accounts/{sid}/...".
        /// </summary>
        private const string TWILIO_API_VERSION = "2010-04-01";
        #endregion

        #region Private Vars        

        /// <summary>
        /// Results of the last local-number search; the request callback reads this array by the
        /// index the user picked, so positions must match the strings that were shown.
        /// </summary>
        AvailablePhoneNumber[] localNumbers = new AvailablePhoneNumber[0];
        /// <summary>
        /// Starts as an empty array rather than null, so the Any() check in GetFolderActions and
        /// the Length check in RequestTollFreePhoneNumberMethod work before any search has run.
        /// </summary>
        AvailablePhoneNumber[] tollFreeNumbers = new AvailablePhoneNumber[0];

        #endregion

        public override bool CanBeSetByUser()
        {
            return false;
        }

        public override bool CanBeUnset()
        {
            return false;
        }

        public override string GetFolderShortTypeName(Folder f)
        {
            return "Telephony handler folder";
        }

        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            return true;
        }

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // proposedActions may be null; the actions built below are appended after any proposed
            // ones.
            List<BaseActionType> actions = new List<BaseActionType>(proposedActions ?? new BaseActionType[0]);
            Account account = UserContextHolder.GetCurrent().GetAccount();

            // Permission is looked up under a system context, but for the current user's account,
            // so the result reflects that account's effective rights on this folder.
            FolderPermission permission = TorveNor.ServiceLayer.Services.Folder.FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, account.AccountID);

            // Bitwise test: the Telephony actions appear only when the EntityCreate flag is set in
            // the combined permission value, whatever other flags are present.
            if ((FolderPermission.EntityCreate & permission) == FolderPermission.EntityCreate)
            {
                actions.Add(new AddEntityAction(typeof(TelephonyNumberData), "Add Phone Number", "Add new primary phone number", "Add Phone Number")
                {
                    Category = TELEPHONY_CATEGORY,
                    Order = -1,
                    DisplayType = ActionDisplayType.Link
                });

                actions.Add(new AddEntityAction(typeof(TelephonySIPRegistration), "Add SIP Domain", "Add new SIP Domain", "Add SIP Domain")
                {
                    Category = TELEPHONY_CATEGORY,
                    Order = -1,
                    DisplayType = ActionDisplayType.Link
                });

                // Without both Twilio credentials the action only displays a message asking for
                // settings, so no Twilio call is attempted.
                if (!HasTwilioAccountSettings())
                {
                    actions.Add(new DisplayStringAction(REQUEST_PHONE_NUMBER, "Request phone number from Twilio", "Please provide Twilio account settings", false, false)
                    {
                        Category = TELEPHONY_CATEGORY,
                        Order = -1,
                        DisplayType = ActionDisplayType.Link
                    });
                }
                else
                {
                    try
                    {
                        // The local search action starts with an empty option list; options appear
                        // only after the user searches by area code, which fills localNumbers.
                        actions.Add(new MakeStringSelectionSearchAction(REQUEST_PHONE_NUMBER, "Request phone number from Twilio", RequestPhoneNumberMethod, SearchAndCacheLocalPhoneNumberMethod, "Search by area code and select number", "Area code", "Continue", "", new string[0])
                        {
                            Category = TELEPHONY_CATEGORY,
                            Order = -1,
                            DisplayType = ActionDisplayType.Link
                        });
                    }
                    // catch any errors and add them to the action
                    catch (Exception ex)
                    {
                        string answer = string.Format("There was an error: {0}", ex.Message);
                        actions.Add(new DisplayStringAction(REQUEST_PHONE_NUMBER, answer, "Error", false, false));
                    }
                }

                // Settings are read again here, separately from the check above.
                if (!HasTwilioAccountSettings())
                {
                    actions.Add(new DisplayStringAction(
                        REQUEST_TOLL_FREE_PHONE_NUMBER, 
                        "Request toll free phone number from Twilio", 
                        "Please provide Twilio account settings", 
                        false, 
                        false)
                    {
                        Category = TELEPHONY_CATEGORY,
                        Order = -1,
                        DisplayType = ActionDisplayType.Link
                    });
                }
                else
                {
                    try
                    {
                        // The toll-free list is prefetched only while the cache is empty, so the
                        // action opens with numbers already listed. The cache is an instance
                        // field, so later calls reuse it until a purchase clears it. A failed
                        // Twilio call or unparsable response falls into the catch below and
                        // becomes an error action.
                        if (!tollFreeNumbers.Any())
                            tollFreeNumbers = RequestTollFreePhoneNumbers(null);

                        actions.Add(new MakeStringSelectionSearchAction(
                            REQUEST_TOLL_FREE_PHONE_NUMBER,
                            "Request toll free phone number from Twilio",
                            RequestTollFreePhoneNumberMethod,
                            SearchAndCacheTollFreePhoneNumberMethod,
                            "Search and select number", "Contains", "Continue",
                            "",
                            tollFreeNumbers.Select(y => y.ToString()).ToArray())
                        {
                            Category = TELEPHONY_CATEGORY,
                            Order = -1,
                            DisplayType = ActionDisplayType.Link
                        });
                    }
                    // catch any errors and add them to the action
                    catch (Exception ex)
                    {
                        string answer = string.Format("There was an error: {0}", ex.Message);
                        actions.Add(new DisplayStringAction(REQUEST_TOLL_FREE_PHONE_NUMBER, answer, "Error", false, false));
                    }
                }


                // Added whenever the account may create entities, whether or not Twilio settings
                // exist.
                actions.Add(new GetTitleAndDescriptionAction(
                    CREATE_TRANSCRIPTION_FLOW, 
                    "Create new transcription flow with default inputs", 
                    CreateTranscriptionFlow, 
                    CREATE_TRANSCRIPTION_FLOW, 
                    "Flow name")
                {
                    OkActionName = "CREATE",
                    CancelActionName = null,
                    Category = TELEPHONY_CATEGORY,
                    Order = -1,
                    DisplayType = ActionDisplayType.Link
                });


                // Offered only while no SIP flow id is registered for this folder, which limits
                // the folder to one outbound SIP flow created this way.
                if (!SIPOutFlowExists(folder.FolderID))
                {
                    actions.Add(new GetTitleAndDescriptionAction(
                    CREATE_SIP_OUT_FLOW,
                    "Create SIP Out Flow",
                    CreateSIPOutFlow,
                    CREATE_SIP_OUT_FLOW,
                    "Flow name")
                    {
                        OkActionName = "CREATE SIP HANDLER",
                        CancelActionName = null,
                        Category = TELEPHONY_CATEGORY,
                        Order = -1,
                        DisplayType = ActionDisplayType.Link
                    });
                }

                // The Edit action appears only when the folder's extension data is a
                // TelephonyHandlerData; the lambda hands back that same captured object for
                // editing.
                TelephonyHandlerData telData = folder.ExtensionData as TelephonyHandlerData;
                if (!(telData is null))
                {
                    actions.Add(new EditObjectAction(
                        typeof(EditTelephonyHandlerData), "Edit", null, "Edit",
                        () =>
                        {
                            return telData;
                        },
                        SaveTelephonyHandlerData)
                    );
                }
            }

            // Designer actions are added for every caller, outside the permission check, and are
            // regrouped under a single "Designers" group and category.
            var designerActions = GetDesignerActions(folder, types);
            foreach (BaseActionType action in designerActions)
            {
                action.ActionGroupName = "Designers";
                action.Category = "Designers";
            }

            actions.AddRange(designerActions);

            return actions.ToArray();
        }

        private void SaveTelephonyHandlerData(AbstractUserContext userContext, object obj)
        {

        }

        /// <summary>
        /// True when GetSIPFlowIdForFolder returns a non-empty id; null and "" both count as no
        /// flow.
        /// </summary>
        private bool SIPOutFlowExists(string folderId)
        {
            return !string.IsNullOrEmpty(  TelephonySIPRegistration.GetSIPFlowIdForFolder(folderId));
        }

        /// <summary>
        /// CreateFlow first registers an empty flow. Its registration is then loaded and its graph
        /// deserialized so that steps and a behavior can be added. Finally the graph is serialized
        /// back into the registration and saved. Skipping SetData before Save would persist the
        /// flow without the added steps.
        /// </summary>
        private void CreateSIPOutFlow(AbstractUserContext userContext, string entityID, TitleAndDescription answer)
        {
            string flowId = ConfigurationStorageService.Instance.CreateFlow(UserContextHolder.GetCurrent(), entityID, answer.Title);


            ElementRegistration reg = ((IBaseEntityService<ElementRegistration>)ConfigurationStorageService.Instance).GetByID(UserContextHolder.GetCurrent(), flowId);
            // The stored data is cast straight to Flow; data of any other type makes this cast
            // throw.
            var flow = (Flow)TorveNor.Design.ConfigurationStorage.ObjectGraphSerializer.Deserialize(reg.GetData());

            // Add a default start step
            flow.AddStep(new FlowStep(new StartStep())
            {
                X = 20,
                Y = 20
            });

            // The end step "Done" declares one required, non-array string input named "Result".
            EndStep endT = new EndStep("Done"){ InputDataDefinitions = new[] {
                        new EndStepDataDescription()
                        {
                            Name = "Result",
                            CanBeNull = false,
                            IsArray = false,
                            Type =new DecisionsNativeType(typeof(string))
                        }
                    } };
            var output = flow.AddStep(new FlowStep(endT)
            {
                X = 200,
                Y = 200
            });

            // Marks the flow as an outbound SIP call handler.
            flow.SetFlowBehaviorType(typeof(OutboundSipCallFlowHandlerFlowBehavior));

            // The title and description the user entered overwrite the registration's name and
            // description.
            reg.Name = answer.Title;
            reg.EntityDescription = answer.Description;
            reg.ElementAttribute = new ElementType[] { ElementType.Process };
            reg.SetData(TorveNor.Design.ConfigurationStorage.ObjectGraphSerializer.Serialize(flow));
            ((IBaseEntityService<ElementRegistration>)ConfigurationStorageService.Instance).Save(userContext, reg);
        }

        /// <summary>
        /// Replaces the toll-free cache with fresh results filtered by searchText. The returned
        /// strings are what the user picks from, and their positions match the cache indexes that
        /// RequestTollFreePhoneNumberMethod later receives.
        /// </summary>
        private string[] SearchAndCacheTollFreePhoneNumberMethod(AbstractUserContext userContext, string entityId, string searchText)
        {
            tollFreeNumbers = RequestTollFreePhoneNumbers(searchText);
            return tollFreeNumbers.Select(y => y.ToString()).ToArray();
        }

        /// <summary>
        /// id is parsed as an index into the cached list, and Int32.Parse throws on non-numeric
        /// text. With three cached numbers, "1" buys the second number and "5" does nothing. The
        /// cache is emptied before the purchase, so the next GetFolderActions call fetches a fresh
        /// toll-free list.
        /// </summary>
        private void RequestTollFreePhoneNumberMethod(AbstractUserContext userContext, string entityId, string id)
        {
            int value = Int32.Parse(id);
            if (tollFreeNumbers.Length > value)
            {
                var number = tollFreeNumbers[value];
                tollFreeNumbers = new AvailablePhoneNumber[0];
                RequestPhoneNumber(userContext, entityId, number);
            }
        }

        /// <summary>
        /// Same index lookup as the toll-free case, but localNumbers is left as it is after a
        /// purchase.
        /// </summary>
        private void RequestPhoneNumberMethod(AbstractUserContext userContext, string entityId, string id)
        {
            int value = Int32.Parse(id);
            if (localNumbers.Length > value)
            {
                var number = localNumbers.ElementAt(value);
                RequestPhoneNumber(userContext, entityId, number);
            }
        }

        /// <summary>
        /// Replaces localNumbers with the results for the given area code; an empty or blank search
        /// returns unfiltered local numbers.
        /// </summary>
        private string[] SearchAndCacheLocalPhoneNumberMethod(AbstractUserContext userContext, string entityId, string searchText)
        {
            localNumbers = RequestLocalPhoneNumbers(searchText);
            return localNumbers.Select(y => y.ToString()).ToArray();
        }

        /// <summary>
        /// Builds the same Start and "Done" skeleton as CreateSIPOutFlow, using the same load,
        /// modify, serialize and save order, but with a transcription behavior.
        /// </summary>
        private void CreateTranscriptionFlow(AbstractUserContext context, string entityId, TitleAndDescription answer)
        {
            string flowId = ConfigurationStorageService.Instance.CreateFlow(UserContextHolder.GetCurrent(), entityId, answer.Title);


            ElementRegistration reg = ((IBaseEntityService<ElementRegistration>)ConfigurationStorageService.Instance).GetByID(UserContextHolder.GetCurrent(), flowId);
            var flow = (Flow)TorveNor.Design.ConfigurationStorage.ObjectGraphSerializer.Deserialize(reg.GetData());

            // Add a default start step
            flow.AddStep(new FlowStep(new StartStep())
            {
                X = 20,
                Y = 20
            });

            EndStep endT = new EndStep("Done") {
                InputDataDefinitions = new[] {
                        new EndStepDataDescription()
                        {
                            Name = "Result",
                            CanBeNull = false,
                            IsArray = false,
                            Type =new DecisionsNativeType(typeof(string))
                        }
                    }
            };
            var output = flow.AddStep(new FlowStep(endT)
            {
                X = 200,
                Y = 200
            });
            
            // Explicitly set the flow behavior type to "TranscriptionFlowBehavior"
            // normally, when adding flows to folders with behaviors, the designer does this automatically
            flow.SetFlowBehaviorType(typeof(TranscriptionFlowBehavior));

            reg.Name = answer.Title;
            reg.EntityDescription = answer.Description;
            reg.ElementAttribute = new ElementType[] { ElementType.Process };
            reg.SetData(TorveNor.Design.ConfigurationStorage.ObjectGraphSerializer.Serialize(flow));
            ((IBaseEntityService<ElementRegistration>)ConfigurationStorageService.Instance).Save(context, reg);
        }

        #region Twilio-Specific Implementation  
        /// <summary>
        /// answer must be an AvailablePhoneNumber with a non-empty PhoneNumber, otherwise this
        /// throws before any Twilio request. Handlers are then registered in this order: the
        /// purchase request first, then the handler update.
        /// </summary>
        public static void RequestPhoneNumber(AbstractUserContext context, string entityId, object answer)
        {            
            AvailablePhoneNumber item = answer as AvailablePhoneNumber;
            if (item is null)
                throw new ArgumentNullException("answer");

            if (string.IsNullOrEmpty(item.PhoneNumber))
                throw new ArgumentException("PhoneNumber is required");

            // The credentials are not checked here; this call path relies on GetFolderActions
            // having offered the action only when both are set.
            TwilioAccountSettings account = TorveNor.ServiceLayer.ModuleSettingsAccessor<TwilioAccountSettings>.GetSettings();

            RestHelper rest = new RestHelper(account.AccountSid, account.AccountToken);
            // Example path: "/2010-04-01/Accounts/{sid}/IncomingPhoneNumbers", where {sid} is the
            // configured AccountSid.
            string path = String.Format("/{0}/Accounts/{1}/IncomingPhoneNumbers", TWILIO_API_VERSION, account.AccountSid);

            string baseUrl = PortalHelper.GetBaseUrl();
            // Produces "{base url}/{app domain name}/Telephony/HandleCall.aspx", the page Twilio
            // calls for incoming traffic on the number.
            string voiceUrl = string.Format("{0}/{1}/{2}", baseUrl,  Settings.InstanceSettings.AppDomainName, "Telephony/HandleCall.aspx");

            Hashtable values = new Hashtable();
            values["PhoneNumber"] = item.PhoneNumber;
            values["VoiceUrl"] = voiceUrl;
            // SMS is pointed at the same page as voice.
            values["SmsUrl"] = voiceUrl;

            // The response body is not inspected; the number is added to the handler only if this
            // call returns without throwing.
            rest.request(path, "POST", values);

            // Links the purchased number to the handler entity that the action was invoked on.
            TelephonyService.Instance.AddNumberToHandler(context, entityId, item.PhoneNumber);
        }

        /// <summary>
        /// Invokes "AvailablePhoneNumbers/US/Local" API
        /// </summary>
        /// <param name="areaCode"></param>
        private static AvailablePhoneNumber[] RequestLocalPhoneNumbers(string areaCode)
        {
            // A blank or whitespace area code lists unfiltered US local numbers; otherwise, for
            // example "415", the request becomes "AvailablePhoneNumbers/US/Local?AreaCode=415".
            string request = string.IsNullOrWhiteSpace(areaCode) ? 
                String.Format("AvailablePhoneNumbers/{0}/Local", "US") : 
                String.Format("AvailablePhoneNumbers/{0}/Local?AreaCode={1}", "US", areaCode);
            string value = Request(request, "GET");

            return ParseAvailablePhoneNumbers(value);
        }

        /// <summary>
        /// Invokes "AvailablePhoneNumbers/US/TollFree" API
        /// </summary>
        /// <param name="text"></param>
        private static AvailablePhoneNumber[] RequestTollFreePhoneNumbers(string text)
        {
            // A blank or whitespace text lists all US toll-free numbers; otherwise the text is
            // passed as the Contains filter, for example
            // "AvailablePhoneNumbers/US/TollFree?Contains=800".
            string request = string.IsNullOrWhiteSpace(text) ? 
                String.Format("AvailablePhoneNumbers/{0}/TollFree", "US") : 
                String.Format("AvailablePhoneNumbers/{0}/TollFree?Contains={1}", "US", text);
            string value = Request(request, "GET");

            return ParseAvailablePhoneNumbers(value);
        }
        
        /// <summary>
        /// Returns TRUE if "AccountSid" and "AccountToken" settings are not empty.
        /// </summary>
        private static bool HasTwilioAccountSettings()
        {
            // Both AccountSid and AccountToken must be non-empty; one missing value is enough to
            // return false.
            TwilioAccountSettings account = TorveNor.ServiceLayer.ModuleSettingsAccessor<TwilioAccountSettings>.GetSettings();
            if (string.IsNullOrEmpty(account.AccountSid) || string.IsNullOrEmpty(account.AccountToken))
                return false;
            return true;
        }

        /// <summary>
        /// Takes a path relative to the account, prefixes it with the API version and AccountSid,
        /// and sends it with the account credentials. The optional table supplies request values.
        /// </summary>
        private static string Request(string path, string method, Hashtable h = null)
        {
            TwilioAccountSettings account = TorveNor.ServiceLayer.ModuleSettingsAccessor<TwilioAccountSettings>.GetSettings();
            RestHelper rest = new RestHelper(account.AccountSid, account.AccountToken);
            string url = String.Format("/{0}/Accounts/{1}/{2}", TWILIO_API_VERSION, account.AccountSid, path);

            if (h == null)
                return rest.request(url, method, null);

            return rest.request(url, method, h);
        }

        /// <summary>
        /// Parses xml and returns AvailablePhoneNumbers
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private static AvailablePhoneNumber[] ParseAvailablePhoneNumbers(string response)
        {
            try
            {
                // XDocument.Parse throws on malformed XML, which reaches the caller's catch block
                // in GetFolderActions.
                XDocument xml = XDocument.Parse(response);

                if (xml.Root == null)
                    throw new Exception("Missing root element in xml response");
                // The root element must be named TwilioResponse; any other root is rejected with
                // an exception.
                if (xml.Root.Name != "TwilioResponse")
                    throw new Exception("Expected root name 'TwilioResponse'");

                // Selects AvailablePhoneNumber elements under AvailablePhoneNumbers beneath the
                // root. A response with none gives an empty array, and then the search lists no
                // options.
                var items = xml.Root.XPathSelectElements("AvailablePhoneNumbers/AvailablePhoneNumber");
                // Each element must contain IsoCountry, PhoneNumber and FriendlyName children; a
                // missing child makes Value throw while the array is built.
                var enumerable = items.Select(r => new AvailablePhoneNumber
                {
                    CountryCode = r.Element("IsoCountry").Value,
                    PhoneNumber = r.Element("PhoneNumber").Value,
                    FriendlyName = r.Element("FriendlyName").Value,
                });

                return enumerable.ToArray();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
