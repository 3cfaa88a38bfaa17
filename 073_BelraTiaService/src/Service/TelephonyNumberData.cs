/*
 * Stores one telephony number per record, grouped by folder. GetActions offers edit, delete and
 * state-changing actions only to accounts with Modify on the record's folder. The edit action
 * saves through SavePhoneNumber, and saving a primary number clears the primary flag on the
 * folder's other numbers. Activate, Deactivate and Set Primary pass the change to
 * TelephonyService. GetValidationIssues checks the format first, then compares this record with
 * the folder's stored primary and active numbers, and refuses a change that leaves the folder
 * without an active number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Utilities.validation.Rules;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace BelraTia.Service.Service {
    [ORMEntity("telephony_number_data", OldName = "entity_telephony_number_data")]
    [ValidationRules]
    public class TelephonyNumberData : AbstractFolderEntity, IValidationSource {
        /// <summary>
        /// Backs the primary key, which queries address as the task_number_data_id column.
        /// </summary>
        [PropertyHidden]
        public string PhoneNumberDataId { get { return taskNumberDataID; } set { taskNumberDataID = value; } }

        [ORMPrimaryKeyField]
        private string taskNumberDataID;

        [PropertyHidden]
        public override string EntityName { get => base.EntityName; set => base.EntityName = value; }
        public override string GetEntityShortName() {
            return "Telephony number";
        }

        [PropertyHidden]
        public override string EntityDescription { get => base.EntityDescription; set => base.EntityDescription = value; }

        /// <summary>
        /// Setting the number also sets EntityName, so the record's display name follows the
        /// number.
        /// </summary>
        [EmptyStringRule("Phone number is required")]
        [PropertyClassification(0, "Phone number", new string[] { "Phone number data" })]
        public string PhoneNumber { get { return phoneNumber; } set { phoneNumber = value; EntityName = phoneNumber; } }

        [ORMField]
        private string phoneNumber;

        [PropertyClassification(1, "Use as primary", new string[] { "Phone number data" })]
        public bool IsPrimary { get { return isPrimary; } set { isPrimary = value; } }

        [ORMField]
        private bool isPrimary;

        [PropertyClassification(2, "Is active", new string[] { "Phone number data" })]
        public bool IsActive {
            get { return isActive; }
            set { isActive = value; }
        }

        [ORMField]
        private bool isActive;

        /// <summary>
        /// Returns true when the number is rejected, with the reason in message; false leaves
        /// message null. Lengths of exactly five or at least ten pass the length test, so six to
        /// nine characters fail.
        /// </summary>
        public static bool IsInvalidPhoneNumber(string number, out string message) {
            message = null;

            // Need to use formatted numbers for Twilio, i.e. +12311231234 or shared short code
            if (string.IsNullOrEmpty(number)) message = "number is missing";
            else
            if (number.Length < 10 && (number.Length != 5)) message = "number length doesn't match known formats";
            else {
                // The first character is skipped, so a leading plus or any other symbol there
                // passes; every later character must be a digit. Example: '12345' has length 5,
                // rest '2345' is all digits, so it is valid; '12a45' stops at 'a' with an
                // invalid-symbol message.
                string rest = number.Substring(1);
                for (int i = 0; i < rest.Length; i++) {
                    char c = rest[i];
                    if (!Char.IsDigit(c)) { message = $"invalid symbol '{c}'"; break; }
                }
            }
            if (message == null) return false;
            return true;
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types) {
            List<BaseActionType> list = new List<BaseActionType>();

            Account account = userContext.GetAccount();
            // Permission stays 0 when the record has no folder, so the Modify test below fails and
            // no actions are offered.
            FolderPermission perm = 0;
            if (!string.IsNullOrEmpty(this.EntityFolderID)) {
                perm = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), this.EntityFolderID, account.AccountID);
            }

            if ((FolderPermission.Modify & perm) == FolderPermission.Modify) {
                list.Add(new EditObjectAction(this.GetType(), "Edit Telephony Number Data", "Allows to edit phone number data", null, "Edit phone number data", this, this.SavePhoneNumber));
                list.Add(new DeleteEntityAction(this.GetType(), "Delete Telephony Number Data", "Delete this phone number data"));

                // Set Primary is offered only for active, non-primary numbers, and Deactivate only
                // for active non-primary ones. The primary number therefore cannot be deactivated
                // from here; another number must become primary first.
                if (!this.isPrimary && this.isActive) list.Add(new DisplayMethodReturnAction("Set Primary", "Set this number as primary", this.SetAsPrimary));
                if (!this.isActive) list.Add(new DisplayMethodReturnAction("Activate", "Activates this number", this.Activate));
                else
                    if (!this.isPrimary) list.Add(new DisplayMethodReturnAction("Deactivate", "Deactivates this number", this.Deactivate));
            }

            return list.ToArray();
        }

        private void SavePhoneNumber(AbstractUserContext usercontext, object obj) {
            TelephonyNumberData data = obj as TelephonyNumberData;
            ORM<TelephonyNumberData> dataORM = new ORM<TelephonyNumberData>();
            // The record is stored before other primaries are cleared; EnsureOnePrimary excludes
            // it by its ID, so it keeps its own flag.
            dataORM.Store(data);
            if (data.IsPrimary) {
                EnsureOnePrimary(data);
            }
        }

        /// <summary>
        /// Clears is_primary on every other stored number in the same folder that has it, storing
        /// each one separately. Example: if numbers A and B are stored as primary and A is saved, B
        /// is fetched, set to false and stored.
        /// </summary>
        private void EnsureOnePrimary(TelephonyNumberData number) {
            ORM<TelephonyNumberData> numberORM = new ORM<TelephonyNumberData>();
            var others = numberORM.Fetch(new AndWhereSet(
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, number.EntityFolderID) { FieldConverter = new KeyFieldConverter() },
                new FieldWhereCondition("task_number_data_id", QueryMatchType.NotEquals, number.PhoneNumberDataId),
                new FieldWhereCondition("is_primary", QueryMatchType.Equals, true)));
            Array.ForEach(others, c => {
                c.IsPrimary = false;
                numberORM.Store(c);
            });
        }

        private string Activate(AbstractUserContext usercontext, string entityid) {
            // Acts on this instance's folder and number through TelephonyService and returns a
            // fixed message.
            TelephonyService.Instance.ActivateNumber(usercontext, this.EntityFolderID, this.phoneNumber);
            return "Number activated";
        }

        private string Deactivate(AbstractUserContext usercontext, string entityid) {
            var active = GetActiveNumbers();
            // Counts the folder's stored active numbers; with exactly one left the call is refused
            // and returns a message instead of deactivating.
            if (active.Length == 1) return "Can't deactivate the only active number";
            TelephonyService.Instance.DeactivateNumber(usercontext, this.EntityFolderID, this.phoneNumber);
            return "Number deactivated";
        }

        private string SetAsPrimary(AbstractUserContext usercontext, string entityid) {
            TelephonyService.Instance.SetPrimaryNumber(usercontext, this.EntityFolderID, this.phoneNumber);
            return "Number set as primary";
        }

        public ValidationIssue[] GetValidationIssues() {
            var list = new List<ValidationIssue>();

            // A bad format is only a warning, and it skips the primary and active checks below.
            if (IsInvalidPhoneNumber(phoneNumber, out var message))
                list.Add(new ValidationIssue(this, "Invalid format: " + message, null, BreakLevel.Warning, nameof(PhoneNumber)));
            else {
                if (IsPrimary && !IsActive) list.Add(new ValidationIssue(this, "Primary number needs to be marked as active", null, BreakLevel.Fatal, nameof(IsActive)));
                if (!IsPrimary) {
                    // Reads stored primaries; if this record is stored as primary but is being
                    // saved as non-primary, the edit is blocked, so primary status moves only
                    // through Set Primary.
                    var primaries = GetPrimaryNumbers();
                    if (primaries.FirstOrDefault(x => x.PhoneNumberDataId == this.PhoneNumberDataId) != null) {
                        list.Add(new ValidationIssue(this, "Use 'Set Primary' action to mark different number as primary", null, BreakLevel.Fatal, nameof(IsPrimary)));
                    }
                }

                if (!IsActive) {
                    var actives = GetActiveNumbers();
                    // The active count comes from stored data, so this record is left out of it;
                    // otherwise an edit that deactivates the last active number would pass.
                    if (actives.Count(x => x.PhoneNumberDataId != this.PhoneNumberDataId) == 0)
                        list.Add(new ValidationIssue(this, "This is the last active number", "Use 'Activate' action to activate different number", BreakLevel.Fatal, nameof(IsActive)));
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Returns all stored active numbers in this record's folder, including this one when it is
        /// stored as active.
        /// </summary>
        private TelephonyNumberData[] GetActiveNumbers() {
            ORM<TelephonyNumberData> numberORM = new ORM<TelephonyNumberData>();
            var actives = numberORM.Fetch(new AndWhereSet(
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, this.EntityFolderID) { FieldConverter = new KeyFieldConverter() },
                new FieldWhereCondition("is_active", QueryMatchType.Equals, true)));

            return actives;
        }

        /// <summary>
        /// Returns the folder's stored primary numbers, which GetValidationIssues searches for this
        /// record's ID.
        /// </summary>
        private TelephonyNumberData[] GetPrimaryNumbers() {
            ORM<TelephonyNumberData> numberORM = new ORM<TelephonyNumberData>();
            var primaries = numberORM.Fetch(new AndWhereSet(
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, this.EntityFolderID) { FieldConverter = new KeyFieldConverter() },
                new FieldWhereCondition("is_primary", QueryMatchType.Equals, true)));

            return primaries;
        }
    }
}
