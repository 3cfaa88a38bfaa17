using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;

namespace Decisions.Repository.Service.Data
{
    /// <summary>
    /// Edit form row for one account's repository rights (as RepositoryAccess carries them): adding
    /// modules, the item states it may check out, and its permission on each module.
    /// </summary>
    [Writable]
    class UiRepositoryAccountPermission
    {
        [PropertyClassification(0, "Account", "Account")]
        [WritableValue]
        public string AccountId { get; set; }

        [PropertyClassification(1, "Can Add Modules", "Account")]
        [WritableValue]
        public bool CanAdd { get; set; }

        [PropertyClassification(2, "Can Checkout States", "Account")]
        [WritableValue]
        public ItemState[] CanCheckoutStates { get; set; }

        [PropertyClassification(3, "Modules", "Modules")]
        [WritableValue]
        public UiModuleAccess[] Modules { get; set; }
    }
}
