/*
 * Holds the SAML module's settings record: an on/off switch, a list of identity providers with one
 * marked primary, and a request/response logging flag. The settings raise property-changed events
 * as they are edited. The provider list setter remembers every provider it has replaced, so that
 * BeforeSave can delete the ones no longer listed, then mark the chosen primary and, when enabled,
 * convert eligible local accounts to the primary provider. AfterSave registers or unregisters the
 * default SAML handler. Save and Read carry the providers through export streams as serialized
 * blobs.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using Decisions.SAML.Service;
using System.ComponentModel;
using TorveNor.ServiceLayer.Actions;

namespace Decisions.SAML
{
    [Writable]
    [ORMEntity]
    [Exportable]
    [DataContract]
    public class SAMLSettings : AbstractModuleSettings, INotifyPropertyChanged, IValidationSource
    {
        /// <summary>
        /// Two providers are equal when their Id values match; two nulls count as equal, and a
        /// single null does not equal a provider.
        /// </summary>
        private class ProviderIdComparer : EqualityComparer<SAMLIdentityProvider>
        {
            public override bool Equals(SAMLIdentityProvider x, SAMLIdentityProvider y)
            {
                if (x == null && y == null) return true;
                if (x == null || y == null) return false;
                return x.Id == y.Id;
            }
            /// <summary>
            /// Every provider gets the same hash, so Distinct and Except put them all in one bucket
            /// and decide by Equals, which compares Id.
            /// </summary>
            public override int GetHashCode(SAMLIdentityProvider obj) => 0;
        }
        public SAMLSettings()
        {
            EntityName = "SAML Settings";
        }

        [ORMField]
        [WritableValue]
        private bool isEnabled = false;

        [DataMember]
        [PropertyClassification(new[] { "SAML Integration" }, "Enabled", 0)]
        public bool Enabled
        {
            get => isEnabled;
            set
            {
                isEnabled = value;
                OnPropertyChanged(nameof(Enabled));
            }
        }

        /// <summary>
        /// Cached name of the primary provider, filled lazily from the provider flagged IsPrimary;
        /// it is only written back to the providers in BeforeSave.
        /// </summary>
        private string primaryIdPName;

        [PropertyClassification(new[] { "SAML Integration" }, "Primary Identity Provider", 1)]
        [SelectStringEditor("AllIdentityProviders", SelectStringEditorType.Picker, true)]
        [BooleanPropertyHidden(nameof(Enabled), false)]
        public string PrimaryIdentityProviderName
        {
            get
            {
                // On first read, the name is taken from whichever stored provider is flagged
                // primary.
                if (primaryIdPName == null)
                {
                    SAMLIdentityProvider primaryIdP = GetPrimaryIdentityProvider();
                    if (primaryIdP != null)
                        primaryIdPName = primaryIdP.Name;
                }
                // Drops the cached name when no provider in the current list formats to it, for
                // example after the primary was removed from the list.
                if (IdentityProviders.Any(idP => $"{idP}" == primaryIdPName) == false)
                    primaryIdPName = null;
                return primaryIdPName;
            }
            set
            {
                primaryIdPName = value;
                OnPropertyChanged(nameof(PrimaryIdentityProviderName));
            }
        }

        /// <summary>
        /// Child providers are linked to this settings row through the saml_settings_id column.
        /// </summary>
        private ORMOneToManyRelationship<SAMLIdentityProvider> idPs = new ORMOneToManyRelationship<SAMLIdentityProvider>("saml_settings_id", false);

        /// <summary>
        /// Every provider seen in the list since load, kept so that BeforeSave can find and delete
        /// providers that were dropped.
        /// </summary>
        private SAMLIdentityProvider[] allKnownIdps;

        [DataMember]
        [PropertyClassification(new[] { "SAML Integration" }, "Identity Providers", 2)]
        [BooleanPropertyHidden(nameof(Enabled), false)]
        public SAMLIdentityProvider[] IdentityProviders
        {
            get
            {
                return idPs.Items;
            }
            set
            {
                // The old items are added to the known set before being replaced. For example,
                // with known {A,B} and items {B,C}, setting the list to {C} makes known {A,B,C},
                // and BeforeSave later deletes A and B.
                allKnownIdps = (allKnownIdps ?? new SAMLIdentityProvider[0]).Concat(idPs.Items).Distinct(new ProviderIdComparer()).ToArray();
                idPs.Items = value;
                OnPropertyChanged(nameof(IdentityProviders));
                // The primary name and the picker choices both depend on the list, so the editor
                // is told to refresh them too.
                OnPropertyChanged(nameof(PrimaryIdentityProviderName));
                OnPropertyChanged(nameof(AllIdentityProviders));
            }
        }

        /// <summary>
        /// Supplies the choices for the primary-provider picker named in the SelectStringEditor
        /// attribute above.
        /// </summary>
        [PropertyHidden]
        public string[] AllIdentityProviders => IdentityProviders.Select(idP => idP.Name).ToArray();

        [DataMember]
        [PropertyClassification(new[] { "SAML Integration" }, "Log SAML Requests & Responses", 3)]
        [BooleanPropertyHidden(nameof(Enabled), false)]
        public bool LogSAML
        {
            get => logSAML;
            set
            {
                logSAML = value;
                OnPropertyChanged(nameof(LogSAML));
            }
        }

        [ORMField]
        [WritableValue]
        private bool logSAML = false;

        /// <summary>
        /// Persisted flag that ensures the account conversion in CheckForOldAccounts runs at most
        /// once, the first time it runs while SAML is enabled.
        /// </summary>
        [ORMField]
        [WritableValue]
        private bool oldAccountsUpdated = false;

        /// <summary>
        /// Converts local-database accounts that have no provider, and whose password checks
        /// against their own email address, into Both-type accounts bound to the primary provider.
        /// It throws if no primary is set.
        /// </summary>
        internal void CheckForOldAccounts(bool saveOnChange)
        {
            if (Enabled && oldAccountsUpdated == false)
            {
                string primaryIdpId = GetPrimaryIdentityProvider()?.Id;
                if (primaryIdpId == null)
                    throw new Exception("No primary idp chosen");
                // Set before the loop, so a failure partway through does not clear it in memory.
                oldAccountsUpdated = true;
                foreach (Account acc in new ORM<Account>().Fetch(false, false))
                {
                    Account currentAcc = acc;
                    // Only accounts still on local authentication, without a provider, and whose
                    // password equals their email address are changed.
                    if (currentAcc.AuthenticationType == UserAuthenticationType.LocalDatabase && currentAcc.IdentityProviderID == null && currentAcc.CheckPassword(currentAcc.EmailAddress))
                    {
                        currentAcc.AuthenticationType = UserAuthenticationType.Both;
                        currentAcc.IdentityProviderID = primaryIdpId;

                        // clear the password hash
                        FieldInfo passwordHashField = typeof(Account).GetField("passwordHash",  BindingFlags.Instance | BindingFlags.NonPublic);
                        // The private passwordHash field is reached by reflection and set to an
                        // empty array.
                        passwordHashField.SetValue(currentAcc, new byte[0]);

                        AccountService.Instance.SaveWithoutUserContext(currentAcc);
                        // Reloads the account after saving and treats a missing result as a failed
                        // update.
                        currentAcc = AccountService.Instance.GetByID(new SystemUserContext(), currentAcc.AccountID);
                        if (currentAcc == null)
                            throw new Exception("Error updating account");
                    }
                }

                // BeforeSave passes false because the save already in progress will persist the
                // flag.
                if (saveOnChange)
                    Store();
            }
        }

        public override void BeforeSave()
        {
            base.BeforeSave();
            
            // Providers in the known set but absent from the current list are deleted; the known
            // set stays null until the list setter has been called at least once.
            SAMLIdentityProvider[] idPsToRemove = allKnownIdps?.Except(idPs.Items, new ProviderIdComparer())?.ToArray();
            if (idPsToRemove != null)
                foreach(SAMLIdentityProvider toRemove in idPsToRemove)
                {
                    toRemove.Delete();
                }

            // Sets IsPrimary on every listed provider so that exactly the one whose Name matches
            // the chosen name is true; if no name matches, the flags are left as they are.
            if (PrimaryIdentityProviderName != null)
            {
                SAMLIdentityProvider primary = IdentityProviders.FirstOrDefault(idP => idP.Name == PrimaryIdentityProviderName);
                if (primary != null)
                {
                    foreach (SAMLIdentityProvider idProv in IdentityProviders)
                    {
                        idProv.IsPrimary = idProv.Id == primary.Id;
                    }
                }
            }

            // Runs after the primary flags are set, because CheckForOldAccounts looks up the
            // primary through IsPrimary.
            if(Enabled)
                CheckForOldAccounts(false);
        }

        public override void AfterSave()
        {
            base.AfterSave();

            // Keeps the registration of the default SAML handler in step with the saved Enabled
            // value.
            if (Enabled)
                SAMLHandlerService.RegisterDefaultSAMLHandler();
            else
                SAMLHandlerService.UnRegisterDefaultSAMLHandler();
        }

        public static SAMLSettings GetSettings()
        {
            return ModuleSettingsAccessor<SAMLSettings>.GetSettings();
        }

        public static void SaveSettings()
        {
            ModuleSettingsAccessor<SAMLSettings>.SaveSettings();
        }

        /// <summary>
        /// Offers the Edit action only to portal administrators or accounts with Configure
        /// permission on the settings folder; everyone else gets an empty array.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            var actions = new List<BaseActionType>();
            Account currentAccount = userContext.GetAccount();
            if (currentAccount.GetUserRights<PortalAdministratorModuleRight>() != null ||
                FolderPermissionHelper.VerifyAccountPermission(this.EntityFolderID, currentAccount, FolderPermission.Configure))
            {
                actions.AddRange(new BaseActionType[]
                {
                    new TorveNor.ServiceLayer.Actions.Common.EditEntityAction(typeof(SAMLSettings), "Edit", "Edits the SAML settings object")
                    {
                        IsDefaultGridAction = true
                    }
                });
            }
            return actions.ToArray();
        }

        internal SAMLIdentityProvider GetIdentityProviderById(string id)
        {
            return this.IdentityProviders.FirstOrDefault(idProv => idProv.Id == id);
        }

        internal SAMLIdentityProvider GetPrimaryIdentityProvider()
        {
            return this.IdentityProviders.FirstOrDefault(idProv => idProv.IsPrimary);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Null or empty property names are ignored rather than raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName)) return;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The only issue it reports is a Fatal one, raised when SAML is enabled with no primary
        /// provider picked.
        /// </summary>
        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            if (Enabled && string.IsNullOrEmpty(PrimaryIdentityProviderName))
                issues.Add(new ValidationIssue(this, "Primary provider is not picked", "Select the primary provider", BreakLevel.Fatal,
                    nameof(PrimaryIdentityProviderName)));
            return issues.ToArray();
        }

        public override void Save(WriteStream stream)
        {
            base.Save(stream);
            // Writes nothing for the providers when the list is empty, so Read then leaves the
            // current providers unchanged.
            if (idPs != null && idPs.Items.Count() > 0)
            {
                stream.Add("idPs_Count", idPs.Items.Count());
                for (int i = 0; i < idPs.Items.Count(); i++)
                {
                    // Keys are 1-based: two providers are written as idPs_Count = 2, idP_1 and
                    // idP_2.
                    stream.Add($"idP_{i+1}", ObjectGraphSerializer.Serialize(idPs.Items[i]));
                }
            }
        }

        public override void Read(ReadStream stream)
        {
            base.Read(stream);
            if(stream.ContainsValue("idPs_Count"))
            {
                List<SAMLIdentityProvider> deserializedList = new List<SAMLIdentityProvider>();
                for (int i = 0; i < stream.GetValue<int>("idPs_Count"); i++)
                {
                    string index = $"idP_{i+1}";
                    // Missing or null entries are skipped, so the restored array can be shorter
                    // than idPs_Count.
                    if (stream.ContainsValue(index) && stream.GetValue<byte[]>(index) != null)
                        deserializedList.Add(ObjectGraphSerializer.Deserialize(stream.GetValue<byte[]>(index)) as SAMLIdentityProvider);
                }
                idPs.Items = deserializedList.ToArray();
            }
        }
    }
}
