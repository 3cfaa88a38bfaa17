/*
 * Declares two entities linked many-to-many through the "derived_parent_join" table and a subclass
 * of one of them. It also holds a test that checks join rows for StaffTestEntity and
 * PageTestEntity. ORMParentEntity and ORMDerivedEntity each hold a relationship over the same join
 * table with the key columns swapped, so links can be read from either side. The test counts all
 * rows in "pages_join" and stores a staff record linked to one page, expecting one more row. It
 * then empties the list and expects the count back at its starting value and an empty list after
 * reloading.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Tests.ORM;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    [ORMEntity]
    public class ORMParentEntity : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string parent_id;

        /// <summary>
        /// The second argument names the column holding this entity's key and the third the related
        /// entity's key; ORMDerivedEntity passes them in the opposite order over the same table.
        /// </summary>
        private readonly ORMManyToManyRelationship<ORMDerivedEntity> derived_list =
             new ORMManyToManyRelationship<ORMDerivedEntity>("derived_parent_join", "parent_id", "derived_id", true, true, true);

        public ORMDerivedEntity[] List
        {
            get { return derived_list.Items; }
            set { derived_list.Items = value; }
        }

        public string Id
        {
            get { return parent_id; }
            set { parent_id = value; }
        }
    }

    [ORMEntity]
    public class ORMDerivedEntity : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string derived_id;

        private readonly ORMManyToManyRelationship<ORMParentEntity> parent_list =
                      new ORMManyToManyRelationship<ORMParentEntity>("derived_parent_join", "derived_id", "parent_id", true, true, true);

        public ORMParentEntity[] List
        {
            get { return parent_list.Items; }
            set { parent_list.Items = value; }
        }


        public string Id
        {
            get { return derived_id; }
            set { derived_id = value; }
        }

    }

    /// <summary>
    /// Inherits the derived entity's key and relationship and adds one mapped field, so it can sit
    /// in an ORMDerivedEntity[] list.
    /// </summary>
    [ORMEntity]
    public class ORMInheritedEntity : ORMDerivedEntity
    {
        [ORMField]
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

    }

    internal class ManyToManyAllowMultipleTypesFalse : IORMTest
    {
        private static Log log = new Log(typeof(ManyToManyAllowMultipleTypesFalse));

        public void Run()
        {
            log.Debug("Storing,fetching and deleting ManyToManyRelationShipTestFetching entity record in database.");

            // Setup
            string page1Id = Guid.NewGuid().ToString();
            ORM<StaffTestEntity> orm = new ORM<StaffTestEntity>();
            try
            {
                // The count covers every row in the table, not just staff1's, so the checks are
                // relative to this baseline: for example 4 before, 5 after storing, 4 after
                // emptying.
                long currentJoinCount = GetJoinCount("pages_join");

                PageTestEntity page1 = new PageTestEntity() { PageId = page1Id, PageName = "Page1" };
                StaffTestEntity staff1 =
                    new StaffTestEntity()
                    {
                        StaffId = "staff1",
                        Name = "staff1",
                        List = new PageTestEntity[] { page1 }
                    };

                orm.Store(staff1);

                long newJoinCount = GetJoinCount("pages_join");

                FrameworkUnitTestAssertion.Assert(newJoinCount == (currentJoinCount + 1),
                    "Fail : Invalid row count of join table");

                // Cache cleared so the fetch below reloads staff1 rather than returning the
                // instance just stored.
                orm.ClearCache();

                staff1 = orm.Fetch("staff1");
                // Assigning an empty array and storing it is expected to remove the single
                // existing join row.
                staff1.List = new PageTestEntity[] { };
                staff1.Store();

                newJoinCount = GetJoinCount("pages_join");
                FrameworkUnitTestAssertion.Assert(newJoinCount == currentJoinCount,
                    "Fail : Invalid row count of join table");


                orm.ClearCache();
                staff1 = orm.Fetch("staff1");
                // Reloaded after another cache clear, so the empty list comes from storage and not
                // from the object changed above.
                FrameworkUnitTestAssertion.Assert(staff1.List.Length == 0,
                    "Fail : Invalid related entities list.items weren't deleted");
            }
            catch (Exception ex)
            {
                log.Error(string.Format(
                    "Following exception occured while Storing ManyToManyRelationShipTestFetching: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(string.Format(
                    "Following exception occured while Storing ManyToManyRelationShipTestFetching: {0}", ex.StackTrace));
            }
            finally
            {
                // Runs whatever the outcome; staff1 has a fixed key and is removed here together
                // with the page, which is deleted by its generated key.
                orm.Delete(typeof(PageTestEntity), page1Id, true);

                orm.Delete("staff1", true);
            }

        }

        private long GetJoinCount(string joinTableName)
        {
            // No fields or conditions are set, so RunQueryForCount returns the table's total row
            // count.
            SimpleSelectStatement select = new SimpleSelectStatement(joinTableName);

            DynamicORM orm = new DynamicORM();
            return orm.RunQueryForCount(select);
        }
    }
}
