/*
 * Empty message classes forming a small hierarchy: an abstract parent, a sealed direct child, and
 * a derived class with two subclasses of its own.
 */
namespace JaltaTec.UnitTests.Tests.Data.Messaging
{
    public abstract class ParentTestMessage
    {
        /// <summary>
        /// Protected, so a parent instance can only be created through a subclass.
        /// </summary>
        protected ParentTestMessage()
        {
        }
    }

    public sealed class ChildTestMessage : ParentTestMessage
    {
        public ChildTestMessage()
        {
        }
    }

    public class DerivedTestMessage : ParentTestMessage
    {
        public DerivedTestMessage()
        {
        }
    }

    public class ChildDerivedTestMessage : DerivedTestMessage
    {
        public ChildDerivedTestMessage()
        {
        }
    }

    public class DerivedChildTestMessage : DerivedTestMessage
    {
        public DerivedChildTestMessage()
        {
        }
    }
}
