/*
 * Stores one access record per account: whether the account may add items and which item states it
 * covers. The state list lives in a comma-separated string column, so BeforeSave flattens
 * ItemStates into it and AfterRead rebuilds the array from it. The static helpers share one ORM
 * instance. Save goes through GetByAccountId first, so a second record for the same account is
 * refused.
 */
using TorveNor.Data.ORMapper;
using System;
using System.Linq;

namespace Decisions.Repository.Service.Data
{
    [ORMEntity]
    public class RepositoryAccessSetting : BaseORMEntity
    {
        private static ORM<RepositoryAccessSetting> orm = new ORM<RepositoryAccessSetting>();

        [ORMField]
        private string itemStates;

        [ORMPrimaryKeyField]
        public string Id { get; set; }

        [ORMField]
        public string AccountId { get; set; }

        [ORMField]
        public bool CanAdd { get; set; }

        public ItemState[] ItemStates { get; set; }

        public override void BeforeSave()
        {
            base.BeforeSave();
            // A null ItemStates is stored as an empty string, and an array holding two states is
            // written as their enum names joined by a comma.
            itemStates = String.Join(",", ItemStates ?? new ItemState[0]);
        }

        public override void AfterRead()
        {
            base.AfterRead();
            if (itemStates == null)
                itemStates = string.Empty;

            // RemoveEmptyEntries turns an empty column into an empty array instead of one empty
            // element, so an empty column reads back as no states.
            var itemStateStrings = itemStates.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var parsedStates = new System.Collections.Generic.List<ItemState>();
            ItemState state;
            foreach (string itemStateString in itemStateStrings)
            {
                // Names that no longer parse as ItemState are skipped, and the next BeforeSave
                // writes the list without them.
                if (Enum.TryParse(itemStateString, out state))
                {
                    parsedStates.Add(state);
                }
            }
            ItemStates = parsedStates.ToArray();
        }

        internal static RepositoryAccessSetting[] GetAll()
        {
            return orm.Fetch(false);
        }

        internal static void DeleteByAccountId(string accountId)
        {
            orm.Delete(new FieldWhereCondition("account_id", QueryMatchType.Equals, accountId));
        }

        internal static RepositoryAccessSetting GetByAccountId(string accountId)
        {
            RepositoryAccessSetting[] result = orm.Fetch(new FieldWhereCondition("account_id", QueryMatchType.Equals, accountId), false);
            // Two or more rows for one account make this throw, and so does Save, which calls it.
            if (result.Length > 1)
                throw new Exception(String.Format("Mulitple repository access settings for account id '{0}'", accountId));

            return result.FirstOrDefault();
        }

        internal static void Save(RepositoryAccessSetting s)
        {
            var existing = GetByAccountId(s.AccountId);
            // A match with the same Id counts as an update of that record and is allowed; a match
            // with a different Id means a second record for the account.
            if (existing != null && existing.Id != s.Id)
                throw new Exception(String.Format("Cannot create multiple repository access settings for account id '{0}'", s.AccountId));

            orm.Store(s);
        }
    }
}
