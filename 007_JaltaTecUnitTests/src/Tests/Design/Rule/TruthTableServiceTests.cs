/*
 * Exercises the truth table service through its public calls, using the current user context from
 * UserContextHolder.GetCurrent. Most tests create a table in the "Unit Tests" folder, start an
 * edit session on it, and then change rows, columns, inputs or returns through that session,
 * reading the results back with GetRuleRows, GetRuleParametersFromSession or GetRuleReturns. These
 * tests nest two try/finally blocks so the session is cancelled first and the table deleted
 * second, even when an assertion throws. Other tests open stored tables by fixed identifiers, and
 * some run a stored table with RunRule in the ReturnAll, ReturnFirst and ReturnAllList modes,
 * comparing results with row ids read through a short-lived session. One test runs a stored flow
 * and checks its output.
 */
using System;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.Service.TruthTable;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Rule
{
    /// <summary>
    /// The class keeps no mutable fields. Each test gets its own context, and its own session where
    /// it needs one, so the tests share only the identifier constants below.
    /// </summary>
    [FrameworkUnitTestCategory("Rule Core")]
    public sealed class TruthTableServiceTests : AuthenticatedTest
    {
        /// <summary>
        /// Rule id that GetRules must report. The column tests add this extension with AddRule and
        /// then find its cells in row data by the VerbInfo text "Test Rule Engine Extension A". The
        /// tests write and read a value named "second" in those cells.
        /// </summary>
        private const string TEST_EXTENSION_A = "050e98d8-ba71-45a0-a71c-72334d225f48";

        /// <summary>
        /// Rule id of the second extension. Its cells are found by the VerbInfo "Test Rule Engine
        /// Extension B" and carry two values named "lower" and "upper".
        /// </summary>
        private const string TEST_EXTENSION_B = "40b93dca-373f-45b6-9469-1df91aa4c692";
        /// <summary>
        /// Id of a stored truth table that the load and run tests open or execute without creating
        /// it first. TestLoadExisting expects exactly three rows in it, and the RunExisting tests
        /// map run results back to those rows by RuleDataId.
        /// </summary>
        private const string TEST_TRUTH_TABLE = "8a3b4678-2896-4732-ad58-2f776acd9efc";

        /// <summary>
        /// Checks the edit session life cycle. A session started for a new table must resolve to a
        /// Rule object, and after CancelEdit the same session id must no longer be accepted by
        /// SaveRule.
        /// </summary>
        public void TestCreateTruthTable()
        {
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            // AssertAlways is expected to end the test here, because folder.FolderID is read on
            // the next call and would throw on a null folder.
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST: TestCreateTruthTable");
            // The table is created before the try, so if creation fails this assertion throws and
            // no delete is attempted for an empty id.
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            // The finally deletes the new table whatever happens inside, so a failing assertion
            // does not leave test tables behind in the folder.
            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);
                FrameworkUnitTestAssertion.AssertStringNotEmpty(session, "Edit session not created.");

                // check session for truth table 
                TorveNor.Design.Flow.Rule rule = BaseEditService<TorveNor.Design.Flow.Rule, RuleStep>.GetFlowFromSession(session, true);
                // GetFlowFromSession resolves the session id through the generic edit service base
                // for Rule and RuleStep, without the token. A null result means the id returned by
                // StartEditSession is not known there.
                FrameworkUnitTestAssertion.AssertNotNull(rule, "Returned edit session not found.");

                // cancel session
                TruthTableService.Instance.CancelEdit(token, session);

                // try to save rule from this session
                try
                {
                    // This call comes after CancelEdit and must throw. Reaching the next line
                    // means a cancelled session could still be saved, which fails the test.
                    TruthTableService.Instance.SaveRule(token, session);

                    // fail if operation was successful (edit session should be cleared when canceled)
                    FrameworkUnitTestAssertion.AssertAlways("Edit session not canceled.");
                }
                catch (FrameworkAssertion)
                {
                    // AssertAlways throws FrameworkAssertion. Rethrowing it here keeps the bare
                    // catch below from swallowing the test's own failure, so only the expected
                    // exception from SaveRule is absorbed.
                    throw;
                }
                catch { /* must fail due to canceled session */ }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Checks that both test extensions are registered, matching the GetRules result by RuleId
        /// against the two constants. No table or session is involved.
        /// </summary>
        public void TestGetRuleEngineExtensions()
        {
            // run and check expected rule extensions for a new truth table
            AbstractUserContext token = UserContextHolder.GetCurrent();
            RuleExtension[] extensions = TruthTableService.Instance.GetRules(token);
            // A null array from GetRules is replaced by an empty one, so a missing list fails with
            // the "not found" message instead of a NullReferenceException inside FirstOrDefault.
            RuleExtension ruleA = (extensions ?? new RuleExtension[0]).FirstOrDefault((RuleExtension e) => e.RuleId == TEST_EXTENSION_A);
            FrameworkUnitTestAssertion.AssertNotNull(ruleA, "'Test Rule Engine Extension A' not found.");
            RuleExtension ruleB = (extensions ?? new RuleExtension[0]).FirstOrDefault((RuleExtension e) => e.RuleId == TEST_EXTENSION_B);
            FrameworkUnitTestAssertion.AssertNotNull(ruleB, "'Test Rule Engine Extension B' not found.");
        }

        /// <summary>
        /// Adds one empty row and deletes it again, checking the count moves from n to n+1 and back
        /// to n. Counting relative to initialCount keeps the test valid however many rows a new
        /// table starts with.
        /// </summary>
        public void TestAddingAndDeletingRows()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST");
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            // The outer finally deletes the table and the inner finally cancels the session.
            // Because they are nested, the cancel runs before the delete even when an assertion
            // fails.
            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);

                try
                {
                    // initial rows count
                    int initialCount = (TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0]).Length;

                    // add row
                    string rowId = TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[0]);

                    // check added row
                    int addedCount = (TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0]).Length;
                    // For example, if a new table starts with 1 row, the count must be 2 here and
                    // 1 again after DeleteRuleRow.
                    FrameworkUnitTestAssertion.Assert((initialCount + 1) == addedCount, "Adding truth table row failed.");

                    // remove row
                    TruthTableService.Instance.DeleteRuleRow(token, session, rowId);

                    // check removed row
                    int removedCount = (TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0]).Length;
                    // The delete uses the id that CreateRuleRow returned, so getting back to
                    // initialCount also shows that this id addressed the new row.
                    FrameworkUnitTestAssertion.Assert(initialCount == removedCount, "Deleting truth table row failed.");
                }
                finally
                {
                    // cancel session
                    TruthTableService.Instance.CancelEdit(token, session);
                }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Adds extension A as a column whose input is named COLUMN, after two rows already exist.
        /// It then checks that every row carries the new cell at column index 1 and that COLUMN
        /// became a scalar string input of the rule.
        /// </summary>
        public void TestAddingColumnA()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST");
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);

                try
                {
                    // add some rows
                    TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[0]);
                    // The rows are created before the column is added, so the checks below cover
                    // rows that existed when the column arrived.
                    TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[0]);

                    // add decisionsNative input extension
                    TruthTableService.Instance.AddRule(token, "COLUMN", session, TEST_EXTENSION_A, false);

                    // check expected columns
                    RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0];
                    // This is a lower bound, so any rows a new table starts with do not break the
                    // check.
                    FrameworkUnitTestAssertion.Assert(rows.Length >= 2, "Truth Table Service didn't return all the rows.");
                    foreach (RuleRowStructure row in rows)
                    {
                        // Each row must carry some column data. The null checks let a malformed
                        // row fail through this assertion rather than throwing inside the Any
                        // below.
                        FrameworkUnitTestAssertion.Assert(row != null && row.RuleData != null && row.RuleData.Length != 0, "Truth Table Service didn't return all the columns.");
                        // A single added column is expected at ColumnIndex 1, so row data already
                        // holds an entry at index 0 before any AddRule. TestInitialRowValues and
                        // TestUpdateRowValues depend on the same layout through RuleData[1] and
                        // RuleData[2].
                        FrameworkUnitTestAssertion.Assert(row.RuleData.Any((RuleStructure d) => d.VerbInfo == "Test Rule Engine Extension A" && d.ColumnIndex == 1), "Expected column data not found.");
                    }

                    // check parameters
                    RuleParameter[] il = TruthTableService.Instance.GetRuleParametersFromSession(token, session) ?? new RuleParameter[0];
                    // The input name passed to AddRule is expected back as a rule parameter that
                    // is not a list and has the type name System.String.
                    FrameworkUnitTestAssertion.Assert(il.Any((RuleParameter i) => i.Name == "COLUMN" && !i.IsList && i.DataTypeName == "System.String"), "Expected rule input not found.");
                }
                finally
                {
                    // cancel session
                    TruthTableService.Instance.CancelEdit(token, session);
                }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Follows the same steps as TestAddingColumnA but with extension B. Instead of the column
        /// index, it checks that each row's B cell carries values named lower and upper as soon as
        /// the column is added.
        /// </summary>
        public void TestAddingColumnB()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST");
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);

                try
                {
                    // add some rows
                    TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[0]);
                    TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[0]);

                    // add decisionsNative input extension
                    TruthTableService.Instance.AddRule(token, "COLUMN", session, TEST_EXTENSION_B, false);

                    // check expected columns
                    RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0];
                    // As in TestAddingColumnA, this is a lower bound on the row count.
                    FrameworkUnitTestAssertion.Assert(rows.Length >= 2, "Truth Table Service didn't return all the rows.");
                    foreach (RuleRowStructure row in rows)
                    {
                        FrameworkUnitTestAssertion.Assert(row != null && row.RuleData != null && row.RuleData.Length != 0, "Truth Table Service didn't return all the columns.");
                        // FirstOrDefault gives null when a row has no B cell. The null-conditional
                        // after the cast then makes pairs null, and AssertNotEmpty reports that
                        // instead of a later dereference failing.
                        RuleStructure data = row.RuleData.FirstOrDefault((RuleStructure d) => d.VerbInfo == "Test Rule Engine Extension B");
                        // RuleData is typed as RuleStructure. The values list is reached through
                        // the RuleEditStructure cast, which every test here applies to the cells
                        // it inspects.
                        DataPair[] pairs = ((RuleEditStructure)data)?.Values;
                        FrameworkUnitTestAssertion.AssertNotEmpty(pairs, "Expected column data not found.");
                        // Only the value names are checked here, not their contents.
                        // TestUpdateRowValues checks contents.
                        FrameworkUnitTestAssertion.Assert(pairs.Any((DataPair d) => d.Name == "lower"), "Expected column data value not found.");
                        FrameworkUnitTestAssertion.Assert(pairs.Any((DataPair d) => d.Name == "upper"), "Expected column data value not found.");
                    }

                    // check parameters
                    RuleParameter[] il = TruthTableService.Instance.GetRuleParametersFromSession(token, session) ?? new RuleParameter[0];
                    // Adding extension B with input COLUMN must produce the same scalar string
                    // parameter as extension A.
                    FrameworkUnitTestAssertion.Assert(il.Any((RuleParameter i) => i.Name == "COLUMN" && !i.IsList && i.DataTypeName == "System.String"), "Expected rule input not found.");
                }
                finally
                {
                    // cancel session
                    TruthTableService.Instance.CancelEdit(token, session);
                }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Adds columns A and B, creates a new row with values for both supplied at creation time,
        /// and checks that the new row reports those value names.
        /// </summary>
        public void TestInitialRowValues()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST");
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);

                try
                {
                    // add 2 extensions to get 2 columns
                    TruthTableService.Instance.AddRule(token, "COLUMN 1", session, TEST_EXTENSION_A, false);
                    // Both columns are added before any row is read, so the row read next already
                    // has cells at RuleData[1] for A and RuleData[2] for B.
                    TruthTableService.Instance.AddRule(token, "COLUMN 2", session, TEST_EXTENSION_B, false);

                    // create row with some initial values
                    RuleRowStructure row = TruthTableService.Instance.GetRuleRows(token, session).First();
                    // Each RuleEditStructure targets one column by ColumnId and lists its values
                    // by name: second for A, and lower and upper for B. The returned id identifies
                    // the new row among all rows.
                    string rowId = TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[]
                    {
                        new RuleEditStructure()
                        {
                            // Index 1 is the first added column (A) and index 2 the second (B),
                            // following the layout TestAddingColumnA checks.
                            ColumnId = ((RuleEditStructure)row.RuleData[1]).ColumnId,
                            Values = new DataPair[]
                            {
                                new DataPair(name: "second", value: 1)
                            }
                        },
                        new RuleEditStructure()
                        {
                            ColumnId = ((RuleEditStructure)row.RuleData[2]).ColumnId,
                            Values = new DataPair[]
                            {
                                new DataPair(name: "lower", value: 2),
                                new DataPair(name: "upper", value: 3),
                            }
                        }
                    });

                    // read created row
                    RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0];
                    // At least one row must come back. The loop below acts only on the row whose
                    // id CreateRuleRow returned.
                    FrameworkUnitTestAssertion.Assert(rows.Length >= 1, "Truth Table Service didn't return all the rows.");
                    foreach (RuleRowStructure r in rows)
                    {
                        // Rows other than the new one, such as the row the table started with, are
                        // skipped, so their possibly empty cells cannot fail the checks.
                        if (r.RuleDataId != rowId) continue;

                        // The cells are found by VerbInfo rather than by position, so this check
                        // does not depend on column order.
                        RuleStructure data = r.RuleData.FirstOrDefault((RuleStructure d) => d.VerbInfo == "Test Rule Engine Extension A");
                        DataPair[] pairs = ((RuleEditStructure)data)?.Values;
                        FrameworkUnitTestAssertion.AssertNotEmpty(pairs, "Expected column data not found.");
                        // Only presence is checked. The values 1, 2 and 3 written at creation are
                        // not compared here.
                        FrameworkUnitTestAssertion.Assert(pairs.Any((DataPair d) => d.Name == "second"), "Expected column data value not found.");

                        data = r.RuleData.FirstOrDefault((RuleStructure d) => d.VerbInfo == "Test Rule Engine Extension B");
                        pairs = ((RuleEditStructure)data)?.Values;
                        FrameworkUnitTestAssertion.AssertNotEmpty(pairs, "Expected column data not found.");
                        FrameworkUnitTestAssertion.Assert(pairs.Any((DataPair d) => d.Name == "lower"), "Expected column data value not found.");
                        FrameworkUnitTestAssertion.Assert(pairs.Any((DataPair d) => d.Name == "upper"), "Expected column data value not found.");
                    }
                }
                finally
                {
                    // cancel session
                    TruthTableService.Instance.CancelEdit(token, session);
                }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Overwrites the cells of a new table's existing row with UpdateRuleRow and checks the
        /// stored numbers by both type and value.
        /// </summary>
        public void TestUpdateRowValues()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST");
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);

                try
                {
                    // add 2 extensions to get 2 columns
                    TruthTableService.Instance.AddRule(token, "COLUMN 1", session, TEST_EXTENSION_A, false);
                    TruthTableService.Instance.AddRule(token, "COLUMN 2", session, TEST_EXTENSION_B, false);

                    // read initial row
                    RuleRowStructure original = TruthTableService.Instance.GetRuleRows(token, session).First();
                    // The update is keyed by the row's own RuleDataId. The two column ids come
                    // from RuleData[1] and RuleData[2] of that same row, as in
                    // TestInitialRowValues.
                    TruthTableService.Instance.UpdateRuleRow(token, session, original.RuleDataId, new RuleEditStructure[]
                    {
                        new RuleEditStructure()
                        {
                            ColumnId = ((RuleEditStructure)original.RuleData[1]).ColumnId,
                            Values = new DataPair[]
                            {
                                new DataPair(name: "second", value: 11)
                            }
                        },
                        new RuleEditStructure()
                        {
                            ColumnId = ((RuleEditStructure)original.RuleData[2]).ColumnId,
                            Values = new DataPair[]
                            {
                                new DataPair(name: "lower", value: 22),
                                new DataPair(name: "upper", value: 33),
                            }
                        }
                    });

                    // read created row
                    RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0];
                    // The row is found again by id rather than by position, so a change in row
                    // order after the update would not break the check.
                    RuleRowStructure test = rows.FirstOrDefault((RuleRowStructure r) => r.RuleDataId == original.RuleDataId);
                    FrameworkUnitTestAssertion.AssertNotNull(test, "Truth Table Service didn't return all the rows.");

                    RuleStructure data = test.RuleData.FirstOrDefault((RuleStructure d) => d.VerbInfo == "Test Rule Engine Extension A");
                    DataPair[] pairs = ((RuleEditStructure)data)?.Values;
                    FrameworkUnitTestAssertion.AssertNotEmpty(pairs, "Expected column data not found.");
                    // object.Equals compares boxed values by type as well as value. The int
                    // literal 11 matches only if the service returns an Int32 11; a boxed 11L or
                    // 11m would fail. First() throws if no value named second exists, but
                    // AssertNotEmpty has already checked that the list is not empty.
                    FrameworkUnitTestAssertion.Assert(Equals(11, ((RuleEditStructure)data).Values.First((DataPair d) => d.Name == "second").OutputValue), "Column 'A - second' had incorrect data.");

                    data = test.RuleData.FirstOrDefault((RuleStructure d) => d.VerbInfo == "Test Rule Engine Extension B");
                    pairs = ((RuleEditStructure)data)?.Values;
                    FrameworkUnitTestAssertion.AssertNotEmpty(pairs, "Expected column data not found.");
                    // The lower and upper values written as 22 and 33 must come back as Int32 22
                    // and 33 in the same B cell.
                    FrameworkUnitTestAssertion.Assert(Equals(22, ((RuleEditStructure)data).Values.First((DataPair d) => d.Name == "lower").OutputValue), "Column 'B - lower' had incorrect data.");
                    FrameworkUnitTestAssertion.Assert(Equals(33, ((RuleEditStructure)data).Values.First((DataPair d) => d.Name == "upper").OutputValue), "Column 'B - upper' had incorrect data.");
                }
                finally
                {
                    // cancel session
                    TruthTableService.Instance.CancelEdit(token, session);
                }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Adds two rows and columns A and B, then removes columns by position. It checks how the
        /// remaining cells renumber after each removal.
        /// </summary>
        public void TestRemoveColumn1()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST");
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);

                // The two rows are created first, so each removal is checked against rows that
                // already existed before the columns were added.
                try
                {
                    // add some rows
                    TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[0]);
                    TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[0]);

                    // add 2 extensions to get 2 columns
                    TruthTableService.Instance.AddRule(token, "COLUMN 1", session, TEST_EXTENSION_A, false);
                    TruthTableService.Instance.AddRule(token, "COLUMN 2", session, TEST_EXTENSION_B, false);

                    // first remove of column 1
                    TruthTableService.Instance.RemoveRuleByPosition(token, session, 0);

                    // check expected removed column
                    RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0];
                    // Without any row this loop checks nothing. It relies on the rows created
                    // above.
                    foreach (RuleRowStructure row in rows)
                    {
                        // Before this removal A sat at index 1 and B at index 2. Removing position
                        // 0 takes out the entry in front of them, so A is expected at 0 and B at
                        // 1, each one lower than before.
                        FrameworkUnitTestAssertion.Assert(row.RuleData.Any((RuleStructure d) =>
                            d.ColumnIndex == 0 && d.VerbInfo == "Test Rule Engine Extension A"), "Expected column data not found.");
                        FrameworkUnitTestAssertion.Assert(row.RuleData.Any((RuleStructure d) =>
                            d.ColumnIndex == 1 && d.VerbInfo == "Test Rule Engine Extension B"), "Expected column data not found.");
                    }

                    // second remove of column 2 (remaining 1)
                    TruthTableService.Instance.RemoveRuleByPosition(token, session, 1);

                    // check expected removed column
                    rows = TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0];
                    // After both removals, each row must still hold A at index 0 and no cell for
                    // B.
                    foreach (RuleRowStructure row in rows)
                    {
                        // Position 1 now refers to B, so removing it must leave A alone at index
                        // 0.
                        FrameworkUnitTestAssertion.Assert(row.RuleData.Any((RuleStructure d) =>
                            d.ColumnIndex == 0 && d.VerbInfo == "Test Rule Engine Extension A"), "Expected column data not found.");
                        // All over an empty RuleData is true, so this check alone would pass for a
                        // row with no cells; the Any just above requires A to still be there.
                        FrameworkUnitTestAssertion.Assert(row.RuleData.All((RuleStructure d) =>
                            d.VerbInfo != "Test Rule Engine Extension B"), "Expected column data not found.");
                    }
                }
                finally
                {
                    // cancel session
                    TruthTableService.Instance.CancelEdit(token, session);
                }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Starts with the same setup as TestRemoveColumn1 but removes position 1 first. With A at
        /// index 1 and B at 2, that is expected to take A and leave B.
        /// </summary>
        public void TestRemoveColumn2()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST");
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);

                try
                {
                    // add some rows
                    TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[0]);
                    TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[0]);

                    // add 2 extensions to get 2 columns
                    TruthTableService.Instance.AddRule(token, "COLUMN 1", session, TEST_EXTENSION_A, false);
                    // Both columns are in place before the removal, so B shifts down after A is
                    // taken out.
                    TruthTableService.Instance.AddRule(token, "COLUMN 2", session, TEST_EXTENSION_B, false);

                    // first remove of column 2
                    TruthTableService.Instance.RemoveRuleByPosition(token, session, 1);

                    // check expected removed column
                    RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0];
                    // Each row must have lost every A cell and still have a B cell.
                    foreach (RuleRowStructure row in rows)
                    {
                        FrameworkUnitTestAssertion.Assert(row.RuleData.All((RuleStructure d) =>
                            d.VerbInfo != "Test Rule Engine Extension A"), "Expected column data not found.");
                        FrameworkUnitTestAssertion.Assert(row.RuleData.Any((RuleStructure d) =>
                            d.VerbInfo == "Test Rule Engine Extension B"), "Expected column data not found.");
                    }
                }
                finally
                {
                    // cancel session
                    TruthTableService.Instance.CancelEdit(token, session);
                }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Removes columns by their input names instead of by position. It checks what the boolean
        /// argument of RemoveRuleByInput does to the rule's input parameters.
        /// </summary>
        public void TestRemoveColumn3()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST");
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);

                try
                {
                    // add some rows
                    TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[0]);
                    TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[0]);

                    // add 2 extensions to get 2 columns
                    TruthTableService.Instance.AddRule(token, "COLUMN 1", session, TEST_EXTENSION_A, false);
                    // Both columns exist before the first removal, so the effect of each removal
                    // can be seen on the other column.
                    TruthTableService.Instance.AddRule(token, "COLUMN 2", session, TEST_EXTENSION_B, false);

                    // first remove of column 1
                    TruthTableService.Instance.RemoveRuleByInput(token, session, "COLUMN 1", true);

                    // check expected removed column
                    RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0];
                    // After removing COLUMN 1 with true, no row may carry an A cell and every row
                    // must still carry B.
                    foreach (RuleRowStructure row in rows)
                    {
                        FrameworkUnitTestAssertion.Assert(row.RuleData.All((RuleStructure d) =>
                            d.VerbInfo != "Test Rule Engine Extension A"), "Expected column data not found.");
                        FrameworkUnitTestAssertion.Assert(row.RuleData.Any((RuleStructure d) =>
                            d.VerbInfo == "Test Rule Engine Extension B"), "Expected column data not found.");
                    }

                    // check removed parameters
                    RuleParameter[] il = TruthTableService.Instance.GetRuleParametersFromSession(token, session) ?? new RuleParameter[0];
                    // With true, the parameter COLUMN 1 is expected to be gone from the session's
                    // rule inputs as well.
                    FrameworkUnitTestAssertion.Assert(il.All((RuleParameter i) => i.Name != "COLUMN 1"), "Rule input was not removed.");

                    // second remove of column 2
                    TruthTableService.Instance.RemoveRuleByInput(token, session, "COLUMN 2", false);

                    // check expected removed column
                    rows = TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0];
                    // After the second removal, neither A nor B may appear in any row.
                    foreach (RuleRowStructure row in rows)
                    {
                        FrameworkUnitTestAssertion.Assert(row.RuleData.All((RuleStructure d) =>
                            d.VerbInfo != "Test Rule Engine Extension A"), "Expected column data not found.");
                        // All is true on an empty RuleData, so rows left with no cells at all also
                        // pass here.
                        FrameworkUnitTestAssertion.Assert(row.RuleData.All((RuleStructure d) =>
                            d.VerbInfo != "Test Rule Engine Extension B"), "Expected column data not found.");
                    }

                    // check removed parameters
                    il = TruthTableService.Instance.GetRuleParametersFromSession(token, session) ?? new RuleParameter[0];
                    // COLUMN 2 was removed with false. Its column is gone from every row, but the
                    // parameter must still exist as a scalar System.String, so the flag decides
                    // whether the input goes with the column.
                    FrameworkUnitTestAssertion.Assert(il.Any((RuleParameter i) => i.Name == "COLUMN 2" && !i.IsList && i.DataTypeName == "System.String"), "Expected rule input not found.");
                }
                finally
                {
                    // cancel session
                    TruthTableService.Instance.CancelEdit(token, session);
                }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Adds a return named TEST with type System.Int64 to a new table, then removes it.
        /// GetRuleReturns is checked after each step.
        /// </summary>
        public void TestAddAndRemoveOutputs()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST");
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);

                try
                {
                    // add outcome
                    TruthTableService.Instance.AddRuleReturn(token, session, "TEST", "System.Int64", false);

                    // check new outcome
                    RuleParameter[] ol = TruthTableService.Instance.GetRuleReturns(token, session);
                    // The return is matched by name, by the scalar flag, and by the type name
                    // string given to AddRuleReturn.
                    FrameworkUnitTestAssertion.Assert(ol.Any((RuleParameter i) => i.Name == "TEST" && !i.IsList && i.DataTypeName == "System.Int64"), "Expected rule return not found.");

                    // remove outcome
                    TruthTableService.Instance.RemoveRuleReturn(token, session, "TEST");

                    // check new outcome
                    ol = TruthTableService.Instance.GetRuleReturns(token, session);
                    // Removal is by name alone. No return named TEST may remain afterwards.
                    FrameworkUnitTestAssertion.Assert(ol.All((RuleParameter i) => i.Name != "TEST"), "Removed rule return is still present.");
                }
                finally
                {
                    // cancel session
                    TruthTableService.Instance.CancelEdit(token, session);
                }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Adds a decimal return named TEST, sets it on the first row through UpdateRuleRowField,
        /// and reads it back from that row's outcome cell.
        /// </summary>
        public void TestSetOutputValueOnRow()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST");
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);

                try
                {
                    // add outcome
                    TruthTableService.Instance.AddRuleReturn(token, session, "TEST", "System.Decimal", false);

                    // read first row
                    RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session);
                    // The first row of a new table is used. First() throws if there is none.
                    string rowId = rows.First().RuleDataId;

                    // set outcome value
                    TruthTableService.Instance.UpdateRuleRowField(token, session, rowId, new RuleEditStructure() { ColumnId = "RESULT", Values = new DataPair[] { new DataPair("TEST", 42m) } });

                    // check new outcome
                    rows = TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0];
                    // The row is found again by the id noted before the update.
                    RuleRowStructure row = rows.FirstOrDefault((RuleRowStructure r) => r.RuleDataId == rowId);
                    FrameworkUnitTestAssertion.AssertNotNull(row, "Required row not found.");

                    // Outcome values are written with ColumnId "RESULT" but are found in read rows
                    // by the VerbInfo "OUTPUT". The value inside keeps the return name TEST.
                    RuleStructure data = row.RuleData.FirstOrDefault((RuleStructure r) => r.VerbInfo == "OUTPUT");
                    FrameworkUnitTestAssertion.AssertNotNull(data, "Required row output info not found.");

                    // 42m is boxed as a decimal, so Equals succeeds only if the stored value is
                    // still a decimal 42. An Int32 42 or a double 42.0 would fail.
                    FrameworkUnitTestAssertion.Assert(Equals(42m, ((RuleEditStructure)data).Values.First((DataPair d) => d.Name == "TEST").OutputValue), "Column 'OUTPUT - TEST' had incorrect data.");
                }
                finally
                {
                    // cancel session
                    TruthTableService.Instance.CancelEdit(token, session);
                }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Opens the stored table in a session and checks each cell of its three rows by column
        /// index, value name and expected value. Nothing is created, and the session is cancelled
        /// at the end.
        /// </summary>
        public void TestLoadExisting()
        {
            AbstractUserContext token = UserContextHolder.GetCurrent();
            // No create or delete here. The table must already exist under TEST_TRUTH_TABLE.
            string session = TruthTableService.Instance.StartEditSession(token, TEST_TRUTH_TABLE);
            try
            {
                // read existing truth table
                RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session);
                // Exactly three rows are required, and the checks below index rows[0] to rows[2].
                FrameworkUnitTestAssertion.Assert(rows.Length == 3, "Not all rows returned for loaded truth table.");

                // check row 1
                TestColumn(rows[0], 0, "Test Rule Engine Extension A", "second", 5);

                // Column index 1 holds extension B. Its lower and upper values are read from the
                // same cell under their two names.
                TestColumn(rows[0], 1, "Test Rule Engine Extension B", "lower", 0);
                TestColumn(rows[0], 1, "Test Rule Engine Extension B", "upper", 10);

                // Outcome values sit in cells with column index -1. The stored testee output reads
                // as "[testee]" in the editor, while the run tests get the input value back under
                // the same name.
                TestColumn(rows[0], -1, "OUTPUT", "testee", "[testee]");
                // The length outputs of the three rows are 10, 15 and 20, equal to each row's B
                // upper bound. The RunExisting tests use these outputs to tell which row produced
                // a result.
                TestColumn(rows[0], -1, "OUTPUT", "length", 10);

                // check row 2
                TestColumn(rows[1], 0, "Test Rule Engine Extension A", "second", 5);

                TestColumn(rows[1], 1, "Test Rule Engine Extension B", "lower", 0);
                // Row 2 differs from row 1 only in B's upper bound and its length output, 15
                // instead of 10.
                TestColumn(rows[1], 1, "Test Rule Engine Extension B", "upper", 15);

                TestColumn(rows[1], -1, "OUTPUT", "testee", "[testee]");
                TestColumn(rows[1], -1, "OUTPUT", "length", 15);

                // check row 3
                TestColumn(rows[2], 0, "Test Rule Engine Extension A", "second", 5);

                TestColumn(rows[2], 1, "Test Rule Engine Extension B", "lower", 0);
                // Row 3 uses 20 for both the B upper bound and the length output.
                TestColumn(rows[2], 1, "Test Rule Engine Extension B", "upper", 20);

                TestColumn(rows[2], -1, "OUTPUT", "testee", "[testee]");
                TestColumn(rows[2], -1, "OUTPUT", "length", 20);
            }
            finally
            {
                // The session is only read. Cancelling it in finally ends it even when one of the
                // column checks throws.
                TruthTableService.Instance.CancelEdit(token, session);
            }
        }

        /// <summary>
        /// Runs the stored table in all three execution modes and expects the default result from
        /// each, as checked by AssertTestTruthTableDefaultResult. The ReturnAll call uses a
        /// different testee string from the other two calls.
        /// </summary>
        public void TestRunExisting5()
        {
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // RunRule executes the stored table by id without an edit session and takes the inputs
            // as name/value pairs. Here testee is the only input passed.
            RuleReturnStructure[] all = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "gigi")
                }, DataRuleExecutionType.ReturnAll);
            AssertTestTruthTableDefaultResult(all);

            RuleReturnStructure[] first = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "gigel")
                }, DataRuleExecutionType.ReturnFirst);
            AssertTestTruthTableDefaultResult(first);

            RuleReturnStructure[] allList = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "gigel")
                }, DataRuleExecutionType.ReturnAllList);
            AssertTestTruthTableDefaultResult(allList);
        }

        /// <summary>
        /// Reads the stored rows through a short-lived session to get their RuleDataIds. It then
        /// runs the table with one input in all three modes and checks which rows each mode returns
        /// and in what order.
        /// </summary>
        public void TestRunExisting6()
        {
            //create the result set to compare against
            AbstractUserContext token = UserContextHolder.GetCurrent();
            RuleRowStructure[] rows;
            // The session exists only to read the rows. Cancelling it in finally and clearing the
            // variable means no edit session is open while RunRule runs.
            string session = TruthTableService.Instance.StartEditSession(token, TEST_TRUTH_TABLE);
            try
            {
                // read existing truth table
                rows = TruthTableService.Instance.GetRuleRows(token, session);
            }
            finally
            {
                TruthTableService.Instance.CancelEdit(token, session);
                session = null;
            }

            // Three rows are needed, because the checks below refer to rows[0], rows[1] and
            // rows[2].
            FrameworkUnitTestAssertion.Assert(rows.Length == 3, "Incorrect number of rows returned.");

            RuleReturnStructure[] all = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "giguta")
                }, DataRuleExecutionType.ReturnAll);

            // With this input, ReturnAll must return all three rows in table order. Each result
            // echoes the input string as testee and carries its own row's length: 10, 15 and 20.
            FrameworkUnitTestAssertion.Assert(all.Length == 3, "3 results were expected.");
            // RuleDataId ties each result to the row read through the session, so the result order
            // is checked against the table order.
            FrameworkUnitTestAssertion.Assert(Equals(rows[0].RuleDataId, all[0].RuleDataId), "Wrong value for 'RuleDataId'.");
            // ToDictionary turns the result's pairs into a lookup by name. Both names are read
            // with GetValue and the flag true.
            FrameworkUnitTestAssertion.Assert(Equals("giguta", all[0].RuleData.ToDictionary().GetValue("testee", true)), "Wrong value for 'testee' result property.");
            // The literal 10 is a boxed int, so the length output must come back as an Int32.
            FrameworkUnitTestAssertion.Assert(Equals(10, all[0].RuleData.ToDictionary().GetValue("length", true)), "Wrong value for 'length' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(rows[1].RuleDataId, all[1].RuleDataId), "Wrong value for 'RuleDataId'.");
            FrameworkUnitTestAssertion.Assert(Equals("giguta", all[1].RuleData.ToDictionary().GetValue("testee", true)), "Wrong value for 'testee' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(15, all[1].RuleData.ToDictionary().GetValue("length", true)), "Wrong value for 'length' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(rows[2].RuleDataId, all[2].RuleDataId), "Wrong value for 'RuleDataId'.");
            FrameworkUnitTestAssertion.Assert(Equals("giguta", all[2].RuleData.ToDictionary().GetValue("testee", true)), "Wrong value for 'testee' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(20, all[2].RuleData.ToDictionary().GetValue("length", true)), "Wrong value for 'length' result property.");

            RuleReturnStructure[] first = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "giguta")
                }, DataRuleExecutionType.ReturnFirst);

            // ReturnFirst keeps one result: rows[0], with length 10.
            FrameworkUnitTestAssertion.Assert(first.Length == 1, "Only 1 result wes expected.");
            FrameworkUnitTestAssertion.Assert(Equals(rows[0].RuleDataId, first[0].RuleDataId), "Wrong value for 'RuleDataId'.");
            FrameworkUnitTestAssertion.Assert(Equals("giguta", first[0].RuleData.ToDictionary().GetValue("testee", true)), "Wrong value for 'testee' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(10, first[0].RuleData.ToDictionary().GetValue("length", true)), "Wrong value for 'length' result property.");

            RuleReturnStructure[] allList = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "giguta")
                }, DataRuleExecutionType.ReturnAllList);

            // ReturnAllList also returns one result, but it is the last of the matching rows,
            // rows[2] with length 20, not the first.
            FrameworkUnitTestAssertion.Assert(allList.Length == 1, "Only 1 result wes expected.");
            FrameworkUnitTestAssertion.Assert(Equals(rows[2].RuleDataId, allList[0].RuleDataId), "Wrong value for 'RuleDataId'.");
            FrameworkUnitTestAssertion.Assert(Equals("giguta", allList[0].RuleData.ToDictionary().GetValue("testee", true)), "Wrong value for 'testee' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(20, allList[0].RuleData.ToDictionary().GetValue("length", true)), "Wrong value for 'length' result property.");
        }

        /// <summary>
        /// Same steps as TestRunExisting6 with an input for which ReturnAll is expected to return
        /// only the second and third rows.
        /// </summary>
        public void TestRunExisting11()
        {
            //create the result set to compare against
            AbstractUserContext token = UserContextHolder.GetCurrent();
            RuleRowStructure[] rows;
            string session = TruthTableService.Instance.StartEditSession(token, TEST_TRUTH_TABLE);
            try
            {
                // read existing truth table
                rows = TruthTableService.Instance.GetRuleRows(token, session);
            }
            finally
            {
                TruthTableService.Instance.CancelEdit(token, session);
                session = null;
            }

            // Three rows are required so that rows[1] and rows[2] exist for the id comparisons
            // below.
            FrameworkUnitTestAssertion.Assert(rows.Length == 3, "Incorrect number of rows returned.");

            RuleReturnStructure[] all = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "_mihaitza__")
                }, DataRuleExecutionType.ReturnAll);

            // ReturnAll gives two results, rows[1] then rows[2], with length outputs of 15 and 20.
            FrameworkUnitTestAssertion.Assert(all.Length == 2, "2 results were expected.");
            FrameworkUnitTestAssertion.Assert(Equals(rows[1].RuleDataId, all[0].RuleDataId), "Wrong value for 'RuleDataId'.");
            FrameworkUnitTestAssertion.Assert(Equals("_mihaitza__", all[0].RuleData.ToDictionary().GetValue("testee", true)), "Wrong value for 'testee' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(15, all[0].RuleData.ToDictionary().GetValue("length", true)), "Wrong value for 'length' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(rows[2].RuleDataId, all[1].RuleDataId), "Wrong value for 'RuleDataId'.");
            FrameworkUnitTestAssertion.Assert(Equals("_mihaitza__", all[1].RuleData.ToDictionary().GetValue("testee", true)), "Wrong value for 'testee' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(20, all[1].RuleData.ToDictionary().GetValue("length", true)), "Wrong value for 'length' result property.");

            RuleReturnStructure[] first = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "_mihaitza__")
                }, DataRuleExecutionType.ReturnFirst);

            // ReturnFirst picks rows[1], the first of the two rows ReturnAll returned.
            FrameworkUnitTestAssertion.Assert(first.Length == 1, "Only 1 result wes expected.");
            FrameworkUnitTestAssertion.Assert(Equals(rows[1].RuleDataId, first[0].RuleDataId), "Wrong value for 'RuleDataId'.");
            FrameworkUnitTestAssertion.Assert(Equals("_mihaitza__", first[0].RuleData.ToDictionary().GetValue("testee", true)), "Wrong value for 'testee' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(15, first[0].RuleData.ToDictionary().GetValue("length", true)), "Wrong value for 'length' result property.");

            RuleReturnStructure[] allList = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "_mihaitza__")
                }, DataRuleExecutionType.ReturnAllList);

            // ReturnAllList gives one result again: rows[2], the last of the two rows ReturnAll
            // returned.
            FrameworkUnitTestAssertion.Assert(allList.Length == 1, "Only 1 result wes expected.");
            FrameworkUnitTestAssertion.Assert(Equals(rows[2].RuleDataId, allList[0].RuleDataId), "Wrong value for 'RuleDataId'.");
            FrameworkUnitTestAssertion.Assert(Equals("_mihaitza__", allList[0].RuleData.ToDictionary().GetValue("testee", true)), "Wrong value for 'testee' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(20, allList[0].RuleData.ToDictionary().GetValue("length", true)), "Wrong value for 'length' result property.");
        }

        /// <summary>
        /// Same steps with an input for which only the third row is expected. All three modes must
        /// then return that single row, rows[2] with length 20.
        /// </summary>
        public void TestRunExisting16()
        {
            //create the result set to compare against
            AbstractUserContext token = UserContextHolder.GetCurrent();
            RuleRowStructure[] rows;
            string session = TruthTableService.Instance.StartEditSession(token, TEST_TRUTH_TABLE);
            try
            {
                // read existing truth table
                rows = TruthTableService.Instance.GetRuleRows(token, session);
            }
            finally
            {
                TruthTableService.Instance.CancelEdit(token, session);
                session = null;
            }

            FrameworkUnitTestAssertion.Assert(rows.Length == 3, "Incorrect number of rows returned.");

            RuleReturnStructure[] all = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "gigi ate mihaita")
                }, DataRuleExecutionType.ReturnAll);

            // With a single row returned, ReturnAll has exactly one result.
            FrameworkUnitTestAssertion.Assert(all.Length == 1, "Only 1 result wes expected.");
            FrameworkUnitTestAssertion.Assert(Equals(rows[2].RuleDataId, all[0].RuleDataId), "Wrong value for 'RuleDataId'.");
            FrameworkUnitTestAssertion.Assert(Equals("gigi ate mihaita", all[0].RuleData.ToDictionary().GetValue("testee", true)), "Wrong value for 'testee' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(20, all[0].RuleData.ToDictionary().GetValue("length", true)), "Wrong value for 'length' result property.");

            RuleReturnStructure[] first = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "gigi ate mihaita")
                }, DataRuleExecutionType.ReturnFirst);

            // ReturnFirst must give the same single row as ReturnAll.
            FrameworkUnitTestAssertion.Assert(first.Length == 1, "Only 1 result wes expected.");
            FrameworkUnitTestAssertion.Assert(Equals(rows[2].RuleDataId, first[0].RuleDataId), "Wrong value for 'RuleDataId'.");
            FrameworkUnitTestAssertion.Assert(Equals("gigi ate mihaita", first[0].RuleData.ToDictionary().GetValue("testee", true)), "Wrong value for 'testee' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(20, first[0].RuleData.ToDictionary().GetValue("length", true)), "Wrong value for 'length' result property.");

            RuleReturnStructure[] allList = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "gigi ate mihaita")
                }, DataRuleExecutionType.ReturnAllList);

            // ReturnAllList must also give rows[2], so all three modes agree when ReturnAll has
            // just one result.
            FrameworkUnitTestAssertion.Assert(allList.Length == 1, "Only 1 result wes expected.");
            FrameworkUnitTestAssertion.Assert(Equals(rows[2].RuleDataId, allList[0].RuleDataId), "Wrong value for 'RuleDataId'.");
            FrameworkUnitTestAssertion.Assert(Equals("gigi ate mihaita", allList[0].RuleData.ToDictionary().GetValue("testee", true)), "Wrong value for 'testee' result property.");
            FrameworkUnitTestAssertion.Assert(Equals(20, allList[0].RuleData.ToDictionary().GetValue("length", true)), "Wrong value for 'length' result property.");
        }

        /// <summary>
        /// Runs the stored table with an input for which every mode is expected to return only the
        /// default result, as in TestRunExisting5.
        /// </summary>
        public void TestRunExisting22()
        {
            AbstractUserContext token = UserContextHolder.GetCurrent();

            RuleReturnStructure[] all = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "gigi ate mihaita again")
                }, DataRuleExecutionType.ReturnAll);
            AssertTestTruthTableDefaultResult(all);

            RuleReturnStructure[] first = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "gigi ate mihaita again")
                }, DataRuleExecutionType.ReturnFirst);
            AssertTestTruthTableDefaultResult(first);

            RuleReturnStructure[] allList = TruthTableService.Instance.RunRule(token, TEST_TRUTH_TABLE, new DataPair[]
                {
                    new DataPair("testee", "gigi ate mihaita again")
                }, DataRuleExecutionType.ReturnAllList);
            AssertTestTruthTableDefaultResult(allList);
        }

        /// <summary>
        /// Checks the single fallback result expected by TestRunExisting5 and TestRunExisting22.
        /// There must be exactly one result, and its two pairs, in order, must be an empty testee
        /// string and a length of 0.
        /// </summary>
        private void AssertTestTruthTableDefaultResult(RuleReturnStructure[] all)
        {
            // The count is asserted first, so that all[0] below is reached only when exactly one
            // result came back.
            FrameworkUnitTestAssertion.Assert(all.Length == 1, $"One result expected, found: {all.Length}");
            // RuleData?.Length is null when RuleData is null, and null == 2 is false. A missing
            // RuleData therefore fails here, with an empty value after "found:" in the message.
            FrameworkUnitTestAssertion.Assert(all[0].RuleData?.Length == 2, $"Returned structured has wrong RuleData. Expected rule data count: 2, found: {all[0].RuleData?.Length}");

            // The pairs are read by position, testee first and length second, unlike the other run
            // tests, which look values up by name.
            object testee = all[0].RuleData[0].OutputValue;
            // Equals with string.Empty fails for null, so the testee output must be an empty
            // string rather than no value.
            FrameworkUnitTestAssertion.Assert(Equals(testee, string.Empty),
                $"testee is expected to be empty string, but found '{testee}'");
            // The literal 0 is a boxed int, so a returned 0L or 0m would not satisfy this check.
            FrameworkUnitTestAssertion.Assert(Equals(all[0].RuleData[1].OutputValue, 0),
                $"length is expected to be 0, but found: {all[0].RuleData[1].OutputValue}");
        }

        /// <summary>
        /// Finds the first cell in the row whose ColumnIndex equals columnIndex, then the value
        /// named inputName inside it. It compares that value's OutputValue with the expected value
        /// using object.Equals, so the expected value's runtime type must match as well, for
        /// example int 10 or the string "[testee]".
        /// </summary>
        private void TestColumn(RuleRowStructure row, int columnIndex, string verbName, string inputName, object value)
        {
            // A row with no cells fails here, before the lookup below runs.
            FrameworkUnitTestAssertion.AssertNotEmpty(row.RuleData, "No column data found.");

            // For index -1, TestLoadExisting looks up both testee and length, so the first cell
            // with that index must hold every outcome value being checked.
            RuleStructure data = row.RuleData.FirstOrDefault((RuleStructure c) => c.ColumnIndex == columnIndex);
            FrameworkUnitTestAssertion.AssertNotNull(data, "Required column not found.");

            // The p != null guard skips null entries in the value list. A missing name gives null,
            // which the next assertion reports with the name filled in.
            DataPair pair = ((RuleEditStructure)data).Values.FirstOrDefault((DataPair p) => p != null && p.Name == inputName);
            FrameworkUnitTestAssertion.AssertNotNull(pair, "Input '{0}' not found.", inputName);
            // The message receives the value name, the expected value and the found value as
            // format arguments.
            FrameworkUnitTestAssertion.Assert(Equals(pair.OutputValue, value), "Column '{0}', expected: '{1}', found: '{2}'.", inputName, value, pair.OutputValue);
        }

        /// <summary>
        /// Switches a new table to single data output with a string output type. It then writes a
        /// string into the first row's outcome cell, reads it back, and finally checks that a
        /// cancelled session cannot be saved.
        /// </summary>
        public void TestSingleDataOuput()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST");
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);
                // The session id is needed right away to obtain the Rule object, so its absence is
                // asserted first.
                FrameworkUnitTestAssertion.AssertStringNotEmpty(session, "Edit session not created.");

                // set data output
                TorveNor.Design.Flow.Rule rule = BaseEditService<TorveNor.Design.Flow.Rule, RuleStep>.GetFlowFromSession(session, true);
                FrameworkUnitTestAssertion.AssertNotNull(rule, "Returned edit session not found.");
                // The rule type is set on the object obtained from the session, not through a
                // service call. The row reads below are expected to reflect the single data output
                // and the string output type.
                rule.RuleType = RuleType.SingleDataOutput;
                // The output type wraps System.String, which matches the string written into the
                // outcome cell further down.
                rule.OverrideOutputType = new TorveNor.Design.Flow.Mapping.DecisionsNativeType(typeof(string));

                // read existing row
                RuleRowStructure row = TruthTableService.Instance.GetRuleRows(token, session).FirstOrDefault();
                // FirstOrDefault gives null for an empty table, which this assertion reports.
                FrameworkUnitTestAssertion.AssertNotNull(row, "No initial truth table row found.");

                // read outcome structure
                RuleStructure column = row.RuleData.FirstOrDefault((RuleStructure d) => ((RuleEditStructure)d).ColumnId == "RESULT");
                // The outcome cell is found by its ColumnId "RESULT", the same id other tests use
                // when writing outcome values.
                FrameworkUnitTestAssertion.AssertNotNull(column, "No outcome data found.");
                // At least one value is required, because the update below writes to Values[0].
                FrameworkUnitTestAssertion.AssertNotEmpty(((RuleEditStructure)column).Values, "No outcome data found.");

                // update outcome data
                ((RuleEditStructure)column).Values[0].OutputValue = "Gigi was here.";
                // The cell read from the row is changed in place and passed back whole, so its
                // ColumnId and value name stay exactly as the service reported them.
                TruthTableService.Instance.UpdateRuleRowField(token, session, row.RuleDataId, (RuleEditStructure)column);

                // check updated data
                row = TruthTableService.Instance.GetRuleRows(token, session).FirstOrDefault((RuleRowStructure r) => r.RuleDataId == row.RuleDataId);
                // The row is looked up again by id in a fresh GetRuleRows result, so the value
                // checked next is the one read back from the service.
                FrameworkUnitTestAssertion.AssertNotNull(row, "No initial truth table row found.");

                column = row.RuleData.FirstOrDefault((RuleStructure d) => ((RuleEditStructure)d).ColumnId == "RESULT");
                FrameworkUnitTestAssertion.AssertNotNull(column, "No outcome data found.");
                // Values[0] is read again below, so the list must not be empty.
                FrameworkUnitTestAssertion.AssertNotEmpty(((RuleEditStructure)column).Values, "No outcome data found.");

                // verify strings
                FrameworkUnitTestAssertion.Assert(Equals("Gigi was here.", ((RuleEditStructure)column).Values[0].OutputValue), "Row outcome value was not updated for single data truth table.");

                // cancel session
                TruthTableService.Instance.CancelEdit(token, session);

                // try to save rule from this session
                try
                {
                    // Same check as in TestCreateTruthTable, here made after the session was
                    // edited and then cancelled.
                    TruthTableService.Instance.SaveRule(token, session);

                    // fail if operation was successful (edit session should be cleared when canceled)
                    FrameworkUnitTestAssertion.AssertAlways("Edit session not canceled.");
                }
                catch (FrameworkAssertion)
                {
                    // Rethrown so that the "Edit session not canceled." failure is not absorbed by
                    // the bare catch.
                    throw;
                }
                catch { /* must fail due to canceled session */ }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Adds three rows in one CreateRuleRows call without replacing, clears the table with
        /// DeleteAllRows, adds a single row, and checks that exactly one row remains.
        /// </summary>
        public void TestBulkAddDelete()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            // create empty truth table
            string id = TruthTableService.Instance.CreateTruthTable(token, folder.FolderID, "TRUTH TABLE SERVICE TEST");
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, "Rule not created.");

            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, id);

                try
                {
                    // initial rows count
                    int initialCount = (TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0]).Length;

                    // Create row list to add. 
                    RuleEditStructureList[] data = new RuleEditStructureList[3];
                    // RowOrder follows the loop index 0, 1, 2. Each row sets only its RESULT cell,
                    // with one pair named RESULT holding true.
                    for (int i = 0; i < 3; i++)
                    {
                        data[i] = new RuleEditStructureList
                        {
                            RowOrder = i,
                            ColumnData = new RuleEditStructure[]
                                    {
                                        new RuleEditStructure()
                                        {
                                            ColumnId = "RESULT",
                                            Values = new DataPair[] { new DataPair("RESULT", true) }
                                        }
                                    }
                        };
                    }

                    // add the rows
                    TruthTableService.Instance.CreateRuleRows(token, session, data, false);

                    // check added rows
                    int addedCount = (TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0]).Length;
                    // With replace set to false, the three rows are added to the existing ones. A
                    // table that starts with 1 row must report 4 here.
                    FrameworkUnitTestAssertion.Assert((initialCount + 3) == addedCount, "Bulk adding truth table row failed.");

                    // delete all rows
                    TruthTableService.Instance.DeleteAllRows(token, session);

                    // add 1 row
                    string rowId = TruthTableService.Instance.CreateRuleRow(token, session, new RuleEditStructure[0]);
                    // The id from the single add must be non-empty before the count is checked.
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(rowId), "Row did not get created.");

                    // check remaining rows
                    int removedCount = (TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0]).Length;
                    // Exactly one row after DeleteAllRows and one add shows that DeleteAllRows
                    // left no rows at all, including those the table started with.
                    FrameworkUnitTestAssertion.Assert(1 == removedCount, "Deleting truth table row failed.");
                }
                finally
                {
                    // cancel session
                    TruthTableService.Instance.CancelEdit(token, session);
                }
            }
            finally
            {
                // try to clean everything
                TruthTableService.Instance.DeleteTruthTable(token, id);
            }
        }

        /// <summary>
        /// Opens a stored table by a fixed id and replaces its rows with three rows built from its
        /// own column ids. It checks that exactly three rows exist with the new text in their first
        /// column, then calls SaveRule on the session.
        /// </summary>
        public void TestBulkAddWithReplace()
        {
            // create an initial empty session
            AbstractUserContext token = UserContextHolder.GetCurrent();

            // find unit tests place
            Folder folder = FolderService.Instance.GetFolderByPath(token, "Unit Tests");
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");
            try
            {
                // start session
                string session = TruthTableService.Instance.StartEditSession(token, "622a4d48-d969-40e0-b3ad-1a487643eed5");

                // The rows are read before any change, because their column ids are needed to
                // build the replacement rows.
                try
                {
                    // Read the rows first
                    RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session);

                    // initial rows count
                    int initialCount = rows.Length;

                    // Create row list to add. 
                    RuleEditStructureList[] data = new RuleEditStructureList[3];
                    // Each of the three rows sets RESULT plus the cells found at ColumnIndex 0 and
                    // 1 in the table's first existing row. Their text values end with the loop
                    // index; for example, row 1 gets the suffix 1 in both cells.
                    for (int i = 0; i < 3; i++)
                    {
                        data[i] = new RuleEditStructureList
                        {
                            RowOrder = i,
                            ColumnData = new RuleEditStructure[]
                                    {
                                        new RuleEditStructure()
                                        {
                                            // The column ids in the next two cells are taken from
                                            // rows read before the replace, so the new cells
                                            // address columns the table already has.
                                            ColumnId = "RESULT",
                                            Values = new DataPair[] { new DataPair("Specified Outcome Data", true) }
                                        },
                                        new RuleEditStructure()
                                        {
                                            ColumnId = ((RuleEditStructure)rows[0].RuleData.FirstOrDefault(x => x.ColumnIndex == 0)).ColumnId,
                                            Values = new DataPair[] { new DataPair("value", "post Edit a " + i.ToString()) }
                                        },
                                        new RuleEditStructure()
                                        {
                                            ColumnId = ((RuleEditStructure)rows[0].RuleData.FirstOrDefault(x => x.ColumnIndex == 1)).ColumnId,
                                            Values = new DataPair[] { new DataPair("value", "post Edit b " + i.ToString()) }
                                        },
                                    }
                        };
                    }

                    // replace the rows
                    TruthTableService.Instance.CreateRuleRows(token, session, data, true);

                    // read rows again
                    rows = TruthTableService.Instance.GetRuleRows(token, session) ?? new RuleRowStructure[0];

                    // check added rows
                    int postCreateCount = rows.Length;
                    // With replace set to true, the existing rows are dropped, and exactly the
                    // three supplied rows must remain.
                    FrameworkUnitTestAssertion.Assert(3 == postCreateCount, "Bulk adding truth table with replace rows failed.");

                    // check the first column of each row to make sure the data got replaced right
                    foreach (var r in rows)
                    {
                        foreach (var c in r.RuleData)
                        {
                            // Only the cell at ColumnIndex 0 is checked in each row.
                            if (c.ColumnIndex == 0)
                            {
                                // The first value must be a string starting with the "post Edit"
                                // prefix written above.
                                FrameworkUnitTestAssertion.Assert((((RuleEditStructure)c).Values[0].OutputValue as string).StartsWith("post Edit"), "Bulk Add Failed.");
                            }
                        }
                    }
                    // save the rule in the session
                    TruthTableService.Instance.SaveRule(token, session);
                }
                finally
                {
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads the stored table used for null decimal inputs and checks the first cell's first
        /// value in three rows: null in rows 1 and 4, and a value whose text is "[ignore]" in row
        /// 3. The table must have at least four rows.
        /// </summary>
        public void TestReadTruthTableWithNullDecimalInput()
        {
            // create an initial empty session
            string testTruthTableId = "5cae7daa-2e58-401a-855a-84bb24b173a8"; // this is "Test Null Decimal Truth Table"
            AbstractUserContext token = UserContextHolder.GetCurrent();
            // The session variable is declared before the try so the finally can reach it. If
            // StartEditSession throws, CancelEdit is called with null.
            string session = null;
            try
            {
                session = TruthTableService.Instance.StartEditSession(token, testTruthTableId);
                FrameworkUnitTestAssertion.AssertStringNotEmpty(session, "Edit session not created.");

                // read initial row
                RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session);
                // Only a non-null array is asserted. The indexes below then assume the table has
                // at least four rows.
                FrameworkUnitTestAssertion.AssertNotNull(rows, "No initial truth table row found.");

                // Verify the truth table's value
                FrameworkUnitTestAssertion.Assert(((RuleEditStructure)rows[0].RuleData[0]).Values[0].OutputValue == null, "Row 1 should have null value.");

                // The null-conditional keeps a null value from throwing. The stored ignore mapping
                // is expected to print as "[ignore]".
                FrameworkUnitTestAssertion.Assert(((RuleEditStructure)rows[2].RuleData[0]).Values[0].OutputValue?.ToString() == "[ignore]", "Row 3 should have mapping type [ignore]");

                // Row 4 must again hold a plain null, like row 1.
                FrameworkUnitTestAssertion.Assert(((RuleEditStructure)rows[3].RuleData[0]).Values[0].OutputValue == null, "Row 4 should have a null value.");

            }
            finally
            {
                // cancel session
                TruthTableService.Instance.CancelEdit(token, session);
            }
        }

        /// <summary>
        /// Replaces the stored table's rows, in a session that is cancelled afterwards, with two
        /// rows whose value2 cell is null. It checks that the first row reads back a null value.
        /// </summary>
        public void TestWriteTruthTableWithNullDecimalInput()
        {
            // create an initial empty session
            string testTruthTableId = "5cae7daa-2e58-401a-855a-84bb24b173a8"; // this is "Test Null Decimal Truth Table"
            AbstractUserContext token = UserContextHolder.GetCurrent();
            string session = null;
            try
            {
                session = TruthTableService.Instance.StartEditSession(token, testTruthTableId);
                FrameworkUnitTestAssertion.AssertStringNotEmpty(session, "Edit session not created.");

                // Create row list to add. 
                RuleEditStructureList[] data = new RuleEditStructureList[2];
                data[0] = new RuleEditStructureList
                {
                    RowOrder = 0,
                    ColumnData = new RuleEditStructure[]
                            {
                                new RuleEditStructure()
                                {
                                    // The column is addressed by a fixed ColumnId of the stored
                                    // table. Both rows use this column and the value name value2.
                                    ColumnId = "c2743f7a-f38c-41b1-bd03-4c8ab5c79112",
                                    Values = new DataPair[] { new DataPair("value2", null) }
                                }
                            }
                };

                // The second row repeats the first apart from its RowOrder of 1.
                data[1] = new RuleEditStructureList
                {
                    RowOrder = 1,
                    ColumnData = new RuleEditStructure[]
                            {
                                new RuleEditStructure()
                                {
                                    ColumnId = "c2743f7a-f38c-41b1-bd03-4c8ab5c79112",
                                    Values = new DataPair[] { new DataPair("value2", null) }
                                }
                            }
                };

                // fill rows with empty values
                TruthTableService.Instance.CreateRuleRows(token, session, data, true);

                RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session);
                // Replace leaves exactly the two supplied rows.
                FrameworkUnitTestAssertion.Assert(rows.Length == 2, "Should be 2 rows.");

                // Verify the truth table's value
                FrameworkUnitTestAssertion.Assert(((RuleEditStructure)rows[0].RuleData[0]).Values[0].OutputValue == null, "Row should have a null mapping and a null value from service.");

            }
            finally
            {
                //cancel the session
                TruthTableService.Instance.CancelEdit(token, session);
            }
        }

        /// <summary>
        /// Performs the same replace as TestWriteTruthTableWithNullDecimalInput, but with mapping
        /// objects instead of plain nulls: row 1 gets an ignore mapping and row 2 a null mapping.
        /// </summary>
        public void TestWriteTruthTableWithIgnoreMapping()
        {
            // create an initial empty session
            string testTruthTableId = "5cae7daa-2e58-401a-855a-84bb24b173a8"; // this is "Test Null Decimal Truth Table"
            AbstractUserContext token = UserContextHolder.GetCurrent();
            string session = null;
            try
            {
                session = TruthTableService.Instance.StartEditSession(token, testTruthTableId);
                FrameworkUnitTestAssertion.AssertStringNotEmpty(session, "Edit session not created.");

                // Create row list to add. 
                RuleEditStructureList[] data = new RuleEditStructureList[2];
                data[0] = new RuleEditStructureList
                {
                    RowOrder = 0,
                    ColumnData = new RuleEditStructure[]
                            {
                                new RuleEditStructure()
                                {
                                    // The value is a TruthTableServiceIgnoreMapping instance
                                    // rather than a literal, so the service receives a marker
                                    // object in this cell.
                                    ColumnId = "c2743f7a-f38c-41b1-bd03-4c8ab5c79112",
                                    Values = new DataPair[] { new DataPair("value2", new TruthTableServiceIgnoreMapping()) }
                                }
                            }
                };

                data[1] = new RuleEditStructureList
                {
                    RowOrder = 1,
                    ColumnData = new RuleEditStructure[]
                            {
                                new RuleEditStructure()
                                {
                                    // Row 2 gets a TruthTableServiceNullMapping instead, which
                                    // must read back differently from the plain null of the
                                    // previous test.
                                    ColumnId = "c2743f7a-f38c-41b1-bd03-4c8ab5c79112",
                                    Values = new DataPair[] { new DataPair("value2", new TruthTableServiceNullMapping()) }
                                }
                            }
                };

                // replace rows with mapped values
                TruthTableService.Instance.CreateRuleRows(token, session, data, true);

                RuleRowStructure[] rows = TruthTableService.Instance.GetRuleRows(token, session);
                // Exactly the two supplied rows must remain after the replace.
                FrameworkUnitTestAssertion.Assert(rows.Length == 2, "Should be 2 rows.");

                // Verify the truth table's value
                FrameworkUnitTestAssertion.Assert(((RuleEditStructure)rows[0].RuleData[0]).Values[0].OutputValue?.ToString() == "[ignore]", "Row should have a ignore mapping and a ignore value from service.");
                // The two mapping objects must come back as values whose text is "[ignore]" and
                // "[null]". This differs from the plain null that
                // TestWriteTruthTableWithNullDecimalInput reads back.
                FrameworkUnitTestAssertion.Assert(((RuleEditStructure)rows[1].RuleData[0]).Values[0].OutputValue?.ToString() == "[null]", "Row should have a null mapping and a null value from service.");


            }
            finally
            {
                //cancel the session
                TruthTableService.Instance.CancelEdit(token, session);
            }
        }

        /// <summary>
        /// Runs a stored flow synchronously and checks its TTResult output. That output must be an
        /// object array of five entries whose last entry is the string "5".
        /// </summary>
        public void TruthTableWithIgnoreInputMapping()
        {
            string flowID = "74e3b570-35f7-11ea-93db-f8633fdc1c65";

            // RunSyncFlow runs the flow to completion for the current user and returns its result
            // data as name/value pairs.
            FlowCompletedInstruction result = FlowExecutionService.Instance.RunSyncFlow(UserContextHolder.GetCurrent(), flowID);
            DataPair[] resultData = result.ResultData;

            // SingleOrDefault throws when more than one pair is named TTResult and returns null
            // when none is; the null case is what this assertion reports.
            FrameworkUnitTestAssertion.AssertNotNull(
                resultData.SingleOrDefault(dp => dp.Name == "TTResult"),
                $"There should be '{"TTResult"}' in result data");
            // The cast to object[] throws if TTResult holds any other type.
            var ttResult = ((object[])resultData.SingleOrDefault(dp => dp.Name == "TTResult").OutputValue);

            // The && operator checks the length first, so index 4 is read only when the array has
            // exactly five entries.
            FrameworkUnitTestAssertion.Assert(ttResult.Length == 5 && (string)ttResult[4] == "5", "result is wrong");

        }
    }
}
