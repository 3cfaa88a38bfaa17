/*
 * Exercises a message-queue endpoint against queues that are configured at runtime through the
 * ORM. SetupMessageQueueConfiguration stores a LocalMessageQueueConfiguration with leasing,
 * peeking and popping allowed and a chosen storage type. The four storage tests each build a
 * unique queue name, store that configuration, run the shared TestPostMessage scenario, and delete
 * the configuration in a finally block. TestPostMessage posts, flushes, leases, renews, releases
 * and completes messages, then checks the date, attribute-query and sequence filters. Two tests
 * expect posting to an unconfigured name to throw, and a last test routes a posted message through
 * a flow registration and reads back a token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using JaltaTec.UnitTests.Tests.Data.LogicalStructure;
using TorveNor.Data.Messaging;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Tests.Infrastructure
{
    [TestFixture]
    public class Messaging : IUnitTest
    {
        /// <summary>
        /// Handler id passed to every lease, renew, release and complete call in TestPostMessage,
        /// so all the lease checks act for the same handler.
        /// </summary>
        private const string testHandlerId = "Session1";
        /// <summary>
        /// Any stored configuration with this id is deleted first, so the Store below never meets a
        /// leftover record. Id and EntityName both get the queue name, and that is the name
        /// messages are posted to.
        /// </summary>
        private void SetupMessageQueueConfiguration(string queueConfigId, StorageType storageType)
        {
            ORM<LocalMessageQueueConfiguration> o = new ORM<LocalMessageQueueConfiguration>();
            if (o.Exists(queueConfigId))
            {
                o.Delete(queueConfigId);
            }

            LocalMessageQueueConfiguration q = new LocalMessageQueueConfiguration();
            q.Id = queueConfigId;
            q.EntityName = queueConfigId;
            q.Enabled = true;
            q.AllowLease = true;
            q.AllowPeek = true;
            q.AllowPop = true;
            q.StorageType = storageType;
            // The TimeSpan arguments are days, hours, minutes, seconds and milliseconds, so this
            // is a 100 ms batch time; the optional 101 ms pauses in TestPostMessage are just
            // longer than it.
            q.BatchTime = new TimeSpan(0,0,0,0,100);
            o.Store(q);
        }
        [Test]
        public void PostMessageToBadQueueName()
        {
            // The test passes only if PostMessages throws for the unconfigured queue "BadName".
            // The sentinel exception thrown after the call is rethrown by the catch and fails the
            // test, while any other exception is swallowed as the expected outcome.
            try
            {
                MessageServerEndpoint ep = new MessageServerEndpoint();
                string newId = Guid.NewGuid().ToString();
                MessageQueueMessage mess = new MessageQueueMessage(newId, "BadName", "Test Message");
                ep.PostMessages(new SystemUserContext(), new MessageQueueMessage[] { mess });
                throw new Exception("Expected Exception");
            }
            catch (Exception ex)
            {
                if (ex.Message == "Expected Exception")
                    throw;
            }
        }
        [Test]
        public void PostMessageToBadTemplateQueueName()
        {
            // Uses the same throw-expected pattern as PostMessageToBadQueueName, with an
            // unconfigured base name followed by a "-Test" suffix.
            try
            {
                MessageServerEndpoint ep = new MessageServerEndpoint();
                string newId = Guid.NewGuid().ToString();
                MessageQueueMessage mess = new MessageQueueMessage(newId, "BadName-Test", "Test Message");
                ep.PostMessages(new SystemUserContext(), new MessageQueueMessage[] { mess });
                throw new Exception("Expected Exception");
            }
            catch (Exception ex)
            {
                if (ex.Message == "Expected Exception")
                    throw;
            }
        }

        [Test]
        public void MemoryQueuePostMessage()
        {
            // "Queue" plus a GUID with its four hyphens removed (32 hex digits) gives a
            // 37-character name unique to this run, so separate runs do not share queue state.
            string queueName = "Queue" + Guid.NewGuid().ToString().Replace("-", "");

            ORM<LocalMessageQueueConfiguration> o = new ORM<LocalMessageQueueConfiguration>();
            o.Delete(queueName);
            // The finally block removes the configuration even when an assertion inside
            // TestPostMessage throws.
            try
            {
                SetupMessageQueueConfiguration(queueName, StorageType.Memory);
                TestPostMessage(queueName);
            }
            finally
            {
                o.Delete(queueName);
            }
        }
        [Test]
        public void DBQueueImmediateStoredPostMessage()
        {
            string queueName = "Queue" + Guid.NewGuid().ToString().Replace("-", "");

            ORM<LocalMessageQueueConfiguration> o = new ORM<LocalMessageQueueConfiguration>();
            o.Delete(queueName);

            try
            {
                // Runs the same scenario as MemoryQueuePostMessage, here against
                // StorageType.DBImmediate.
                SetupMessageQueueConfiguration(queueName, StorageType.DBImmediate);
                TestPostMessage(queueName);
            }
            finally
            {
                o.Delete(queueName);
            }
        }
        [Test]
        public void DBQueueFilePostMessage()
        {
            string queueName = "Queue" + Guid.NewGuid().ToString().Replace("-", "");

            ORM<LocalMessageQueueConfiguration> o = new ORM<LocalMessageQueueConfiguration>();
            o.Delete(queueName);

            try
            {
                // Runs the same scenario, here against StorageType.MemoryDBBackup.
                SetupMessageQueueConfiguration(queueName, StorageType.MemoryDBBackup);
                TestPostMessage(queueName);
            }
            finally
            {
                o.Delete(queueName);
            }
        }
        [Test]
        public void DBQueueStoredPostMessage()
        {
            string queueName = "Queue" + Guid.NewGuid().ToString().Replace("-", "");

            ORM<LocalMessageQueueConfiguration> o = new ORM<LocalMessageQueueConfiguration>();
            o.Delete(queueName);

            try
            {
                // Runs the same scenario, here against StorageType.DBBatched.
                SetupMessageQueueConfiguration(queueName, StorageType.DBBatched);
                TestPostMessage(queueName);
            }
            finally
            {
                o.Delete(queueName);
            }
        }


        /// <summary>
        /// FlushAutoBatchQueue is called after each post and before each fetch, so batched storage
        /// types have written the messages before they are read. Each assertion depends on the
        /// queue state left by the step before it, so the steps cannot be reordered.
        /// </summary>
        private void TestPostMessage(string queueConfigId, bool withPause = false)
        {
            //clean up old messages 
            new ORM<LocalMessageStorage>().Delete(new WhereCondition[] { });

            // INSTANTIATE MESSAGE QUEUE
            MessageServerEndpoint ep = new MessageServerEndpoint();

            // ADD TEST MESSAGE
            string newId = Guid.NewGuid().ToString();
            MessageQueueMessage mess = new MessageQueueMessage(newId, queueConfigId, "Test Message");
            ep.PostMessages(new SystemUserContext(), new MessageQueueMessage[] { mess });

            // PAUSE IF NECESSARY, FLUSH, THEN FETCH THE MESSAGE
            if (withPause)
                Thread.Sleep(101);
            new DynamicORM().FlushAutoBatchQueue();
            // After the storage cleanup, newId is the only message in the queue, and this lease of
            // one claims it.
            MessageQueueMessage[] messages = ep.LeaseMessages(new SystemUserContext(), queueConfigId, testHandlerId, 1);
            FrameworkUnitTestAssertion.Assert(messages != null, "No Messages Fetched - 1");
            FrameworkUnitTestAssertion.Assert(messages.Count() == 1, "Expected 1 message, recieved {0}", messages.Count());

            // SHOULD NOT BE ABLE TO FETCH ANOTHER
            MessageQueueMessage[] messages2 = ep.LeaseMessages(new SystemUserContext(), queueConfigId, testHandlerId, 1);
            // The second lease finds nothing because the only message is still held by the lease
            // above.
            FrameworkUnitTestAssertion.Assert(ArrayUtilities.IsEmpty(messages2), "No Messages should have been fetched");

            // SHOULD BE LOCKED BY LeaseMessages
            bool isLocked = ep.IsMessageLeased(new SystemUserContext(), queueConfigId, newId);
            FrameworkUnitTestAssertion.Assert(isLocked, "Message should be Locked - 1");

            // RENEW SHOULD MAINTAIN LOCK
            ep.RenewMessageLease(new SystemUserContext(), queueConfigId, testHandlerId, newId);
            isLocked = ep.IsMessageLeased(new SystemUserContext(), queueConfigId, newId);
            FrameworkUnitTestAssertion.Assert(isLocked, "Message should be Locked - 2");

            // RELEASE SHOULD UNLOCK
            ep.ReleaseMessageLease(new SystemUserContext(), queueConfigId, testHandlerId, newId);
            isLocked = ep.IsMessageLeased(new SystemUserContext(), queueConfigId, newId);
            FrameworkUnitTestAssertion.Assert(!isLocked, "Message should be Locked - 3");

            // LEASE MULTIPLE (100) MESSAGES
            messages = ep.LeaseMessages(new SystemUserContext(), queueConfigId, testHandlerId, 100);
            // Once the release has run, a lease of up to 100 returns exactly one message, because
            // newId is available again and nothing else has been posted.
            FrameworkUnitTestAssertion.Assert(messages != null, "No Messages Fetched - 2");
            FrameworkUnitTestAssertion.Assert(messages.Count() == 1, "Expected 1 message, recieved {0}", messages.Count());
            //test deletion of message
            ep.CompleteMessageLease(new SystemUserContext(), queueConfigId, testHandlerId, newId);
            //ensure we get no messages now
            messages = ep.LeaseMessages(new SystemUserContext(), queueConfigId, testHandlerId, 100);

            // Completing the lease removed newId, so a lease of up to 100 now finds no messages.
            FrameworkUnitTestAssertion.Assert(messages.Count() == 0, "Expected 0 message, recieved {0}", messages.Count());


            // ADD TEST MESSAGE
            string newId2 = Guid.NewGuid().ToString();
            // newId2 carries the attributes "1" to "5" that the query below matches on; newId3,
            // posted later, has none.
            ep.PostMessages(new SystemUserContext(), new MessageQueueMessage[] { new MessageQueueMessage(newId2, queueConfigId, "Test Message") { Attribute1 = "1", Attribute2 = "2", Attribute3 = "3", Attribute4 = "4", Attribute5 = "5" } });

            // FLUSH
            new DynamicORM().FlushAutoBatchQueue();


            // SLEEP AND THEN TEST DATETIME OPTIONS
            DateTime start = DateTime.Now;
            // start is taken before this 1001 ms sleep, so newId2, posted earlier, falls before it
            // and only newId3 comes after it.
            Thread.Sleep(1001);
            string newId3 = Guid.NewGuid().ToString();
            ep.PostMessages(new SystemUserContext(), new MessageQueueMessage[] { new MessageQueueMessage(newId3, queueConfigId, "Test Message") });
            new DynamicORM().FlushAutoBatchQueue();
            if (withPause)
                Thread.Sleep(101);
            // Leases one message posted after start, which must be newId3.
            messages = ep.LeaseMessagesAfterDateTime(new SystemUserContext(), queueConfigId, testHandlerId, 1, start);
            FrameworkUnitTestAssertion.Assert(messages != null, "No Messages Fetched");
            FrameworkUnitTestAssertion.Assert(messages.Count() == 1, "Expected 1 message, recieved {0}", messages.Count());
            FrameworkUnitTestAssertion.Assert(messages[0].Id == newId3, "Did not receive expected message for GetMessagesAfter");

            // QUERY
            messages = ep.LeaseMessagesByQuery(new SystemUserContext(), queueConfigId, testHandlerId, 1, new MessageQueueQuery("1", "2", "3", "4", "5"));
            // The query on the attributes "1" to "5" selects newId2; newId3 is already leased
            // above and has no attributes.
            FrameworkUnitTestAssertion.Assert(messages != null, "No Messages Fetched");
            FrameworkUnitTestAssertion.Assert(messages.Count() == 1, "Expected 1 message, recieved {0}", messages.Count());
            FrameworkUnitTestAssertion.Assert(messages[0].Id == newId2, "Did not receive expected message for QueryMessages");

            // Make separate messages
            MessageQueueMessage mess1 = new MessageQueueMessage(Guid.NewGuid().ToString(), queueConfigId, "Test Message");
            MessageQueueMessage mess2 = new MessageQueueMessage(Guid.NewGuid().ToString(), queueConfigId, "Test Message");
            MessageQueueMessage mess3 = new MessageQueueMessage(Guid.NewGuid().ToString(), queueConfigId, "Test Message");
            MessageQueueMessage mess4 = new MessageQueueMessage(Guid.NewGuid().ToString(), queueConfigId, "Test Message");

            // Add Them
            ep.PostMessages(new SystemUserContext(), new MessageQueueMessage[] { mess1, mess2, mess3, mess4});

            // FLUSH
            new DynamicORM().FlushAutoBatchQueue();


            // Four separate Peek calls each fetch up to 1000 messages and pick out one message by
            // Id; the test expects all four to be found.
            MessageQueueMessage sequence1 = ep.GetMessagesWithFetchType(new SystemUserContext(), queueConfigId, testHandlerId, 1000, MessageFetchType.Peek).FirstOrDefault(m => m.Id == mess1.Id);
            MessageQueueMessage sequence2 = ep.GetMessagesWithFetchType(new SystemUserContext(), queueConfigId, testHandlerId, 1000, MessageFetchType.Peek).FirstOrDefault(m => m.Id == mess2.Id);
            MessageQueueMessage sequence3 = ep.GetMessagesWithFetchType(new SystemUserContext(), queueConfigId, testHandlerId, 1000, MessageFetchType.Peek).FirstOrDefault(m => m.Id == mess3.Id);
            MessageQueueMessage sequence4 = ep.GetMessagesWithFetchType(new SystemUserContext(), queueConfigId, testHandlerId, 1000, MessageFetchType.Peek).FirstOrDefault(m => m.Id == mess4.Id);
            
            FrameworkUnitTestAssertion.Assert((sequence1 != null && sequence2 != null && sequence3 != null && sequence4 != null), "Sequence Messages Null");
            // Sequence values must strictly increase in the order the four messages appear in the
            // posted array.
            FrameworkUnitTestAssertion.Assert((sequence1.Sequence < sequence2.Sequence), "Sequence Not Set Right"); 
            FrameworkUnitTestAssertion.Assert((sequence2.Sequence < sequence3.Sequence), "Sequence Not Set Right - 2");
            FrameworkUnitTestAssertion.Assert((sequence3.Sequence < sequence4.Sequence), "Sequence Not Set Right - 3");

            // Get Based on Sequence (should get 2)
            MessageQueueMessage[] sequences = ep.GetMessagesAfterSequenceWithFetchType(new SystemUserContext(), queueConfigId, testHandlerId, 1000, MessageFetchType.Peek, sequence2.Sequence);
            // The Peek after sequence2.Sequence should return mess3 and mess4, whose sequences
            // were asserted larger above, giving the expected count of 2.
            FrameworkUnitTestAssertion.Assert(sequences.Length == 2, "sequence fetch should have returned 2");

            // Get By Date Time
            DateTime start2 = DateTime.Now;
            // start2 comes before a 1000 ms sleep, the post of four new messages, a second 1000 ms
            // sleep and a flush. The date fetch should therefore return exactly these four and
            // none of the messages posted before start2.
            Thread.Sleep(1000);
            mess1 = new MessageQueueMessage(Guid.NewGuid().ToString(), queueConfigId, "Test Message");
            mess2 = new MessageQueueMessage(Guid.NewGuid().ToString(), queueConfigId, "Test Message");
            mess3 = new MessageQueueMessage(Guid.NewGuid().ToString(), queueConfigId, "Test Message");
            mess4 = new MessageQueueMessage(Guid.NewGuid().ToString(), queueConfigId, "Test Message");
            ep.PostMessages(new SystemUserContext(), new MessageQueueMessage[] { mess1, mess2, mess3, mess4 });
            Thread.Sleep(1000);
            new DynamicORM().FlushAutoBatchQueue();
            MessageQueueMessage[] dates = ep.GetMessagesAfterDateTimeWithFetchType(new SystemUserContext(), queueConfigId, testHandlerId, 1000, MessageFetchType.Peek, start2);
            FrameworkUnitTestAssertion.Assert(dates.Length == 4, "date fetch should have returned 4. Actual Return: {0}", dates.Length);
        }

        /// <summary>
        /// Stores a flow registration that ties a flow id to a new memory queue with the Pop fetch
        /// type, waits 300 ms, and posts one message. It then expects the unit-test token named
        /// "Message Token" to equal the message body.
        /// </summary>
        [Test]
        public void MessageQueueHandlerTest()
        {
            string queueConfigId = "Queue" + Guid.NewGuid().ToString().Replace("-", "");
            string registrationId = Guid.NewGuid().ToString().Replace("-", "");
            var orm = new ORM<MessageQueueFlowRegistration>();
            try
            {
                SetupMessageQueueConfiguration(queueConfigId, StorageType.Memory);

                MessageQueueFlowRegistration flowRegistration = new MessageQueueFlowRegistration();
                flowRegistration.RegistrationId = registrationId;
                flowRegistration.EntityName = registrationId;
                flowRegistration.FetchType = MessageFetchType.Pop;
                flowRegistration.FlowId = "34c70d0c-1fdb-11e9-b3bd-902b34b816c8";
                flowRegistration.MessageQueueName = queueConfigId;
                orm.Store(flowRegistration);
                Thread.Sleep(300);

                MessageQueueMessage sendMessage = new MessageQueueMessage(Guid.NewGuid().ToString(), queueConfigId, "Test Message");
                new MessageServerEndpoint().PostMessages(new SystemUserContext(), new MessageQueueMessage[] { sendMessage });

                string msgToken = UnitTestController.GetTokenValue("Message Token");
                FrameworkUnitTestAssertion.Assert(msgToken == "Test Message", "Fail: Message that is sent in a queue does not match with expected message. Expected: 'Test Message' and Getting: '" + msgToken + "'");
            }
            finally
            {
                // The queue configuration and the registration are both deleted, even when the
                // assertion fails.
                new ORM<LocalMessageQueueConfiguration>().Delete(queueConfigId);
                new ORM<MessageQueueFlowRegistration>().Delete(registrationId);
            }
        }
    }
}
