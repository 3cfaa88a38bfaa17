/*
 * Exercises MemoryMessageQueue: pushing messages, fetching them under a lease for consumer
 * "testme", releasing, completing and renewing leases, lease expiry, rejecting duplicate ids and
 * null content, and delivering to a registered pickup handler. Each test builds its own queue with
 * a lease length chosen to fit its sleeps, so the tests share no state. Within a test the call
 * order matters, because a NothingLocked fetch locks the message it returns. TestMe stores the
 * delivered message and signals a ManualResetEvent so the test thread can wait for it.
 */
using TorveNor.Data.Messaging;
using TorveNor.Data.Messaging.Implementations;
using TorveNor.Data.Messaging.Messages;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Logging;
using System;
using System.Text;
using System.Threading;

namespace JaltaTec.UnitTests.Tests.Design.Flow.MessageQueueTests
{
    public class MemoryMessageQueueTest : IUnitTest
    {
        public void PostMessage()
        {
            MemoryMessageQueue queue = new MemoryMessageQueue("test", TimeSpan.FromMinutes(1));
            queue.PushMessage("1", Encoding.UTF8.GetBytes("test"));
            // The test expects an Available fetch not to lock the message, since the NothingLocked
            // fetch right after must still return it.
            MessageQueueMessage message = queue.GetMessage("testme", MessageFetchType.Available);
            FrameworkUnitTestAssertion.Assert(message != null, "message should be there");
            FrameworkUnitTestAssertion.Assert(message.Id == "1", "message should have id of one");

            // This NothingLocked fetch takes the lease for "testme", so the next one returns null
            // until the lease is released or its one-minute length runs out.
            message = queue.GetMessage("testme", MessageFetchType.NothingLocked);
            FrameworkUnitTestAssertion.Assert(message != null, "message should be there");
            FrameworkUnitTestAssertion.Assert(message.Id == "1", "message should have id of one");

            // Should not be able to get it again because it is locked
            message = queue.GetMessage("testme", MessageFetchType.NothingLocked);
            FrameworkUnitTestAssertion.Assert(message == null, "message should not be served because it is locked");

            // Release it
            queue.ReleaseMessageLease("testme", "1");

            // Should be able to get it again because it was released
            message = queue.GetMessage("testme", MessageFetchType.NothingLocked);
            FrameworkUnitTestAssertion.Assert(message != null, "message should be there");
            FrameworkUnitTestAssertion.Assert(message.Id == "1", "message should have id of one");

            // Complete it
            queue.CompleteMessageLease("testme", "1");

            // Message should be removed at this point, so it should not be able to get it
            message = queue.GetMessage("testme", MessageFetchType.NothingLocked);
            FrameworkUnitTestAssertion.Assert(message == null, "message should not be served because it is locked");
        }

        public void PostMessageWithDuplicateId()
        {
            MemoryMessageQueue queue = new MemoryMessageQueue("test", TimeSpan.FromMinutes(1));
            queue.PushMessage("1", Encoding.UTF8.GetBytes("test"));

            try
            {
                queue.PushMessage("1", Encoding.UTF8.GetBytes("test"));
                // Unreachable code, exception should've been thrown
                FrameworkUnitTestAssertion.AssertAlways("should have thrown exception");
            }
            catch (Exception e)
            {
                // Rethrowing FrameworkAssertion keeps the "should have thrown" failure in the try
                // block from being swallowed by the catch-all, and any other exception counts as
                // the expected rejection of the duplicate id "1".
                if (e is FrameworkAssertion) { throw e; }
            }
        }

        public void PostMessageWithNoContent()
        {
            MemoryMessageQueue queue = new MemoryMessageQueue("test", TimeSpan.FromMinutes(1));

            try
            {
                queue.PushMessage("1", (byte[])null);
                // Unreachable code, exception should've been thrown
                FrameworkUnitTestAssertion.AssertAlways("should have thrown exception");
            }
            catch (Exception e)
            {
                // Same pattern: any non-assertion exception counts as the expected rejection of
                // null content.
                if (e is FrameworkAssertion) { throw e; }
            }
        }

        public void PostMessageWithRegisteredHandler()
        {
            MemoryMessageQueue queue = new MemoryMessageQueue("test", TimeSpan.FromMinutes(1));

            TestMe tester = new TestMe();
            queue.AddPickupHandler(tester);

            queue.PushMessage("1", Encoding.UTF8.GetBytes("test"));

            // It actually gets sent on another thread, so wait (at most ten seconds) until that other thread has handed the message over
            tester.Received.WaitOne(TimeSpan.FromSeconds(10));
            FrameworkUnitTestAssertion.Assert(tester.Result != null, "should have gotten message");
            FrameworkUnitTestAssertion.Assert(tester.Result.Id == "1", "should have gotten message number 1");

        }

        public void RenewMessageLease()
        {
            // The one-second lease is shorter than the 1.5 s of sleeps that follow (six times 0.25
            // s), so only the renewals can keep the message locked.
            MemoryMessageQueue queue = new MemoryMessageQueue("test", TimeSpan.FromSeconds(1));
            queue.PushMessage("1", Encoding.UTF8.GetBytes("test"));

            queue.GetMessage("testme", MessageFetchType.NothingLocked);
            FrameworkUnitTestAssertion.Assert(queue.IsMessageLocked("1"), "Message should be locked - 1");

            Thread.Sleep(TimeSpan.FromSeconds(0.25));

            // Renew - 1
            queue.RenewMessageLease("testme", "1");
            Thread.Sleep(TimeSpan.FromSeconds(0.25));

            // Renew - 2
            queue.RenewMessageLease("testme", "1");
            Thread.Sleep(TimeSpan.FromSeconds(0.25));

            // Renew - 3
            queue.RenewMessageLease("testme", "1");

            FrameworkUnitTestAssertion.Assert(queue.IsMessageLocked("1"), "Message should be locked - 2");

            Thread.Sleep(TimeSpan.FromSeconds(0.25));

            queue.RenewMessageLease("testme", "1");

            FrameworkUnitTestAssertion.Assert(queue.IsMessageLocked("1"), "Message should be locked - 3");

            Thread.Sleep(TimeSpan.FromSeconds(0.25));

            queue.RenewMessageLease("testme", "1");

            // Trace: the message is locked at t≈0 with a lease ending at 1 s, then renewed at
            // about 0.25, 0.5, 0.75, 1.0 and 1.25 s. By this check about 1.25 s have passed,
            // beyond the first lease, so the lock still holds only because renewing moved the
            // expiry forward.
            FrameworkUnitTestAssertion.Assert(queue.IsMessageLocked("1"), "Message should be locked - 4");

            Thread.Sleep(TimeSpan.FromSeconds(0.25));

            queue.RenewMessageLease("testme", "1");

            FrameworkUnitTestAssertion.Assert(queue.IsMessageLocked("1"), "Message should be locked - 5");

            MessageQueueMessage message = queue.GetMessage("testme", MessageFetchType.NothingLocked);
            FrameworkUnitTestAssertion.Assert(message == null, "Message should be null");

            // The last renewal happened at about 1.5 s, and sleeping 1.25 s more passes its
            // one-second lease, so the message must be unlocked and served again.
            Thread.Sleep(TimeSpan.FromSeconds(1.25));

            FrameworkUnitTestAssertion.Assert(!queue.IsMessageLocked("1"), "Message should not be locked - 6");

            message = queue.GetMessage("testme", MessageFetchType.NothingLocked);
            FrameworkUnitTestAssertion.Assert(message != null, "Message should not be null");
        }

        public void MessagesAreCleanedUpAfterLeasePeriod()
        {
            // The half-second lease runs out during the one-second sleep below, so the locked
            // message becomes available again without a release.
            MemoryMessageQueue queue = new MemoryMessageQueue("test", TimeSpan.FromSeconds(0.5));
            queue.PushMessage("1", Encoding.UTF8.GetBytes("test"));

            MessageQueueMessage message = queue.GetMessage("testme", MessageFetchType.NothingLocked);

            MessageQueueMessage message2 = queue.GetMessage("testme", MessageFetchType.NothingLocked);
            FrameworkUnitTestAssertion.Assert(message2 == null, "Message should be null");

            Thread.Sleep(TimeSpan.FromSeconds(1));

            message = queue.GetMessage("testme", MessageFetchType.NothingLocked);
            FrameworkUnitTestAssertion.Assert(message != null, "Message should be not null");
        }
        /// <summary>
        /// Pickup handler that stores whatever message the queue hands it and signals Received; its
        /// Id and FetchType are fixed values.
        /// </summary>
        class TestMe : IMessagePickupHandler
        {
            public string Id
            {
                get { return "test"; }
            }

            public MessageFetchType FetchType
            {
                get { return MessageFetchType.All; }
            }

            public void HandleMessage(IMessageQueue messageQueue, MessageQueueMessage message)
            {
                // Result is assigned before Set, so the test thread released by WaitOne reads the
                // stored message rather than null.
                Result = message;
                Received.Set();
            }

            /// <summary>
            /// A ManualResetEvent stays signaled once set, so WaitOne returns at once even if
            /// delivery happened before the test began waiting.
            /// </summary>
            public ManualResetEvent Received { get; } = new ManualResetEvent(false);

            public MessageQueueMessage Result { get; set; }
        }
    }

}
