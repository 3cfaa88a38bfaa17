/*
 * Runs the AWS module's steps and services through a ModuleHost against a local AwsServer, which
 * the SDK reaches through AWS_ENDPOINT_URL. Start builds one fixture-wide setup in order. It
 * creates a temporary database file and a server that accepts a system and a user key pair. It
 * then adds a Books table, a four-shard clicks stream and a jobs queue, saves the system keys in
 * the module settings, and only then starts the host. Most checks go through Run, which passes
 * named inputs to a step. Other tests drive the report source, the per-account credentials action
 * and the SQS sync into the messaging service. Stop disposes the server, clears both variables and
 * deletes the database file.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Amazon.DynamoDBv2.DataModel;
using Amazon.Runtime;
using Decisions.AmazonSQS;
using Decisions.AWS.AccountHandling;
using Decisions.AWS.DynamoDB;
using GarvoMex.AmazonAWS.EC2;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.Messaging;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Design.Report;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using FlowStep = TorveNor.Host.FlowStep;

namespace Decisions.AWS.Tests
{
    /// <summary>A record type a designer picks for the DynamoDB steps.</summary>
    public class Book
    {
        /// <summary>
        /// Author is the hash key and Title the range key, matching the key schema the Books table
        /// is created with.
        /// </summary>
        [DynamoDBHashKey]
        public string Author { get; set; }

        [DynamoDBRangeKey]
        public string Title { get; set; }

        /// <summary>
        /// A plain attribute; the scan test filters on it.
        /// </summary>
        public int Year { get; set; }
    }

    /// <summary>
    /// The AWS module's jobs as the host registers and runs them, against the AWS stand-in
    /// (stubs/AWS) that the SDK reaches through AWS_ENDPOINT_URL.
    /// </summary>
    [TestFixture]
    public class AwsTests
    {
        /// <summary>
        /// Two key pairs the server accepts: the system pair goes into the module settings, and the
        /// user pair is stored for an account by the credentials test.
        /// </summary>
        private const string SystemKey = "AKIASYSTEM";
        private const string SystemSecret = "system-secret";
        private const string UserKey = "AKIAUSER";
        private const string UserSecret = "user-secret";
        /// <summary>
        /// Path of the temporary database file, removed in Stop.
        /// </summary>
        private string database;
        private AwsServer.AwsServer server;
        private ModuleHost host;

        [OneTimeSetUp]
        public void Start()
        {
            database = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            // Set before the settings are read or the host starts, so both use this file.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            server = new AwsServer.AwsServer("http://127.0.0.1:" + FreePort() + "/", new Dictionary<string, string> { { SystemKey, SystemSecret }, { UserKey, UserSecret } });
            // The server address without its trailing slash becomes the endpoint for every SDK
            // call in this process.
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL", server.Address.TrimEnd('/'));
            // The table is created by calling the server's handler directly with a CreateTable
            // body, not through the SDK.
            server.DynamoDB.Handle("CreateTable", Newtonsoft.Json.Linq.JObject.Parse(
                "{TableName:'Books',KeySchema:[{AttributeName:'Author',KeyType:'HASH'},{AttributeName:'Title',KeyType:'RANGE'}],AttributeDefinitions:[{AttributeName:'Author',AttributeType:'S'},{AttributeName:'Title',AttributeType:'S'}]}"));
            // Four shards, so a record's partition key or explicit hash key decides which shard
            // takes it.
            server.Kinesis.CreateStream("clicks", 4);
            server.Sqs.CreateQueue("jobs");

            // The system pair is saved before the host starts, so steps run without account
            // credentials are signed with keys the server accepts.
            AmazonEC2PortalSettings settings = ModuleSettingsAccessor<AmazonEC2PortalSettings>.GetSettings();
            settings.KeyName = SystemKey;
            settings.SecretKeyName = SystemSecret;
            ModuleSettingsAccessor<AmazonEC2PortalSettings>.SaveSettings(settings);
            host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            server.Dispose();
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL", null);
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            File.Delete(database);
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the system choose a free port, which is read and released for
            // the server to bind.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private object Run(string step, string output, params object[] namesAndValues)
        {
            // Every call starts with the Book type and the Books table; later pairs override
            // these, as the missing-table test does with "Table Name".
            Dictionary<string, object> inputs = new Dictionary<string, object> { { "Type", new DecisionsNativeType(typeof(Book)) }, { "Table Name", "Books" } };
            // namesAndValues alternates name and value: index 0 is a name, 1 its value, 2 the next
            // name, and so on.
            for (int i = 0; i < namesAndValues.Length; i += 2)
                inputs[(string)namesAndValues[i]] = namesAndValues[i + 1];
            // As the flow engine does, every input the step declares is given (null when not mapped).
            foreach (DataDescription input in host.FindStep(step).Inputs.Where(d => !inputs.ContainsKey(d.Name)))
                inputs[input.Name] = null;
            // A throw from the step reaches the caller, which the failure tests catch.
            ResultData result = host.FindStep(step).Run(inputs);
            Assert.That(result.ExitPointName, Is.EqualTo("Done"));
            // A null output name skips reading any output, as for Save Item.
            return output == null ? null : result[output];
        }

        private static Book[] Books(object items)
        {
            // Items come back as object[]; sorting by title gives a fixed order for the
            // comparisons.
            return ((object[])items).Cast<Book>().OrderBy(b => b.Title).ToArray();
        }

        [Test]
        public void DynamoDB_items_are_saved_got_queried_and_scanned()
        {
            Run("Save Item", null, "Item to Save", new Book { Author = "Le Guin", Title = "A Wizard of Earthsea", Year = 1968 });
            Run("Save Item", null, "Item to Save", new Book { Author = "Le Guin", Title = "The Dispossessed", Year = 1974 });
            Run("Save Item", null, "Item to Save", new Book { Author = "Lem", Title = "Solaris", Year = 1961 });

            Book got = (Book)Run("Get Item", "Item", "Partition Key", "Le Guin", "Sort Key", "The Dispossessed");
            Assert.That(got.Year, Is.EqualTo(1974));
            // A missing item yields null rather than an exception.
            Assert.That(Run("Get Item", "Item", "Partition Key", "Lem", "Sort Key", "Fiasco"), Is.Null);

            Assert.That(Books(Run("Query Items Within Partition Key", "Items", "Partition Key", "Le Guin")).Select(b => b.Title),
                Is.EqualTo(new[] { "A Wizard of Earthsea", "The Dispossessed" }));
            // BeginsWith "The" within the partition matches only one of its two titles.
            Assert.That(Books(Run("Query Items Within Partition Key", "Items", "SortKeyOp", SortKeyOperation.BeginsWith, "Partition Key", "Le Guin", "Sort Key Value to Compare", "The")).Single().Title,
                Is.EqualTo("The Dispossessed"));

            // LessThan 1970 on Year scans across partitions: 1968 and 1961 match, 1974 doesn't.
            Assert.That(Books(Run("Scan Items by Property", "Items", "ScanQueryOperator", Amazon.DynamoDBv2.DocumentModel.ScanOperator.LessThan, "Property Name to Find", "Year", "Property Value to Find", 1970)).Select(b => b.Title),
                Is.EqualTo(new[] { "A Wizard of Earthsea", "Solaris" }));
        }

        [Test]
        public void The_DynamoDB_report_source_gives_a_row_per_item()
        {
            Run("Save Item", null, "Item to Save", new Book { Author = "Borges", Title = "Ficciones", Year = 1944 });
            // The source passes itself as the report filter; the other arguments are null or zero.
            DynamoDBDataSource source = new DynamoDBDataSource { TableName = "Books", MyType = new DecisionsNativeType(typeof(Book)) };

            DataTable table = source.GetData(null, new IReportFilter[] { source }, null, 0);

            DataRow row = table.Rows.Cast<DataRow>().Single(r => (string)r["Title"] == "Ficciones");
            Assert.That(row["Author"], Is.EqualTo("Borges"));
            Assert.That(row["Year"], Is.EqualTo(1944));
        }

        [Test]
        public void DynamoDB_steps_fail_without_a_partition_key_or_table()
        {
            // A null partition key throws ArgumentException.
            Assert.Throws<ArgumentException>(() => Run("Get Item", "Item", "Partition Key", null));
            Exception missingTable = Assert.Catch(() => Run("Get Item", "Item", "Table Name", "Magazines", "Partition Key", "x", "Sort Key", "y"));
            // The missing table's name must appear in the exception's message, or in the message
            // of the exception it wraps.
            StringAssert.Contains("Magazines", (missingTable.InnerException ?? missingTable).Message);
        }

        [Test]
        public void Kinesis_put_record_puts_the_record_on_the_shard_of_its_key()
        {
            // The step returns the id of the shard it wrote to, and that shard's last record on
            // the server must hold the data.
            string shardId = (string)Run("PutRecordStep", FlowStep.ResultOutput, "data", Encoding.UTF8.GetBytes("click"), "partitionKey", "user-7", "streamName", "clicks");

            AwsServer.KinesisService.Shard shard = server.Kinesis.GetStream("clicks").Single(s => s.ShardId == shardId);
            Assert.That(Encoding.UTF8.GetString(shard.Records.Last().Data), Is.EqualTo("click"));

            // An explicit hash key of "0" overrides the partition key and lands on the first
            // shard.
            string explicitShard = (string)Run("PutRecordStep", FlowStep.ResultOutput, "data", new byte[] { 1 }, "partitionKey", "user-7", "hashKey", "0", "streamName", "clicks");
            Assert.That(explicitShard, Is.EqualTo("shardId-000000000000"));
        }

        [Test]
        public void The_IAM_credentials_action_stores_the_keys_the_users_calls_are_signed_with()
        {
            Account account = AccountService.Instance.AddNewAccount(new SystemUserContext(), new Account { EmailAddress = "ada@example.com" }, null, "pw");
            // The credentials action is found by its name among the edit actions of the new
            // account.
            EditObjectAction action = EntityActionFactoriesHolder.GetInstance().GetActions(new SystemUserContext(), new EntityActionType[0], typeof(Account), null, account.AccountID)
                .OfType<EditObjectAction>().Single(a => a.Name == "Add/Edit AWS Creds for User");
            AddEditIAMUserToAccount model = (AddEditIAMUserToAccount)action.Data;
            model.IAMAccessKey = UserKey;
            // The user key is stored with a wrong secret first, so the server refuses the request
            // signature.
            model.IAMSecretAccessKey = "wrong-secret";
            action.OnSubmit(new SystemUserContext(), model);

            // Steps run inside this block run as the account and sign with the credentials stored
            // for it.
            using (UserContextHolder.Register(new SsoUserContext(account.AccountID)))
            {
                Exception refused = Assert.Catch(() => Run("PutRecordStep", FlowStep.ResultOutput, "data", new byte[] { 2 }, "partitionKey", "k", "streamName", "clicks"));
                StringAssert.Contains("signature", refused.Message);

                EditObjectAction again = EntityActionFactoriesHolder.GetInstance().GetActions(new SystemUserContext(), new EntityActionType[0], typeof(Account), null, account.AccountID)
                    .OfType<EditObjectAction>().Single();
                // Reopening the action shows the access key that was stored earlier.
                Assert.That(((AddEditIAMUserToAccount)again.Data).IAMAccessKey, Is.EqualTo(UserKey));
                ((AddEditIAMUserToAccount)again.Data).IAMSecretAccessKey = UserSecret;
                again.OnSubmit(new SystemUserContext(), again.Data);

                // With the right secret saved, the same call succeeds and returns a shard id.
                Assert.That(Run("PutRecordStep", FlowStep.ResultOutput, "data", new byte[] { 3 }, "partitionKey", "k", "streamName", "clicks"), Does.StartWith("shardId-"));
            }
        }

        [Test]
        public void SQS_queues_of_the_settings_are_synced_into_the_messaging_service()
        {
            // The recording flow is registered to queue "Jobs" before the sync, so the sync links
            // the two.
            string flowId = SaveFlow("record job", new RecordJobStep());
            new ORM<MessageQueueFlowRegistration>().Store(new MessageQueueFlowRegistration { MessageQueueName = "Jobs", FlowId = flowId });
            // A message is placed straight on the SQS queue before SQS is turned on; the body is
            // the text in base64.
            server.Sqs.Handle("SendMessage", new Newtonsoft.Json.Linq.JObject { ["QueueUrl"] = server.Sqs.CreateQueue("jobs"), ["MessageBody"] = Convert.ToBase64String(Encoding.UTF8.GetBytes("waiting")) });

            AmazonEC2PortalSettings settings = ModuleSettingsAccessor<AmazonEC2PortalSettings>.GetSettings();
            settings.UseSQS = true;
            settings.Queues = new[] { new SQSQueue { DisplayName = "Jobs", QueueName = "jobs" } };
            // Saving with UseSQS on syncs the listed queues: "Jobs" in the messaging service maps
            // to the SQS queue "jobs".
            ModuleSettingsAccessor<AmazonEC2PortalSettings>.SaveSettings(settings);

            IMessageQueue queue = MessagingService.GetQueueByName("Jobs");
            Assert.That(queue, Is.InstanceOf<SQSQueueImplementation>());
            // The message already waiting is delivered to the registered flow once the queue is
            // synced.
            WaitFor(() => RecordJobStep.Recorded.Contains("waiting"), "the flow registered for the queue to get its waiting message");

            queue.PushMessage("job-2", Encoding.UTF8.GetBytes("build"));
            WaitFor(() => RecordJobStep.Recorded.Contains("build"), "the flow to get a message sent after the sync");
            // Handled messages are deleted from the queue, so its count falls to zero.
            WaitFor(() => queue.MessageCount == 0, "the handled message to be deleted");

            // TestQueues reports through a BusinessRuleException whose message gives each queue's
            // count.
            BusinessRuleException report = Assert.Throws<BusinessRuleException>(() => settings.TestQueues());
            StringAssert.Contains("Jobs has 0 messages.", report.Message);

            settings.Queues = new[] { new SQSQueue { DisplayName = "Missing", QueueName = "missing" } };
            // Saving a list that names a queue SQS lacks throws, and "Jobs", now missing from the
            // list, is gone from the service.
            Assert.Throws<BusinessRuleException>(() => ModuleSettingsAccessor<AmazonEC2PortalSettings>.SaveSettings(settings), "a queue that SQS lacks fails the sync");
            Assert.That(MessagingService.GetQueueByName("Jobs"), Is.Null, "a queue taken out of the settings is removed");
        }

        private static string SaveFlow(string name, object step)
        {
            Flow flow = new Flow(name);
            TorveNor.Design.Flow.FlowStep start = new TorveNor.Design.Flow.FlowStep(new StartStep());
            TorveNor.Design.Flow.FlowStep run = new TorveNor.Design.Flow.FlowStep(step);
            TorveNor.Design.Flow.FlowStep end = new TorveNor.Design.Flow.FlowStep(new EndStep());
            flow.AddStep(start);
            flow.AddStep(run);
            flow.AddStep(end);
            flow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, run, 3);
            flow.AddStepConnection(run, "Done", 1, end, 3);
            // Saved under its own folder; the registration id is what the queue registration
            // points to.
            ElementRegistration registration = new ElementRegistration { Name = name, ElementAttribute = new[] { ElementType.Flow }, EntityFolderID = "AWS TEST FLOWS" };
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), registration, WritableHelper.Write(flow));
            return registration.ComponentRegistrationId;
        }

        private static void WaitFor(Func<bool> condition, string what)
        {
            // Polls every 100 ms for up to 30 seconds, then fails with the description of what was
            // awaited.
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > until)
                    Assert.Fail("Timed out waiting for " + what);
                Thread.Sleep(100);
            }
        }
    }

    /// <summary>Records the text of the message its flow got.</summary>
    [Writable]
    public class RecordJobStep : ISyncStep
    {
        /// <summary>
        /// Shared by every run of the step and never cleared, so tests check with Contains.
        /// </summary>
        public static readonly ConcurrentBag<string> Recorded = new ConcurrentBag<string>();

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new[] { new OutcomeScenarioData("Done") }; }
        }

        public ResultData Run(StepStartData data)
        {
            // Reads the message text that the messaging handler supplies, and always leaves by
            // "Done", its only outcome.
            Recorded.Add((string)data[RunFlowFromMessageHandler.MESSAGE_TEXT_INPUT]);
            return new ResultData("Done");
        }
    }
}
