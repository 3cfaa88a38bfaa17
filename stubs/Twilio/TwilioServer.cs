// Stand-in for Twilio's REST API (/2010-04-01/Accounts/{AccountSid}/...) and for the phones it
// reaches. It keeps the calls, messages, recordings and numbers of its accounts while it runs:
//   POST   Calls[.json]                 a call (From, To, Url, StatusCallback, IfMachine, record):
//                                       the callee's phone rings, and an answered call runs the
//                                       TwiML that Url gives, as Twilio does (TwilioCall)
//   POST   Calls/{CallSid}[.json]       sends a call in progress to a new Url (Method)
//   POST   SMS/Messages[.json], Messages[.json]   a text message (From, To, Body)
//   POST   IncomingPhoneNumbers[.json]  a number of the account (PhoneNumber, VoiceUrl, SmsUrl)
//   DELETE Recordings/{RecordingSid}    removes a recording
// Every call needs basic authentication with an account's sid and token. A path without .json
// is answered in XML (TwilioResponse), one with .json in JSON.
// For trying it by hand: GET /_log (the calls with what their callee heard, the messages),
// POST /_phones (Number, Answer = human|machine|busy|no-answer, Keys = digits,... pressed at
// each Gather, an empty one letting it time out), POST /_incoming (From, To, Body: a text to a
// number of an account, else a call to it).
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
using System.Xml.Linq;

namespace TwilioServer
{
    public class TwilioServer : IDisposable
    {
        public const string ApiVersion = "2010-04-01";

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> tokens;
        private readonly Dictionary<string, Phone> phones = new Dictionary<string, Phone>();
        private readonly Dictionary<string, NumberRegistration> numbers = new Dictionary<string, NumberRegistration>();
        private readonly Dictionary<string, string> recordings = new Dictionary<string, string>();
        private readonly List<TwilioCall> calls = new List<TwilioCall>();
        private readonly List<Message> messages = new List<Message>();
        private int counter;

        /// <summary>Starts on the address (http://127.0.0.1:port/) for these accounts (sid and token).</summary>
        public TwilioServer(string address, IDictionary<string, string> tokenOfAccount)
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

        /// <summary>How long a caller waits at a Gather with no keys left to press, for the call to be sent elsewhere.</summary>
        public TimeSpan HoldTime { get; set; } = TimeSpan.FromSeconds(30);

        public TwilioCall[] Calls
        {
            get { lock (calls) return calls.ToArray(); }
        }

        public Message[] Messages
        {
            get { lock (messages) return messages.ToArray(); }
        }

        public string[] Recordings
        {
            get { lock (recordings) return recordings.Keys.ToArray(); }
        }

        /// <summary>The phone of a number: how it answers and the keys its user presses.</summary>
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

        /// <summary>A number of the account, and where Twilio sends its calls and texts.</summary>
        public void AddNumber(string accountSid, string number, string voiceUrl, string smsUrl)
        {
            lock (numbers)
                numbers[number] = new NumberRegistration { AccountSid = accountSid, VoiceUrl = voiceUrl, SmsUrl = smsUrl };
        }

        /// <summary>A text from a phone to a number of an account: Twilio posts it to the number's SmsUrl and sends the TwiML's messages.</summary>
        public Message ReceiveSms(string from, string to, string body)
        {
            NumberRegistration number = Registration(to);
            Message received = Record(new Message { Sid = NewSid("SM"), AccountSid = number.AccountSid, From = from, To = to, Body = body, Direction = "inbound" });
            NameValueCollection fields = new NameValueCollection
            {
                { "MessageSid", received.Sid }, { "SmsSid", received.Sid }, { "AccountSid", number.AccountSid }, { "From", from }, { "To", to }, { "Body", body }, { "ApiVersion", ApiVersion }
            };
            string twiml = Webhook.Send("POST", number.SmsUrl, fields);
            XElement response = Webhook.ParseResponse(twiml);
            foreach (XElement reply in response == null ? new XElement[0] : response.Elements().Where(e => e.Name == "Message" || e.Name == "Sms"))
            {
                Record(new Message { Sid = NewSid("SM"), AccountSid = number.AccountSid, From = (string)reply.Attribute("from") ?? to, To = (string)reply.Attribute("to") ?? from, Body = reply.Value, Direction = "outbound-reply" });
            }
            return received;
        }

        /// <summary>A call from a phone to a number of an account, run on its own thread.</summary>
        public TwilioCall ReceiveCall(string from, string to)
        {
            NumberRegistration number = Registration(to);
            TwilioCall call = NewCall(number.AccountSid, from, to, "inbound", number.VoiceUrl, null, false, null);
            call.Start();
            return call;
        }

        /// <summary>Waits until every call has ended (at most the time given).</summary>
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

        internal string NewSid(string prefix)
        {
            return prefix + Interlocked.Increment(ref counter).ToString("D32");
        }

        internal Message Record(Message message)
        {
            lock (messages)
                messages.Add(message);
            return message;
        }

        internal string AddRecording(string accountSid, string callSid)
        {
            string sid = NewSid("RE");
            string url = Address + ApiVersion + "/Accounts/" + accountSid + "/Recordings/" + sid;
            lock (recordings)
                recordings[sid] = callSid;
            return url;
        }

        private NumberRegistration Registration(string number)
        {
            lock (numbers)
            {
                NumberRegistration registration;
                if (!numbers.TryGetValue(number, out registration))
                    throw new ArgumentException("No account has the number " + number);
                return registration;
            }
        }

        private TwilioCall NewCall(string accountSid, string from, string to, string direction, string url, string statusCallback, bool detectMachine, string record)
        {
            TwilioCall call = new TwilioCall(this, NewSid("CA"), accountSid, from, to, direction, url, statusCallback, detectMachine, record);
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

        private class Answer
        {
            public int Status;
            public string Body;
            public string ContentType;
        }

        private void Handle(HttpListenerContext context)
        {
            Answer answer;
            try
            {
                answer = Route(context.Request);
            }
            catch (Exception e)
            {
                answer = Error(context.Request.Url.AbsolutePath.EndsWith(".json"), 500, e.Message);
            }
            context.Response.StatusCode = answer.Status;
            if (answer.Body != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(answer.Body);
                context.Response.ContentType = answer.ContentType;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            context.Response.Close();
        }

        private static Answer Resource(bool json, int status, string name, IDictionary<string, object> fields)
        {
            if (json)
            {
                return new Answer { Status = status, Body = new JavaScriptSerializer().Serialize(fields), ContentType = "application/json" };
            }
            XElement resource = new XElement(name, fields.Select(f => new XElement(string.Concat(f.Key.Split('_').Select(p => p.Length == 0 ? p : char.ToUpperInvariant(p[0]) + p.Substring(1))), f.Value)));
            return new Answer { Status = status, Body = new XElement("TwilioResponse", resource).ToString(), ContentType = "application/xml" };
        }

        private static Answer Error(bool json, int status, string message)
        {
            return Resource(json, status, "RestException", new Dictionary<string, object> { { "status", status }, { "message", message } });
        }

        private Answer Route(HttpListenerRequest request)
        {
            string path = request.Url.AbsolutePath;
            NameValueCollection form = Form(request);
            if (path == "/_log")
                return new Answer { Status = 200, Body = new JavaScriptSerializer().Serialize(new { calls = Calls.Select(c => c.Describe()), messages = Messages }), ContentType = "application/json" };
            if (path == "/_phones" && request.HttpMethod == "POST")
            {
                Phone phone = Phone(form["Number"]);
                phone.Answer = form["Answer"] ?? phone.Answer;
                foreach (string keys in (form["Keys"] ?? "").Split(',').Where(k => form["Keys"] != null))
                    phone.Keys.Enqueue(keys);
                return new Answer { Status = 204 };
            }
            if (path == "/_incoming" && request.HttpMethod == "POST")
            {
                if (form["Body"] != null)
                    ReceiveSms(form["From"], form["To"], form["Body"]);
                else
                    ReceiveCall(form["From"], form["To"]);
                return new Answer { Status = 204 };
            }

            bool json = path.EndsWith(".json");
            string[] segments = (json ? path.Substring(0, path.Length - 5) : path).Trim('/').Split('/');
            if (segments.Length < 4 || segments[0] != ApiVersion || segments[1] != "Accounts")
                return Error(json, 404, "The requested resource " + path + " was not found");
            string account = segments[2];
            string token;
            if (!tokens.TryGetValue(account, out token) || request.Headers["Authorization"] != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(account + ":" + token)))
                return Error(json, 401, "Authenticate");
            string resource = string.Join("/", segments.Skip(3));

            if (request.HttpMethod == "POST" && resource == "Calls")
            {
                if (string.IsNullOrEmpty(form["To"]) || string.IsNullOrEmpty(form["Url"]))
                    return Error(json, 400, "A 'To' and a 'Url' are required");
                TwilioCall call = NewCall(account, form["From"], form["To"], "outbound-api", form["Url"], form["StatusCallback"], form["IfMachine"] != null, form["record"] ?? form["Record"]);
                call.Start();
                return Resource(json, 201, "Call", call.Fields());
            }
            if (request.HttpMethod == "POST" && segments.Length == 5 && segments[3] == "Calls")
            {
                TwilioCall call = Calls.FirstOrDefault(c => c.Sid == segments[4] && c.AccountSid == account);
                if (call == null)
                    return Error(json, 404, "The requested resource " + path + " was not found");
                if (form["Url"] != null)
                    call.Redirect(form["Url"], form["Method"] ?? "POST");
                return Resource(json, 200, "Call", call.Fields());
            }
            if (request.HttpMethod == "POST" && (resource == "SMS/Messages" || resource == "Messages"))
            {
                if (string.IsNullOrEmpty(form["To"]) || string.IsNullOrEmpty(form["Body"]))
                    return Error(json, 400, "A 'To' and a 'Body' are required");
                Message sent = Record(new Message { Sid = NewSid("SM"), AccountSid = account, From = form["From"], To = form["To"], Body = form["Body"], Direction = "outbound-api" });
                return Resource(json, 201, "SMSMessage", new Dictionary<string, object> { { "sid", sent.Sid }, { "account_sid", account }, { "from", sent.From }, { "to", sent.To }, { "body", sent.Body }, { "status", "queued" } });
            }
            if (request.HttpMethod == "POST" && resource == "IncomingPhoneNumbers")
            {
                AddNumber(account, form["PhoneNumber"], form["VoiceUrl"], form["SmsUrl"]);
                return Resource(json, 201, "IncomingPhoneNumber", new Dictionary<string, object> { { "sid", NewSid("PN") }, { "phone_number", form["PhoneNumber"] }, { "voice_url", form["VoiceUrl"] }, { "sms_url", form["SmsUrl"] } });
            }
            if (request.HttpMethod == "DELETE" && segments.Length == 5 && segments[3] == "Recordings")
            {
                string sid = Path.GetFileNameWithoutExtension(segments[4]);
                lock (recordings)
                {
                    if (!recordings.Remove(sid))
                        return Error(json, 404, "The requested resource " + path + " was not found");
                }
                return new Answer { Status = 204 };
            }
            return Error(json, 404, "The requested resource " + path + " was not found");
        }

        private static NameValueCollection Form(HttpListenerRequest request)
        {
            NameValueCollection form = HttpUtility.ParseQueryString(request.Url.Query);
            if (request.HasEntityBody)
            {
                using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    form.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
            }
            return form;
        }

        private class NumberRegistration
        {
            public string AccountSid;
            public string VoiceUrl;
            public string SmsUrl;
        }
    }

    /// <summary>A phone: how it answers a call (human, machine, busy, no-answer) and the keys its user presses, one entry per Gather.</summary>
    public class Phone
    {
        public string Answer { get; set; } = "human";

        public Queue<string> Keys { get; } = new Queue<string>();

        public Phone Press(params string[] keys)
        {
            lock (Keys)
                foreach (string k in keys)
                    Keys.Enqueue(k);
            return this;
        }

        /// <summary>The keys for the next Gather: null when there are none left.</summary>
        internal string NextKeys()
        {
            lock (Keys)
                return Keys.Count == 0 ? null : Keys.Dequeue();
        }
    }

    public class Message
    {
        public string Sid { get; set; }
        public string AccountSid { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public string Body { get; set; }
        public string Direction { get; set; }
    }
}
