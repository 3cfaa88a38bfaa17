/*
 * Returns new, empty Family and PersonT instances from parameterless methods.
 */
using TorveNor.Design.Flow;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    [AutoRegisterMethodsOnClass(true, new[] { "UnitTests", "DataTypeTest" })]
    public class FamilyStep
    {
        public Family GetFamily()
        {
            // All three collection properties are still null here.
            return new Family();
        }

        public PersonT GetPerson()
        {
            return new PersonT();
        }
    }
}
