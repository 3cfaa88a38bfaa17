// Stand-in for SharePoint's client object model: a ClientContext queues what the code asks of
// the site (loads, changes) and ExecuteQuery sends the batch to the site's client service
// (<site>/_vti_bin/client.svc/ProcessQuery, as a JSON list of operations that the SharePoint
// stand-in carries out in order); the answers fill the client objects. The first operation that
// fails makes ExecuteQuery throw a ServerException with the server's message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Microsoft.SharePoint.Client
{
    public class ClientContext : IDisposable
    {
        private readonly List<KeyValuePair<JObject, Action<JToken>>> pending = new List<KeyValuePair<JObject, Action<JToken>>>();

        public ClientContext(string webFullUrl)
            : this(new Uri(webFullUrl))
        {
        }

        public ClientContext(Uri webFullUrl)
        {
            Url = webFullUrl.AbsoluteUri.TrimEnd('/');
            Web = new Web(this);
        }

        public string Url { get; private set; }

        public ICredentials Credentials { get; set; }

        /// <summary>The server's version, known once a query has run.</summary>
        public Version ServerVersion { get; private set; }

        public Web Web { get; private set; }

        /// <summary>Lets the caller change each request before it is sent (cookies, headers).</summary>
        public event EventHandler<WebRequestEventArgs> ExecutingWebRequest;

        /// <summary>Queues an operation; the answer is given to the callback after ExecuteQuery. Gives the operation's number in the batch.</summary>
        internal int Queue(JObject operation, Action<JToken> onResult = null)
        {
            pending.Add(new KeyValuePair<JObject, Action<JToken>>(operation, onResult));
            return pending.Count - 1;
        }

        /// <summary>Loads the object, and the objects among the properties it names (e.g. a list's Fields).</summary>
        public void Load<T>(T clientObject, params Expression<Func<T, object>>[] retrievals) where T : ClientObject
        {
            clientObject.QueueLoad();
            foreach (Expression<Func<T, object>> retrieval in retrievals)
            {
                ClientObject member = retrieval.Compile()(clientObject) as ClientObject;
                if (member != null)
                    member.QueueLoad();
            }
        }

        internal HttpWebRequest CreateRequest(string url, string method)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Credentials = Credentials;
            request.PreAuthenticate = true;
            EventHandler<WebRequestEventArgs> handler = ExecutingWebRequest;
            if (handler != null)
                handler(this, new WebRequestEventArgs(request));
            return request;
        }

        public void ExecuteQuery()
        {
            List<KeyValuePair<JObject, Action<JToken>>> batch = new List<KeyValuePair<JObject, Action<JToken>>>(pending);
            pending.Clear();
            JArray operations = new JArray();
            foreach (KeyValuePair<JObject, Action<JToken>> operation in batch)
                operations.Add(operation.Key);
            HttpWebRequest request = CreateRequest(Url + "/_vti_bin/client.svc/ProcessQuery", "POST");
            request.ContentType = "application/json";
            byte[] body = Encoding.UTF8.GetBytes(operations.ToString(Newtonsoft.Json.Formatting.None));
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            JObject answer;
            try
            {
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    answer = JObject.Parse(reader.ReadToEnd());
            }
            catch (WebException e) when (e.Response is HttpWebResponse && ((HttpWebResponse)e.Response).StatusCode == HttpStatusCode.InternalServerError)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
                    answer = JObject.Parse(reader.ReadToEnd());
            }
            ServerVersion = new Version((string)answer["Version"]);
            JArray results = (JArray)answer["Results"];
            for (int i = 0; i < results.Count && i < batch.Count; i++)
            {
                if (batch[i].Value != null)
                    batch[i].Value(results[i]);
            }
            if (answer["Error"] != null)
                throw new ServerException((string)answer["Error"]);
        }

        public void Dispose()
        {
        }
    }

    public class WebRequestEventArgs : EventArgs
    {
        public WebRequestEventArgs(HttpWebRequest request)
        {
            WebRequestExecutor = new WebRequestExecutor(request);
        }

        public WebRequestExecutor WebRequestExecutor { get; private set; }
    }

    public class WebRequestExecutor
    {
        public WebRequestExecutor(HttpWebRequest request)
        {
            WebRequest = request;
        }

        public HttpWebRequest WebRequest { get; private set; }
    }

    /// <summary>An error the site answered a query with.</summary>
    public class ServerException : Exception
    {
        public ServerException(string message)
            : base(message)
        {
        }
    }

    /// <summary>An object of the site, found on the server by its path (a JSON description).</summary>
    public abstract class ClientObject
    {
        protected ClientObject(ClientContext context, JObject path)
        {
            Context = context;
            Path = path;
        }

        public ClientContext Context { get; private set; }

        internal JObject Path { get; set; }

        internal void QueueLoad()
        {
            Context.Queue(new JObject { ["op"] = "load", ["target"] = Path }, state => Apply(state));
        }

        /// <summary>Takes the object's state as the server gave it.</summary>
        internal abstract void Apply(JToken state);

        protected int Queue(string op, JObject arguments = null, Action<JToken> onResult = null)
        {
            JObject operation = new JObject { ["op"] = op, ["target"] = Path };
            if (arguments != null)
                foreach (JProperty argument in arguments.Properties())
                    operation[argument.Name] = argument.Value;
            return Context.Queue(operation, onResult);
        }

        internal static JObject PathOf(params object[] namesAndValues)
        {
            JObject path = new JObject();
            for (int i = 0; i < namesAndValues.Length; i += 2)
                path[(string)namesAndValues[i]] = namesAndValues[i + 1] is JToken ? (JToken)namesAndValues[i + 1] : JToken.FromObject(namesAndValues[i + 1]);
            return path;
        }
    }

    public abstract class ClientObjectCollection<T> : ClientObject, IEnumerable<T>
    {
        protected readonly List<T> items = new List<T>();

        protected ClientObjectCollection(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        public int Count
        {
            get { return items.Count; }
        }

        public T this[int index]
        {
            get { return items[index]; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
