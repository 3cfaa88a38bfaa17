// Stand-in for the platform's type TorveNor.ServiceLayer.AbstractModuleSettings.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer
{
    /// <summary>
    /// The settings of a module: one stored row of the settings type, read and saved through
    /// <see cref="ModuleSettingsAccessor{T}"/>. Its key column is module_settings_id.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer")]
    public abstract class AbstractModuleSettings : AbstractFolderEntity, TorveNor.Design.ConfigurationStorage.IWritable
    {
        /// <summary>Writes what the settings keep outside their [WritableValue] members (nothing, here).</summary>
        public virtual void Save(TorveNor.Design.ConfigurationStorage.WriteStream stream)
        {
        }

        public virtual void Read(TorveNor.Design.ConfigurationStorage.ReadStream stream)
        {
        }

        /// <summary>The folder module settings are kept in.</summary>
        public const string SettingsFolderId = "SETTINGS_SYSTEM_FOLDER";

        [ORMPrimaryKeyField]
        private string moduleSettingsId;

        [DataMember]
        public string ModuleSettingsId
        {
            get { return moduleSettingsId; }
            set { moduleSettingsId = value; }
        }

        internal override void OnStoring()
        {
            if (string.IsNullOrEmpty(moduleSettingsId))
                moduleSettingsId = GetType().FullName;
            if (string.IsNullOrEmpty(EntityFolderID))
                EntityFolderID = SettingsFolderId;
            if (string.IsNullOrEmpty(EntityName))
                EntityName = GetType().Name;
            base.OnStoring();
        }
    }
}
