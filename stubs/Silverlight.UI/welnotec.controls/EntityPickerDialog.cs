// Stand-in for the Welnotec control library's type Welnotec.Controls.EntityPickerDialog.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Dialogs;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.SL;

namespace Welnotec.Controls
{
    /// <summary>
    /// Lets the user pick an entity of some types (in a folder, when one is given): the folder
    /// service's GetEntitiesForFolder lists them; OK closes with the picked one.
    /// </summary>
    public class EntityPickerDialog : OKCancelDialog
    {
        private readonly ListBox list = new ListBox { MinWidth = 300, MinHeight = 200, DisplayMemberPath = "EntityName" };
        private readonly EntityTypeInfo[] types;
        private readonly string folderId;

        public EntityPickerDialog(Type entityType)
            : this(new[] { new EntityTypeInfo { EntityTypeName = entityType.FullName } }, null, "Pick " + entityType.Name, PickerFolders.AllFolders)
        {
        }

        public EntityPickerDialog(Type entityType, string folderId, string title, PickerFolders folders)
            : this(new[] { new EntityTypeInfo { EntityTypeName = entityType.FullName } }, folderId, title, folders)
        {
        }

        public EntityPickerDialog(EntityTypeInfo[] types, string folderId, string title, PickerFolders folders)
        {
            this.types = types;
            this.folderId = folderId;
            Folders = folders;
            SetupDialog(title, null, list);
        }

        public PickerFolders Folders { get; private set; }

        public override void Show()
        {
            base.Show();
            SilverDispatcher.StartSafeThread(() =>
            {
                EntityIdentifier[] found = SilverServices.FolderService.GetEntitiesForFolder(SilverServices.Context, folderId, types, 0).EntityIdentifiers ?? new EntityIdentifier[0];
                SilverDispatcher.Send(() => list.ItemsSource = found.OrderBy(e => e.EntityName).ToArray());
            });
        }

        private EntityIdentifier Picked
        {
            get { return list.SelectedItem as EntityIdentifier; }
        }

        public string GetPickedEntityName()
        {
            return Picked == null ? null : Picked.EntityName;
        }

        public string GetPickedEntityId()
        {
            return Picked == null ? null : Picked.Id;
        }
    }
}
