// Stand-in for the Salesforce REST API (/services/data/vNN.0/...): it keeps the records sent to
// it while it runs and answers from them:
//   GET    query/?q=SOQL                    the records that match, with the fields selected
//   GET    sobjects/                        the objects it knows (describe global)
//   POST   sobjects/{Object}/               a new record from JSON, or from a multipart upload
//                                           (a JSON part and the file) for Document/ContentVersion
//   PATCH  sobjects/{Object}/{id}           changes the fields sent
//   DELETE sobjects/{Object}/{id}           removes the record
//   GET    sobjects/{Object}/{id}[/{field}] the record, or the bytes of its uploaded file
// Every call needs "Authorization: Bearer <token>" (or "OAuth <token>") with a token it was
// started with; each token belongs to a user, whose User record it keeps.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SalesforceServer
{
    public class SalesforceServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly object storeLock = new object();
        private readonly Dictionary<string, List<Dictionary<string, object>>> records = new Dictionary<string, List<Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, string> userOfToken = new Dictionary<string, string>();
        private readonly Dictionary<string, int> counters = new Dictionary<string, int>();
        private Thread thread;

        /// <summary>Starts on the address (http://127.0.0.1:port/) with these tokens, each of a user by name.</summary>
        public SalesforceServer(string address, IDictionary<string, string> userNameOfToken)
        {
            foreach (KeyValuePair<string, string> token in userNameOfToken)
            {
                string[] names = token.Value.Split(new[] { ' ' }, 2);
                Dictionary<string, object> user = new Dictionary<string, object>
                {
                    { "FirstName", names.Length > 1 ? names[0] : null }, { "LastName", names[names.Length - 1] }, { "IsActive", true }
                };
                userOfToken[token.Key] = Insert(ObjectType.Find("User"), user, null);
            }
            Address = address.EndsWith("/") ? address : address + "/";
            listener.Prefixes.Add(Address);
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
        }

        public string Address { get; private set; }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                Answer answer = Route(context.Request);
                response.StatusCode = answer.Status;
                if (answer.Body != null)
                {
                    response.ContentType = answer.ContentType;
                    response.OutputStream.Write(answer.Body, 0, answer.Body.Length);
                }
            }
            catch (Exception e)
            {
                response.StatusCode = 500;
                byte[] body = Encoding.UTF8.GetBytes(Errors("UNKNOWN_EXCEPTION", e.Message));
                response.OutputStream.Write(body, 0, body.Length);
            }
            response.Close();
        }

        private class Answer
        {
            public int Status;
            public byte[] Body;
            public string ContentType = "application/json;charset=UTF-8";

            public static Answer Json(int status, object value)
            {
                return new Answer { Status = status, Body = Encoding.UTF8.GetBytes(value is string ? (string)value : JsonConvert.SerializeObject(value)) };
            }
        }

        private static string Errors(string code, string message)
        {
            return JsonConvert.SerializeObject(new[] { new { message, errorCode = code } });
        }

        private Answer Route(HttpListenerRequest request)
        {
            string authorization = request.Headers["Authorization"] ?? "";
            Match auth = Regex.Match(authorization, @"^(Bearer|OAuth)\s+(.+)$", RegexOptions.IgnoreCase);
            string userId;
            if (!auth.Success || !userOfToken.TryGetValue(auth.Groups[2].Value.Trim(), out userId))
            {
                return Answer.Json(401, Errors("INVALID_SESSION_ID", "Session expired or invalid"));
            }

            Match path = Regex.Match(request.Url.AbsolutePath, @"^/services/data/v(\d+\.\d+)/(query|sobjects)/?(?:([^/]+)/?)?(?:([^/]+)/?)?(?:([^/]+)/?)?$");
            if (!path.Success)
            {
                return Answer.Json(404, Errors("NOT_FOUND", "The requested resource does not exist"));
            }
            string version = path.Groups[1].Value;
            string objectName = path.Groups[3].Success ? path.Groups[3].Value : null;
            string id = path.Groups[4].Success ? path.Groups[4].Value : null;
            string field = path.Groups[5].Success ? path.Groups[5].Value : null;

            if (path.Groups[2].Value == "query" && request.HttpMethod == "GET" && objectName == null)
            {
                return Query(request.QueryString["q"], version);
            }
            if (objectName == null && request.HttpMethod == "GET")
            {
                return Answer.Json(200, DescribeGlobal());
            }
            ObjectType type = objectName == null ? null : ObjectType.Find(objectName);
            if (type == null)
            {
                return Answer.Json(404, Errors("NOT_FOUND", "The requested resource does not exist"));
            }
            switch (request.HttpMethod)
            {
                case "POST":
                    if (id != null)
                    {
                        break;
                    }
                    Dictionary<string, object> fields;
                    byte[] file;
                    string error = ReadRecord(request, type, out fields, out file);
                    if (error != null)
                    {
                        return Answer.Json(400, Errors("JSON_PARSER_ERROR", error));
                    }
                    string newId;
                    lock (storeLock)
                    {
                        newId = Insert(type, fields, userId);
                        if (type.BlobField != null)
                        {
                            files[newId] = file ?? new byte[0];
                            Find(type, newId)[type.BlobField] = string.Format("/services/data/v{0}/sobjects/{1}/{2}/{3}", version, type.Name, newId, type.BlobField);
                        }
                    }
                    return Answer.Json(201, new { id = newId, success = true, errors = new object[0] });
                case "PATCH":
                    if (id == null || field != null)
                    {
                        break;
                    }
                    Dictionary<string, object> changes;
                    byte[] none;
                    string patchError = ReadRecord(request, type, out changes, out none);
                    if (patchError != null)
                    {
                        return Answer.Json(400, Errors("JSON_PARSER_ERROR", patchError));
                    }
                    lock (storeLock)
                    {
                        Dictionary<string, object> record = Find(type, id);
                        if (record == null)
                        {
                            return Answer.Json(404, Errors("NOT_FOUND", "Provided external ID field does not exist or is not accessible: " + id));
                        }
                        // Fields the server owns are dropped here without error, and names the
                        // object does not have are stored. Salesforce rejects the first with
                        // INVALID_FIELD_FOR_INSERT_UPDATE and the second with INVALID_FIELD.
                        foreach (KeyValuePair<string, object> change in changes.Where(c => !ServerField(type, c.Key)))
                        {
                            record[change.Key] = change.Value;
                        }
                        Stamp(type, record, userId, false);
                    }
                    return new Answer { Status = 204 };
                case "DELETE":
                    if (id == null || field != null)
                    {
                        break;
                    }
                    lock (storeLock)
                    {
                        Dictionary<string, object> record = Find(type, id);
                        if (record == null)
                        {
                            return Answer.Json(404, Errors("ENTITY_IS_DELETED", "entity is deleted"));
                        }
                        records[type.Name].Remove(record);
                        files.Remove(id);
                    }
                    return new Answer { Status = 204 };
                case "GET":
                    // Salesforce answers GET sobjects/{Object}/ with the object's basic
                    // information and recent items. Here a GET without an id breaks out of the
                    // switch and gets 405.
                    if (id == null)
                    {
                        break;
                    }
                    lock (storeLock)
                    {
                        Dictionary<string, object> record = Find(type, id);
                        if (record == null)
                        {
                            return Answer.Json(404, Errors("NOT_FOUND", "The requested resource does not exist"));
                        }
                        if (field == null)
                        {
                            return Answer.Json(200, WithAttributes(type, record, record.Keys, version));
                        }
                        if (string.Equals(field, type.BlobField, StringComparison.OrdinalIgnoreCase))
                        {
                            return new Answer { Status = 200, Body = files[id], ContentType = "application/octet-stream" };
                        }
                    }
                    return Answer.Json(404, Errors("NOT_FOUND", "The requested resource does not exist"));
            }
            return Answer.Json(405, Errors("METHOD_NOT_ALLOWED", "HTTP Method '" + request.HttpMethod + "' not allowed"));
        }

        private Answer Query(string text, string version)
        {
            Soql query;
            try
            {
                query = Soql.Parse(text);
            }
            catch (SoqlException e)
            {
                return Answer.Json(400, Errors("MALFORMED_QUERY", e.Message));
            }
            ObjectType type = ObjectType.Find(query.ObjectName);
            if (type == null)
            {
                return Answer.Json(400, Errors("INVALID_TYPE", "sObject type '" + query.ObjectName + "' is not supported."));
            }
            List<Dictionary<string, object>> rows;
            lock (storeLock)
            {
                IEnumerable<Dictionary<string, object>> found = Records(type).Where(r => query.Where(r));
                if (query.OrderBy != null)
                {
                    Comparer<object> comparer = Comparer<object>.Create(Soql.Compare);
                    found = query.Descending ? found.OrderByDescending(r => Soql.Value(r, query.OrderBy), comparer) : found.OrderBy(r => Soql.Value(r, query.OrderBy), comparer);
                }
                if (query.Limit.HasValue)
                {
                    found = found.Take(query.Limit.Value);
                }
                rows = found.Select(r => WithAttributes(type, r, query.Fields, version)).ToList();
            }
            // All matches come back in one answer with done always true. Salesforce returns large
            // results in batches, with done false and a nextRecordsUrl for the rest.
            return Answer.Json(200, new Dictionary<string, object> { { "totalSize", rows.Count }, { "done", true }, { "records", rows } });
        }

        /// <summary>The fields asked for, by their stored names ("Id" in any case is Id); a field never set is null.</summary>
        private static Dictionary<string, object> WithAttributes(ObjectType type, Dictionary<string, object> record, IEnumerable<string> fields, string version)
        {
            Dictionary<string, object> row = new Dictionary<string, object>
            {
                { "attributes", new Dictionary<string, object> { { "type", type.Name }, { "url", string.Format("/services/data/v{0}/sobjects/{1}/{2}", version, type.Name, record["Id"]) } } }
            };
            foreach (string field in fields)
            {
                // A field the object lacks yields null here, while Salesforce refuses such a query
                // with INVALID_FIELD.
                string name = record.Keys.FirstOrDefault(k => string.Equals(k, field, StringComparison.OrdinalIgnoreCase)) ?? field;
                row[name] = Soql.Value(record, field);
            }
            return row;
        }

        private object DescribeGlobal()
        {
            // Every listed object is reported as standard and allowed every operation, whatever
            // Salesforce's own describe says of it.
            return new Dictionary<string, object>
            {
                { "encoding", "UTF-8" },
                { "maxBatchSize", 200 },
                {
                    "sobjects", ObjectType.Standard.Select(t => new Dictionary<string, object>
                    {
                        { "name", t.Name }, { "label", t.Name }, { "labelPlural", t.LabelPlural }, { "keyPrefix", t.KeyPrefix }, { "custom", false },
                        { "createable", true }, { "updateable", true }, { "deletable", true }, { "queryable", true }, { "retrieveable", true },
                        { "searchable", true }, { "layoutable", true }
                    }).ToList()
                }
            };
        }

        /// <summary>The record's fields from a JSON body, or from the JSON part and file part of a multipart body.</summary>
        private static string ReadRecord(HttpListenerRequest request, ObjectType type, out Dictionary<string, object> fields, out byte[] file)
        {
            fields = null;
            file = null;
            byte[] body;
            using (MemoryStream buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }
            string json = Encoding.UTF8.GetString(body);
            Match boundary = Regex.Match(request.ContentType ?? "", @"multipart/form-data;\s*boundary=(.+)$");
            if (boundary.Success)
            {
                json = null;
                foreach (byte[] part in SplitParts(body, Encoding.ASCII.GetBytes("--" + boundary.Groups[1].Value.Trim('"'))))
                {
                    int end = IndexOf(part, Encoding.ASCII.GetBytes("\r\n\r\n"), 0);
                    if (end < 0)
                    {
                        continue;
                    }
                    string headers = Encoding.UTF8.GetString(part, 0, end);
                    byte[] content = part.Skip(end + 4).ToArray();
                    if (Regex.IsMatch(headers, @"Content-Type:\s*application/json", RegexOptions.IgnoreCase))
                    {
                        json = Encoding.UTF8.GetString(content);
                    }
                    else if (Regex.IsMatch(headers, @"name=[""']?" + type.BlobField + @"[""']?", RegexOptions.IgnoreCase))
                    {
                        file = content;
                    }
                }
                if (json == null)
                {
                    return "the multipart body has no JSON part";
                }
                if (file == null)
                {
                    return "the multipart body has no " + type.BlobField + " part";
                }
            }
            try
            {
                JObject parsed = JObject.Parse(json);
                fields = parsed.Properties().ToDictionary(p => p.Name, p => p.Value.Type == JTokenType.Null ? null : p.Value is JValue ? ((JValue)p.Value).Value : (object)p.Value.ToString(Formatting.None));
                return null;
            }
            catch (JsonException e)
            {
                return e.Message;
            }
        }

        /// <summary>The parts between the boundaries, without the line break that ends each.</summary>
        private static IEnumerable<byte[]> SplitParts(byte[] body, byte[] boundary)
        {
            int start = IndexOf(body, boundary, 0);
            while (start >= 0)
            {
                int from = start + boundary.Length;
                if (from + 1 < body.Length && body[from] == '-' && body[from + 1] == '-')
                {
                    yield break;
                }
                from += 2;
                int next = IndexOf(body, boundary, from);
                if (next < 0)
                {
                    yield break;
                }
                int length = next - from - 2;
                yield return body.Skip(from).Take(Math.Max(length, 0)).ToArray();
                start = next;
            }
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                {
                    j++;
                }
                if (j == pattern.Length)
                {
                    return i;
                }
            }
            return -1;
        }

        private List<Dictionary<string, object>> Records(ObjectType type)
        {
            List<Dictionary<string, object>> list;
            if (!records.TryGetValue(type.Name, out list))
            {
                records[type.Name] = list = new List<Dictionary<string, object>>();
            }
            return list;
        }

        private Dictionary<string, object> Find(ObjectType type, string id)
        {
            return Records(type).FirstOrDefault(r => string.Equals((string)r["Id"], id, StringComparison.OrdinalIgnoreCase));
        }

        private static bool ServerField(ObjectType type, string field)
        {
            return new[] { "Id", "CreatedById", "CreatedDate", "LastModifiedById", "LastModifiedDate", "SystemModstamp", type.AutoNumberField, type.BlobField }
                .Any(f => string.Equals(f, field, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Keeps a new record with the fields the server owns filled in; returns its id.</summary>
        private string Insert(ObjectType type, Dictionary<string, object> fields, string userId)
        {
            lock (storeLock)
            {
                int count;
                counters.TryGetValue(type.Name, out count);
                counters[type.Name] = ++count;
                Dictionary<string, object> record = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                // As in PATCH, server-owned fields in the body are skipped silently and any other
                // name is kept. Salesforce would reject both.
                foreach (KeyValuePair<string, object> field in fields.Where(f => !ServerField(type, f.Key)))
                {
                    record[field.Key] = field.Value;
                }
                string id = type.KeyPrefix + "5g000" + count.ToString("D7", CultureInfo.InvariantCulture) + "AAA";
                record["Id"] = id;
                if (type.AutoNumberField != null)
                {
                    record[type.AutoNumberField] = (999 + count).ToString("D8", CultureInfo.InvariantCulture);
                }
                userId = userId ?? id;
                record["CreatedById"] = userId;
                record["CreatedDate"] = Now();
                if (!record.ContainsKey("OwnerId") || record["OwnerId"] == null)
                {
                    record["OwnerId"] = userId;
                }
                if (type.Name == "Document" && (!record.ContainsKey("AuthorId") || record["AuthorId"] == null))
                {
                    record["AuthorId"] = userId;
                }
                Stamp(type, record, userId, true);
                Records(type).Add(record);
                return id;
            }
        }

        /// <summary>Sets who changed the record and when; a person's Name follows their first and last name.</summary>
        private static void Stamp(ObjectType type, Dictionary<string, object> record, string userId, bool created)
        {
            record["LastModifiedById"] = userId;
            record["LastModifiedDate"] = created ? record["CreatedDate"] : Now();
            record["SystemModstamp"] = record["LastModifiedDate"];
            if (type.PersonName)
            {
                record["Name"] = string.Join(" ", new[] { Soql.Value(record, "FirstName"), Soql.Value(record, "LastName") }
                    .Where(n => n != null && Convert.ToString(n, CultureInfo.InvariantCulture).Length > 0));
            }
        }

        private static string Now()
        {
            return DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'+0000'", CultureInfo.InvariantCulture);
        }
    }
}
