/*
 * An abstract base with two subclasses, plus an InterfaceA implementer and its subclass, all
 * empty.
 */
namespace JaltaTec.UnitTests.Tests.Utilities
{
    public abstract class TestClassA
    {
    }
    public class TestClassB : TestClassA
    {
    }
    public class TestClassC : TestClassA
    {
    }
    public class TestClassD : InterfaceA
    {
    }
    public class TestClassE : TestClassD
    {
    }
}
