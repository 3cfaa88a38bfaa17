/*
 * Tests an INotificationBus for how listeners, bus-level filters and converters respond to a
 * family of test message types. Setup creates a fresh bus from NotificationBusRepository for each
 * test, and teardown removes it. The IDisposable section classes at the bottom add a listener,
 * filter or converter when a using block opens and remove it when the block closes. Most tests
 * push the same four messages through SendMessages and compare handler hit counts with fixed
 * numbers. All of them use SAME_THREAD delivery, so the counts can be checked as soon as Send
 * returns.
 */
using System;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Messaging;

namespace JaltaTec.UnitTests.Tests.Data.Messaging
{
    public sealed class NotificationBusUtilityTest:IUnitTest
    {   
        /// <summary>
        /// Holds the GUID string the bus was created under, so each test's bus name is distinct.
        /// </summary>
        private string busId;
        /// <summary>
        /// Shared by every test method; it is only valid between the setup and teardown calls.
        /// </summary>
        private INotificationBus bus;

        [UnitTestSetupMethod]
        public void InitializeTestBus()
        {
            // The assignment inside the call stores the generated id in busId and passes the same
            // string to Create.
            bus = NotificationBusRepository.Create(busId = Guid.NewGuid().ToString());
        }

        [UnitTestTeardownMethod]
        public void RemoveTestBus()
        {
            // Each test gets its own bus in setup, so teardown only has to remove the one
            // belonging to the finished test.
            NotificationBusRepository.RemoveBus(bus);
        }

        public void TestListenerEventReceivedValue()
        {
            // Written by the listener; it stays null if no message reaches it.
            ParentTestMessage lastMessage = null;
            // The assertions read lastMessage right after Send, so they depend on SAME_THREAD
            // delivery finishing before Send returns.
            using (new ListenedSection<ParentTestMessage>(bus, (value) => { lastMessage = value; }, MessageThreadOption.SAME_THREAD))
            {
                ParentTestMessage expected;
                // The assignment keeps a reference to the sent object, so Equals compares it with
                // what the listener last saw; each later send overwrites lastMessage.
                bus.Send(expected=new ChildTestMessage());
                FrameworkUnitTestAssertion.Assert(expected.Equals(lastMessage),"Fail : Expected result is {0} but received {1}",expected,lastMessage);
                bus.Send(expected=new DerivedTestMessage());
                FrameworkUnitTestAssertion.Assert(expected.Equals(lastMessage),"Fail : Expected result is {0} but received {1}",expected,lastMessage);
                bus.Send(expected = new ChildDerivedTestMessage());
                FrameworkUnitTestAssertion.Assert(expected.Equals(lastMessage), "Fail : Expected result is {0} but received {1}", expected, lastMessage);
                bus.Send(expected = new DerivedChildTestMessage());
                FrameworkUnitTestAssertion.Assert(expected.Equals(lastMessage), "Fail : Expected result is {0} but received {1}", expected, lastMessage);
            }
        }
        public void TestListenerEventWithInheritance()
        {
            int counter = 0;
            // One counter serves four listener types in turn. It is reset before each using block,
            // and each block's listener is removed at the block's end, so only one listener counts
            // at a time.
            using (new ListenedSection<ParentTestMessage>(bus, (value) => { counter++; }, MessageThreadOption.SAME_THREAD))
            {
                SendMessages();
                FrameworkUnitTestAssertion.Assert( 4 == counter, "Fail : Expected value is 4 but received {0}", counter);
            }

            counter = 0;
            using (new ListenedSection<ChildTestMessage>(bus, (value) => { counter++; }, MessageThreadOption.SAME_THREAD))
            {
                SendMessages();
                FrameworkUnitTestAssertion.Assert(1 == counter, "Fail : Expected value is 1 but received {0}", counter);
            }

            counter = 0;
            using (new ListenedSection<DerivedTestMessage>(bus, (value) => { counter++; }, MessageThreadOption.SAME_THREAD))
            {
                SendMessages();
                // Three of the four messages are expected to reach a DerivedTestMessage listener,
                // so a listener is expected to receive messages sent as types other than its own.
                FrameworkUnitTestAssertion.Assert( 3 == counter, "Fail : Expected value is 3 but received {0}", counter);
            }

            counter = 0;
            using (new ListenedSection<ChildDerivedTestMessage>(bus, (value) => { counter++; }, MessageThreadOption.SAME_THREAD))
            {
                SendMessages();
                FrameworkUnitTestAssertion.Assert(1 == counter, "Fail : Expected value is 1 but received {0}", counter);
            }
        }

        public void TestListenerEventFilter()
        {
            int counter = 0;
            // The predicate returns false for ChildDerivedTestMessage, which lowers the expected
            // count from the 3 seen without it in TestListenerEventWithInheritance to 2.
            using (new ListenedSection<DerivedTestMessage>(bus, (value) => { counter++; },(value)=>!(value is ChildDerivedTestMessage), MessageThreadOption.SAME_THREAD))
            {
                 SendMessages();
                 FrameworkUnitTestAssertion.Assert(2 == counter, "Fail : Expected value is 2 but received {0}", counter);
            }
        }

        public void TestMultiperEventFilter()
        {
            int counter = 0;
            // A listener for object is expected to see sent messages of any type, so it measures
            // what the bus lets through.
            using (new ListenedSection<object>(bus, (value) => { counter++; }, MessageThreadOption.SAME_THREAD))
            {
                // The bus filter's predicate always returns false. The expected count of 3 out of
                // 4 means the DerivedChildTestMessage is held back from the object listener while
                // this section is open.
                using (new FilteredSection<DerivedChildTestMessage>(bus, (value) => false, MessageThreadOption.SAME_THREAD))
                {
                    SendMessages();
                    FrameworkUnitTestAssertion.Assert(3 == counter, "Fail : Expected value is 3 but received {0}", counter);
                }
            }
        }

        public void TestMultipleEventConverters()
        {
            int countInt = 0;
            int countString = 0;
            int countObject = 0;
            // Three listeners by target type, then three converters; the using blocks dispose them
            // in reverse order as each exits.
            using(new ListenedSection<object>(bus, (value) => { countObject++; }, MessageThreadOption.SAME_THREAD))
            {
                using(new ListenedSection<int>(bus, (value) => { countInt++; }, MessageThreadOption.SAME_THREAD))
                {
                    using(new ListenedSection<string>(bus, (value) => { countString++; }, MessageThreadOption.SAME_THREAD))
                    {
                        // Each converter lambda ignores its input and returns a fixed value.
                        using(new ConvertedSection<ChildTestMessage, Int32>(bus,(value) => 42,MessageThreadOption.SAME_THREAD))
                        {
                            using(new ConvertedSection<DerivedTestMessage, String>(bus, (value) => "42", MessageThreadOption.SAME_THREAD))
                            {
                                using(new ConvertedSection<DerivedChildTestMessage, Int32>(bus, (value) => 42, MessageThreadOption.SAME_THREAD))
                                {
                                    // Only the four message objects are sent, never an int or a
                                    // string, so every hit on the int and string listeners has to
                                    // come from a converter; the object count of 5 is what the
                                    // test expects with all three converters active.
                                    this.SendMessages();
                                    FrameworkUnitTestAssertion.Assert(2 == countInt, "Fail : Expected result is 2 but received {0}",countInt);
                                    FrameworkUnitTestAssertion.Assert(3 == countString, "Fail : Expected result is 3 but received {0}", countString);
                                    FrameworkUnitTestAssertion.Assert(5 == countObject, "Fail : Expected result is 5 but received {0}", countObject);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the counting tests: sends one instance of each of the four test message types.
        /// </summary>
        private void SendMessages() {
            this.bus.Send(new ChildTestMessage());
            this.bus.Send(new DerivedTestMessage());
            this.bus.Send(new ChildDerivedTestMessage());
            this.bus.Send(new DerivedChildTestMessage());
        }
    }

    /// <summary>
    /// Registers a listener for type T on construction and removes it on Dispose, so the listener
    /// is active only inside the using block.
    /// </summary>
    internal sealed class ListenedSection<T>: IDisposable {
        private INotificationBus bus;
        private String listenerId;

        public ListenedSection(INotificationBus bus, Action<T> action, MessageThreadOption threadOption) {
            this.bus = bus;
            // The id returned by AddListener is the only handle kept, and Dispose needs it to
            // unregister.
            this.listenerId = this.bus.AddListener<T>(action, threadOption);
        }

        /// <summary>
        /// Also passes a predicate to AddListener; the filter tests expect messages for which it
        /// returns false not to reach the action.
        /// </summary>
        public ListenedSection(INotificationBus bus, Action<T> action, Predicate<T> filter, MessageThreadOption threadOption) {
            this.bus = bus;
            this.listenerId = this.bus.AddListener<T>(action, filter, threadOption);
        }

        public void Dispose() {
            this.bus.RemoveListener(this.listenerId);
        }
    }

    /// <summary>
    /// Registers a bus-level filter for T for the span of a using block; Dispose undoes it through
    /// RemoveFilter&lt;T&gt; with the stored id.
    /// </summary>
    internal sealed class FilteredSection<T> : IDisposable
    {
        private INotificationBus bus;
        private String filterId;

        public FilteredSection(INotificationBus bus, Predicate<T> filter, MessageThreadOption threadOption)
        {
            this.bus = bus;
            this.filterId = this.bus.AddFilter<T>(filter, threadOption);
        }

        public void Dispose() {
            this.bus.RemoveFilter<T>(this.filterId);
        }
    }

    /// <summary>
    /// Registers a converter from TSource to TTarget for the span of a using block; removal uses
    /// the source type and the id AddConverter returned.
    /// </summary>
    internal sealed class ConvertedSection<TSource, TTarget>: IDisposable
    {
        private INotificationBus bus;
        private String converterId;

        public ConvertedSection(INotificationBus bus, Func<TSource, TTarget> converter, MessageThreadOption threadOption) {
            this.bus = bus;
            this.converterId = this.bus.AddConverter<TSource, TTarget>(converter, threadOption);
        }

        public void Dispose() {
            this.bus.RemoveConverter<TSource>(this.converterId);
        }
    }

}
