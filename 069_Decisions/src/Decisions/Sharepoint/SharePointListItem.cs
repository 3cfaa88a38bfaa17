/*
 * Stores a SharePoint list definition as an ORM entity and defines a data type from it on every
 * save. The ORM persists the key, list name, category and list type, and serializes the field
 * array and site settings as XML. AfterSave calls DefineDataType, which builds the member list and
 * registers it under DATA_TYPE_NAMESPACE in the entity's folder, acting as the system user.
 * Setting ListName also sets EntityName, so the entity's name and the type's name both follow the
 * list name.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Sharepoint
{
    /// <summary>
    /// A SharePoint list (or document library) definition stored in the SharePoint folder: the
    /// site it is on, its fields, and the toolbox category its steps are listed under. Saving it
    /// defines its data type, Decisions.SharePoint.&lt;list name&gt; (Id, File for a library, and a
    /// property per field by internal name), which the Get and Fetch steps give back.
    /// </summary>
    [ORMEntity("sharepoint_list_item")]
    [Writable]
    public class SharePointListItem : AbstractFolderEntity
    {
        public const string DATA_TYPE_NAMESPACE = "Decisions.SharePoint";

        [ORMPrimaryKeyField]
        [WritableValue]
        public string sharePointListItemId;

        [ORMField]
        [WritableValue]
        private string listName;

        [ORMField]
        [WritableValue]
        private string categoryName;

        [ORMField]
        [WritableValue]
        private SharePointListType listType;

        [ORMField(typeof(ORMXmlSerializedFieldConverter))]
        [WritableValue]
        private SharePointListItemField[] fields;

        [ORMField(typeof(ORMXmlSerializedFieldConverter))]
        [WritableValue]
        private SharePointSettings settings;

        [PropertyClassification(0, "List Name", new[] { "SharePoint List" })]
        public string ListName
        {
            get { return listName; }
            // Keeps EntityName equal to the list name, so renaming the list renames the entity.
            set { listName = value; EntityName = value; }
        }

        [PropertyClassification(1, "Category", new[] { "SharePoint List" })]
        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }

        [PropertyHidden]
        public SharePointListType ListType
        {
            get { return listType; }
            set { listType = value; }
        }

        [PropertyClassification(2, "Fields", new[] { "SharePoint List" })]
        public SharePointListItemField[] Fields
        {
            // Never returns null: an unset array reads as empty, which DefineDataType relies on
            // when it filters the fields.
            get { return fields ?? new SharePointListItemField[0]; }
            set { fields = value; }
        }

        [PropertyClassification(3, "Site", new[] { "SharePoint List" })]
        public SharePointSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public string DataTypeName
        {
            // Computed on each read from ListName, so two lists whose names reduce to the same
            // string share one type name.
            get { return StringUtils.StripInvalidCharactersFromLanguageName(ListName); }
        }

        public override void AfterSave()
        {
            base.AfterSave();
            // Runs after the base save, so the data type is rebuilt from the values just stored;
            // every save redefines it.
            DefineDataType();
        }

        /// <summary>Defines (or redefines) the list's data type.</summary>
        public void DefineDataType()
        {
            // Id (int) always comes first, and File is added only for a document library. Fields
            // with no internal name, or named Id or File, are dropped so they cannot clash with
            // those two. Each remaining field is named by its stripped internal name and typed by
            // the full name of its native type. Example: a document library with fields Title and
            // File gives Id, File, Title.
            DefinedDataTypeDataMember[] members = new[] { new DefinedDataTypeDataMember { Name = "Id", DataTypeName = "int" } }
                .Concat(ListType == SharePointListType.DocumentLibrary ? new[] { new DefinedDataTypeDataMember { Name = "File", DataTypeName = typeof(TorveNor.Data.DataTypes.FileData).FullName } } : new DefinedDataTypeDataMember[0])
                .Concat(Fields.Where(f => !string.IsNullOrEmpty(f.InternalName) && f.InternalName != "Id" && f.InternalName != "File")
                    .Select(f => new DefinedDataTypeDataMember { Name = StringUtils.StripInvalidCharactersFromLanguageName(f.InternalName), DataTypeName = f.FieldType.GetNativeType().FullName }))
                .ToArray();
            // Registered as the system user rather than the caller, in the same folder as this
            // entity.
            DataStructureService.Instance.AddDataStructure(new SystemUserContext(), new DefinedDataStructure
            {
                DataTypeNameSpace = DATA_TYPE_NAMESPACE,
                DataTypeName = DataTypeName,
                Children = members,
                EntityFolderID = EntityFolderID
            });
        }

        public override string ToString()
        {
            return ListName;
        }
    }
}
