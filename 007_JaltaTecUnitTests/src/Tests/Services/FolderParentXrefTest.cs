/*
 * Builds small folder trees through the Folder entity, then reads back the folder_parent_xref rows
 * the storage layer wrote for them and checks each row's UseInSecurity flag. Each test stores the
 * chain a -> b -> c with two children d and f under c, varying only which folders have
 * InheritPermissions set, and GetTreeForNode turns the raw query rows for one ancestor into
 * FolderParentXref objects. The asserted values match one rule: a row from an ancestor to a
 * descendant is true only when every folder below the ancestor, down to and including the
 * descendant, inherits permissions. Each test keeps the stored IDs in creation order and deletes
 * them at the end.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using System;
using System.Collections.Generic;
using System.Data;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Services
{
    /// <summary>
    /// Unit tests for FolderParentXref and the utility methods/properties contained there.
    /// </summary>
    public class FolderParentXrefTest : IUnitTest
    {
        /// <summary>
        /// Queries every xref row whose folder_id equals nodeId and maps each row by hand, so the
        /// result holds one entity per row that the ancestor has in the table, in the order the
        /// database returns them.
        /// </summary>
        private FolderParentXref[] GetTreeForNode(string nodeId)
        {
            DynamicORM orm = new DynamicORM();
            // A null nodeId becomes an empty string, and each single quote is doubled before the
            // value is placed inside the quoted SQL literal, so an ID such as o'x is sent as
            // 'o''x'.
            SqlStatementCommand command = new SqlStatementCommand(String.Format("select * from folder_parent_xref where folder_id = '{0}'", (nodeId ?? "").Replace("'", "''")));
            DataSet data = orm.RunQuery(command);

            List<FolderParentXref> foundEntities = new List<FolderParentXref>();
            // Only the first table of the DataSet is read; if it has no rows the method returns an
            // empty array and the callers' loops assert nothing.
            foreach (DataRow row in data.Tables[0].Rows)
            {
                FolderParentXref entity = new FolderParentXref();
                // Database nulls are skipped, so FolderID or ChildFolderID stays at whatever value
                // a new FolderParentXref holds.
                if (!row.IsNull("folder_id"))
                    entity.FolderID = (string)row["folder_id"];
                if (!row.IsNull("child_folder_id"))
                    entity.ChildFolderID = (string)row["child_folder_id"];
                // Defaulting to false means a null column, or a type other than Boolean or short,
                // reads as not used in security.
                entity.UseInSecurity = false;
                if(!row.IsNull("use_in_security"))
                {
                    // The column can arrive either as a Boolean or as a short; for a short only
                    // the value 1 maps to true, so 0, 2 or -1 all give false.
                    if (row["use_in_security"] is Boolean)
                        entity.UseInSecurity = (bool)row["use_in_security"];
                    else if (row["use_in_security"] is short)
                        entity.UseInSecurity = ((short)row["use_in_security"]) == 1 ? true : false;
                }
                foundEntities.Add(entity);
            }
            // ToArray copies the list into a fresh array, so the caller gets a separate array it
            // can iterate freely.
            return foundEntities.ToArray();
        }

        /// <summary>
        /// Every folder below a inherits except f, so every checked row is expected true unless its
        /// child is f, for the rows of a, b and c alike.
        /// </summary>
        public void Test1()
        {
            List<string> ids = new List<string>();
            // a is the root: a null EntityFolderID and NestingLevel 1; each later folder points at
            // its parent's FolderID, which Store must have filled in first, and sets a level one
            // deeper.
            Folder folder1 = new Folder() { EntityName = "a", EntityFolderID = null, NestingLevel = 1 };
            folder1.Store();
            ids.Add(folder1.FolderID);
            Folder folder2 = new Folder() { EntityName = "b", EntityFolderID = folder1.FolderID, NestingLevel = 2, InheritPermissions = true };
            folder2.Store();
            ids.Add(folder2.FolderID);
            Folder folder3 = new Folder() { EntityName = "c", EntityFolderID = folder2.FolderID, NestingLevel = 3, InheritPermissions = true };
            folder3.Store();
            ids.Add(folder3.FolderID);
            Folder folder4 = new Folder() { EntityName = "d", EntityFolderID = folder3.FolderID, NestingLevel = 4, InheritPermissions = true };
            folder4.Store();
            ids.Add(folder4.FolderID);
            // f is a sibling of d under c with inheritance off, which gives every ancestor one row
            // that must read false.
            Folder folder5 = new Folder() { EntityName = "f", EntityFolderID = folder3.FolderID, NestingLevel = 4, InheritPermissions = false };
            folder5.Store();
            ids.Add(folder5.FolderID);
            // Only the rows of a, b and c are checked; d and f are leaves and their own rows are
            // not read.
            FolderParentXref[] expectForFoldeerA = GetTreeForNode(folder1.FolderID);
            foreach(FolderParentXref xref in expectForFoldeerA)
            {
                // Every returned row must carry a non-empty FolderID, whatever its security flag.
                FrameworkUnitTestAssertion.Assert(xref.FolderID != null && xref.FolderID != "", "FolderID can't be null");
                if (xref.ChildFolderID == folder5.FolderID)
                    FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == false, "UseInSecurity should be false");
                else
                    FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == true, "UseInSecurity should be true");
            }
            FolderParentXref[] expectForBFolder = GetTreeForNode(folder2.FolderID);
            foreach (FolderParentXref xref in expectForBFolder)
            {
                FrameworkUnitTestAssertion.Assert(xref.FolderID != null && xref.FolderID != "", "FolderID can't be null");
                if (xref.ChildFolderID == folder5.FolderID)
                    FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == false, "UseInSecurity should be false");
                else
                    FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == true, "UseInSecurity should be true");
            }
            FolderParentXref[] expectForCFolder = GetTreeForNode(folder3.FolderID);
            foreach (FolderParentXref xref in expectForCFolder)
            {
                FrameworkUnitTestAssertion.Assert(xref.FolderID != null && xref.FolderID != "", "FolderID can't be null");
                if (xref.ChildFolderID == folder5.FolderID)
                    FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == false, "UseInSecurity should be false");
                else
                    FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == true, "UseInSecurity should be true");
            }

            // Cleanup
            ORM<Folder> orm = new ORM<Folder>();
            // Deletion runs in the order the folders were created, root first, passing true as the
            // second argument on each call.
            foreach (string id in ids)
                orm.Delete(id, true);
        }
        /// <summary>
        /// b and c do not inherit, so every row of a and of b breaks at b or c and must be false;
        /// under c only d inherits, so c-&gt;d is true and c-&gt;f is false.
        /// </summary>
        public void Test2()
        {
            List<string> ids = new List<string>();
            Folder folder1 = new Folder() { EntityName = "a", EntityFolderID = null, NestingLevel = 1 };
            folder1.Store();
            ids.Add(folder1.FolderID);
            Folder folder2 = new Folder() { EntityName = "b", EntityFolderID = folder1.FolderID, NestingLevel = 2, InheritPermissions = false };
            folder2.Store();
            ids.Add(folder2.FolderID);
            Folder folder3 = new Folder() { EntityName = "c", EntityFolderID = folder2.FolderID, NestingLevel = 3, InheritPermissions = false };
            folder3.Store();
            ids.Add(folder3.FolderID);
            Folder folder4 = new Folder() { EntityName = "d", EntityFolderID = folder3.FolderID, NestingLevel = 4, InheritPermissions = true };
            folder4.Store();
            ids.Add(folder4.FolderID);
            Folder folder5 = new Folder() { EntityName = "f", EntityFolderID = folder3.FolderID, NestingLevel = 4, InheritPermissions = false };
            folder5.Store();
            ids.Add(folder5.FolderID);
            FolderParentXref[] expectForFoldeerA = GetTreeForNode(folder1.FolderID);
            foreach (FolderParentXref xref in expectForFoldeerA)
            {
                FrameworkUnitTestAssertion.Assert(xref.FolderID != null && xref.FolderID != "", "FolderID can't be null");
                FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == false, "UseInSecurity for a's childern should be false");
            }
            FolderParentXref[] expectForBFolder = GetTreeForNode(folder2.FolderID);
            foreach (FolderParentXref xref in expectForBFolder)
            {
                FrameworkUnitTestAssertion.Assert(xref.FolderID != null && xref.FolderID != "", "FolderID can't be null");
                FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == false, "UseInSecurity for b's childern should be false");
            }
            // Here c is the ancestor, so only d and f lie below it and c's own InheritPermissions
            // plays no part in these rows.
            FolderParentXref[] expectForCFolder = GetTreeForNode(folder3.FolderID);
            foreach (FolderParentXref xref in expectForCFolder)
            {
                FrameworkUnitTestAssertion.Assert(xref.FolderID != null && xref.FolderID != "", "FolderID can't be null");
                if (xref.ChildFolderID == folder5.FolderID)
                    FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == false, "UseInSecurity for c->f should be false");
                else FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == true, "UseInSecurity c->b should be true");
            }
            // Cleanup
            ORM<Folder> orm = new ORM<Folder>();
            foreach (string id in ids)
                orm.Delete(id, true);
        }
        /// <summary>
        /// Only b breaks the chain: a's rows must all be false, while b's rows reach c and d
        /// through inheriting folders and are true except for b-&gt;f.
        /// </summary>
        public void Test3()
        {
            List<string> ids = new List<string>();
            Folder folder1 = new Folder() { EntityName = "a", EntityFolderID = null, NestingLevel = 1 };
            folder1.Store();
            ids.Add(folder1.FolderID);
            Folder folder2 = new Folder() { EntityName = "b", EntityFolderID = folder1.FolderID, NestingLevel = 2, InheritPermissions = false };
            folder2.Store();
            ids.Add(folder2.FolderID);
            Folder folder3 = new Folder() { EntityName = "c", EntityFolderID = folder2.FolderID, NestingLevel = 3, InheritPermissions = true };
            folder3.Store();
            ids.Add(folder3.FolderID);
            Folder folder4 = new Folder() { EntityName = "d", EntityFolderID = folder3.FolderID, NestingLevel = 4, InheritPermissions = true };
            folder4.Store();
            ids.Add(folder4.FolderID);
            Folder folder5 = new Folder() { EntityName = "f", EntityFolderID = folder3.FolderID, NestingLevel = 4, InheritPermissions = false };
            folder5.Store();
            ids.Add(folder5.FolderID);
            FolderParentXref[] expectForFoldeerA = GetTreeForNode(folder1.FolderID);
            foreach (FolderParentXref xref in expectForFoldeerA)
            {
                FrameworkUnitTestAssertion.Assert(xref.FolderID != null && xref.FolderID != "", "FolderID can't be null");
                FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == false, "UseInSecurity for a's childern should be false");
            }
            // From b the path to d passes through c and d, both inheriting, so b->d is expected
            // true just like b->c.
            FolderParentXref[] expectForBFolder = GetTreeForNode(folder2.FolderID);
            foreach (FolderParentXref xref in expectForBFolder)
            {
                FrameworkUnitTestAssertion.Assert(xref.FolderID != null && xref.FolderID != "", "FolderID can't be null");
                if (xref.ChildFolderID == folder5.FolderID)
                    FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == false, "UseInSecurity for b->f should be false");
                else FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == true, "UseInSecurity for b->c and b->d should be true");
            }
            FolderParentXref[] expectForCFolder = GetTreeForNode(folder3.FolderID);
            foreach (FolderParentXref xref in expectForCFolder)
            {
                FrameworkUnitTestAssertion.Assert(xref.FolderID != null && xref.FolderID != "", "FolderID can't be null");
                if (xref.ChildFolderID == folder5.FolderID)
                    FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == false, "UseInSecurity for c->f should be false");
                else FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == true, "UseInSecurity for c->d should be true");
            }
            // Cleanup
            ORM<Folder> orm = new ORM<Folder>();
            foreach (string id in ids)
                orm.Delete(id, true);
        }
        /// <summary>
        /// c is the break here: a-&gt;b stays true because b inherits, but any row of a that
        /// reaches c, d or f passes through c and must be false.
        /// </summary>
        public void Test4()
        {
            List<string> ids = new List<string>();
            Folder folder1 = new Folder() { EntityName = "a", EntityFolderID = null, NestingLevel = 1 };
            folder1.Store();
            ids.Add(folder1.FolderID);
            Folder folder2 = new Folder() { EntityName = "b", EntityFolderID = folder1.FolderID, NestingLevel = 2, InheritPermissions = true };
            folder2.Store();
            ids.Add(folder2.FolderID);
            Folder folder3 = new Folder() { EntityName = "c", EntityFolderID = folder2.FolderID, NestingLevel = 3, InheritPermissions = false };
            folder3.Store();
            ids.Add(folder3.FolderID);
            Folder folder4 = new Folder() { EntityName = "d", EntityFolderID = folder3.FolderID, NestingLevel = 4, InheritPermissions = true };
            folder4.Store();
            ids.Add(folder4.FolderID);
            Folder folder5 = new Folder() { EntityName = "f", EntityFolderID = folder3.FolderID, NestingLevel = 4, InheritPermissions = false };
            folder5.Store();
            ids.Add(folder5.FolderID);
            FolderParentXref[] expectForFoldeerA = GetTreeForNode(folder1.FolderID);
            foreach (FolderParentXref xref in expectForFoldeerA)
            {
                FrameworkUnitTestAssertion.Assert(xref.FolderID != null && xref.FolderID != "", "FolderID can't be null");
                // The child is compared with b's ID, not f's, because in this tree the only true
                // row of a is the one ending at b.
                if (xref.ChildFolderID == folder2.FolderID)
                    FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == true, "UseInSecurity for a->b should be true");
                else FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == false, "UseInSecurity for a->c, a->d, a->f should be false");
            }
            // Every descendant of b lies at or below c, which does not inherit, so all of b's rows
            // must be false.
            FolderParentXref[] expectForBFolder = GetTreeForNode(folder2.FolderID);
            foreach (FolderParentXref xref in expectForBFolder)
            {
                FrameworkUnitTestAssertion.Assert(xref.FolderID != null && xref.FolderID != "", "FolderID can't be null");
                FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == false, "UseInSecurity for b's children should be false");
            }
            // c's own missing inheritance does not matter for its rows: d inherits and is true, f
            // does not and is false.
            FolderParentXref[] expectForCFolder = GetTreeForNode(folder3.FolderID);
            foreach (FolderParentXref xref in expectForCFolder)
            {
                FrameworkUnitTestAssertion.Assert(xref.FolderID != null && xref.FolderID != "", "FolderID can't be null");
                if (xref.ChildFolderID == folder5.FolderID)
                    FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == false, "UseInSecurity for c->f should be false");
                else FrameworkUnitTestAssertion.Assert(xref.UseInSecurity == true, "UseInSecurity for c->d should be true");
            }
            // Cleanup
            ORM<Folder> orm = new ORM<Folder>();
            // The same root-first cleanup as the other tests, so each test removes the five
            // folders it stored.
            foreach (string id in ids)
                orm.Delete(id, true);
        }
    }
}
