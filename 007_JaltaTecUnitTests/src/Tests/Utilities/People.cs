/*
 * Named List subclass of PersonT that adds no members of its own.
 */
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    public class People : List<PersonT>
    {
    }
}
