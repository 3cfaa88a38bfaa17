/*
 * Plain data classes: a Person with name, age, a flag, one Address and an Address array, where
 * each Address holds a city.
 */
namespace JaltaTec.UnitTests.Design
{
    public class Person
    {
        public string Name { get; set; }
        public Address[] Addresses { get; set; }
        public Address Address { get; set; }
        public bool CoolPerson { get; set; }
        public int Age { get; set; }
    }
    public class Address
    {
        public string City { get; set; }
    }
}
