// Stand-in for a SharePoint site: the lists (and document libraries) it keeps, their fields,
// items, folders and documents, its users; and the operations the client object model sends.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using Newtonsoft.Json.Linq;

namespace SharePointServer
{
    public class SiteException : Exception
    {
        public SiteException(string message)
            : base(message)
        {
        }
    }

    public class SiteField
    {
        public string Title;
        public string InternalName;
        /// <summary>Text, Note, Number, Integer, Boolean, DateTime, Choice, User, UserMulti, URL.</summary>
        public string TypeAsString;
    }

    public class SiteItem
    {
        public int Id;
        public string Folder;
        public readonly Dictionary<string, JToken> Values = new Dictionary<string, JToken>();
        public string FileName;
        public byte[] Content;
        public bool CheckedOut;
    }

    public class SiteList
    {
        public string Title;
        public bool IsLibrary;
        public bool EnableFolderCreation;
        public string RootUrl;
        public readonly List<SiteField> Fields = new List<SiteField>();
        public readonly List<SiteItem> Items = new List<SiteItem>();
        public readonly SortedSet<string> Folders = new SortedSet<string>(StringComparer.OrdinalIgnoreCase);
        public int NextId = 1;

        public SiteField FindField(string name)
        {
            return Fields.FirstOrDefault(f => f.InternalName == name) ?? Fields.FirstOrDefault(f => f.Title == name);
        }
    }

    public class Site
    {
        private readonly Dictionary<string, SiteList> lists = new Dictionary<string, SiteList>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, int> users = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public Site(string url)
        {
            Url = url.TrimEnd('/');
            ServerRelativeUrl = new Uri(Url).AbsolutePath.TrimEnd('/');
        }

        public string Url { get; private set; }

        public string ServerRelativeUrl { get; private set; }

        public void AddUser(string email)
        {
            lock (this)
                if (!users.ContainsKey(email))
                    users[email] = users.Count + 1;
        }

        /// <summary>Adds a list or library; each field is "Title/Type" (its internal name is the title without spaces).</summary>
        public SiteList AddList(string title, bool isLibrary, params string[] fields)
        {
            SiteList list = new SiteList { Title = title, IsLibrary = isLibrary, RootUrl = ServerRelativeUrl + (isLibrary ? "/" : "/Lists/") + title.Replace(" ", "") };
            list.Fields.Add(new SiteField { Title = "Title", InternalName = "Title", TypeAsString = "Text" });
            foreach (string field in fields)
            {
                string[] parts = field.Split('/');
                if (parts[0] != "Title")
                    list.Fields.Add(new SiteField { Title = parts[0], InternalName = parts[0].Replace(" ", ""), TypeAsString = parts.Length > 1 ? parts[1] : "Text" });
            }
            lock (this)
                lists[title] = list;
            return list;
        }

        public SiteList GetList(string title)
        {
            lock (this)
            {
                SiteList list;
                if (title == null || !lists.TryGetValue(title, out list))
                    throw new SiteException("List '" + title + "' does not exist at site with URL '" + Url + "'.");
                return list;
            }
        }

        // ---- the batch of operations of one ExecuteQuery ----

        /// <summary>Carries out the operations in order; gives each one's answer, and the first error (the rest are not done).</summary>
        public JObject Process(JArray operations)
        {
            JArray results = new JArray();
            Dictionary<int, object> created = new Dictionary<int, object>();
            Dictionary<SiteItem, Dictionary<string, JToken>> pending = new Dictionary<SiteItem, Dictionary<string, JToken>>();
            JObject answer = new JObject { ["Version"] = "16.0.0.0", ["Results"] = results };
            lock (this)
            {
                for (int index = 0; index < operations.Count; index++)
                {
                    try
                    {
                        results.Add(Do((JObject)operations[index], index, created, pending));
                    }
                    catch (SiteException e)
                    {
                        answer["Error"] = e.Message;
                        break;
                    }
                }
            }
            return answer;
        }

        private JToken Do(JObject operation, int index, Dictionary<int, object> created, Dictionary<SiteItem, Dictionary<string, JToken>> pending)
        {
            JObject target = operation["target"] as JObject ?? new JObject();
            switch ((string)operation["op"])
            {
                case "load":
                    return Load(target, created);
                case "setList":
                    GetList((string)target["list"]).EnableFolderCreation = (bool)operation["EnableFolderCreation"];
                    return null;
                case "addItem":
                    {
                        SiteList list = GetList((string)target["list"]);
                        SiteItem item = new SiteItem { Id = list.NextId++, Folder = (string)operation["folder"] ?? list.RootUrl };
                        list.Items.Add(item);
                        created[index] = item;
                        return ItemState(list, item);
                    }
                case "setField":
                    {
                        SiteList list;
                        SiteItem item = FindItem(target, created, out list);
                        Dictionary<string, JToken> values;
                        if (!pending.TryGetValue(item, out values))
                            pending[item] = values = new Dictionary<string, JToken>();
                        string name = (string)operation["field"];
                        SiteField field = list.FindField(name);
                        if (field == null && name != "FileLeafRef")
                            throw new SiteException("Column '" + name + "' does not exist. It may have been deleted by another user.");
                        // A FileLeafRef set here is stored among the values but never renames the
                        // document, because ItemState and FileState take the name from FileName,
                        // unlike SharePoint, where updating FileLeafRef renames the file.
                        values[field == null ? name : field.InternalName] = Coerce(field, operation["value"]);
                        return null;
                    }
                case "updateItem":
                    {
                        SiteList list;
                        SiteItem item = FindItem(target, created, out list);
                        Dictionary<string, JToken> values;
                        if (pending.TryGetValue(item, out values))
                        {
                            foreach (KeyValuePair<string, JToken> value in values)
                                item.Values[value.Key] = value.Value;
                            pending.Remove(item);
                        }
                        return ItemState(list, item);
                    }
                case "deleteItem":
                    {
                        SiteList list;
                        SiteItem item = FindItem(target, created, out list);
                        list.Items.Remove(item);
                        return null;
                    }
                case "addFolder":
                    {
                        SiteList list;
                        string parent = FolderUrl(target, created, out list);
                        string name = (string)operation["name"];
                        string url = name.StartsWith("/") ? name : parent + "/" + name;
                        // Folders are kept only as URLs and never become items, so queries,
                        // ItemCount and item lookups by id never see them, unlike SharePoint,
                        // where each folder is itself a list item that a query in its parent
                        // folder, or one with RecursiveAll scope, returns.
                        list.Folders.Add(url);
                        created[index] = url;
                        return FolderState(url);
                    }
                case "addFile":
                    {
                        SiteList list;
                        string folder = FolderUrl(target, created, out list);
                        string name = (string)operation["name"];
                        SiteItem existing = list.Items.FirstOrDefault(i => i.Folder.Equals(folder, StringComparison.OrdinalIgnoreCase) && string.Equals(i.FileName, name, StringComparison.OrdinalIgnoreCase));
                        if (existing != null && !(bool)operation["overwrite"])
                            throw new SiteException("A file with the name " + folder + "/" + name + " already exists.");
                        SiteItem item = existing ?? new SiteItem { Id = list.NextId++, Folder = folder, FileName = name };
                        item.Content = Convert.FromBase64String((string)operation["content"]);
                        if (existing == null)
                            list.Items.Add(item);
                        created[index] = item;
                        return FileState(item);
                    }
                case "checkOut":
                    FindFile(target, created).CheckedOut = true;
                    return null;
                case "checkIn":
                case "undoCheckOut":
                    {
                        SiteItem file = FindFile(target, created);
                        if (!file.CheckedOut)
                            throw new SiteException("The file \"" + file.Folder + "/" + file.FileName + "\" is not checked out.");
                        file.CheckedOut = false;
                        return null;
                    }
                case "deleteFile":
                    {
                        SiteItem file = FindFile(target, created);
                        lists.Values.First(l => l.Items.Contains(file)).Items.Remove(file);
                        return null;
                    }
                default:
                    throw new SiteException("Unknown operation " + (string)operation["op"]);
            }
        }

        private JToken Load(JObject target, Dictionary<int, object> created)
        {
            if (target.Count == 0)
                return new JObject { ["Title"] = "Site" };
            if (target["lists"] != null)
                return new JArray(lists.Values.Select(ListState));
            if (target["list"] != null && target["query"] != null)
                return Query(GetList((string)target["list"]), (string)target["query"], (string)target["position"], (string)target["folder"]);
            if (target["list"] != null && target["rootFolder"] != null)
                return FolderState(GetList((string)target["list"]).RootUrl);
            if (target["list"] != null && target["fields"] != null)
                return new JArray(GetList((string)target["list"]).Fields.Select(f => new JObject { ["Title"] = f.Title, ["InternalName"] = f.InternalName, ["TypeAsString"] = f.TypeAsString, ["AllowMultipleValues"] = f.TypeAsString.EndsWith("Multi") }));
            if (target["list"] != null && (target["item"] != null || target["newItem"] != null))
            {
                SiteList list;
                SiteItem item = FindItem(target, created, out list);
                return ItemState(list, item);
            }
            if (target["list"] != null)
                return ListState(GetList((string)target["list"]));
            if (target["itemFile"] != null || target["file"] != null || target["newFile"] != null)
                return FileState(FindFile(target, created));
            if (target["fileItem"] != null)
            {
                SiteItem file = FindFile((JObject)target["fileItem"], created);
                return ItemState(lists.Values.First(l => l.Items.Contains(file)), file);
            }
            if (target["foldersOf"] != null)
            {
                SiteList list;
                string parent = FolderUrl((JObject)target["foldersOf"], created, out list);
                return new JArray(list.Folders.Where(f => f.StartsWith(parent + "/", StringComparison.OrdinalIgnoreCase) && f.IndexOf('/', parent.Length + 1) < 0).Select(FolderState));
            }
            if (target["folder"] != null)
            {
                SiteList list;
                return FolderState(FolderUrl(target, created, out list));
            }
            if (target["user"] != null || target["userEmail"] != null)
            {
                KeyValuePair<string, int> user = users.FirstOrDefault(u => target["user"] != null ? u.Value == (int)target["user"] : string.Equals(u.Key, (string)target["userEmail"], StringComparison.OrdinalIgnoreCase));
                if (user.Key == null)
                    throw new SiteException("User cannot be found.");
                // The user's Title is the email address here, unlike SharePoint, where a user's
                // Title is the display name.
                return new JObject { ["Id"] = user.Value, ["Email"] = user.Key, ["Title"] = user.Key };
            }
            if (target["group"] != null || target["groupName"] != null)
                throw new SiteException("Group cannot be found.");
            if (target["taxonomy"] != null)
                return new JObject { ["TermStores"] = new JArray() };
            throw new SiteException("Unknown object " + target.ToString(Newtonsoft.Json.Formatting.None));
        }

        private JObject ListState(SiteList list)
        {
            return new JObject
            {
                ["Title"] = list.Title, ["BaseType"] = list.IsLibrary ? 1 : 0, ["ItemCount"] = list.Items.Count,
                ["EnableFolderCreation"] = list.EnableFolderCreation, ["RootFolder"] = FolderState(list.RootUrl)
            };
        }

        private static JObject FolderState(string url)
        {
            return new JObject { ["Name"] = url.Substring(url.LastIndexOf('/') + 1), ["ServerRelativeUrl"] = url };
        }

        private static JObject FileState(SiteItem item)
        {
            return new JObject { ["Name"] = item.FileName, ["ServerRelativeUrl"] = item.Folder + "/" + item.FileName, ["CheckedOut"] = item.CheckedOut };
        }

        private JObject ItemState(SiteList list, SiteItem item)
        {
            JObject values = new JObject { ["ID"] = item.Id };
            foreach (SiteField field in list.Fields)
            {
                JToken value;
                values[field.InternalName] = item.Values.TryGetValue(field.InternalName, out value) ? value : JValue.CreateNull();
            }
            if (item.FileName != null)
            {
                values["FileLeafRef"] = item.FileName;
                values["FileRef"] = item.Folder + "/" + item.FileName;
            }
            return new JObject { ["Id"] = item.Id, ["FieldValues"] = values, ["File"] = item.FileName == null ? JValue.CreateNull() : (JToken)FileState(item) };
        }

        private SiteItem FindItem(JObject path, Dictionary<int, object> created, out SiteList list)
        {
            if (path["fileItem"] != null)
            {
                SiteItem file = FindFile((JObject)path["fileItem"], created);
                list = lists.Values.First(l => l.Items.Contains(file));
                return file;
            }
            list = GetList((string)path["list"]);
            if (path["newItem"] != null)
                return (SiteItem)created[(int)path["newItem"]];
            int id = (int)path["item"];
            SiteItem item = list.Items.FirstOrDefault(i => i.Id == id);
            if (item == null)
                throw new SiteException("Item does not exist. It may have been deleted by another user.");
            return item;
        }

        private SiteItem FindFile(JObject path, Dictionary<int, object> created)
        {
            if (path["newFile"] != null)
                return (SiteItem)created[(int)path["newFile"]];
            if (path["itemFile"] != null)
            {
                SiteList list;
                SiteItem item = FindItem((JObject)path["itemFile"], created, out list);
                if (item.FileName == null)
                    throw new SiteException("The object specified does not belong to a list.");
                return item;
            }
            if (path["fileItem"] != null)
                return FindFile((JObject)path["fileItem"], created);
            SiteItem file = FindDocument((string)path["file"]);
            if (file == null)
                throw new SiteException("File Not Found.");
            return file;
        }

        /// <summary>The server-relative URL of a folder path: a list's root folder, a folder URL, or a folder made in this batch.</summary>
        private string FolderUrl(JObject path, Dictionary<int, object> created, out SiteList list)
        {
            if (path["list"] != null)
            {
                list = GetList((string)path["list"]);
                return list.RootUrl;
            }
            string url = path["newFolder"] != null ? (string)created[(int)path["newFolder"]] : (string)path["folder"];
            if (url == null)
                throw new SiteException("Unknown folder");
            string found = url.TrimEnd('/');
            list = lists.Values.FirstOrDefault(l => found.Equals(l.RootUrl, StringComparison.OrdinalIgnoreCase) || found.StartsWith(l.RootUrl + "/", StringComparison.OrdinalIgnoreCase));
            if (list == null || (!found.Equals(list.RootUrl, StringComparison.OrdinalIgnoreCase) && !list.Folders.Contains(found)))
                throw new SiteException("File Not Found.");
            return found;
        }

        /// <summary>A value as the field keeps it: numbers as numbers, yes/no, dates as text, people as user values.</summary>
        private JToken Coerce(SiteField field, JToken value)
        {
            if (value == null || value.Type == JTokenType.Null || field == null)
                return value ?? JValue.CreateNull();
            switch (field.TypeAsString)
            {
                case "Number":
                case "Currency":
                    return new JValue(Convert.ToDouble(((JValue)value).Value, CultureInfo.InvariantCulture));
                case "Integer":
                case "Counter":
                    return new JValue(Convert.ToInt64(((JValue)value).Value, CultureInfo.InvariantCulture));
                case "Boolean":
                    return new JValue(value.Type == JTokenType.Boolean ? (bool)value : (string)value == "1" || string.Equals((string)value, "true", StringComparison.OrdinalIgnoreCase));
                case "DateTime":
                    return new JValue(Convert.ToDateTime(((JValue)value).Value, CultureInfo.InvariantCulture).ToUniversalTime().ToString("o"));
                case "User":
                    {
                        int id = (int)value["LookupId"];
                        string email = users.FirstOrDefault(u => u.Value == id).Key;
                        if (email == null)
                            throw new SiteException("User cannot be found.");
                        return new JObject { ["__type"] = "User", ["LookupId"] = id, ["LookupValue"] = email };
                    }
                default:
                    return value.Type == JTokenType.String || value is JObject || value is JArray ? value : new JValue(Convert.ToString(((JValue)value).Value, CultureInfo.InvariantCulture));
            }
        }

        // ---- CAML ----

        private JObject Query(SiteList list, string viewXml, string position, string folder)
        {
            XmlDocument view = new XmlDocument();
            view.LoadXml(string.IsNullOrEmpty(viewXml) ? "<View/>" : viewXml);
            XmlElement root = view.DocumentElement;
            bool recursive = root.GetAttribute("Scope").StartsWith("Recursive", StringComparison.OrdinalIgnoreCase);
            string scope = folder ?? list.RootUrl;
            XmlElement where = root.SelectSingleNode("Query/Where") as XmlElement;
            // Items always come back in ID order, and any OrderBy in the view is ignored, unlike
            // SharePoint, which sorts the result by the fields the OrderBy names.
            IEnumerable<SiteItem> items = list.Items
                .Where(i => recursive ? (i.Folder.Equals(scope, StringComparison.OrdinalIgnoreCase) || i.Folder.StartsWith(scope + "/", StringComparison.OrdinalIgnoreCase)) : i.Folder.Equals(scope, StringComparison.OrdinalIgnoreCase))
                .Where(i => where == null || where.ChildNodes.OfType<XmlElement>().All(c => Matches(list, i, c)))
                .OrderBy(i => i.Id);
            int lastId;
            if (!string.IsNullOrEmpty(position))
            {
                string id = position.Split('&').Select(p => p.Split('=')).Where(p => p[0] == "p_ID").Select(p => p[1]).FirstOrDefault();
                if (int.TryParse(id, out lastId))
                    items = items.Where(i => i.Id > lastId);
            }
            List<SiteItem> all = items.ToList();
            XmlNode rowLimit = root.SelectSingleNode("RowLimit");
            int limit = rowLimit == null ? int.MaxValue : int.Parse(rowLimit.InnerText.Trim(), CultureInfo.InvariantCulture);
            List<SiteItem> page = all.Take(limit).ToList();
            return new JObject
            {
                ["Items"] = new JArray(page.Select(i => ItemState(list, i))),
                ["Next"] = all.Count > page.Count ? (JToken)("Paged=TRUE&p_ID=" + page.Last().Id) : JValue.CreateNull()
            };
        }

        private bool Matches(SiteList list, SiteItem item, XmlElement condition)
        {
            switch (condition.LocalName)
            {
                case "And": return condition.ChildNodes.OfType<XmlElement>().All(c => Matches(list, item, c));
                case "Or": return condition.ChildNodes.OfType<XmlElement>().Any(c => Matches(list, item, c));
            }
            string fieldName = ((XmlElement)condition.SelectSingleNode("FieldRef")).GetAttribute("Name");
            JToken value;
            if (fieldName == "ID")
                value = new JValue(item.Id);
            else if (!item.Values.TryGetValue(fieldName, out value))
            {
                if (list.Fields.All(f => f.InternalName != fieldName))
                    throw new SiteException("One or more field types are not installed properly. Go to the list settings page to delete these fields.");
                value = null;
            }
            bool isNull = value == null || value.Type == JTokenType.Null || (value.Type == JTokenType.String && (string)value == "");
            if (condition.LocalName == "IsNull")
                return isNull;
            if (condition.LocalName == "IsNotNull")
                return !isNull;
            if (isNull)
                return false;
            XmlElement expected = (XmlElement)condition.SelectSingleNode("Value");
            string type = expected.GetAttribute("Type");
            string wanted = expected.InnerText;
            int comparison;
            string actual = value is JObject ? (string)value["LookupValue"] : value.Type == JTokenType.Boolean ? ((bool)value ? "1" : "0") : Convert.ToString(((JValue)value).Value, CultureInfo.InvariantCulture);
            if (type == "Number" || type == "Integer" || type == "Counter" || type == "Currency")
                comparison = decimal.Parse(actual, CultureInfo.InvariantCulture).CompareTo(decimal.Parse(wanted, CultureInfo.InvariantCulture));
            else if (type == "DateTime")
                comparison = DateTime.Parse(actual, CultureInfo.InvariantCulture).ToUniversalTime().CompareTo(DateTime.Parse(wanted, CultureInfo.InvariantCulture).ToUniversalTime());
            else
                comparison = string.Compare(actual, wanted, StringComparison.OrdinalIgnoreCase);
            switch (condition.LocalName)
            {
                case "Eq": return comparison == 0;
                case "Neq": return comparison != 0;
                case "Gt": return comparison > 0;
                case "Geq": return comparison >= 0;
                case "Lt": return comparison < 0;
                case "Leq": return comparison <= 0;
                case "Contains": return actual.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0;
                case "BeginsWith": return actual.StartsWith(wanted, StringComparison.OrdinalIgnoreCase);
                // Only the comparisons listed here are known, so CAML elements such as In,
                // Includes or DateRangesOverlap throw here, unlike SharePoint, which supports
                // them.
                default: throw new SiteException("Unknown CAML condition " + condition.LocalName);
            }
        }

        /// <summary>A document's content by its server-relative URL, or null.</summary>
        public SiteItem FindDocument(string url)
        {
            lock (this)
                return lists.Values.SelectMany(l => l.Items).FirstOrDefault(i => i.FileName != null && string.Equals(i.Folder + "/" + i.FileName, url, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Writes a document by its server-relative URL (into an existing library folder).</summary>
        public void SaveDocument(string url, byte[] content, bool overwrite)
        {
            lock (this)
            {
                int slash = url.LastIndexOf('/');
                SiteList list;
                string folder = FolderUrl(new JObject { ["folder"] = url.Substring(0, slash) }, new Dictionary<int, object>(), out list);
                SiteItem existing = FindDocument(url);
                if (existing != null && !overwrite)
                    throw new SiteException("A file with the name " + url + " already exists.");
                SiteItem item = existing ?? new SiteItem { Id = list.NextId++, Folder = folder, FileName = url.Substring(slash + 1) };
                item.Content = content;
                if (existing == null)
                    list.Items.Add(item);
            }
        }
    }
}
