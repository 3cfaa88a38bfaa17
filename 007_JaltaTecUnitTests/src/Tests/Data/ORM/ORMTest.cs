/*
 * Runs the ORM against its store through parameterless IUnitTest methods that report through
 * FrameworkUnitTestAssertion. Most tests build ParentClass and ChildClass graphs under fresh Guid
 * ids, store them, evict or clear the ORM cache, then fetch again. These fetches check that edit
 * copies write back to the main instance, that storing a parent replaces its links, and that
 * unlinked children are deleted only on relationships flagged for orphan deletion. Other tests
 * send an InsertOrUpdateStatement through DynamicORM, round-trip objects through WritableHelper,
 * and use named transactions on two threads or a rollback to check what reaches the store and the
 * cache.
 */
using System;
using System.Linq;
using System.Threading;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage.DataGraph;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.CodeGeneration.CodeBucket;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Data.ORM.DataTypes;
using System.Data;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper.Query;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Membership;
using TorveNor.ServiceLayer.Services.Membership.Providers;
using JaltaTec.UnitTests.Tests.Data.ORM;

namespace JaltaTec.UnitTests.Tests.Data.ORM
{
	/// <summary>
	/// Declares no fields, so each test method builds its own ORM instances and objects and shares
	/// only the store and the ORM cache with the others.
	/// </summary>
	public class ORMTest : IUnitTest
	{		

        /// <summary>
        /// Tests edit copying functionality
        /// </summary>
        public void TestEditObject()
        {
            // Checks that GetEditCopy copies a property value even from an object that was never
            // stored.
            ParentClass testReference = new ParentClass();
            testReference.Id = Guid.NewGuid().ToString();
            testReference.Name = "testme";

            ParentClass copyReference1 = testReference.GetEditCopy() as ParentClass;
            FrameworkUnitTestAssertion.Assert(copyReference1.Name == "testme", "should be testme = 0" );

            // orm fetches by id and inspects or evicts cache entries by id in every case below.
            ORM<ParentClass> orm = new ORM<ParentClass>();
            ORM<ChildClass> childORM = new ORM<ChildClass>();


            #region Case 1 - Simple edit copy

            ParentClass editCopy1 = new ParentClass();
            editCopy1.Id = Guid.NewGuid().ToString();
            // Child ids are "1-" plus the parent id, so every child row is unique to this run and
            // can be traced back to its parent.
            editCopy1.Child = new ChildClass("1-" + editCopy1.Id);
            editCopy1.Store();

            ParentClass copyReference2 = editCopy1.GetEditCopy() as ParentClass;
            FrameworkUnitTestAssertion.Assert(copyReference2.IsEditCopy(), "Should be edit copy - 1");
            copyReference2.Name = "Test Again";
            // The copy is stored through orm rather than through its own Store; the next assertion
            // shows that the copy's Name is pushed onto the in-memory editCopy1 instance, not just
            // into the store.
            orm.Store(copyReference2);

            FrameworkUnitTestAssertion.Assert(editCopy1.Name == "Test Again", "Properties should be copied - 1");

            // Fetching by id after the store must return the value written through the edit copy.
            ParentClass parentFromSS = orm.Fetch(editCopy1.Id);
            FrameworkUnitTestAssertion.Assert(copyReference2.IsEditCopy(), "Should NOT be edit copy - 1");
            FrameworkUnitTestAssertion.Assert(parentFromSS.Name == "Test Again", "Properties should stored - 1");

            #endregion

            #region Case 2 - Simple edit copy - new and existing

            // Evicting the parent makes the next Fetch load a new instance from the store, so case
            // 2 takes its edit copy from a reloaded object rather than from the one built in case
            // 1.
            orm.RemoveItemFromCache(editCopy1.Id);
            FrameworkUnitTestAssertion.Assert(orm.GetFromCache(editCopy1.Id) == null, "Should not be in cache - 1");

            editCopy1 = orm.Fetch(editCopy1.Id);
            FrameworkUnitTestAssertion.Assert(editCopy1 != null, "should be fetched - 2");

            ParentClass ccopy2 = editCopy1.GetEditCopy() as ParentClass;
            FrameworkUnitTestAssertion.Assert(copyReference2.IsEditCopy(), "Should be edit copy - 2");
            FrameworkUnitTestAssertion.Assert(!editCopy1.IsEditCopy(), "Should NOT be edit copy - 2");

            ccopy2.Name = "Test Again 2";
            // This time the copy saves itself; after that, the original must carry "Test Again 2"
            // and must still be the instance held in the cache, so storing a copy never puts the
            // copy itself in the cache.
            ccopy2.Store();
            FrameworkUnitTestAssertion.Assert(editCopy1.Name == "Test Again 2", "Properties should be copied - 2");
            FrameworkUnitTestAssertion.Assert(editCopy1 == orm.GetFromCache(editCopy1.Id), "Main copy should be in cache - 2");

            #endregion

            #region Case 3 - Child relationship

            orm.RemoveItemFromCache(editCopy1.Id);
            FrameworkUnitTestAssertion.Assert(orm.GetFromCache(editCopy1.Id) == null, "Should not be in cache - 3");

            editCopy1 = orm.Fetch(editCopy1.Id);
            FrameworkUnitTestAssertion.Assert(editCopy1 != null, "should be fetched - 3");
            // A freshly loaded parent's child starts as a plain object, not an edit copy.
            FrameworkUnitTestAssertion.Assert(!editCopy1.Child.IsEditCopy(), "child should be NOT edit copy - 3");

            // GetEditCopy goes deep: the copied parent's Child must also be an edit copy, not the
            // shared plain child.
            ccopy2 = editCopy1.GetEditCopy() as ParentClass;
            FrameworkUnitTestAssertion.Assert(ccopy2.IsEditCopy(), "parent should be edit copy - 3");
            FrameworkUnitTestAssertion.Assert(ccopy2.Child != null, "child should not be null - 3");
            FrameworkUnitTestAssertion.Assert(ccopy2.Child.IsEditCopy(), "child should be edit copy - 3");

            #endregion

            #region Case 4 - refetch matches child edit copy

            // This parent is never stored itself; storing its edit copy is what first writes the
            // record under case4Test.Id.
            ParentClass case4Test = new ParentClass();
            case4Test.Id = Guid.NewGuid().ToString();
            ccopy2 = case4Test.GetEditCopy() as ParentClass;
            ccopy2.Name = "testme";
            ccopy2.Store();

            // The fetched object must be a plain instance, and the child and children members,
            // which expose OwnerIsEditCopy, must have that flag cleared even though the record was
            // written from an edit copy.
            ParentClass refetch4 = orm.Fetch(case4Test.Id);
            FrameworkUnitTestAssertion.Assert(!refetch4.IsEditCopy(), "should not be edit copy - 4");
            FrameworkUnitTestAssertion.Assert(!refetch4.child.OwnerIsEditCopy, "relationship should be reset - 4");
            FrameworkUnitTestAssertion.Assert(!refetch4.children.OwnerIsEditCopy, "relationship (many) should be reset - 4");

            #endregion

            #region Case 5 - Children use SimpleEditLogic relationship when not dirty and refetched

            editCopy1 = new ParentClass();
            editCopy1.Id = Guid.NewGuid().ToString();
            // Three children with ids "1-<id>", "2-<id>" and "3-<id>" are stored with the parent,
            // then evicted so that case 5 works on a reload.
            editCopy1.Children = new ChildClass[]{ new ChildClass("1-" + editCopy1.Id), new ChildClass("2-" + editCopy1.Id), new ChildClass("3-" + editCopy1.Id) };
            editCopy1.Store();

            orm.RemoveItemFromCache(editCopy1.Id);
            FrameworkUnitTestAssertion.Assert(orm.GetFromCache(editCopy1.Id) == null, "Should not be in cache - 5");

            editCopy1 = orm.Fetch(editCopy1.Id);
            FrameworkUnitTestAssertion.Assert(editCopy1 != null, "should be fetched - 5");

            ccopy2 = editCopy1.GetEditCopy() as ParentClass;
            FrameworkUnitTestAssertion.Assert(ccopy2.IsEditCopy(), "parent should be edit copy - 5");
            FrameworkUnitTestAssertion.Assert(ccopy2.Children.Length == 3, "should be 3 children - 5");
            FrameworkUnitTestAssertion.Assert(ccopy2.Children[0].IsEditCopy(), "child should be edit copy - 5");

            // Setting each child's ChildName to its own id makes all three child copies dirty
            // before the single parent Store below.
            foreach (var edit in ccopy2.Children)
                edit.ChildName = edit.Id;

            ccopy2.Name = ccopy2.Id;
            ccopy2.Store();

            // After storing the dirty copies, a fetch must still hand back the plain parent with
            // three plain children; neither the parent copy nor the child copies may replace the
            // main objects.
            editCopy1 = orm.Fetch(editCopy1.Id);
            FrameworkUnitTestAssertion.Assert(!editCopy1.IsEditCopy(), "parent should be NOT edit copy - 5");
            FrameworkUnitTestAssertion.Assert(editCopy1.Children.Length == 3, "should be 3 children - 5");
            FrameworkUnitTestAssertion.Assert(!editCopy1.Children[0].IsEditCopy(), "child should be NOT edit copy - 5");
            
            #endregion

            #region Case 6 - Children use SimpleEditLogic relationship when not dirty - new

            // Case 6 repeats case 5 with a parent that has never been stored.
            editCopy1 = new ParentClass();
            editCopy1.Id = Guid.NewGuid().ToString();
            editCopy1.Children = new ChildClass[]{ new ChildClass("1-" + editCopy1.Id), new ChildClass("2-" + editCopy1.Id), new ChildClass("3-" + editCopy1.Id) };

            FrameworkUnitTestAssertion.Assert(orm.GetFromCache(editCopy1.Id) == null, "Should not be in cache - 6");

            ccopy2 = editCopy1.GetEditCopy() as ParentClass;
            // A null result proves that GetEditCopy wrote nothing; editCopy1 is now null, which is
            // why the fetch after the store uses ccopy2.Id.
            editCopy1 = orm.Fetch(editCopy1.Id);
            FrameworkUnitTestAssertion.Assert(editCopy1 == null, "should be NOT fetched - 6");

            FrameworkUnitTestAssertion.Assert(ccopy2.IsEditCopy(), "parent should be edit copy - 6");
            FrameworkUnitTestAssertion.Assert(ccopy2.Children.Length == 3, "should be 3 children - 6");
            FrameworkUnitTestAssertion.Assert(ccopy2.Children[0].IsEditCopy(), "child should be edit copy - 6");

            foreach (var edit in ccopy2.Children)
                edit.ChildName = edit.Id;

            ccopy2.Name = ccopy2.Id;
            // Storing the copy of a new object inserts the parent and its three edited children in
            // one call.
            ccopy2.Store();

            editCopy1 = orm.Fetch(ccopy2.Id);
            FrameworkUnitTestAssertion.Assert(!editCopy1.IsEditCopy(), "parent should be NOT edit copy - 6");
            FrameworkUnitTestAssertion.Assert(editCopy1.Children.Length == 3, "should be 3 children - 6");
            FrameworkUnitTestAssertion.Assert(!editCopy1.Children[0].IsEditCopy(), "child should be NOT edit copy - 6");
            
            #endregion
        }

        public void TestRelationshipRefetch()
        {
            // Checks when a related object held in ExtensionData is reread from the store and when
            // the in-memory instance is kept.
            ORM<TestRelationshipObject> orm = new ORM<TestRelationshipObject>();
            TestRelationshipObject tro = new TestRelationshipObject();
            TestRelationshipObjectRelated trou = new TestRelationshipObjectRelated();
            trou.val = "testme";
            tro.ExtensionData = trou;
            tro.Store();
            // Both caches are cleared so that any later reread has to go to the store; the edit to
            // trou after this makes the related object dirty.
            orm.ClearCache(typeof(TestRelationshipObject));
            orm.ClearCache(typeof(TestRelationshipObjectRelated));
            trou.val = "testme2";

            // A dirty related object is kept: ExtensionData must still return the same trou
            // instance, holding the unsaved "testme2".
            FrameworkUnitTestAssertion.Assert(trou == tro.ExtensionData, "should not have been refetched as it is dirty");
            FrameworkUnitTestAssertion.Assert(tro.GetExtensionData<TestRelationshipObjectRelated>().Val == "testme2", "value should be test me 2");
            
            // This Store persists "testme2"; "test3" is then set only in memory and never stored.
            tro.Store();
            trou = tro.ExtensionData as TestRelationshipObjectRelated;
            trou.val = "test3";
            // A Write/Read round trip with PreserveHierarchy, while the cache still holds the
            // objects, must keep the in-memory value "test3".
            tro = WritableHelper.Read<TestRelationshipObject>(WritableHelper.Write(tro), ReferenceUpdatePolicy.PreserveHierarchy);

            FrameworkUnitTestAssertion.Assert(tro.GetExtensionData<TestRelationshipObjectRelated>().Val == "test3", "value should be test3");

            // With both caches cleared, the same round trip has to reload from the store, so it
            // returns the last stored value "testme2" and the unsaved "test3" is lost.
            orm.ClearCache(typeof(TestRelationshipObject));
            orm.ClearCache(typeof(TestRelationshipObjectRelated));
            tro = WritableHelper.Read<TestRelationshipObject>(WritableHelper.Write(tro), ReferenceUpdatePolicy.PreserveHierarchy);

            FrameworkUnitTestAssertion.Assert(tro.GetExtensionData<TestRelationshipObjectRelated>().Val == "testme2", "value should be not be test3 - as it was reread");
            // "test4" makes the related object dirty again; clearing its type's cache afterwards
            // must not throw away the unsaved value.
            tro.GetExtensionData<TestRelationshipObjectRelated>().Val = "test4";

            FrameworkUnitTestAssertion.Assert(tro.GetExtensionData<TestRelationshipObjectRelated>().Val == "test4", "value should be not be test4 as it is dirty");
            orm.ClearCache(typeof(TestRelationshipObjectRelated));
            FrameworkUnitTestAssertion.Assert(tro.GetExtensionData<TestRelationshipObjectRelated>().Val == "test4", "value STILL should be not be test4 as it is dirty");
        }

        /// <summary>
        /// Ensures that insert / updates work as expected
        /// </summary>
        public void TestInsertUpdateStatement()
        {
            // The statement targets the parent_to_child table with a two-column primary key; the
            // true argument is passed as the code gives it.
            InsertOrUpdateStatement stmt = new InsertOrUpdateStatement("parent_to_child", true);
            string rndUnique = Guid.NewGuid().ToString();
            stmt.Values.Add(new FieldSetValue("parent_id_type", "Dude"));
            stmt.Values.Add(new FieldSetValue("child_id_type", "Dude"));
            // Suffixing the same Guid with "11" and "22" keeps both key values unique to this run,
            // so the first run has to insert.
            stmt.PrimaryKeyValues.Add(new FieldSetValue("parent_id", rndUnique + "11"));
            stmt.PrimaryKeyValues.Add(new FieldSetValue("child_id", rndUnique + "22"));
            new DynamicORM().RunUpdateQuery(stmt);
            // There are no assertions: the test passes when neither call throws, the second one
            // running with the same key values that now exist.
            new DynamicORM().RunUpdateQuery(stmt); // 2nd time, it should update instead of insert
        }

        #region ORM Relationship Tests

        /// <summary>
        /// A one-to-one link is removed by storing a separate ParentClass instance with the same Id
        /// and a null Child.
        /// </summary>
        public void TestImportRelationshipsOneToOne()
        {
            ORM<ParentClass> orm = new ORM<ParentClass>();
            ORM<ChildClass> child = new ORM<ChildClass>();

            ParentClass test = new ParentClass();
            test.Id = Guid.NewGuid().ToString();
            test.Child = new ChildClass("1-" + test.Id);
            test.Store();

            ChildClass loaded = child.Fetch("1-" + test.Id);
            FrameworkUnitTestAssertion.Assert(loaded != null, "child != null");

            // remove link
            ParentClass dupe = new ParentClass();
            dupe.Id = test.Id;
            dupe.Child = null; // now update it (should remove relationship)
            dupe.Store();

            // Evicting the parent forces Fetch to read the link state from the store instead of
            // returning the cached instance that still holds the child.
            orm.RemoveItemFromCache(test.Id);
            ParentClass fetched = orm.Fetch(test.Id);
            FrameworkUnitTestAssertion.Assert(fetched.Child == null, "should have no children");

            // The unlinked child row must still exist, because this plain one-to-one relationship
            // does not delete orphans.
            loaded = child.Fetch("1-" + test.Id);
            FrameworkUnitTestAssertion.Assert(loaded != null, "orphan should not be deleted"); // orphan should not have been deleted
        }

        /// <summary>
        /// The second Store relinks the parent to children 2 and 3 only, so child "1-&lt;id&gt;"
        /// loses its link.
        /// </summary>
        public void TestImportRelationshipsOneToMany()
        {
            ORM<ParentClass> orm = new ORM<ParentClass>();
            ORM<ChildClass> child = new ORM<ChildClass>();

            ParentClass test = new ParentClass();
            test.Id = Guid.NewGuid().ToString();
            test.Children = new ChildClass[] { new ChildClass("1-" + test.Id), new ChildClass("2-" + test.Id), new ChildClass("3-" + test.Id) };
            test.Store();

            ChildClass loaded = child.Fetch("1-" + test.Id);
            FrameworkUnitTestAssertion.Assert(loaded != null, "child != null");

            // remove link
            ParentClass dupe = new ParentClass();
            dupe.Id = test.Id;
            dupe.Children = new ChildClass[] { new ChildClass("2-" + test.Id), new ChildClass("3-" + test.Id) };
            dupe.Store();

            // This fetch has no eviction before it, so it may come from the cache; Refetch then
            // reloads the same instance in place, and the count of 2 must hold both ways.
            ParentClass fetched = orm.Fetch(test.Id);
            FrameworkUnitTestAssertion.Assert(fetched.Children.Length == 2, "should be 2 children");

            // test refetch
            orm.Refetch(fetched);
            FrameworkUnitTestAssertion.Assert(fetched.Children.Length == 2, "should be 2 children - refetch");

            // Child 1 must survive, since Children is not flagged for orphan deletion.
            loaded = child.Fetch("1-" + test.Id);
            FrameworkUnitTestAssertion.Assert(loaded != null, "orphan should not be deleted"); // orphan should not have been deleted
        }

        /// <summary>
        /// Same drop-one-child sequence as the one-to-many test, but through ManyChildren, so only
        /// the join rows change and child 1 must survive.
        /// </summary>
        public void TestImportRelationshipsManyToMany()
        {
            ORM<ParentClass> orm = new ORM<ParentClass>();
            ORM<ChildClass> child = new ORM<ChildClass>();

            ParentClass test = new ParentClass();
            test.Id = Guid.NewGuid().ToString();
            test.ManyChildren = new ChildClass[] { new ChildClass("1-" + test.Id), new ChildClass("2-" + test.Id), new ChildClass("3-" + test.Id) };
            test.Store();

            ParentClass dupe = new ParentClass();
            dupe.Id = test.Id;
            dupe.ManyChildren = new ChildClass[] { new ChildClass("2-" + test.Id), new ChildClass("3-" + test.Id) };
            dupe.Store();

            ParentClass fetched = orm.Fetch(test.Id);
            FrameworkUnitTestAssertion.Assert(fetched.ManyChildren.Length == 2, "should be 2 children");

            // test refetch
            orm.Refetch(fetched);
            FrameworkUnitTestAssertion.Assert(fetched.ManyChildren.Length == 2, "should be 2 children - refetch");

            ChildClass loaded = child.Fetch("1-" + test.Id);
            FrameworkUnitTestAssertion.Assert(loaded != null, "orphan should not be deleted");
        }

        /// <summary>
        /// Same steps as the one-to-many test, but on ChildrenDeleteOrphans, where unlinking a
        /// child deletes its row.
        /// </summary>
        public void TestImportRelationshipsOneToManyWOphanDelete()
        {
            ORM<ParentClass> orm = new ORM<ParentClass>();
            ORM<ChildClass> child = new ORM<ChildClass>();

            ParentClass test = new ParentClass();
            test.Id = Guid.NewGuid().ToString();
            test.ChildrenDeleteOrphans = new ChildClass[] { new ChildClass("1-" + test.Id), new ChildClass("2-" + test.Id), new ChildClass("3-" + test.Id) };
            test.Store();

            ChildClass loaded = child.Fetch("1-" + test.Id);
            FrameworkUnitTestAssertion.Assert(loaded != null, "child != null");

            // remove link
            ParentClass dupe = new ParentClass();
            dupe.Id = test.Id;
            dupe.ChildrenDeleteOrphans = new ChildClass[] { new ChildClass("2-" + test.Id), new ChildClass("3-" + test.Id) };
            dupe.Store();

            ParentClass fetched = orm.Fetch(test.Id);
            FrameworkUnitTestAssertion.Assert(fetched.ChildrenDeleteOrphans.Length == 2, "should be 2 children");

            // test refetch
            orm.Refetch(fetched);
            FrameworkUnitTestAssertion.Assert(fetched.ChildrenDeleteOrphans.Length == 2, "should be 2 children - refetch");

            // Child 1 was unlinked by the second Store and must now be gone from the store.
            loaded = child.Fetch("1-" + test.Id);
            FrameworkUnitTestAssertion.Assert(loaded == null, "orphan should be deleted"); // orphan should have been deleted
        }

        /// <summary>
        /// Many-to-many version of the orphan test: dropping child 1 from ChildrenManyDeleteOrphans
        /// must delete its row, not just the join.
        /// </summary>
        public void TestImportRelationshipsManyToManyWOrphanDelete()
        {
            ORM<ParentClass> orm = new ORM<ParentClass>();
            ORM<ChildClass> child = new ORM<ChildClass>();

            ParentClass test = new ParentClass();
            test.Id = Guid.NewGuid().ToString();
            test.ChildrenManyDeleteOrphans = new ChildClass[] { new ChildClass("1-" + test.Id), new ChildClass("2-" + test.Id), new ChildClass("3-" + test.Id) };
            test.Store();

            ParentClass dupe = new ParentClass();
            dupe.Id = test.Id;
            dupe.ChildrenManyDeleteOrphans = new ChildClass[] { new ChildClass("2-" + test.Id), new ChildClass("3-" + test.Id) };
            dupe.Store();

            ParentClass fetched = orm.Fetch(test.Id);
            FrameworkUnitTestAssertion.Assert(fetched.ChildrenManyDeleteOrphans.Length == 2, "should be 2 children");

            // test refetch
            orm.Refetch(fetched);
            FrameworkUnitTestAssertion.Assert(fetched.ChildrenManyDeleteOrphans.Length == 2, "should be 2 children - refetch");

            ChildClass loaded = child.Fetch("1-" + test.Id);
            FrameworkUnitTestAssertion.Assert(loaded == null, "orphan should be deleted");
        }

        /// <summary>
        /// Repeats the one-to-many relink with object initializers and a single guid variable;
        /// child "1-&lt;guid&gt;" must again survive the relink.
        /// </summary>
        public void TestDeleteOrphansOneToMany()
        {
            ORM<ParentClass> orm = new ORM<ParentClass>();
            ORM<ChildClass> child = new ORM<ChildClass>();

            string guid = Guid.NewGuid().ToString();

            ParentClass test = new ParentClass() { Id = guid, Children = new ChildClass[] { new ChildClass("1-" + guid), new ChildClass("2-" + guid), new ChildClass("3-" + guid) } };
            test.Store();

            ChildClass loaded = child.Fetch("1-" + test.Id);
            FrameworkUnitTestAssertion.Assert(loaded != null, "child != null");

            // remove link
            ParentClass dupe = new ParentClass() { Id = test.Id, Children = new ChildClass[] { new ChildClass("2-" + test.Id), new ChildClass("3-" + test.Id) } };
            dupe.Store();

            ParentClass fetched = orm.Fetch(test.Id);
            FrameworkUnitTestAssertion.Assert(fetched.Children.Length == 2, "should be 2 children");

            // test refetch
            orm.Refetch(fetched);
            FrameworkUnitTestAssertion.Assert(fetched.Children.Length == 2, "should be 2 children - refetch");

            loaded = child.Fetch("1-" + guid);
            FrameworkUnitTestAssertion.Assert(loaded != null, "orphan should not be deleted"); // orphan should not have been deleted
        }
        /// <summary>
        /// StructureClone on a stored parent's childrenToTestClone must keep all four delete flags
        /// on the clone; if the clone is not an ORMManyToManyRelationship&lt;ChildClass&gt;, the as
        /// cast yields null and the first assertion throws.
        /// </summary>
        public void StructureCloneManyToMany()
        {
            ORM<ParentClass> orm = new ORM<ParentClass>();
            ORM<ChildClass> child = new ORM<ChildClass>();

            ParentClass test = new ParentClass();
            test.Id = Guid.NewGuid().ToString();
            test.Store();

            ParentClass cloned = new ParentClass();
            cloned.childrenToTestClone = test.childrenToTestClone.StructureClone() as ORMManyToManyRelationship<ChildClass>;
            FrameworkUnitTestAssertion.Assert(cloned.childrenToTestClone.CascadingDeleteRelatedObject, "CascadingDeleteRelatedObject should be true");
            FrameworkUnitTestAssertion.Assert(cloned.childrenToTestClone.DeleteOrphans, "DeleteOrphans should be true");
            FrameworkUnitTestAssertion.Assert(cloned.childrenToTestClone.CascadingDeleteJoin, "CascadingDeleteJoin should be true");
            FrameworkUnitTestAssertion.Assert(cloned.childrenToTestClone.CascadingDelete, "CascadingDelete should be true");
        }

        public void TestRelationshipUpdatingWithStaleData()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void RelatedObjectAddedBackToCacheOnAccess()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }
        #endregion

        #region ORM Data Model tests

        public void SimpleObject()
        {
        }

        public void SimpleLogicalDeleteObject()
        {
        }

        public void OneToManyCascadingDelete()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void ManyToManyCascadingDelete()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void OneToOneCascadingDelete()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        #endregion

        #region ORM Transaction Tests
        public void TransactionTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }
        #endregion

        #region Where clause searching

        public void FindViaWhereClause()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }
        #endregion

        #region Table changing

        public void AddColumnToTable()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void ChangeStringColToIntCol()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void ChangeIntColToStringCol()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        #endregion

        #region ORM - Transactions, Deadlock and Rollback

        /// <summary>
        /// Two threads will update an object and its children in transaction. One of the threads will be in DeadLock and will call Rollback transaction.
        /// This test with perform to check that the data in cache has stored correct changes
        /// </summary>
        public void TryToCreateDeadlock()
        {
            // Added to avoid possible SQLite database is locked error because of use of two threads to make deadlock in SQL Server
            ParentClass entity = new ParentClass();
            // Neither object has an Id set before Store; the Ids read below come from the stored
            // objects.
            entity.Store();
            ChildClass child = new ChildClass();
            child.Store();

            string objId = entity.Id;
            string objChildId = child.Id;

            try
            {                
                ORM<ParentClass> parentORM = new ORM<ParentClass>();
                // Baseline counts of parents and children whose names contain "deadlock", so that
                // matching rows already in the store don't affect the final comparison.
                int deadlockCountParentEntityInitial = parentORM.Fetch().Count(p => p.Name != null && p.Name.Contains("deadlock"));

                ORM<ChildClass> childORM = new ORM<ChildClass>();
                int deadlockCountChildEntityInitial = childORM.Fetch().Count(p => p.ChildName != null && p.ChildName.Contains("deadlock"));


                // Thread 1 writes entity then child and thread 2 writes child then entity, each in
                // its own transaction, so each can block on the row the other already holds; both
                // threads change the same two shared instances.
                Thread t1 = new Thread(() =>
                {
                    DynamicORM ormObj = new DynamicORM();

                    // Transaction names are per thread, and the same name is passed to Commit or
                    // Rollback.
                    ormObj.StartTransaction(IsolationLevel.ReadCommitted, "thread1");

                    try
                    {                        
                        entity.Name = "test deadlock thread 1";
                        entity.Store();
                        child.ChildName = "test deadlock thread 1";
                        child.Store();

                        ormObj.Commit("thread1");
                    }
                    catch (Exception)
                    {
                        // Any failure inside the thread, such as the deadlock victim's error, is
                        // rolled back here and never reaches the outer catch.
                        ormObj.Rollback("thread1");
                    }

                });

                Thread t2 = new Thread(() =>
                {
                    DynamicORM ormObj = new DynamicORM();

                    try
                    {
                        ormObj.StartTransaction(IsolationLevel.ReadCommitted, "thread2");
                        child.ChildName = "test deadlock thread 2";
                        child.Store();
                        entity.Name = "test deadlock thread 2";
                        entity.Store();

                        ormObj.Commit("thread2");
                    }
                    catch (Exception)
                    {
                        ormObj.Rollback("thread2");
                    }

                });

                // Both threads are joined before counting, so the final fetches see the outcome of
                // both transactions.
                t1.Start();
                t2.Start();
                t1.Join();
                t2.Join();

                int deadlockCountParentEntityFinal = parentORM.Fetch().Count(p => p.Name != null && p.Name.Contains("deadlock"));
                int deadlockCountChildEntityFinal = childORM.Fetch().Count(p => p.ChildName != null && p.ChildName.Contains("deadlock"));

                // Each count must rise by exactly 1: both threads write the same single parent and
                // child, so one or two commits give +1, while two rollbacks leave the names null
                // and give +0.
                FrameworkUnitTestAssertion.Assert(deadlockCountParentEntityFinal == deadlockCountParentEntityInitial + 1, "Deadlock should call Rallback transaction ");
                FrameworkUnitTestAssertion.Assert(deadlockCountChildEntityFinal == deadlockCountChildEntityInitial + 1, "Deadlock should call Rallback transaction ");
            }
            catch (Exception ex)
            {
                // Any exception from setup, thread handling or the final fetches is reported as a
                // failure carrying its message.
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }

        }

        public void TestRollbackOfMultipleObjects()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        /// <summary>
        /// In the bug report we had the entity cache updated with the new data inside a transaction.
        /// This method will check that if a rollback is issued, the decision framework should go back and read from 
        /// the source again.
        /// </summary>
        public void TestRollbackToEnsureThatDataChangesInObjectsAreNotInCache()
        {
            // get new data
            var sctx = new SystemUserContext();
            // This test needs an existing folder at the path "Unit Tests", looked up as the system
            // user; if it is absent, a failure is reported.
            Folder folder = FolderService.Instance.GetFolderByPath(sctx, "Unit Tests");
            
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

            SimpleFolderEntity newEntity = new SimpleFolderEntity
            {
                Name = "new entity",
                EntityFolderID = folder.FolderID
            };
            // The entity is stored outside any transaction, so "new entity" is the committed
            // baseline that the rollback must restore.
            newEntity.Store();
            string entityId = newEntity.Id;

            // Verifying data
            var object1 = folder.GetFolderObjects<SimpleFolderEntity>().FirstOrDefault(e => e.Id == entityId);
            FrameworkUnitTestAssertion.Assert(object1 != null, "Unit Tests folder has one SimpleFolderEntity with id = {0} ", entityId);
            FrameworkUnitTestAssertion.Assert(object1 != null && object1.Name == "new entity",
                "Unit Tests folder has one SimpleFolderEntity with id = {0} and Name = {1} ", entityId, "new entity");

            DynamicORM newOrm = new DynamicORM();
            // The rename is stored inside the "TestRollback" transaction and then rolled back, so
            // "new name" should exist only in memory.
            newOrm.StartTransaction(IsolationLevel.ReadCommitted, "TestRollback");
            newEntity.Name = "new name";
            newEntity.Store();
            newOrm.Rollback("TestRollback");

            // The fetch goes through the same DynamicORM that rolled back, and must return "new
            // entity"; "new name" here would mean the rolled-back change was left in the entity
            // cache.
            SimpleFolderEntity sfe = (SimpleFolderEntity)newOrm.Fetch(typeof(SimpleFolderEntity), entityId);
            FrameworkUnitTestAssertion.Assert(sfe.Name == "new entity", "Data changes are in entity cache");

            // Verifying data
            object1 = folder.GetFolderObjects<SimpleFolderEntity>().FirstOrDefault(e => e.Id == entityId);
            FrameworkUnitTestAssertion.Assert(object1 != null, "Unit Tests folder has one SimpleFolderEntity with id = {0} ", entityId);
            FrameworkUnitTestAssertion.Assert(object1 != null && object1.Name == "new entity",
                "Unit Tests folder has one SimpleFolderEntity with id = {0} and Name = {1} ", entityId, "new entity");
        }

        public void TestRollbackToEnsureThatStaleObjectsAreNotInEntityCache()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }
        #endregion

        #region Other

        public void RunWhereClauseWithWrongDataType()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }


        #endregion
    }
}
