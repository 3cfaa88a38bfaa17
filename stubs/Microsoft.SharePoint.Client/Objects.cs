// Stand-in for SharePoint's client object model: the site's objects the code reaches (web, lists,
// items, folders, files, fields, users and groups). Each refers to its server object by a path;
// changes are queued and sent with the next ExecuteQuery.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace Microsoft.SharePoint.Client
{
    public class Web : ClientObject
    {
        internal Web(ClientContext context)
            : base(context, new JObject())
        {
            Lists = new ListCollection(context);
            SiteUsers = new UserCollection(context, PathOf("siteUsers", true));
            SiteGroups = new GroupCollection(context);
        }

        public ListCollection Lists { get; private set; }

        public UserCollection SiteUsers { get; private set; }

        public GroupCollection SiteGroups { get; private set; }

        /// <summary>
        /// Title and the other loaded properties in this file give their default values until
        /// loaded, while real CSOM throws PropertyOrFieldNotInitializedException when a property is
        /// read before loading; the real Web.Title can also be set, unlike this one.
        /// </summary>
        public string Title { get; private set; }

        public File GetFileByServerRelativeUrl(string serverRelativeUrl)
        {
            return new File(Context, PathOf("file", serverRelativeUrl));
        }

        public Folder GetFolderByServerRelativeUrl(string serverRelativeUrl)
        {
            return new Folder(Context, PathOf("folder", serverRelativeUrl));
        }

        internal override void Apply(JToken state)
        {
            Title = (string)state["Title"];
        }
    }

    public class ListCollection : ClientObjectCollection<List>
    {
        internal ListCollection(ClientContext context)
            : base(context, PathOf("lists", true))
        {
        }

        public List GetByTitle(string title)
        {
            return new List(Context, PathOf("list", title));
        }

        internal override void Apply(JToken state)
        {
            items.Clear();
            foreach (JToken list in state)
            {
                List item = GetByTitle((string)list["Title"]);
                item.Apply(list);
                items.Add(item);
            }
        }
    }

    /// <summary>
    /// Only two of the real BaseType values are named here, so other list types, such as surveys or
    /// discussion boards, come back as unnamed numbers.
    /// </summary>
    public enum BaseType
    {
        GenericList = 0,
        DocumentLibrary = 1
    }

    public class List : ClientObject
    {
        internal List(ClientContext context, JObject path)
            : base(context, path)
        {
            RootFolder = new Folder(context, PathOf("list", (string)path["list"], "rootFolder", true));
            Fields = new FieldCollection(context, PathOf("list", (string)path["list"], "fields", true));
        }

        internal string ListTitle
        {
            get { return (string)Path["list"]; }
        }

        public string Title { get; private set; }

        public BaseType BaseType { get; private set; }

        public int ItemCount { get; private set; }

        public Folder RootFolder { get; private set; }

        public FieldCollection Fields { get; private set; }

        private bool enableFolderCreation;

        public bool EnableFolderCreation
        {
            get { return enableFolderCreation; }
            set
            {
                enableFolderCreation = value;
                Queue("setList", new JObject { ["EnableFolderCreation"] = value });
            }
        }

        public ListItem GetItemById(int id)
        {
            return new ListItem(Context, PathOf("list", ListTitle, "item", id));
        }

        public ListItem GetItemById(string id)
        {
            int number;
            if (!int.TryParse(id, out number))
                throw new ArgumentException("Invalid item id '" + id + "'");
            return GetItemById(number);
        }

        public ListItemCollection GetItems(CamlQuery query)
        {
            JObject path = PathOf("list", ListTitle, "query", query.ViewXml ?? string.Empty);
            if (query.ListItemCollectionPosition != null)
                path["position"] = query.ListItemCollectionPosition.PagingInfo;
            if (!string.IsNullOrEmpty(query.FolderServerRelativeUrl))
                path["folder"] = query.FolderServerRelativeUrl;
            return new ListItemCollection(Context, path);
        }

        /// <summary>A new item; it gets its id from the server when the query runs.</summary>
        public ListItem AddItem(ListItemCreationInformation parameters)
        {
            // LeafName is ignored in this stub and only FolderUrl is sent, while the real AddItem
            // uses LeafName to name a new folder or item.
            ListItem item = new ListItem(Context, null);
            JObject arguments = new JObject();
            if (parameters != null && parameters.FolderUrl != null)
                arguments["folder"] = parameters.FolderUrl;
            int operation = Queue("addItem", arguments, state => item.Apply(state));
            item.Path = PathOf("list", ListTitle, "newItem", operation);
            return item;
        }

        /// <summary>
        /// Update queues nothing in this stub, because the EnableFolderCreation setter already
        /// queues its change; in real CSOM, a list's changed properties are saved only when Update
        /// is called.
        /// </summary>
        public void Update()
        {
        }

        internal override void Apply(JToken state)
        {
            Title = (string)state["Title"];
            BaseType = (BaseType)(int)state["BaseType"];
            ItemCount = (int)state["ItemCount"];
            enableFolderCreation = (bool)state["EnableFolderCreation"];
            RootFolder.Apply(state["RootFolder"]);
        }
    }

    public class ListItemCreationInformation
    {
        public string FolderUrl { get; set; }

        public string LeafName { get; set; }
    }

    public class CamlQuery
    {
        public string ViewXml { get; set; }

        public ListItemCollectionPosition ListItemCollectionPosition { get; set; }

        public string FolderServerRelativeUrl { get; set; }

        public static CamlQuery CreateAllItemsQuery()
        {
            return new CamlQuery { ViewXml = "<View Scope='RecursiveAll'><Query></Query></View>" };
        }
    }

    public class ListItemCollectionPosition
    {
        public string PagingInfo { get; set; }
    }

    public class ListItemCollection : ClientObjectCollection<ListItem>
    {
        internal ListItemCollection(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        /// <summary>Where the next page starts; null on the last page.</summary>
        public ListItemCollectionPosition ListItemCollectionPosition { get; private set; }

        internal override void Apply(JToken state)
        {
            items.Clear();
            foreach (JToken itemState in (JArray)state["Items"])
            {
                ListItem item = new ListItem(Context, PathOf("list", (string)Path["list"], "item", (int)itemState["Id"]));
                item.Apply(itemState);
                items.Add(item);
            }
            ListItemCollectionPosition = state["Next"] == null || state["Next"].Type == JTokenType.Null ? null : new ListItemCollectionPosition { PagingInfo = (string)state["Next"] };
        }
    }

    public class ListItem : ClientObject
    {
        private readonly Dictionary<string, object> fieldValues = new Dictionary<string, object>();
        private File file;

        internal ListItem(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        public int Id { get; private set; }

        public Dictionary<string, object> FieldValues
        {
            get { return fieldValues; }
        }

        public object this[string fieldName]
        {
            get
            {
                object value;
                return fieldValues.TryGetValue(fieldName, out value) ? value : null;
            }
            set
            {
                fieldValues[fieldName] = value;
                Queue("setField", new JObject { ["field"] = fieldName, ["value"] = FieldValue.ToJson(value) });
            }
        }

        /// <summary>The item's document (in a document library).</summary>
        public File File
        {
            get { return file ?? (file = new File(Context, PathOf("itemFile", Path))); }
        }

        public void Update()
        {
            Queue("updateItem");
        }

        public void DeleteObject()
        {
            Queue("deleteItem");
        }

        internal override void Apply(JToken state)
        {
            Id = (int)state["Id"];
            if (Path != null && Path["newItem"] != null)
                Path = PathOf("list", (string)Path["list"], "item", Id);
            fieldValues.Clear();
            foreach (JProperty field in ((JObject)state["FieldValues"]).Properties())
                fieldValues[field.Name] = FieldValue.FromJson(field.Value);
            if (state["File"] != null && state["File"].Type != JTokenType.Null)
                File.Apply(state["File"]);
        }
    }

    /// <summary>How field values travel: plain JSON values, dates as text, and typed values (user, URL, term) as objects with a type.</summary>
    internal static class FieldValue
    {
        public static JToken ToJson(object value)
        {
            switch (value)
            {
                case null: return JValue.CreateNull();
                case FieldUserValue user: return new JObject { ["__type"] = "User", ["LookupId"] = user.LookupId };
                case FieldUserValue[] users: return new JArray(users.Select(ToJson));
                case FieldUrlValue url: return new JObject { ["__type"] = "Url", ["Url"] = url.Url, ["Description"] = url.Description };
                case Taxonomy.TaxonomyFieldValue term: return new JObject { ["__type"] = "Term", ["TermGuid"] = term.TermGuid, ["Label"] = term.Label };
                case Taxonomy.TaxonomyFieldValueCollection terms: return new JArray(terms.Select(ToJson));
                case DateTime date: return date.ToUniversalTime().ToString("o");
                case string[] texts: return new JArray(texts);
                default: return JToken.FromObject(value);
            }
        }

        public static object FromJson(JToken value)
        {
            if (value == null || value.Type == JTokenType.Null)
                return null;
            if (value is JArray array)
            {
                if (array.Count > 0 && (string)array[0]["__type"] == "User")
                    return array.Select(v => (FieldUserValue)FromJson(v)).ToArray();
                if (array.Count > 0 && (string)array[0]["__type"] == "Term")
                    return new Taxonomy.TaxonomyFieldValueCollection(array.Select(v => (Taxonomy.TaxonomyFieldValue)FromJson(v)));
                return array.Select(v => (string)v).ToArray();
            }
            if (value is JObject typed)
            {
                switch ((string)typed["__type"])
                {
                    case "User": return new FieldUserValue { LookupId = (int)typed["LookupId"], LookupValue = (string)typed["LookupValue"] };
                    case "Url": return new FieldUrlValue { Url = (string)typed["Url"], Description = (string)typed["Description"] };
                    case "Term": return new Taxonomy.TaxonomyFieldValue { TermGuid = (string)typed["TermGuid"], Label = (string)typed["Label"] };
                }
                return typed.ToString();
            }
            if (value.Type == JTokenType.Integer)
                return (int)value;
            if (value.Type == JTokenType.Float)
                return (double)value;
            if (value.Type == JTokenType.Boolean)
                return (bool)value;
            if (value.Type == JTokenType.Date)
                return ((DateTime)value).ToUniversalTime();
            return (string)value;
        }
    }

    public class FieldLookupValue
    {
        public int LookupId { get; set; }

        public string LookupValue { get; set; }
    }

    public class FieldUserValue : FieldLookupValue
    {
    }

    public class FieldUrlValue
    {
        public string Url { get; set; }

        public string Description { get; set; }
    }

    public class FieldCollection : ClientObjectCollection<Field>
    {
        internal FieldCollection(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        internal override void Apply(JToken state)
        {
            items.Clear();
            foreach (JToken field in state)
            {
                Field item;
                switch ((string)field["TypeAsString"])
                {
                    case "User":
                    case "UserMulti":
                        item = new FieldUser(Context, Path);
                        break;
                    case "TaxonomyFieldType":
                    case "TaxonomyFieldTypeMulti":
                        item = new Taxonomy.TaxonomyField(Context, Path);
                        break;
                    default:
                        item = new Field(Context, Path);
                        break;
                }
                item.Apply(field);
                items.Add(item);
            }
        }
    }

    public class Field : ClientObject
    {
        internal Field(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        public string Title { get; private set; }

        public string InternalName { get; private set; }

        public string TypeAsString { get; private set; }

        internal override void Apply(JToken state)
        {
            Title = (string)state["Title"];
            InternalName = (string)state["InternalName"];
            TypeAsString = (string)state["TypeAsString"];
            ApplyMore(state);
        }

        internal virtual void ApplyMore(JToken state)
        {
        }
    }

    public enum FieldUserSelectionMode
    {
        PeopleOnly = 0,
        PeopleAndGroups = 1
    }

    public class FieldUser : Field
    {
        internal FieldUser(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        public bool AllowMultipleValues { get; private set; }

        public int SelectionGroup { get; private set; }

        public FieldUserSelectionMode SelectionMode { get; private set; }

        internal override void ApplyMore(JToken state)
        {
            AllowMultipleValues = (bool?)state["AllowMultipleValues"] ?? false;
            SelectionGroup = (int?)state["SelectionGroup"] ?? 0;
            SelectionMode = (FieldUserSelectionMode)((int?)state["SelectionMode"] ?? 0);
        }
    }

    public class User : ClientObject
    {
        internal User(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        public int Id { get; private set; }

        public string Email { get; private set; }

        public string Title { get; private set; }

        internal override void Apply(JToken state)
        {
            Id = (int)state["Id"];
            Email = (string)state["Email"];
            Title = (string)state["Title"];
        }
    }

    public class UserCollection : ClientObjectCollection<User>
    {
        internal UserCollection(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        public User GetById(int userId)
        {
            return new User(Context, PathOf("user", userId));
        }

        public User GetByEmail(string emailAddress)
        {
            return new User(Context, PathOf("userEmail", emailAddress));
        }

        internal override void Apply(JToken state)
        {
            items.Clear();
            foreach (JToken user in state)
            {
                User item = new User(Context, PathOf("user", (int)user["Id"]));
                item.Apply(user);
                items.Add(item);
            }
        }
    }

    public class Group : ClientObject
    {
        internal Group(ClientContext context, JObject path)
            : base(context, path)
        {
            Users = new UserCollection(context, PathOf("groupUsers", path));
        }

        public int Id { get; private set; }

        public string Title { get; private set; }

        public UserCollection Users { get; private set; }

        internal override void Apply(JToken state)
        {
            Id = (int)state["Id"];
            Title = (string)state["Title"];
            Users.Apply(state["Users"]);
        }
    }

    public class GroupCollection : ClientObjectCollection<Group>
    {
        internal GroupCollection(ClientContext context)
            : base(context, PathOf("siteGroups", true))
        {
        }

        public Group GetById(int groupId)
        {
            return new Group(Context, PathOf("group", groupId));
        }

        public Group GetByName(string name)
        {
            return new Group(Context, PathOf("groupName", name));
        }

        /// <summary>
        /// Loading the site groups leaves this collection empty in this stub, while the real
        /// SiteGroups collection fills with the site's groups.
        /// </summary>
        internal override void Apply(JToken state)
        {
        }
    }

    public class Folder : ClientObject
    {
        private FolderCollection folders;
        private FileCollection files;

        internal Folder(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        public string Name { get; private set; }

        public string ServerRelativeUrl { get; private set; }

        public FolderCollection Folders
        {
            get { return folders ?? (folders = new FolderCollection(Context, PathOf("foldersOf", Path))); }
        }

        public FileCollection Files
        {
            get { return files ?? (files = new FileCollection(Context, Path)); }
        }

        internal override void Apply(JToken state)
        {
            Name = (string)state["Name"];
            ServerRelativeUrl = (string)state["ServerRelativeUrl"];
            Path = PathOf("folder", ServerRelativeUrl);
        }
    }

    public class FolderCollection : ClientObjectCollection<Folder>
    {
        internal FolderCollection(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        /// <summary>A new folder (by its name, or its server-relative URL) in the folder.</summary>
        public Folder Add(string url)
        {
            Folder folder = new Folder(Context, null);
            int operation = Context.Queue(new JObject { ["op"] = "addFolder", ["target"] = Path["foldersOf"], ["name"] = url }, state => folder.Apply(state));
            folder.Path = PathOf("newFolder", operation);
            return folder;
        }

        internal override void Apply(JToken state)
        {
            items.Clear();
            foreach (JToken folderState in state)
            {
                Folder folder = new Folder(Context, null);
                folder.Apply(folderState);
                items.Add(folder);
            }
        }
    }

    public class FileCreationInformation
    {
        public byte[] Content { get; set; }

        public Stream ContentStream { get; set; }

        public string Url { get; set; }

        public bool Overwrite { get; set; }
    }

    public class FileCollection : ClientObjectCollection<File>
    {
        private readonly JObject folderPath;

        internal FileCollection(ClientContext context, JObject folderPath)
            : base(context, PathOf("filesOf", folderPath))
        {
            this.folderPath = folderPath;
        }

        public File Add(FileCreationInformation parameters)
        {
            byte[] content = parameters.Content;
            if (content == null && parameters.ContentStream != null)
            {
                using (MemoryStream copy = new MemoryStream())
                {
                    parameters.ContentStream.CopyTo(copy);
                    content = copy.ToArray();
                }
            }
            File file = new File(Context, null);
            int operation = Context.Queue(new JObject
            {
                ["op"] = "addFile", ["target"] = folderPath, ["name"] = parameters.Url,
                ["content"] = Convert.ToBase64String(content ?? new byte[0]), ["overwrite"] = parameters.Overwrite
            }, state => file.Apply(state));
            file.Path = PathOf("newFile", operation);
            return file;
        }

        internal override void Apply(JToken state)
        {
            items.Clear();
            foreach (JToken fileState in state)
            {
                File file = new File(Context, null);
                file.Apply(fileState);
                items.Add(file);
            }
        }
    }

    public enum CheckinType
    {
        MinorCheckIn = 0,
        MajorCheckIn = 1,
        OverwriteCheckIn = 2
    }

    public class FileInformation : IDisposable
    {
        internal FileInformation(Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; private set; }

        public void Dispose()
        {
            Stream.Dispose();
        }
    }

    public class File : ClientObject
    {
        private ListItem allFields;

        internal File(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        public string Name { get; private set; }

        public string ServerRelativeUrl { get; private set; }

        public bool CheckedOut { get; private set; }

        /// <summary>The list item of the document (its fields).</summary>
        public ListItem ListItemAllFields
        {
            get { return allFields ?? (allFields = new ListItem(Context, PathOf("fileItem", Path))); }
        }

        public void CheckOut()
        {
            Queue("checkOut");
        }

        public void CheckIn(string comment, CheckinType checkinType)
        {
            Queue("checkIn", new JObject { ["comment"] = comment, ["type"] = checkinType.ToString() });
        }

        public void UndoCheckOut()
        {
            Queue("undoCheckOut");
        }

        public void DeleteObject()
        {
            Queue("deleteFile");
        }

        internal override void Apply(JToken state)
        {
            Name = (string)state["Name"];
            ServerRelativeUrl = (string)state["ServerRelativeUrl"];
            CheckedOut = (bool?)state["CheckedOut"] ?? false;
            Path = PathOf("file", ServerRelativeUrl);
            // The document's item, asked for before the document existed on the server, is this document's.
            if (allFields != null)
                allFields.Path = PathOf("fileItem", Path);
        }

        private static string FileUrl(ClientContext context, string serverRelativeUrl)
        {
            Uri site = new Uri(context.Url);
            return site.GetLeftPart(UriPartial.Authority) + serverRelativeUrl;
        }

        /// <summary>Reads a document straight from its address (outside the query batch).</summary>
        public static FileInformation OpenBinaryDirect(ClientContext context, string serverRelativeUrl)
        {
            HttpWebRequest request = context.CreateRequest(FileUrl(context, serverRelativeUrl), "GET");
            using (WebResponse response = request.GetResponse())
            using (Stream body = response.GetResponseStream())
            {
                MemoryStream copy = new MemoryStream();
                body.CopyTo(copy);
                copy.Position = 0;
                return new FileInformation(copy);
            }
        }

        /// <summary>Writes a document straight to its address (outside the query batch).</summary>
        public static void SaveBinaryDirect(ClientContext context, string serverRelativeUrl, Stream stream, bool overwriteIfExists)
        {
            HttpWebRequest request = context.CreateRequest(FileUrl(context, serverRelativeUrl), "PUT");
            request.Headers["Overwrite"] = overwriteIfExists ? "T" : "F";
            using (Stream body = request.GetRequestStream())
                stream.CopyTo(body);
            request.GetResponse().Close();
        }
    }
}
