/*
 * Records SIP domains per folder, with edit, activate and deactivate actions offered to accounts
 * holding Modify on the folder. Activate and Deactivate write straight to the stored record
 * fetched by the action's entity ID, while edits save the submitted object. Validation requires
 * the domain to be unique across all stored registrations, not just within the folder. A static
 * helper looks up the outbound SIP call flow registered for a folder.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.validation.Rules;
using System.Collections.Generic;

namespace BelraTia.Service.Service {
    [ORMEntity("telephony_sip_registration")]
    [ValidationRules]
    public class TelephonySIPRegistration : AbstractFolderEntity, IValidationSource {
        [PropertyHidden]
        public string RegistrationID { get { return registrationId; } set { registrationId = value; } }

        [ORMPrimaryKeyField]
        private string registrationId;

        [PropertyHidden]
        public override string EntityName { get => base.EntityName; set => base.EntityName = value; }
        public override string GetEntityShortName() {
            return "SIP Domain";
        }

        [PropertyHidden]
        public override string EntityDescription { get => base.EntityDescription; set => base.EntityDescription = value; }

        /// <summary>
        /// Setting the domain also sets EntityName, so the display name follows the domain.
        /// </summary>
        [EmptyStringRule("Phone number is required")]
        [PropertyClassification(0, "SIP Domain", new string[] { "Domain Registration Data" })]
        public string SIPDomain { get { return sipDomain; } set { sipDomain = value; EntityName = sipDomain; } }

        [ORMField("sip_domain")]
        private string sipDomain;

        [PropertyClassification(2, "Is Active", new string[] { "Domain Registration Data" })]
        public bool IsActive {
            get { return isActive; }
            set { isActive = value; }
        }

        [ORMField]
        private bool isActive;

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types) {
            List<BaseActionType> list = new List<BaseActionType>();

            Account account = userContext.GetAccount();
            // With no folder the permission stays 0, so no actions are returned.
            FolderPermission perm = 0;
            if (!string.IsNullOrEmpty(this.EntityFolderID)) {
                perm = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), this.EntityFolderID, account.AccountID);
            }

            if ((FolderPermission.Modify & perm) == FolderPermission.Modify) {
                list.Add(new EditObjectAction(this.GetType(), "Edit SIP Domain Data", "Allows to edit the SIP Domain data", null, "Edit SIP Domain data", this, this.SaveSIPDomain));
                // Exactly one of Activate or Deactivate is offered, chosen by this instance's
                // isActive flag.
                if (!this.isActive) {
                    list.Add(new DisplayMethodReturnAction("Activate", "Activates this SIP Domain", this.Activate));
                }
                else {
                    list.Add(new DisplayMethodReturnAction("Deactivate", "Deactivates this SIP Domain", this.Deactivate));
                }
            }

            return list.ToArray();
        }

        private void SaveSIPDomain(AbstractUserContext usercontext, object obj) {
            TelephonySIPRegistration data = obj as TelephonySIPRegistration;
            ORM<TelephonySIPRegistration> dataORM = new ORM<TelephonySIPRegistration>();
            // Stores the submitted object as edited; no other registrations change.
            dataORM.Store(data);
        }

        private string Activate(AbstractUserContext usercontext, string entityid) {
            ORM<TelephonySIPRegistration> dataORM = new ORM<TelephonySIPRegistration>();
            // Works on the stored record fetched by entityid, not on this instance, and stores it
            // with IsActive set to true.
            TelephonySIPRegistration registration = dataORM.Fetch(entityid);
            registration.IsActive = true;
            dataORM.Store(registration);
            return "Activated";
        }

        private string Deactivate(AbstractUserContext usercontext, string entityid) {
            ORM<TelephonySIPRegistration> dataORM = new ORM<TelephonySIPRegistration>();
            TelephonySIPRegistration registration = dataORM.Fetch(entityid);
            registration.IsActive = false;
            dataORM.Store(registration);
            return "Deactivated";
        }

        public ValidationIssue[] GetValidationIssues() {
            var list = new List<ValidationIssue>();
            ORM<TelephonySIPRegistration> dataORM = new ORM<TelephonySIPRegistration>();
            // Matches on sip_domain alone, with no folder condition, so a domain already used in
            // any folder conflicts.
            TelephonySIPRegistration[] dbRegistration = dataORM.Fetch(new WhereCondition[] { new FieldWhereCondition("sip_domain", QueryMatchType.Equals, this.sipDomain) }); 
            if (dbRegistration != null && dbRegistration.Length != 0) {
                // A conflict exists when several records share the domain, or when the single
                // match has another ID. Example: editing stored record A without changing its
                // domain finds only A, so no issue is raised; a different record using A's domain
                // finds A, whose ID differs, so the Fatal issue is added.
                if (dbRegistration.Length > 1 || dbRegistration[0].registrationId != this.registrationId) {
                    list.Add(new ValidationIssue(this, "SIP Domain is already registered", "A SIP Domain can only be registered once per server.", BreakLevel.Fatal));
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Returns the stored active registrations in this record's folder.
        /// </summary>
        private TelephonySIPRegistration[] GetActiveDomains() {
            ORM<TelephonySIPRegistration> registrationORM = new ORM<TelephonySIPRegistration>();
            var actives = registrationORM.Fetch(new AndWhereSet(
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, this.EntityFolderID) { FieldConverter = new KeyFieldConverter() },
                new FieldWhereCondition("is_active", QueryMatchType.Equals, true)));

            return actives;
        }

        /// <summary>
        /// Returns the component registration ID of the outbound SIP call flow handler registered
        /// in the folder, or null when none is found.
        /// </summary>
        internal static string GetSIPFlowIdForFolder(string folderId) {
            ORM<ElementRegistration> ormEFR = new ORM<ElementRegistration>();
            // The behavior is matched by its type's full name as held in behavior_type.
            ElementRegistration[] efr = ormEFR.Fetch(new WhereCondition[] {
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId),
                new FieldWhereCondition("behavior_type", QueryMatchType.Equals, typeof(OutboundSipCallFlowHandlerFlowBehavior).FullName)
            });

            if (efr != null && efr.Length != 0) {
                // With several matches only a warning is logged and the first fetched one is used,
                // so the result depends on fetch order.
                if (efr.Length > 1) {
                    Log logger = new Log("Telephony");
                    logger.Warn("Multiple SIP out calls exist for folder: {0}", folderId);
                }
                return efr[0].ComponentRegistrationId;
            } else {
                return null;
            }
        }
    }
}
