/*
 * An editable row that pairs a module, picked by name, with a RepositoryPermission. Its name
 * dropdown takes its choices from ModuleNames, and ModuleId finds the chosen name in Modules. Both
 * hidden arrays have to be filled by the caller before the row is edited or read.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Utilities;
using System;
using System.Linq;

namespace Decisions.Repository.Service.Data
{
    [Writable]
    class UiModuleAccess
    {
        private string name;

        /// <summary>
        /// Name for RepositoryModuleAccess
        /// </summary>
        [SelectStringEditor("ModuleNames", SelectStringEditorType.ComboBox)]
        [PropertyClassification(0, "Module", "Module")]
        [WritableValue]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Gives the Id of the first folder in Modules whose Name matches exactly, or null when no
        /// name is chosen or nothing matches.
        /// </summary>
        [PropertyHidden]
        public string ModuleId
        {
            get
            {
                if (Name == null)
                    return null;

                // Enumerable.FirstOrDefault throws on a null source, so Modules must be set before
                // this runs whenever Name is set.
                var folder = Modules.FirstOrDefault(ff => ff.Name == Name);
                if (folder != null)
                    return folder.Id;

                return null;
            }
        }

        private string[] moduleNames;

        /// <summary>
        /// The module names offered for selection in a dropdown box.
        /// </summary>
        [PropertyHidden]
        public string[] ModuleNames
        {
            get { return moduleNames; }
            set { moduleNames = value; }
        }

        private FolderData[] modules;

        [PropertyHidden]
        public FolderData[] Modules
        {
            get { return modules; }
            set { modules = value; }
        }

        private RepositoryPermission permission;

        [PropertyClassification(1, "Permission", "Module")]
        [WritableValue]
        public RepositoryPermission Permission
        {
            get { return permission; }
            set { permission = value; }
        }

        /// <summary>
        /// Forms the text used to show the row: the module name followed by the permission value in
        /// brackets, or "[Not Selected]" when no module is chosen.
        /// </summary>
        public override string ToString()
        {
            if (Name == null)
                return String.Format("[Not Selected]");
            else
            {
                return String.Format("{0}. Permission: [{1}]", Name, Permission);
            }
        }
    }
}
