/*
 * Exercises basic INotificationBus behaviour with plain values: looking up a bus by its id,
 * delivery on the sending thread and on another thread, and how listener predicates, bus filters
 * and converters select among strings, ints and doubles. Setup creates a bus under a fresh GUID id
 * and teardown removes it. Most tests reuse the ListenedSection, FilteredSection and
 * ConvertedSection classes defined beside NotificationBusUtilityTest, so their registrations end
 * with their using blocks.
 */
using System;
using System.Threading;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Messaging;

namespace JaltaTec.UnitTests.Tests.Data.Messaging
{
    public class SimpleNotificationBusUtilityTest : IUnitTest
    {
        private string busId;
        private INotificationBus bus;

        [UnitTestSetupMethod]
        public void InitializeTetBus()
        {
            // busId is kept so that TestGetBusById can look the bus up again by the same string.
            bus = NotificationBusRepository.Create(busId = Guid.NewGuid().ToString());
        }

        [UnitTestTeardownMethod]
        public void RemovetTestBus()
        {
            NotificationBusRepository.RemoveBus(bus);
        }

        public void TestGetBusById()
        {
            // Expects the repository to return the same instance Create produced for this id.
            INotificationBus busResult = NotificationBusRepository.GetBus(this.busId);
            FrameworkUnitTestAssertion.Assert(bus.Equals(busResult), "Fail : Expected result is {0} , but recieved {1} ", bus, busResult);
        }

        public void TestSendEventOnSameThread()
        {
            string received = string.Empty;
            string expected = "42 is the answer";
            // Registered directly rather than through a section, so the id has to be kept and
            // passed to RemoveListener at the end.
            string listenerId = bus.AddListener<string>((value) => { received = value; }, MessageThreadOption.SAME_THREAD);
            // With SAME_THREAD, the listener sets received before Send returns, which the
            // assertion below relies on.
            bus.Send(expected);

            FrameworkUnitTestAssertion.Assert(expected.Equals(received), "Fail : Expected result is {0} , but received {1}", expected, received);
            bus.RemoveListener<string>(listenerId);
        }

        public void TestSendEventOnNewThread()
        {
            string received = string.Empty;
            string expected = "42 is the answer";
            int receivedThreadId = 0;
            // Starts unsignalled; the listener sets it after recording its values, and the test
            // thread waits on it.
            AutoResetEvent blocker = new AutoResetEvent(false);
            
            using (new ListenedSection<string>(this.bus, value => {
                    received = value;
                    // Recorded so the test can check that delivery happened on a different thread
                    // from the sender's.
                    receivedThreadId = Thread.CurrentThread.ManagedThreadId;
                    // Set is the listener's last step, so once WaitOne returns true, both received
                    // and receivedThreadId have been written.
                    blocker.Set();
                }, MessageThreadOption.DIFFERENT_THREAD))
            {
                bus.Send(expected);

                // WaitOne returns false if 4.2 seconds pass without Set, and that case is reported
                // through AssertAlways instead of blocking indefinitely.
                if (!blocker.WaitOne(TimeSpan.FromSeconds(4.2)))
                    FrameworkUnitTestAssertion.AssertAlways("Message not received quick enough");

                FrameworkUnitTestAssertion.Assert(expected.Equals(received), "Fail : Expected result is {0} , but received {1}", expected, received);
                // Passes only if the listener ran on a thread whose managed id differs from the
                // test thread's.
                FrameworkUnitTestAssertion.Assert(!Thread.CurrentThread.ManagedThreadId.Equals(receivedThreadId), "Fail : Expected result is {0} , but received {1}", Thread.CurrentThread.ManagedThreadId, receivedThreadId);
            }
        }

        public void TestListenerEventTypeFilter()
        {
            int listenerHitCount = 0;
            using(ListenedSection<String> section = new ListenedSection<String>(bus,(value)=> { listenerHitCount++; }, MessageThreadOption.SAME_THREAD))
            {
                // Only "42" is a string; the int 66 and the double 42d don't match a String
                // listener, which gives the expected count of 1.
                bus.Send("42");
                bus.Send(66);
                bus.Send(42d);
                FrameworkUnitTestAssertion.Assert(listenerHitCount == 1, "Fail : Expected result is 1 but received {0}", listenerHitCount);
            }
        }

        public void TestListenerEventFilter()
        {
            int listenerHitCount = 0;
            // The predicate keeps strings longer than 3 characters. "long string" (11) and "42.42"
            // (5) pass, while "2", "42" and "425" (exactly 3) fail. The int and the double never
            // reach a String listener, so the count is 2.
            using(ListenedSection<String> section = new ListenedSection<String>(bus,(value)=> { listenerHitCount++; }, (value)=>value.Length>3,MessageThreadOption.SAME_THREAD))
            {
                bus.Send("long string");
                bus.Send("2");
                bus.Send(66);
                bus.Send("42");
                bus.Send(42d);
                bus.Send("425");
                bus.Send("42.42");
                
                FrameworkUnitTestAssertion.Assert(2 == listenerHitCount, "Fail : Expected result is 2 but received {0}", listenerHitCount);
            }
        }

        public void TestBusEventFilters()
        {
            int listenerHitCountForString = 0;
            int listenerHitCountForInt = 0;
            using (ListenedSection<String> sectionForString = new ListenedSection<String>(bus, (value) => { listenerHitCountForString++;}, MessageThreadOption.SAME_THREAD))
            {
                using (ListenedSection<Int32> sectionForInt = new ListenedSection<int>(bus, (value) => { listenerHitCountForInt++;}, MessageThreadOption.SAME_THREAD))
                {
                    // Applies the same length rule as a bus filter for String. It is expected to
                    // cut the string listener to the same 2 hits while leaving the int listener
                    // alone, which still counts 66 once.
                    using (FilteredSection<String> stringFilterSection = new FilteredSection<string>(bus, (value) => value.Length > 3, MessageThreadOption.SAME_THREAD))
                    {
                        bus.Send("long string");
                        bus.Send("2");
                        bus.Send(66);
                        bus.Send("42");
                        bus.Send(42d);
                        bus.Send("425");
                        bus.Send("42.42");
                        
                        FrameworkUnitTestAssertion.Assert(listenerHitCountForString == 2, "Fail : Expected result is 2 but received {0}", listenerHitCountForString);
                        FrameworkUnitTestAssertion.Assert(listenerHitCountForInt == 1, "Fail : Expected result is 1 but received {0}", listenerHitCountForInt);
                    }
                }
            }
        }

        public void TestBusEventConverters()
        {
            int receivedTotalValue = 0;
            using (ListenedSection<Int32> section = new ListenedSection<int>(bus, (value) => { receivedTotalValue += value; }, MessageThreadOption.SAME_THREAD))
            {
                // Converts each sent string to its length, so the int listener also receives it.
                using (ConvertedSection<String, Int32> converterSection = new ConvertedSection<string, int>(bus, (value) => value.Length, MessageThreadOption.SAME_THREAD))
                {
                    // Trace: 1, then "22" becomes 2, then 3, then "4444" becomes 4, for a total of
                    // 10; 5d is a double with no converter, so it adds nothing.
                    bus.Send(1);
                    bus.Send("22");
                    bus.Send(3);
                    bus.Send("4444");
                    bus.Send(5d);
                    FrameworkUnitTestAssertion.Assert(receivedTotalValue == 10, "Fail : Expected result is 10 but received {0}", receivedTotalValue);
                }   
            }
        }
    }
}
