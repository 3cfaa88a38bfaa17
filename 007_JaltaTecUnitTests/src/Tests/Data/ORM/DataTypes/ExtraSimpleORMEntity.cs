/*
 * Test entity that adds a persisted integer Age to SimpleORMEntity. Its static helpers compare one
 * pair of entities, or match two arrays by Id and compare each pair with the AreEquals of that
 * pair's exact runtime type.
 */
using System.Collections.Generic;
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Tests.Data.ORM.DataTypes
{
    [ORMEntity]
    public class ExtraSimpleORMEntity : SimpleORMEntity
    {
        [ORMField] int age;
        public int Age
        {
            get { return this.age; }
            set { this.age = value; }
        }

        /// <summary>
        /// The base fields must match, and for a non-null a the ages must match too; the &amp;&amp;
        /// stops before reading b.age whenever the base comparison returns false.
        /// </summary>
        public static new bool AreEquals(ExtraSimpleORMEntity a, ExtraSimpleORMEntity b)
        {
            if (a == null)
                return SimpleORMEntity.AreEquals(a, b);
            return SimpleORMEntity.AreEquals(a, b) && a.age == b.age;
        }

        public new static bool Check(SimpleORMEntity[] list1, SimpleORMEntity[] list2)
        {
            if (list1.Length != list2.Length)
                return false;

            if (list1.Length == 0)
                return true;

            // Entries are keyed by Id, so if list2 repeats an Id, the later entity replaces the
            // earlier one.
            Dictionary<string, SimpleORMEntity> dic = new Dictionary<string, SimpleORMEntity>();
            foreach (SimpleORMEntity one in list2)
                dic[one.Id] = one; 

            foreach (SimpleORMEntity one in list1)
            {
                if(dic.ContainsKey(one.Id)==false)
                    return false;
                SimpleORMEntity two = dic[one.Id];
                if (one.GetType() != two.GetType())
                    return false;

                // These are exact type tests: a subclass of either type falls through to the else
                // branch and fails.
                if (one.GetType() == typeof(SimpleORMEntity))
                {
                    if(SimpleORMEntity.AreEquals(one, two) == false)
                        return false;
                }
                else if (one.GetType() == typeof(ExtraSimpleORMEntity))
                {
                    if(ExtraSimpleORMEntity.AreEquals((ExtraSimpleORMEntity)one, (ExtraSimpleORMEntity)two) == false)
                        return false;
                }
                else
                    return false;
            }
            return true;
        }

    }
}
