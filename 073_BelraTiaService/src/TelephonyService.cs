/*
 * Telephony service that handles calls, phone numbers, handler folders and portal URLs. Incoming
 * call interactions go either to the adapter chosen in the telephony settings or to HandleCalls.
 * Phone numbers and SIP domains resolve to flow IDs through handler folders: subfolders of
 * SYSTEM_TELEPHONY_FOLDER whose extension data holds the IVR and SMS flow settings. Numbers are
 * TelephonyNumberData rows that point at a handler through their entity folder ID. Audio documents
 * live in a static time-bound cache shared by all instances; CacheAudioDocument stores one,
 * GetAudioDocumentUrl links to it and GetAudioDocument hands it out once.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using BelraTia.Service.Service;
using TorveNor.Utilities;
using System;
using System.Collections;
using System.Linq;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;


namespace BelraTia.Service
{

    [AutoRegisterService("TelephonyService", typeof(ITelephonyService))]
    [LogCallStart]
    [LogCallEnd]
    [TorveNor.ServiceLayer.Services.Replay.RecordReplay]
    [TorveNor.ServiceLayer.Services.ClientEvents.HoldEvents]
    public class TelephonyService: AuthenticatedService, ITelephonyService
    {
        /// <summary>
        /// Static so the static URL helpers and every service instance write to the same
        /// "Telephony" log.
        /// </summary>
        private static Log log = new Log("Telephony");

        // AudioDocs stored in the current domain, available to all instances. 
        private static TimeBoundCache<string, FileData> audioDocsCache = new TimeBoundCache<string, FileData>(new TimeSpan(0, 5, 0), new TimeSpan(0, 5, 0), "TelephonyServiceAudioDocsCache");

        /// <summary>
        /// Registers a new TelephonyService only when ServicesHolder has none, then returns
        /// whatever ServicesHolder holds, so a service registered elsewhere takes precedence over a
        /// new one.
        /// </summary>
        public static ITelephonyService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(ITelephonyService)))
                {
                    // This registers this service if it's accessed via the static.  Typically this gets registered in the ServiceManager
                    ServicesHolder.RegisterService(typeof(ITelephonyService), new TelephonyService());
                }
                return ServicesHolder.GetService<ITelephonyService>();
            }
        }

        /// <summary>
        /// Each call stores the data under a fresh GUID string, so repeated calls with the same
        /// file give different IDs; the returned ID is what GetAudioDocumentUrl puts into the
        /// DocumentID query parameter.
        /// </summary>
        internal static string CacheAudioDocument(FileData data)
        {
            string id = Guid.NewGuid().ToString();

            audioDocsCache[id] = data;

            return id;
        }

        /// <summary>
        /// One-shot retrieval: a found entry is removed before it is returned, so a second request
        /// with the same ID returns null, as does any ID not in the cache.
        /// </summary>
        public AudioDocument GetAudioDocument(string documentId)
        {
            FileData doc = audioDocsCache[documentId];

            if (doc != null)
            {
                audioDocsCache.Remove(documentId);

                var retVal = new AudioDocument()
                {
                    Name = doc.FileName,
                    Data = doc.Contents,
                    Type = doc.FileType
                };
                return retVal;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Passes a null flow ID, so the choice of flow is left entirely to HandleCalls.
        /// </summary>
        public AbstractTelephonyResponseType ProcessCallInteraction(string callID, AbstractTelephonyRequestType callData)
        {            
            return ProcessCallInteractionWithSpecifiedFlow(callID, callData, null);
        }

        public AbstractTelephonyResponseType ProcessCallInteractionWithSpecifiedFlow(string callID, AbstractTelephonyRequestType callData, string specifiedFlowId)
        {
            // HandleCalls takes the arguments in a different order from this method: call data,
            // then flow ID, then call ID.
            return HandleCalls.HandleCallInteraction(callData, specifiedFlowId, callID);
        }

        /// <summary>
        /// The adapter runs under a SystemUserContext registered only for this call; the finally
        /// block unregisters it whether the adapter returns or throws.
        /// </summary>
        public string HandleCallInteraction(string urlCalled, IDictionary requestParms)
        {
            log.Debug("HandleCallInteraction() start");
            var context = new SystemUserContext();
            UserContextHolder.Register(context);
            try
            {
                // The adapter is read from the settings on every call, so a change of adapter in
                // the settings applies to the next request.
                var adapter = TelephonySettings.GetCurrentAdapter();
                return adapter.HandleCallInteraction(urlCalled, requestParms);
            }
            finally
            {
                UserContextHolder.UnRegister(context, true);
            }
        }

        /// <summary>
        /// Finds the handler folder for a number and returns its TelephonyHandlerData extension, or
        /// null when no number row matches. The trimmed number is matched either as given or with a
        /// leading "+". For example, "15551234567" matches rows stored as "15551234567" or
        /// "+15551234567".
        /// </summary>
        private TelephonyHandlerData GetHandlerDataForNumber(AbstractUserContext context, string phoneNumber)
        {
            if(string.IsNullOrEmpty(phoneNumber))
                throw new ArgumentNullException(phoneNumber);

            // Trimming happens after the empty check, so a whitespace-only number gets past it and
            // is searched as an empty string.
            phoneNumber = phoneNumber.Trim();

            string phoneWithSign = "+" + phoneNumber;
            log.Debug( "Searching handler for number {0}", phoneNumber);
            var ormNumber = new ORM<TelephonyNumberData>();
            TelephonyNumberData[] resultsNum = ormNumber.Fetch(new OrWhereSet(new FieldWhereCondition("phone_number", QueryMatchType.Exact, phoneNumber),
                                                                                new FieldWhereCondition("phone_number", QueryMatchType.Exact, phoneWithSign)));
            if(resultsNum.Length > 0)
            {
                log.Debug( "Handler found");
                // When several rows match, the first one that Fetch returns decides the handler.
                TelephonyNumberData number = resultsNum[0];
                string folderId = number.EntityFolderID;
                Folder folder = FolderService.Instance.GetByID(context, folderId);
                return folder.GetExtensionData<TelephonyHandlerData>();
            }
            else
            {
                log.Debug( "Handler not found");
                return null;
            }
        }

        /// <summary>
        /// Looks up a SIP registration by exact domain and takes the flow ID from the folder of the
        /// first matching row. It returns null, and logs an error, when no registration exists.
        /// </summary>
        public string GetFlowIDForSIPDomain(SystemUserContext systemUserContext, string sipDomain)
        {
            log.Debug("Get Flow ID for sipDomain ({0})", sipDomain);

            var sipDomainOrm = new ORM<TelephonySIPRegistration>();
            TelephonySIPRegistration[] sipDomainsResult = sipDomainOrm.Fetch(new FieldWhereCondition("sip_domain", QueryMatchType.Exact, sipDomain));

            if(sipDomainsResult != null && sipDomainsResult.Length > 0)
            {
                string flowId = TelephonySIPRegistration.GetSIPFlowIdForFolder(sipDomainsResult[0].EntityFolderID);
                new Log("Telephony").Debug("SIP Domain is sending back flow Id: {0}", flowId);
                return flowId;
            }
            else
            {
                log.Error("No SIP Call Flow id for this handler");
                return null;
            }
        }

        /// <summary>
        /// Gives the IVR flow ID only when a handler exists and has AllowIvr set; otherwise it
        /// returns null. A null or empty number makes the lookup throw ArgumentNullException.
        /// </summary>
        public string GetIvrFlowIDForNumber(AbstractUserContext context, string phoneNumber)
        {
            log.Debug("GetIvrFlowIDForNumber({0})", phoneNumber);
            TelephonyHandlerData handler = GetHandlerDataForNumber(context, phoneNumber);
            if(handler != null && handler.AllowIvr)
                return handler.IvrFlowId;

            log.Debug("Ivr flow id not specified for this handler");
            return null;
        }

        /// <summary>
        /// Same rule as the IVR lookup, but gated on AllowSms and returning SmsFlowId.
        /// </summary>
        public string GetSmsFlowIDForNumber(AbstractUserContext context, string phoneNumber)
        {
            log.Debug("GetSmsFlowIDForNumber({0})", phoneNumber);
            TelephonyHandlerData handler = GetHandlerDataForNumber(context, phoneNumber);
            if(handler != null && handler.AllowSms)
                return handler.SmsFlowId;

            log.Debug("SMS flow id not specified for this handler");
            return null;
        }

        /// <summary>
        /// Checks that the handler folder exists before storing, throwing a plain Exception when it
        /// is missing. No existing row for the same number is looked for, so each call stores a new
        /// row.
        /// </summary>
        public void AddNumberToHandler(AbstractUserContext context, string handlerID, string phoneNumber)
        {
            log.Debug("AddNumberToHandler(). HandlerID: {0}. PhoneNumber: {1}", handlerID, phoneNumber);
            if(string.IsNullOrEmpty(handlerID))
                throw new ArgumentNullException(handlerID);
            if(string.IsNullOrEmpty(phoneNumber))
                throw new ArgumentNullException(phoneNumber);

            Folder folder = FolderService.Instance.GetByID (context, handlerID);
            if (folder == null) {
                log.Error("Telephony handler not found");
                string message = string.Format ("Telephony handler with id '{0}' doesn't exist", handlerID);
                throw new Exception (message);
            }

            var num = new TelephonyNumberData ();
            num.PhoneNumber = phoneNumber;
            num.EntityFolderID = handlerID;
            var store = new ORM<TelephonyNumberData> ();
            store.Store (num);
            log.Debug("New number added");
        }

        public void DeleteNumberFromHandler(AbstractUserContext context, string handlerID, string phoneNumber)
        {
            log.Debug("DeleteNumberFromHandler(). HandlerID: {0}. PhoneNumber: {1}", handlerID, phoneNumber);
            if(string.IsNullOrEmpty(handlerID))
                throw new ArgumentNullException(handlerID);
            if(string.IsNullOrEmpty(phoneNumber))
                throw new ArgumentNullException(phoneNumber);

            var ormNumber = new ORM<TelephonyNumberData>();
            // The number is matched with EndsWith, not exactly. Inside the handler, "5551234"
            // matches both "+15551234" and "5551234", and every match is deleted.
            var numbersToDelete = ormNumber.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, handlerID){ FieldConverter = new KeyFieldConverter()},
                                                        new FieldWhereCondition("phone_number", QueryMatchType.EndsWith, phoneNumber));
            if(numbersToDelete != null && numbersToDelete.Length > 0)
            {
                foreach(var number in numbersToDelete)
                {
                    // Each matched row is flagged inactive first and then deleted through the
                    // entity's own Delete rather than through the ORM.
                    number.IsActive = false;
                    number.Delete();
                }
            }
            else
            {
                // Finding nothing is a business-rule error here, while DeactivateNumber and
                // ActivateNumber only log that case.
                throw new BusinessRuleException(string.Format("Could not find number {0} in handler folder {1}", phoneNumber, handlerID));
            }
            log.Debug("Number deleted");
        }

        public void DeactivateNumber(AbstractUserContext context, string handlerID, string phoneNumber)
        {
            log.Debug("DeactivateNumber(). HandlerID: {0}. PhoneNumber: {1}", handlerID, phoneNumber);
            if(string.IsNullOrEmpty(handlerID))
                throw new ArgumentNullException(handlerID);
            if(string.IsNullOrEmpty(phoneNumber))
                throw new ArgumentNullException(phoneNumber);

            var ormNumber = new ORM<TelephonyNumberData>();
            // Both the number and the handler must match exactly; the folder ID filter uses
            // KeyFieldConverter, as every entity_folder_id filter in this class does.
            TelephonyNumberData[] resultsNum = ormNumber.Fetch(new FieldWhereCondition("phone_number", QueryMatchType.Exact, phoneNumber),
                                                        new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, handlerID){ FieldConverter = new KeyFieldConverter()});
            if(resultsNum.Length > 0)
            {
                // Only the first matching row changes; any further rows for the same number and
                // handler keep their flag.
                resultsNum[0].IsActive = false;
                ormNumber.Store(resultsNum[0]);
                log.Debug("Number deactivated");
            }
            else
            {
                log.Debug( "Number not found");
            }
        }

        /// <summary>
        /// Mirror of DeactivateNumber: same exact match and first-row-only update, setting IsActive
        /// to true, and a missing number is only logged.
        /// </summary>
        public void ActivateNumber(AbstractUserContext context, string handlerID, string phoneNumber)
        {
            log.Debug("ActivateNumber(). HandlerID: {0}. PhoneNumber: {1}", handlerID, phoneNumber);
            if(string.IsNullOrEmpty(handlerID))
                throw new ArgumentNullException(handlerID);
            if(string.IsNullOrEmpty(phoneNumber))
                throw new ArgumentNullException(phoneNumber);

            var ormNumber = new ORM<TelephonyNumberData>();
            TelephonyNumberData[] resultsNum = ormNumber.Fetch(new FieldWhereCondition("phone_number", QueryMatchType.Exact, phoneNumber),
                                                                new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, handlerID){ FieldConverter = new KeyFieldConverter()});
            if(resultsNum.Length > 0)
            {
                resultsNum[0].IsActive = true;
                ormNumber.Store(resultsNum[0]);
                log.Debug("Number activated");
            }
            else
                log.Debug("Number not found");
        }

        /// <summary>
        /// Demotes every other primary number of the handler by querying is_primary rows whose ID
        /// differs from numberId. It has to run after the chosen number has been stored as primary,
        /// so the handler ends with that number as its only primary. An empty result changes
        /// nothing.
        /// </summary>
        private void EnsureOnePrimary(string handlerId, string numberId)
        {
            log.Debug("EnsureOnePrimary() start");
            var numberORM = new ORM<TelephonyNumberData>();
            var numbers = numberORM.Fetch(new AndWhereSet(
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, handlerId){ FieldConverter = new KeyFieldConverter()},  //handler ID is the folder ID, which is a key.
                new FieldWhereCondition("task_number_data_id", QueryMatchType.NotEqual, numberId),
                new FieldWhereCondition("is_primary", QueryMatchType.Exact, true)
                ));

            // Each demoted row is stored one at a time as it is changed.
            Array.ForEach(numbers, c => {
                c.IsPrimary = false;
                numberORM.Store(c);
            });
            log.Debug("EnsureOnePrimary() end");
        }

        /// <summary>
        /// Makes the matched number both primary and active, stores it, and only then demotes the
        /// rest. A number not found in the handler leaves every row as it was.
        /// </summary>
        public void SetPrimaryNumber(AbstractUserContext context, string handlerId, string phoneNumber)
        {
            log.Debug("SetPrimaryNumber(). HandlerID: {0}. Number: {1}", handlerId, phoneNumber);
            if(string.IsNullOrEmpty(handlerId))
                throw new ArgumentNullException(handlerId);

            var ormNumber = new ORM<TelephonyNumberData>();
            TelephonyNumberData[] numberResult = ormNumber.Fetch(new FieldWhereCondition("phone_number", QueryMatchType.Exact, phoneNumber),
                                                        new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, handlerId) { FieldConverter = new KeyFieldConverter() });
            if(numberResult.Length > 0)
            {
                numberResult[0].IsPrimary = true;
                numberResult[0].IsActive = true;
                ormNumber.Store(numberResult[0]);
                // The number's PhoneNumberDataId is the value compared against the
                // task_number_data_id column, which keeps this row out of the demotion.
                EnsureOnePrimary(handlerId, numberResult[0].PhoneNumberDataId);
                log.Debug("Number set as primary");
            }
            else
                log.Debug("Number not found for this handler");
        }


        /// <summary>
        /// Needs a row that is both primary and active, so after the primary number is deactivated
        /// this returns null even though is_primary is still set. When several rows qualify, the
        /// first one returned is used.
        /// </summary>
        public string GetPrimaryPhoneNumberForHandler(AbstractUserContext context, string handlerID)
        {
            log.Debug("GetPrimaryPhoneNumberForHandler(). HandlerID: {0}", handlerID);
            if(string.IsNullOrEmpty(handlerID))
                throw new ArgumentNullException(handlerID);

            var ormNumber = new ORM<TelephonyNumberData>();
            TelephonyNumberData[] numberResult = ormNumber.Fetch(
                new AndWhereSet(new FieldWhereCondition("is_primary", QueryMatchType.Exact, true),
                new FieldWhereCondition("is_active", QueryMatchType.Exact, true),
                                                        new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, handlerID) { FieldConverter = new KeyFieldConverter() }
                                                        ));
            if(numberResult.Any())
            {
                log.Debug("PrimaryNumber found");
                return numberResult.First().PhoneNumber;
            }
            else
            {
                log.Debug( "Primary number not found");
                return null;
            }
        }

        /// <summary>
        /// Handler names are only looked up among the direct subfolders of SYSTEM_TELEPHONY_FOLDER.
        /// The folder ID is returned, or null when no subfolder has that name.
        /// </summary>
        public string GetHandlerID(AbstractUserContext context, string handlerName)
        {
            log.Debug("GetHandlerID(). HandlerName: {0}", handlerName);
            if(string.IsNullOrEmpty(handlerName))
                throw new ArgumentNullException(handlerName);

            var folder = FolderService.Instance.GetFolderByParentIDAndName(context, "SYSTEM_TELEPHONY_FOLDER", handlerName);
            if(folder == null)
                log.Debug("Handler not found");
            return folder == null ? null : folder.FolderID;
        }

        /// <summary>
        /// Returns the entity names of all handler subfolders, or an empty array when there are
        /// none.
        /// </summary>
        public string[] GetHandlerNames(AbstractUserContext context)
        {
            log.Debug("GetHandlerNames()");
            var handlers = FolderService.Instance.GetSubFolders(context, "SYSTEM_TELEPHONY_FOLDER");

            // The count is only computed when debug logging is on, so the subfolder sequence is
            // not walked an extra time otherwise.
            if (log.IsDebugEnabled)
                log.Debug("Found {0} handlers", handlers.Count());

            if(handlers.Any())
                return handlers.Select(r => r.EntityName).ToArray();
            else
                return new string[] { };
        }

        /// <summary>
        /// Chains name to ID to primary number. An unknown handler name throws an Exception, while
        /// a known handler with no active primary returns null.
        /// </summary>
        public string GetPrimaryPhoneNumberForHandlerByName(AbstractUserContext context, string handlerName)
        {
            log.Debug("GetPrimaryPhoneNumberForHandlerByName(). HandlerName: {0}", handlerName);
            var handlerId = GetHandlerID(context, handlerName);
            if(string.IsNullOrEmpty(handlerId))
            {
                log.Error("Handler not found");
                string message = string.Format("Telephony Handler with name '{0}' not found", handlerName);
                throw new Exception(message);
            }

            return GetPrimaryPhoneNumberForHandler(context, handlerId);
        }

        /// <summary>
        /// Makes sure the telephony folder exists under the applications folder and then reads the
        /// Twilio account settings. GetHandlerID and GetHandlerNames search under this folder.
        /// </summary>
        public void Initialize()
        {
            log.Debug("TelephonyService init start");

            AbstractUserContext context = new SystemUserContext();
            var ormFolder = new ORM<Folder>();

            Folder telephonyFolder = ormFolder.Fetch ("SYSTEM_TELEPHONY_FOLDER", false, false);

            if (telephonyFolder == null)
            {
                log.Debug ("Creating System/Telephony folder");
                // A new folder gets the TelephonyFolderBehavior type and the applications folder
                // as parent; the administrators group is then granted full permission on it.
                FolderService.Instance.CreateSubFolder(context, "SYSTEM_TELEPHONY_FOLDER", "Telephony", typeof(TelephonyFolderBehavior).FullName, "APPLICATIONS FOLDER");

                log.Debug ("Adding group permissions");
                FolderService.Instance.AddGroupPermission(context, "SYSTEM_TELEPHONY_FOLDER", "ADMINISTRATORS GROUP", FolderPermission.FullPermission);
            }
            else if (telephonyFolder.EntityFolderID != "APPLICATIONS FOLDER")
            {
                // An existing folder under any other parent is moved back under the applications
                // folder; group permissions are not added again in this branch.
                telephonyFolder.EntityFolderID = "APPLICATIONS FOLDER";
                ormFolder.Store(telephonyFolder);
            }

            ModuleSettingsAccessor<TwilioAccountSettings>.GetSettings();
            
            log.Debug( "TelephonyService init end");
        }

        /// <summary>
        /// Removes one trailing slash so the format strings below, which begin their path with
        /// "/Telephony", don't produce a double slash; "base/portal/" becomes "base/portal".
        /// </summary>
        internal static string GetBaseUrl()
        {
            string sitePortalBaseUrl = PortalHelper.GetBaseUrl();
            if (sitePortalBaseUrl.EndsWith("/"))
                sitePortalBaseUrl = sitePortalBaseUrl.Substring(0, sitePortalBaseUrl.Length - 1);
            return sitePortalBaseUrl;
        }

        /// <summary>
        /// Builds the GetAudioDocument.aspx link with the document ID. An instanceName parameter is
        /// appended only when an app domain name is configured.
        /// </summary>
        internal static string GetAudioDocumentUrl(string documentId)
        {
            // this gets the app domain name configuration value adding would add query params to the url
            string instanceName = TorveNor.ServiceLayer.Settings.InstanceSettings.AppDomainName;

            string sitePortalBaseUrl = GetBaseUrl();

            string result = string.Format("{0}/Telephony/GetAudioDocument.aspx?DocumentID={1}", sitePortalBaseUrl, documentId);

            if (!String.IsNullOrEmpty(instanceName))
            {
                result += string.Format("&instanceName={0}", instanceName);
            }


            return result;
        }

        /// <summary>
        /// flowToRun and flowTrackingId are always present, callGuid only when non-empty, and
        /// instanceName last when configured. Example: flowId "F1", trackingId "T1", no callGuid,
        /// app domain "A" gives
        /// "{base}/Telephony/HandleCall.aspx?flowToRun=F1&amp;flowTrackingId=T1&amp;instanceName=A".
        /// </summary>
        internal static string GetHandleCallUrl(string flowId, string trackingId, string callGuid=null)
        {
            string sitePortalBaseUrl = GetBaseUrl();

            string result;
            if (string.IsNullOrEmpty(callGuid))
                result = string.Format("{0}/Telephony/HandleCall.aspx?flowToRun={1}&flowTrackingId={2}", sitePortalBaseUrl, flowId, trackingId);
            else
                result = string.Format("{0}/Telephony/HandleCall.aspx?flowToRun={1}&flowTrackingId={2}&callGuid={3}", sitePortalBaseUrl, flowId, trackingId, callGuid);

            // this gets the app domain name configuration value adding would add query params to the url
            var instanceName = TorveNor.ServiceLayer.Settings.InstanceSettings.AppDomainName;
            if (!string.IsNullOrEmpty (instanceName))
            {
                result += string.Format ("&instanceName={0}", instanceName);
            }
            return result;
        }

        /// <summary>
        /// Each channel is allowed exactly when its flow ID is non-empty, so passing null or "" for
        /// one flow turns that channel off. The new data replaces the folder's extension data
        /// completely before the folder is saved.
        /// </summary>
        public void SetTelephonyHandlerDataOnFolder(AbstractUserContext context, string folderId, string ivrFlowId, string smsFlowId)
        {
            var handler = new TelephonyHandlerData ();
            handler.AllowIvr = !string.IsNullOrEmpty (ivrFlowId);
            handler.AllowSms = !string.IsNullOrEmpty (smsFlowId);

            if (handler.AllowIvr) {
                handler.IvrFlowId = ivrFlowId;
            }

            if (handler.AllowSms) {
                handler.SmsFlowId = smsFlowId;
            }
                
            var folder = FolderService.Instance.GetByID (context, folderId);
            folder.ExtensionData = handler;
            FolderService.Instance.Save (context, folder);
        }
    }
}
