/*
 * An editable container for the per-account permission rows shown under the "Users" heading.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;

namespace Decisions.Repository.Service.Data
{
    [Writable]
    class UiRepositoryAccess
    {
        private UiRepositoryAccountPermission[] accounts;

        [WritableValue]
        [PropertyClassification(0, "Users", "Repository")]
        public UiRepositoryAccountPermission[] Permissions
        {
            get { return accounts; }
            set { accounts = value; }
        }

        public UiRepositoryAccess()
        {
            // A new instance starts with an empty array rather than null.
            Permissions = new UiRepositoryAccountPermission[0];
        }
    }
}
