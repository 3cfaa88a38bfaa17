// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.
using System;
using System.Collections;
using System.Diagnostics;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>
    /// The checks of the platform's unit tests: a check that fails throws a FrameworkAssertion with
    /// its message (formatted with the arguments, where there are any).
    /// </summary>
    public static class FrameworkUnitTestAssertion
    {
        public static void Assert(bool actualExpression)
        {
            Assert(actualExpression, "Assertion failed");
        }

        public static void Assert(bool actualExpression, string message, params object[] args)
        {
            if (!actualExpression)
            {
                AssertAlways(message, args);
            }
        }

        public static void AssertNotNull(object value)
        {
            Assert(value != null, "Value is null");
        }

        public static void AssertNotNull(object value, string message, params object[] args)
        {
            Assert(value != null, message, args);
        }

        public static void AssertIsNull(object value, string message, params object[] args)
        {
            Assert(value == null, message, args);
        }

        public static void AssertEqual(object actual, object expected)
        {
            AssertEqual(actual, expected, "Expected {0} but was {1}", expected, actual);
        }

        public static void AssertEqual(object actual, object expected, string message, params object[] args)
        {
            Assert(Equals(actual, expected), message, args);
        }

        public static void AssertStringNotEmpty(string value, string message, params object[] args)
        {
            Assert(!string.IsNullOrEmpty(value), message, args);
        }

        /// <summary>Fails when the list is null or has no items.</summary>
        public static void AssertNotEmpty(IEnumerable value, string message, params object[] args)
        {
            Assert(value != null && value.GetEnumerator().MoveNext(), message, args);
        }

        /// <summary>Fails when the list has items.</summary>
        public static void AssertIsEmpty(IEnumerable value, string message, params object[] args)
        {
            Assert(value == null || !value.GetEnumerator().MoveNext(), message, args);
        }

        /// <summary>Marks a test that has not been written: the runner records it as inconclusive.</summary>
        public static void AssertTestMissing(string message = "Test is missing")
        {
            throw new FrameworkUnitTestMissingException(message);
        }

        /// <summary>Fails the test.</summary>
        public static void AssertAlways(string message, params object[] args)
        {
            string text = args != null && args.Length > 0 ? string.Format(message, args) : message;
            if (UnitTestController.BreakOnAssertion && Debugger.IsAttached)
            {
                Debugger.Break();
            }
            throw new FrameworkAssertion(text);
        }
    }
}
