/*
 * Holds the module's telephony settings (the chosen adapter, the shared credentials and, for
 * "Plivo", an API URL) and resolves the adapter used at run time. Adapter implementations are
 * found by reflection and cached in a static array the first time AllAdapterTypes is read. Setting
 * TelephonyAdapterType and saving both walk that cache and fetch each adapter's own settings
 * entity. They unhide the selected adapter's entity and hide the others, copy credentials into it,
 * or create it. GetCurrentAdapter builds the active adapter lazily under a shared lock, and
 * BeforeSave clears it so the next call picks up a changed choice.
 */
using BelraTia.Service.Adapter;
using BelraTia.Service.Service;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Web;

namespace BelraTia.Service
{
    [DataContract]
    [ORMEntity("telephony_settings")]
    public class TelephonySettings : AbstractModuleSettings, IInitializable
    {
        static Log log = new Log("Telephony");
        /// <summary>
        /// Guards CURRENT_ADAPTER in both GetCurrentAdapter and BeforeSave, so a reset and a lazy
        /// build never interleave.
        /// </summary>
        static object _adapterLock = new object();
        public TelephonySettings()
        {
            EntityName = "Telephony Settings";
        }
        /// <summary>
        /// Starts as "Twilio", and the property getter writes "Twilio" back whenever the field is
        /// null or empty, so TelephonyAdapterType never reads as empty.
        /// </summary>
        [ORMField]
        private string telephonyAdatperType = "Twilio";
        [PropertyHidden]
        [DataMember]
        [SelectStringEditor(nameof(AllAdapterTypes), SelectStringEditorType.DropdownList, true)]
        public string TelephonyAdapterType
        {
            get
            {
                if (string.IsNullOrEmpty(telephonyAdatperType))
                {
                    telephonyAdatperType = "Twilio";
                }
                return telephonyAdatperType;
            }
            set
            {
                telephonyAdatperType = value;
                // Every assignment, including one from data contract deserialization, runs the
                // visibility pass against the database; that pass does nothing until the adapter
                // cache has been loaded.
                EnsureVisibleSettingsForAdapter();
            }
        }

        //Common fields for the adapters
        [DataMember]
        [ORMField]
        public string AuthenticationToken { get; set; }
        /// <summary>
        /// On save, AuthenticationToken and SecretAuthToken are copied into AccountSid and
        /// AccountToken of the selected adapter's settings; the admin steps also pass them to the
        /// client's Init.
        /// </summary>
        [DataMember]
        [ORMField]
        public string SecretAuthToken { get; set; }

        /// <summary>
        /// BeforeSave copies this into the adapter settings only when "Plivo" is the selected
        /// adapter; for "Twilio" it is ignored.
        /// </summary>
        [DataMember]
        [ORMField]
        [PropertyClassification(new[] { "Communication" })]
        [PropertyHiddenByValue(nameof(TelephonyAdapterType), "Plivo", false)]
        public bool UseDefaultApiUrl { get; set; }

        /// <summary>
        /// Copied by BeforeSave together with UseDefaultApiUrl, whichever value that flag has, and
        /// only for "Plivo".
        /// </summary>
        [DataMember]
        [ORMField]
        [PropertyClassification(new[] { "Communication" })]
        [PropertyHiddenByValue(nameof(UseDefaultApiUrl), true, true)]
        [PropertyHiddenByValue(nameof(TelephonyAdapterType), "Plivo", false)]
        public string ApiUrl { get; set; }

        /// <summary>
        /// Pushes the selected adapter's values into that adapter's own settings entity before this
        /// object is stored, then drops the cached current adapter.
        /// </summary>
        public override void BeforeSave()
        {
            base.BeforeSave();
            DynamicORM orm = new DynamicORM();

            // No syncing happens until AllAdapterTypes has been read once and has filled the
            // cache.
            if (ALL_ADAPTERS_CACHE != null)
            {
                foreach (ITelephonyAdapter adapter in ALL_ADAPTERS_CACHE)
                {
                    // Exactly one stored entity per adapter settings type is expected. Example:
                    // "Twilio" and "Plivo" adapters each have one row and "Plivo" is selected;
                    // both rows are stored again, but only the Plivo row receives the four copied
                    // values.
                    IORMEntity[] entities = orm.Fetch(adapter.ModuleSettingsType, false);
                    if (entities != null && entities.Length == 1)
                    {
                        AbstractFolderEntity folderEntity = (AbstractFolderEntity)entities[0];
                        if (adapter.FriendlyName == this.TelephonyAdapterType)
                        {
                            // Only these two names get values copied; any other selected adapter
                            // name falls through with its entity stored unchanged.
                            if (adapter.FriendlyName == "Twilio")
                            {
                                ((TwilioAccountSettings)folderEntity).AccountSid = this.AuthenticationToken;
                                ((TwilioAccountSettings)folderEntity).AccountToken = this.SecretAuthToken;
                            }
                            else if (adapter.FriendlyName == "Plivo")
                            {
                                ((PlivoAccountSettings)folderEntity).AccountSid = this.AuthenticationToken;
                                ((PlivoAccountSettings)folderEntity).AccountToken = this.SecretAuthToken;
                                ((PlivoAccountSettings)folderEntity).UseDefaultApiUrl = this.UseDefaultApiUrl;
                                ((PlivoAccountSettings)folderEntity).ApiUrl = this.ApiUrl;
                            }
                        }
                        orm.Store(folderEntity);
                    }
                    else if ((entities == null || entities.Length == 0))
                    {
                        // A missing entity is created with default values, and only for the
                        // selected adapter; no credentials go into it in this pass, so it receives
                        // them on a later save that finds the single row.
                        if (adapter.FriendlyName == this.TelephonyAdapterType)
                        {
                            IORMEntity newAdapterSettings = (IORMEntity)Activator.CreateInstance(adapter.ModuleSettingsType);
                            orm.Store(newAdapterSettings);
                        }
                    }
                    else
                    {
                        // With two or more rows the adapter is logged and skipped, and the loop
                        // moves on to the next adapter.
                        log.Fatal("Settings for adapter could not be sorted because it appears multiple are in the database.");
                    }
                }
            }
            // After the reset, the next GetCurrentAdapter call rebuilds the adapter from the
            // stored choice.
            lock (_adapterLock)
            {
                CURRENT_ADAPTER = null;
            }
        }

        /// <summary>
        /// Shows only the selected adapter's settings entity by setting Hidden on each adapter's
        /// single row, and creates the selected adapter's row when it has none.
        /// </summary>
        private void EnsureVisibleSettingsForAdapter()
        {
            if (ALL_ADAPTERS_CACHE == null)
            {
                return;
            }

            DynamicORM orm = new DynamicORM();

            foreach (ITelephonyAdapter adapter in ALL_ADAPTERS_CACHE)
            {
                IORMEntity[] entities = orm.Fetch(adapter.ModuleSettingsType, false);
                if (entities != null && entities.Length == 1)
                {
                    AbstractFolderEntity folderEntity = (AbstractFolderEntity)entities[0];
                    if (adapter.FriendlyName == this.TelephonyAdapterType)
                    {
                        folderEntity.Hidden = false;
                    }
                    else
                    {
                        folderEntity.Hidden = true;
                    }
                    orm.Store(folderEntity);
                }
                else if ((entities == null || entities.Length == 0))
                {
                    if (adapter.FriendlyName == this.TelephonyAdapterType)
                    {
                        IORMEntity newAdapterSettings = (IORMEntity)Activator.CreateInstance(adapter.ModuleSettingsType);
                        orm.Store(newAdapterSettings);
                    }
                }
                else
                {
                    log.Fatal("Settings for adapter could not be sorted because it appears multiple are in the database.");
                }
            }
        }


        #region ITelephony Adapters
        /// <summary>
        /// Lazily built instance for the stored TelephonyAdapterType; null means the next
        /// GetCurrentAdapter call must build it.
        /// </summary>
        private static ITelephonyAdapter CURRENT_ADAPTER = null;
        /// <summary>
        /// One instance of each discovered ITelephonyAdapter type. It stays null until
        /// AllAdapterTypes is first read, and this class never resets it.
        /// </summary>
        private static ITelephonyAdapter[] ALL_ADAPTERS_CACHE = null;
        /// <summary>
        /// Double-checked locking: the outer test skips the lock once an adapter exists, and the
        /// inner test stops two threads that both saw null from each building one.
        /// </summary>
        public static ITelephonyAdapter GetCurrentAdapter()
        {
            if (CURRENT_ADAPTER == null)
            {
                lock (_adapterLock)
                {
                    if (CURRENT_ADAPTER == null)
                    {
                        // Reads the stored settings through the accessor, not this instance,
                        // because the method is static.
                        string adapterName = ModuleSettingsAccessor<TelephonySettings>.GetSettings().TelephonyAdapterType;
                        if (!string.IsNullOrEmpty(adapterName))
                        {
                            // The adapter type is found by convention: "Twilio" resolves to
                            // BelraTia.Service.Twilio.TwilioTelephonyAdapter. A
                            // provider name must therefore match both its namespace and its class
                            // prefix.
                            Type adapterType = TypeUtilities.FindTypeByFullName(string.Format("BelraTia.Service.{0}.{0}TelephonyAdapter", adapterName), true);
                            // If the lookup yields no type or construction fails, the exception
                            // propagates and CURRENT_ADAPTER stays null, so the next call tries
                            // again.
                            CURRENT_ADAPTER = (ITelephonyAdapter)Activator.CreateInstance(adapterType);
                        }
                        else
                        {
                            throw new Exception("You have no telephony settings configured to run a telephony flow.");
                        }
                    }
                }
            }

            return CURRENT_ADAPTER;
        }
        
        /// <summary>
        /// Feeds the dropdown editor on TelephonyAdapterType. On first read it also fills the
        /// static cache that BeforeSave and the setter depend on.
        /// </summary>
        [PropertyHidden(true)]
        public string[] AllAdapterTypes
        {
            get
            {
                if (ALL_ADAPTERS_CACHE == null)
                {
                    this.LoadAdapterCache();
                }

                List<string> allAdaptersFriendlyNames = new List<string>();

                if (ALL_ADAPTERS_CACHE != null)
                {
                    foreach (ITelephonyAdapter telephonyAdapter in ALL_ADAPTERS_CACHE)
                    {
                        // These friendly names are the values TelephonyAdapterType is compared
                        // against in BeforeSave and the visibility pass.
                        allAdaptersFriendlyNames.Add(telephonyAdapter.FriendlyName);
                    }
                }

                return allAdaptersFriendlyNames.ToArray();
            }
        }

        /// <summary>
        /// Instantiates every public type that implements ITelephonyAdapter; a type is included
        /// only if Activator can construct it without arguments.
        /// </summary>
        private void LoadAdapterCache()
        {
            List<ITelephonyAdapter> allAdaptersFriendlyNames = new List<ITelephonyAdapter>();

            Type[] reorgTypes = TypeUtilities.FindAllPublicTypes(typeof (ITelephonyAdapter), /* including unsigned types from the location of the calling code base */ true);

            foreach (Type tType in reorgTypes)
            {
                try
                {
                    allAdaptersFriendlyNames.Add((ITelephonyAdapter)Activator.CreateInstance(tType));
                }
                catch (Exception e)
                {
                    // A type whose construction throws is logged and left out, so one failing
                    // adapter does not empty the whole list.
                    log.Error(e, "Failed to instantiate an adapter type for telephony due to an error");
                }
            }

            // Assigned once at the end, so readers see either null or the finished array, possibly
            // empty.
            ALL_ADAPTERS_CACHE = allAdaptersFriendlyNames.ToArray();
        }
        #endregion

        /// <summary>
        /// Only accounts that have ModifySettings on this entity's folder, hold the portal
        /// administrator right, or are administrators get the edit and URL actions; all others get
        /// an empty array.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> result = new List<BaseActionType>();
            Account account = userContext.GetAccount();

            // The permission lookup runs under a SystemUserContext, while the account checked is
            // the caller's.
            FolderPermission perms = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), this.EntityFolderID, account.AccountID);
            // The mask test needs every ModifySettings bit. For example, if perms holds
            // ModifySettings plus other flags, the AND leaves exactly ModifySettings and the test
            // passes.
            bool hasEditSettings = (FolderPermission.ModifySettings == (FolderPermission.ModifySettings & perms)) || account.GetUserRights<PortalAdministratorModuleRight>() != null || account.IsAdministrator();
            if (hasEditSettings)
            {
                result.Add(new EditEntityAction(typeof(TelephonySettings), "Edit", "Edits the twilio account settings"){IsDefaultGridAction = true});

                // The URL shown is PortalBaseUrl plus "/Telephony/HandleCall.aspx", the same voice
                // URL that CreateSIPDomain registers for new domains.
                result.Add(new GetStringAction("Show URL for Telephony Settings", "Use this url to connect to your telephony system", null, "Telephony URL", "URL to register in Telephony Provider Settings", Settings.GetSettings().PortalBaseUrl + "/Telephony/HandleCall.aspx"));

            }

            return result.ToArray();
        }
        /// <summary>
        /// Loads and re-saves the stored settings through the accessor, then registers entity
        /// fetchers for ConversationData and TelephonyLog.
        /// </summary>
        public void Initialize()
        {
            TelephonySettings settings = ModuleSettingsAccessor<TelephonySettings>.GetSettings();
            if (string.IsNullOrEmpty(this.EntityName))
                this.EntityName = "Telephony Settings";
            ModuleSettingsAccessor<TelephonySettings>.SaveSettings();
            TorveNor.ServiceLayer.PlatformEntityFetcher.Instance.RegisterObjectForType(typeof(ConversationData), new ConversationDataEntityFetcher());
            TorveNor.ServiceLayer.PlatformEntityFetcher.Instance.RegisterObjectForType(typeof(TelephonyLog), new TelephonyLogEntityFetcher());
        }
    }
}
