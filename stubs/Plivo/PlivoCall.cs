// A call of the Plivo stand-in, run as Plivo runs one: the callee's phone answers (or not), then
// Plivo fetches XML from the call's answer URL and carries out its elements in order (Speak,
// Play, Wait, GetDigits, Redirect, Dial, Record, Message, Hangup), fetching the next document
// where an element says so; it ends at Hangup or at the end of a document.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace PlivoServer
{
    public class PlivoCall
    {
        private readonly PlivoServer server;
        private readonly List<string> heard = new List<string>();
        private readonly List<string> requests = new List<string>();

        internal PlivoCall(PlivoServer server, string authId, string from, string to, string direction, string answerUrl)
        {
            this.server = server;
            Uuid = Guid.NewGuid().ToString();
            AuthId = authId;
            From = from;
            To = to;
            Direction = direction;
            AnswerUrl = answerUrl;
            Status = "queued";
        }

        public string Uuid { get; private set; }
        public string AuthId { get; private set; }
        public string From { get; private set; }
        public string To { get; private set; }
        public string Direction { get; private set; }
        public string AnswerUrl { get; private set; }
        public string Status { get; private set; }
        public bool Ended { get; private set; }
        public string Error { get; private set; }

        /// <summary>What the caller heard and did, in order ("Speak: ...", "Play: ...", "Dial: ...").</summary>
        public string[] Heard
        {
            get { lock (heard) return heard.ToArray(); }
        }

        public string[] Requests
        {
            get { lock (requests) return requests.ToArray(); }
        }

        internal void Start()
        {
            new Thread(Run) { IsBackground = true }.Start();
        }

        internal object Describe()
        {
            return new { Uuid, From, To, Direction, Status, Heard, Requests, Error };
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
                    return;
                }
                Status = "in-progress";
                Phone caller = Direction == "inbound" ? server.Phone(From) : callee;
                Tuple<string, string, NameValueCollection> next = Tuple.Create(AnswerUrl, "POST", new NameValueCollection());
                while (next != null)
                {
                    string document = Fetch(next.Item1, next.Item2, next.Item3);
                    XElement response = Webhook.ParseResponse(document);
                    if (response == null)
                    {
                        Error = "The answer to " + next.Item1 + " is no Plivo XML: " + document;
                        break;
                    }
                    next = Execute(response, next.Item1, caller);
                }
                Status = "completed";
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

        private string Fetch(string url, string method, NameValueCollection extra)
        {
            lock (requests)
                requests.Add(url);
            // Each request carries only these five call fields plus the element's own; Plivo's
            // requests carry more fields than these.
            NameValueCollection fields = new NameValueCollection
            {
                { "CallUUID", Uuid }, { "From", From }, { "To", To }, { "CallStatus", Status }, { "Direction", Direction }
            };
            fields.Add(extra);
            return Webhook.Send(method, url, fields);
        }

        private static string Resolve(string url, string documentUrl)
        {
            return new Uri(new Uri(documentUrl), url.Trim()).ToString();
        }

        private static string Method(XElement element)
        {
            return ((string)element.Attribute("method") ?? "POST").ToUpperInvariant();
        }

        private Tuple<string, string, NameValueCollection> Execute(XElement response, string documentUrl, Phone caller)
        {
            foreach (XElement element in response.Elements())
            {
                switch (element.Name.LocalName)
                {
                    case "Speak":
                    case "Play":
                    case "Wait":
                        // Speak, Play and Wait take no time in this stub: each is only logged,
                        // whereas Plivo plays the audio or pauses the call before going on.
                        Output(element);
                        break;
                    case "Message":
                        // A Message element without src or dst falls back to the call's own
                        // numbers here, whereas Plivo requires both attributes.
                        server.Record(new Message { Uuid = Guid.NewGuid().ToString(), AuthId = AuthId, From = (string)element.Attribute("src") ?? (Direction == "inbound" ? To : From), To = (string)element.Attribute("dst") ?? (Direction == "inbound" ? From : To), Text = element.Value, Direction = "outbound" });
                        break;
                    case "GetDigits":
                        foreach (XElement prompt in element.Elements())
                            Output(prompt);
                        string keys = caller.NextKeys();
                        if (!string.IsNullOrEmpty(keys))
                        {
                            Hear("Keys: " + keys);
                            string action = (string)element.Attribute("action");
                            return Tuple.Create(action == null ? documentUrl : Resolve(action, documentUrl), Method(element), new NameValueCollection { { "Digits", keys } });
                        }
                        Hear("GetDigits timed out");
                        break;
                    case "Redirect":
                        return Tuple.Create(Resolve(element.Value, documentUrl), Method(element), new NameValueCollection());
                    case "Dial":
                        string[] numbers = element.Elements("Number").Select(n => n.Value.Trim()).ToArray();
                        Hear("Dial: " + string.Join(", ", numbers));
                        string[] answers = numbers.Select(n => server.Phone(n).Answer).ToArray();
                        string status = answers.Any(a => a == "human" || a == "machine") ? "completed" : answers.Length > 0 && answers.All(a => a == "busy") ? "busy" : "no-answer";
                        string dialAction = (string)element.Attribute("action");
                        if (dialAction != null)
                            return Tuple.Create(Resolve(dialAction, documentUrl), Method(element), new NameValueCollection { { "DialStatus", status }, { "DialBLegUUID", Guid.NewGuid().ToString() } });
                        break;
                    case "Record":
                        Hear("Record");
                        // No audio is captured: the recording address is made up and
                        // RecordingDuration is always 3, whatever the caller does.
                        string recording = server.Address + "v1/Account/" + AuthId + "/Recording/" + Guid.NewGuid() + ".mp3";
                        string recordAction = (string)element.Attribute("action");
                        return Tuple.Create(recordAction == null ? documentUrl : Resolve(recordAction, documentUrl), Method(element), new NameValueCollection { { "RecordFile", recording }, { "RecordUrl", recording }, { "RecordingDuration", "3" } });
                    case "Hangup":
                        Hear((string)element.Attribute("reason") != null ? "Hangup: " + (string)element.Attribute("reason") : "Hangup");
                        return null;
                    default:
                        Hear(element.Name.LocalName + ": " + element.Value.Trim());
                        break;
                }
            }
            return null;
        }

        private void Output(XElement element)
        {
            switch (element.Name.LocalName)
            {
                case "Speak":
                    Hear("Speak: " + element.Value.Trim());
                    break;
                case "Play":
                    Hear("Play: " + element.Value.Trim());
                    break;
                case "Wait":
                    Hear("Wait: " + ((string)element.Attribute("length") ?? "1"));
                    break;
            }
        }
    }
}
