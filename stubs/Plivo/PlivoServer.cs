// Stand-in for Plivo's REST API (/v1/Account/{AuthId}/...) and for the phones it reaches. It keeps
// the calls and messages of its accounts while it runs:
//   POST /v1/Account/{AuthId}/Call/     a call (JSON: from, to, answer_url): the callee's phone
//                                       rings, and an answered call runs the Plivo XML that
//                                       answer_url gives, as Plivo does (PlivoCall)
//   POST /v1/Account/{AuthId}/Message/  a text message (JSON: src, dst, text)
// Every call needs basic authentication with an account's auth id and token. Texts and calls to
// a number of an account go to the number's message and answer URLs (AddNumber). For trying it
// by hand: GET /_log, POST /_phones (Number, Answer, Keys), POST /_incoming (From, To, Text), as
// the Twilio stand-in has them, and POST /_numbers (AuthId, Number, AnswerUrl, MessageUrl), where
// the Twilio stand-in takes IncomingPhoneNumbers.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace PlivoServer
{
    public class PlivoServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> tokens;
        private readonly Dictionary<string, Phone> phones = new Dictionary<string, Phone>();
        private readonly Dictionary<string, string[]> numbers = new Dictionary<string, string[]>();
        private readonly List<PlivoCall> calls = new List<PlivoCall>();
        private readonly List<Message> messages = new List<Message>();

        /// <summary>Starts on the address (http://127.0.0.1:port/) for these accounts (auth id and token).</summary>
        public PlivoServer(string address, IDictionary<string, string> tokenOfAccount)
        {
            tokens = new Dictionary<string, string>(tokenOfAccount);
            Address = address.EndsWith("/") ? address : address + "/";
            listener.Prefixes.Add(Address);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public string Address { get; private set; }

        /// <summary>How long a called phone rings before it is answered (or not).</summary>
        public TimeSpan RingTime { get; set; } = TimeSpan.FromSeconds(0.5);

        /// <summary>The API's address for the settings: the address + "v1/Account" (the account's id follows).</summary>
        public string ApiUrl
        {
            get { return Address + "v1/Account"; }
        }

        public PlivoCall[] Calls
        {
            get { lock (calls) return calls.ToArray(); }
        }

        public Message[] Messages
        {
            get { lock (messages) return messages.ToArray(); }
        }

        public Phone Phone(string number)
        {
            lock (phones)
            {
                Phone phone;
                if (!phones.TryGetValue(number, out phone))
                {
                    phone = new Phone();
                    phones[number] = phone;
                }
                return phone;
            }
        }

        /// <summary>A number of the account, and where Plivo sends its calls and texts.</summary>
        public void AddNumber(string authId, string number, string answerUrl, string messageUrl)
        {
            lock (numbers)
                numbers[number] = new[] { authId, answerUrl, messageUrl };
        }

        /// <summary>A text from a phone to a number of an account, posted to the number's message URL.</summary>
        public Message ReceiveSms(string from, string to, string text)
        {
            string[] number = Registration(to);
            Message received = Record(new Message { Uuid = Guid.NewGuid().ToString(), AuthId = number[0], From = from, To = to, Text = text, Direction = "inbound" });
            Webhook.Send("POST", number[2], new NameValueCollection { { "From", from }, { "To", to }, { "Text", text }, { "Type", "sms" }, { "MessageUUID", received.Uuid } });
            return received;
        }

        /// <summary>A call from a phone to a number of an account, run on its own thread.</summary>
        public PlivoCall ReceiveCall(string from, string to)
        {
            string[] number = Registration(to);
            PlivoCall call = NewCall(number[0], from, to, "inbound", number[1]);
            call.Start();
            return call;
        }

        public bool WaitForCalls(TimeSpan timeout)
        {
            DateTime until = DateTime.UtcNow + timeout;
            while (Calls.Any(c => !c.Ended))
            {
                if (DateTime.UtcNow > until)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        internal Message Record(Message message)
        {
            lock (messages)
                messages.Add(message);
            return message;
        }

        private string[] Registration(string number)
        {
            lock (numbers)
            {
                string[] registration;
                if (!numbers.TryGetValue(number, out registration))
                    throw new ArgumentException("No account has the number " + number);
                return registration;
            }
        }

        private PlivoCall NewCall(string authId, string from, string to, string direction, string answerUrl)
        {
            PlivoCall call = new PlivoCall(this, authId, from, to, direction, answerUrl);
            lock (calls)
                calls.Add(call);
            return call;
        }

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
            int status;
            object answer;
            try
            {
                answer = Route(context.Request, out status);
            }
            catch (Exception e)
            {
                status = 500;
                answer = new { error = e.Message };
            }
            context.Response.StatusCode = status;
            if (answer != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(answer));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            context.Response.Close();
        }

        private object Route(HttpListenerRequest request, out int status)
        {
            string path = request.Url.AbsolutePath;
            string text = "";
            if (request.HasEntityBody)
            {
                using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    text = reader.ReadToEnd();
            }
            status = 200;
            if (path == "/_log")
                return new { calls = Calls.Select(c => c.Describe()), messages = Messages };
            if (path == "/_phones" || path == "/_incoming" || path == "/_numbers")
            {
                NameValueCollection form = HttpUtility.ParseQueryString(text);
                status = 204;
                if (path == "/_numbers")
                    AddNumber(form["AuthId"], form["Number"], form["AnswerUrl"], form["MessageUrl"]);
                else if (path == "/_phones")
                {
                    Phone phone = Phone(form["Number"]);
                    phone.Answer = form["Answer"] ?? phone.Answer;
                    if (form["Keys"] != null)
                        phone.Press(form["Keys"].Split(','));
                }
                else if (form["Text"] != null)
                    ReceiveSms(form["From"], form["To"], form["Text"]);
                else
                    ReceiveCall(form["From"], form["To"]);
                return null;
            }

            string[] segments = path.Trim('/').Split('/');
            if (segments.Length != 4 || segments[0] != "v1" || segments[1] != "Account" || request.HttpMethod != "POST")
            {
                status = 404;
                return new { error = "not found" };
            }
            string account = segments[2];
            string token;
            if (!tokens.TryGetValue(account, out token) || request.Headers["Authorization"] != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(account + ":" + token)))
            {
                status = 401;
                return new { error = "authentication failed" };
            }
            Dictionary<string, object> values = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(text) ?? new Dictionary<string, object>();
            Func<string, string> value = name => values.ContainsKey(name) && values[name] != null ? values[name].ToString() : null;
            string apiId = Guid.NewGuid().ToString();
            if (segments[3] == "Call")
            {
                if (value("to") == null || value("answer_url") == null)
                {
                    status = 400;
                    return new { api_id = apiId, error = "to and answer_url are required" };
                }
                PlivoCall call = NewCall(account, value("from"), value("to"), "outbound", value("answer_url"));
                call.Start();
                status = 201;
                return new { api_id = apiId, message = "call fired", request_uuid = call.Uuid };
            }
            if (segments[3] == "Message")
            {
                if (value("dst") == null || value("text") == null)
                {
                    status = 400;
                    return new { api_id = apiId, error = "dst and text are required" };
                }
                Message sent = Record(new Message { Uuid = Guid.NewGuid().ToString(), AuthId = account, From = value("src"), To = value("dst"), Text = value("text"), Direction = "outbound" });
                status = 202;
                return new { api_id = apiId, message = "message(s) queued", message_uuid = new[] { sent.Uuid } };
            }
            status = 404;
            return new { api_id = apiId, error = "not found" };
        }
    }

    /// <summary>A phone: how it answers a call (human, busy, no-answer) and the keys its user presses, one entry per GetDigits.</summary>
    public class Phone
    {
        private readonly Queue<string> keys = new Queue<string>();

        public string Answer { get; set; } = "human";

        public Phone Press(params string[] entries)
        {
            lock (keys)
                foreach (string k in entries)
                    keys.Enqueue(k);
            return this;
        }

        internal string NextKeys()
        {
            lock (keys)
                return keys.Count == 0 ? null : keys.Dequeue();
        }
    }

    public class Message
    {
        public string Uuid { get; set; }
        public string AuthId { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public string Text { get; set; }
        public string Direction { get; set; }
    }
}
