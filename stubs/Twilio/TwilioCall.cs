// A call of the Twilio stand-in, run as Twilio runs one: the callee's phone answers (or not), then
// Twilio fetches TwiML from the call's Url and carries out its verbs in order, fetching the next
// document where a verb says so (Gather with keys, Dial or Record with an action, Redirect) or
// where the call is sent elsewhere through the API; it ends at Hangup, Reject or the end of a
// document, and then posts the call's final status to its StatusCallback.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace TwilioServer
{
    public class TwilioCall
    {
        private readonly TwilioServer server;
        private readonly List<string> heard = new List<string>();
        private readonly List<string> requests = new List<string>();
        private readonly AutoResetEvent redirected = new AutoResetEvent(false);
        private Tuple<string, string> redirect;
        private DateTime answered;

        internal TwilioCall(TwilioServer server, string sid, string accountSid, string from, string to, string direction, string url, string statusCallback, bool detectMachine, string record)
        {
            this.server = server;
            Sid = sid;
            AccountSid = accountSid;
            From = from;
            To = to;
            Direction = direction;
            Url = url;
            StatusCallback = statusCallback;
            DetectMachine = detectMachine;
            RecordOption = record;
            Status = "queued";
        }

        public string Sid { get; private set; }
        public string AccountSid { get; private set; }
        public string From { get; private set; }
        public string To { get; private set; }
        public string Direction { get; private set; }
        public string Url { get; private set; }
        public string StatusCallback { get; private set; }
        public bool DetectMachine { get; private set; }
        public string RecordOption { get; private set; }
        public string Status { get; private set; }
        public string AnsweredBy { get; private set; }
        public int Duration { get; private set; }
        public bool Ended { get; private set; }

        /// <summary>What went wrong, if the call ended on an error (an answer that is no TwiML...).</summary>
        public string Error { get; private set; }

        /// <summary>What the caller heard and did, in order ("Say: ...", "Play: ...", "Dial: ...").</summary>
        public string[] Heard
        {
            get { lock (heard) return heard.ToArray(); }
        }

        /// <summary>The URLs Twilio requested for the call, in order.</summary>
        public string[] Requests
        {
            get { lock (requests) return requests.ToArray(); }
        }

        internal void Start()
        {
            new Thread(Run) { IsBackground = true }.Start();
        }

        /// <summary>Sends the call in progress to the url: it leaves the verb it is at and fetches the url.</summary>
        internal void Redirect(string url, string method)
        {
            redirect = Tuple.Create(url, method);
            redirected.Set();
        }

        internal Dictionary<string, object> Fields()
        {
            return new Dictionary<string, object>
            {
                { "sid", Sid }, { "account_sid", AccountSid }, { "from", From }, { "to", To }, { "status", Status }, { "direction", Direction }, { "api_version", TwilioServer.ApiVersion },
                { "uri", "/" + TwilioServer.ApiVersion + "/Accounts/" + AccountSid + "/Calls/" + Sid + ".json" }
            };
        }

        internal object Describe()
        {
            return new { Sid, From, To, Direction, Status, AnsweredBy, Duration, Heard, Requests, Error };
        }

        private void Hear(string what)
        {
            lock (heard)
                heard.Add(what);
        }

        private void Run()
        {
            try
            {
                // The phone rings for a while before anyone answers.
                Thread.Sleep(server.RingTime);
                Phone callee = server.Phone(To);
                if (Direction != "inbound" && callee.Answer != "human" && callee.Answer != "machine")
                {
                    Status = callee.Answer;
                }
                else
                {
                    Status = "in-progress";
                    answered = DateTime.UtcNow;
                    if (DetectMachine)
                        AnsweredBy = callee.Answer;
                    Phone caller = Direction == "inbound" ? server.Phone(From) : callee;
                    Tuple<string, string, NameValueCollection> next = Tuple.Create(Url, "POST", new NameValueCollection());
                    while (next != null)
                    {
                        string document = Fetch(next.Item1, next.Item2, next.Item3);
                        XElement response = Webhook.ParseResponse(document);
                        if (response == null)
                        {
                            Error = "The answer to " + next.Item1 + " is no TwiML: " + document;
                            break;
                        }
                        next = Execute(response, next.Item1, caller);
                    }
                    if (Status == "in-progress")
                        Status = "completed";
                    Duration = (int)Math.Ceiling((DateTime.UtcNow - answered).TotalSeconds);
                }
                if (!string.IsNullOrEmpty(StatusCallback))
                {
                    NameValueCollection fields = CallFields();
                    fields["CallDuration"] = Duration.ToString();
                    Webhook.Send("POST", StatusCallback, fields);
                }
            }
            catch (Exception e)
            {
                Error = e.Message;
            }
            finally
            {
                Ended = true;
            }
        }

        private NameValueCollection CallFields()
        {
            NameValueCollection fields = new NameValueCollection
            {
                { "CallSid", Sid }, { "AccountSid", AccountSid }, { "From", From }, { "To", To }, { "CallStatus", Status }, { "ApiVersion", TwilioServer.ApiVersion }, { "Direction", Direction }
            };
            if (AnsweredBy != null)
                fields["AnsweredBy"] = AnsweredBy;
            return fields;
        }

        private string Fetch(string url, string method, NameValueCollection extra)
        {
            lock (requests)
                requests.Add(url);
            NameValueCollection fields = CallFields();
            fields.Add(extra);
            return Webhook.Send(method, url, fields);
        }

        private static string Resolve(string url, string documentUrl)
        {
            return new Uri(new Uri(documentUrl), url.Trim()).ToString();
        }

        private static string Method(XElement verb)
        {
            return ((string)verb.Attribute("method") ?? "POST").ToUpperInvariant();
        }

        private Tuple<string, string, NameValueCollection> Next(string url, string method, NameValueCollection fields)
        {
            return Tuple.Create(url, method, fields ?? new NameValueCollection());
        }

        /// <summary>Carries out the verbs of a document; gives the next document to fetch, or null where the call ends.</summary>
        private Tuple<string, string, NameValueCollection> Execute(XElement response, string documentUrl, Phone caller)
        {
            foreach (XElement verb in response.Elements())
            {
                // A redirect is taken only between verbs or while a Gather waits, whereas Twilio
                // leaves the current verb at once.
                Tuple<string, string> sentTo = Interlocked.Exchange(ref redirect, null);
                if (sentTo != null)
                    return Next(sentTo.Item1, sentTo.Item2, null);
                switch (verb.Name.LocalName)
                {
                    case "Say":
                    case "Play":
                    case "Pause":
                        Output(verb);
                        break;
                    case "Sms":
                    case "Message":
                        server.Record(new Message { Sid = server.NewSid("SM"), AccountSid = AccountSid, From = Direction == "inbound" ? To : From, To = Direction == "inbound" ? From : To, Body = verb.Value, Direction = "outbound-reply" });
                        break;
                    case "Gather":
                        foreach (XElement prompt in verb.Elements())
                            Output(prompt);
                        string keys = caller.NextKeys();
                        if (keys == null)
                        {
                            // The caller holds on: the call waits here until it is sent elsewhere.
                            if (redirected.WaitOne(server.HoldTime))
                            {
                                sentTo = Interlocked.Exchange(ref redirect, null);
                                return Next(sentTo.Item1, sentTo.Item2, null);
                            }
                        }
                        else if (keys.Length > 0)
                        {
                            Hear("Keys: " + keys);
                            string action = (string)verb.Attribute("action");
                            return Next(action == null ? documentUrl : Resolve(action, documentUrl), Method(verb), new NameValueCollection { { "Digits", keys } });
                        }
                        Hear("Gather timed out");
                        break;
                    case "Redirect":
                        return Next(Resolve(verb.Value, documentUrl), Method(verb), null);
                    case "Dial":
                        NameValueCollection dialed = Dial(verb);
                        string dialAction = (string)verb.Attribute("action");
                        if (dialAction != null)
                            return Next(Resolve(dialAction, documentUrl), Method(verb), dialed);
                        break;
                    case "Record":
                        Hear("Record");
                        // The recording duration here is always "3"; Twilio reports the actual
                        // recording length.
                        NameValueCollection recorded = new NameValueCollection { { "RecordingUrl", server.AddRecording(AccountSid, Sid) }, { "RecordingDuration", "3" } };
                        string recordAction = (string)verb.Attribute("action");
                        return Next(recordAction == null ? documentUrl : Resolve(recordAction, documentUrl), Method(verb), recorded);
                    case "Hangup":
                        Hear("Hangup");
                        return null;
                    case "Reject":
                        Hear("Reject: " + ((string)verb.Attribute("reason") ?? "rejected"));
                        Status = (string)verb.Attribute("reason") == "busy" ? "busy" : "no-answer";
                        return null;
                    default:
                        Hear(verb.Name.LocalName + ": " + verb.Value.Trim());
                        break;
                }
            }
            return null;
        }

        private void Output(XElement verb)
        {
            switch (verb.Name.LocalName)
            {
                case "Say":
                    Hear("Say: " + verb.Value.Trim());
                    break;
                case "Play":
                    Hear((string)verb.Attribute("digits") != null ? "Play digits: " + (string)verb.Attribute("digits") : "Play: " + verb.Value.Trim());
                    break;
                case "Pause":
                    Hear("Pause: " + ((string)verb.Attribute("length") ?? "1"));
                    break;
            }
        }

        /// <summary>Rings the numbers of a Dial: the first phone to answer takes the call; the dial's status for its action.</summary>
        private NameValueCollection Dial(XElement verb)
        {
            // A number written directly in Dial is only heard, not rung: with no Number or Sip
            // child the answers are empty and the status is "no-answer", whereas Twilio dials it.
            string[] numbers = verb.Elements().Where(e => e.Name == "Number" || e.Name == "Sip").Select(e => e.Value.Trim()).ToArray();
            Hear("Dial: " + string.Join(", ", numbers.Length > 0 ? numbers : new[] { verb.Value.Trim() }));
            string[] answers = numbers.Select(n => server.Phone(n).Answer).ToArray();
            string status = answers.Any(a => a == "human" || a == "machine") ? "completed" : answers.Length > 0 && answers.All(a => a == "busy") ? "busy" : "no-answer";
            // The dial durations here are always "5" or "0", and the recording duration below is
            // always "5"; Twilio reports the actual lengths.
            NameValueCollection fields = new NameValueCollection { { "DialCallStatus", status }, { "DialCallSid", server.NewSid("CA") }, { "DialCallDuration", status == "completed" ? "5" : "0" } };
            string record = (string)verb.Attribute("record");
            if (status == "completed" && !string.IsNullOrEmpty(record) && record != "do-not-record" && record != "false")
            {
                fields["RecordingUrl"] = server.AddRecording(AccountSid, Sid);
                fields["RecordingDuration"] = "5";
            }
            return fields;
        }
    }
}
