/*
 * Defines StaffTestEntity, linked many-to-many to PageTestEntity through the "pages_join" table,
 * and a test that checks the join rows as the staff record's page list changes. Run takes a
 * baseline count of the whole join table, stores staff1 with two pages, replaces one of them, then
 * empties the list. It checks the count after each store and, after the replacement, which page
 * keys are linked to staff1. GetJoinIds builds the query for the linked keys and FetchIDs runs it
 * inside its own transaction. The finally block deletes the three pages and staff1 whatever
 * happens.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Tests.ORM;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Data;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    [ORMEntity]
    public class PageTestEntity : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string page_id;

        [ORMField]
        private string pageName;

        public string PageId
        {
            get { return page_id; }
            set { page_id = value; }
        }

        public string PageName
        {
            get { return pageName; }
            set { pageName = value; }
        }
    }

    [ORMEntity]
    public class StaffTestEntity : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string staffId;

        [ORMField]
        private string name;

        /// <summary>
        /// The second argument names the column holding the staff key and the third the page key,
        /// the layout GetJoinIds relies on when it filters page_id by "staff1" and returns
        /// entity_id.
        /// </summary>
        private readonly ORMManyToManyRelationship<PageTestEntity> page_list =
            new ORMManyToManyRelationship<PageTestEntity>("pages_join", "page_id", "entity_id");

        public PageTestEntity[] List
        {
            get { return page_list.Items; }
            set { page_list.Items = value; }
        }

        public string StaffId
        {
            get { return staffId; }
            set { staffId = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }

    internal class ManyToManyStoring : IORMTest
    {
        private static Log log = new Log(typeof(ManyToManyStoring));

        public void Run()
        {
            log.Debug("Storing,fetching and deleting ManyToManyStoring entity record in database.");

            // Setup
            string pageId1 = Guid.NewGuid().ToString();
            string pageId2 = Guid.NewGuid().ToString();
            string pageId3 = Guid.NewGuid().ToString();
            ORM<StaffTestEntity> orm = new ORM<StaffTestEntity>();
            try
            {
                // Every check compares against this baseline because the count covers the whole
                // table: with a baseline of 10 the later counts must be 12, 12 and 10.
                long currentJoinCount = GetJoinCount("pages_join");

                PageTestEntity page1 = new PageTestEntity() { PageId = pageId1, PageName = "Page1" };
                PageTestEntity page2 = new PageTestEntity() { PageId = pageId2, PageName = "Page2" };
                StaffTestEntity staff1 =
                    new StaffTestEntity()
                    {
                        StaffId = "staff1",
                        Name = "staff1",
                        List = new PageTestEntity[] { page1, page2 }
                    };

                orm.Store(staff1);

                long newJoinCount = GetJoinCount("pages_join");

                FrameworkUnitTestAssertion.Assert(newJoinCount == (currentJoinCount + 2),
                    "Fail : Invalid row count of join table");

                orm.ClearCache();

                staff1 = orm.Fetch("staff1");
                PageTestEntity page3 = new PageTestEntity() { PageId = pageId3, PageName = "Page3" };
                // A new instance carrying page1's key rather than the fetched one, so the store
                // must match the link by key and keep page1's row instead of adding a second one.
                page1 = new PageTestEntity() { PageId = pageId1, PageName = "Page1" };
                staff1.List = new PageTestEntity[] { page1, page3 };
                // Replacing {page1, page2} with {page1, page3} should drop page2's row and add
                // page3's, leaving the count at baseline plus two.
                orm.Store(staff1);

                newJoinCount = GetJoinCount("pages_join");
                FrameworkUnitTestAssertion.Assert(newJoinCount == (currentJoinCount + 2),
                    "Fail : Invalid row count of join table");

                // The count alone cannot tell {page1, page3} apart from an unchanged {page1,
                // page2}, so the linked keys are checked one by one; the arguments are the table,
                // the column to return, the column to filter on and the owner key.
                List<string> joinIds = GetJoinIds("pages_join", "entity_id", "page_id", "staff1");
                FrameworkUnitTestAssertion.Assert(joinIds.Exists(id => id == pageId1), "Fail : Join table does not have row for Page1");

                FrameworkUnitTestAssertion.Assert(joinIds.Exists(id => id == pageId3), "Fail : Join table does not have row for Page3");

                FrameworkUnitTestAssertion.Assert(joinIds.Exists(id => id == pageId2) == false, "Fail : Join table has row for Page2");

                staff1.List = new PageTestEntity[] { };
                // Stored through the entity itself rather than through orm; the empty array should
                // remove both remaining join rows.
                staff1.Store();

                newJoinCount = GetJoinCount("pages_join");
                FrameworkUnitTestAssertion.Assert(newJoinCount == currentJoinCount,
                    "Fail : Invalid row count of join table");


                // Cache cleared so the fetch reloads the relationship instead of reusing the
                // instance just stored.
                orm.ClearCache();
                staff1 = orm.Fetch("staff1");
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
                // All three page keys are generated before the try, so each is known here even if
                // the test failed before page3 existed.
                orm.Delete(typeof(PageTestEntity), pageId1, true);
                orm.Delete(typeof(PageTestEntity), pageId2, true);
                orm.Delete(typeof(PageTestEntity), pageId3, true);

                orm.Delete("staff1", true);
            }

        }

        private long GetJoinCount(string joinTableName)
        {
            SimpleSelectStatement select = new SimpleSelectStatement(joinTableName);

            DynamicORM orm = new DynamicORM();
            return orm.RunQueryForCount(select);
        }

        private List<string> GetJoinIds(string joinTableName, string RelatedKeyMapsTo, string keyMapsTo, string ownerId)
        {
            SimpleSelectStatement joinSelect = new SimpleSelectStatement(joinTableName);

            // Only the requested column is selected, so FetchIDs can read it as column 0.
            joinSelect.Fields.Add(RelatedKeyMapsTo);

            FieldWhereCondition fwc =
                   new FieldWhereCondition(keyMapsTo, QueryMatchType.Exact, ownerId)
                   {
                       FieldConverter = new KeyFieldConverter()
                   };

            // The single exact-match condition on the owner column is wrapped on its own in an
            // AndWhereSet before it is added to the select.
            AndWhereSet awc = new AndWhereSet(new[] { fwc });

            joinSelect.WhereSets.Add(awc);

            // Fetch into list of ids
            List<string> results = FetchIDs(new DynamicORM(), joinSelect);

            return results;
        }

        private List<string> FetchIDs(IORM orm, SimpleSelectStatement select)
        {
            List<string> results = new List<string>();
            // The transaction name given here is the same one passed to Commit and Rollback below.
            ConnectionInfo connInfo = orm.StartTransaction(IsolationLevel.Chaos, "FetchIDs");
            try
            {
                using (IDataReader selectReader10 = select.GetQueryResult(connInfo.ReadConnection, DynamicORM.DatabaseDriver))
                {
                    while (selectReader10.Read())
                    {
                        // NULL values become null and are skipped; a non-string value makes the
                        // cast throw, which leads to the rollback and rethrow.
                        string id = selectReader10[0] == DBNull.Value ? null : (string)selectReader10[0];
                        if (id != null)
                        {
                            // Duplicates are dropped and first-seen order is kept: rows A, B, A
                            // yield [A, B].
                            if (results.Contains(id) == false)
                                results.Add(id);
                        }
                    }
                }
                orm.Commit("FetchIDs");
            }
            catch
            {
                // The named transaction is rolled back and the original exception rethrown to the
                // caller.
                orm.Rollback("FetchIDs");
                throw;
            }
            return results;
        }

    }
}
