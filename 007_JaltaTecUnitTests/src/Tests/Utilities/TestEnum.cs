/*
 * Three-value enum for utility tests, in which a default-initialized value is First.
 */
using System.Xml.Serialization;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    public enum TestEnum
    {
        First,
        Middle,
        Last
    }
}
