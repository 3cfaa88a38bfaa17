/*
 * Defines an entity that owns SimpleORMEntity rows through both a one-to-many and a many-to-many
 * relationship, plus two tests that check concurrent reads of one of those relationships. Each
 * test's Run creates the ORM, then Store saves a parent with 100 new children and records the
 * parent's Id and the expected children. Fetch then loads the parent back and has four threads
 * compare the same loaded collection against the expected array. A failure on a worker thread is
 * kept in the shared checkError field.
 */
using System;
using System.Threading;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    using JaltaTec.UnitTests.Tests.Data.ORM.DataTypes;
    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.Fields.Types;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Tests.ORM;
    using TorveNor.Utilities;
    using TorveNor.Utilities.FrameworkUnitTests;
    using TorveNor.Utilities.Reflection;

    [ORMEntity]
    public class SimpleORMEntityRelationship : BaseORMEntity
    {
        /// <summary>
        /// Id has no setter, so the key has to be filled in by the ORM when the entity is stored;
        /// the tests assert that it is non-null after Store.
        /// </summary>
        [ORMPrimaryKeyField("primitive_type_id")]
        private string id;

        public string Id
        {
            get { return this.id; }
        }

        /// <summary>
        /// The properties below pass straight through to Items, so assigning an array replaces the
        /// related set that the ORM stores.
        /// </summary>
        readonly ORMOneToManyRelationship<SimpleORMEntity> relationship_one_to_many = new ORMOneToManyRelationship<SimpleORMEntity>("primitive_entity_id", false);
        public SimpleORMEntity[] RelatedEntities
        {
            get { return this.relationship_one_to_many.Items; }
            set { this.relationship_one_to_many.Items = value; }
        }

        /// <summary>
        /// Each test fills only one of the two relationships. The one-to-many test leaves this
        /// collection unassigned before storing, and the many-to-many test does the reverse.
        /// </summary>
        readonly ORMManyToManyRelationship<SimpleORMEntity> relationship_many_to_many = new ORMManyToManyRelationship<SimpleORMEntity>("primitive_simple_join", "primitive_type_id", "simple_entity_id", false, false, false);
        public SimpleORMEntity[] RelatedEntitiesManyToMany
        {
            get { return this.relationship_many_to_many.Items; }
            set { this.relationship_many_to_many.Items = value; }
        }
    }
    /// <summary>
    /// Instances are single-use: Run must call Store before Fetch, because Fetch reads entityId and
    /// Items, which only Store assigns.
    /// </summary>
    public class FetchOneToManyFromDifferentThreads : BasePrimitiveTypesTest, IORMTest
    {
        private static TorveNor.Log log = new TorveNor.Log(typeof(FetchOneToManyFromDifferentThreads));

        private string entityId;

        private TorveNor.Data.ORMapper.ORM<SimpleORMEntityRelationship> orm;

        /// <summary>
        /// Holds the same child objects that were assigned to the relationship, but in a separate
        /// array; Check compares the fetched children against it.
        /// </summary>
        private SimpleORMEntity[] Items;
        public void Run()
        {
            this.orm = new TorveNor.Data.ORMapper.ORM<SimpleORMEntityRelationship>();
            this.Store();
            this.Fetch();
        }

        private void Store()
        {
            log.Debug("Storing FieldAddedOneToMany in database.");
            try
            {
                SimpleORMEntityRelationship one = new SimpleORMEntityRelationship();
                System.Collections.Generic.List<SimpleORMEntity> items = new System.Collections.Generic.List<SimpleORMEntity>();
                // Each child gets a new GUID Id, so repeated runs don't collide and children can
                // be told apart by Id; the names run from name_0 to name_99.
                for(int n=0;n<100;n++)
                    items.Add(new SimpleORMEntity() {Id = Guid.NewGuid().ToString(), Name = "name_"+n});
                this.Items = items.ToArray();
                one.RelatedEntities = items.ToArray();
                this.orm.Store(one);

                // An Id that is still null here means Store did not assign the primary key, and
                // Fetch would have nothing to load.
                if (one.Id == null)
                    FrameworkUnitTestAssertion.Assert(false,"primary key ('id' field) was not set");
                this.entityId = one.Id;
            }
            catch (Exception ex)
            {
                log.Error(String.Format("Following exception occured while Storing FieldAddedOneToMany: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways((String.Format("Following exception occured while Storing FieldAddedOneToMany: {0}", ex.StackTrace)));
            }
        }

        /// <summary>
        /// Written by any worker whose check throws, including a failed assertion; if several fail,
        /// the last write wins and only that exception is kept.
        /// </summary>
        private Exception checkError;

        private void CheckInThread(SimpleORMEntityRelationship entity)
        {
            try { CheckRelatedEntities(entity); }
            catch (Exception ex) { this.checkError = ex; }
        }

        private void CheckRelatedEntities(SimpleORMEntityRelationship entity)
        {
            // Skipping a null entity keeps the workers quiet when the fetch returned nothing; that
            // case is reported by the null test in Fetch instead.
            if (entity != null)
            {
                if (!SimpleORMEntity.Check(entity.RelatedEntities, this.Items))
                    FrameworkUnitTestAssertion.Assert(false,
                        String.Format("Expected data are {0} but received value {1}", Items,
                            entity.RelatedEntities));
            }
        }

        private void Fetch()
        {
            log.Debug("Check if FieldAddedOneToMany exist in database.");
            try
            {
                // The entity is loaded once, and this same instance is shared by all four threads,
                // so they all read its RelatedEntities property at the same time.
                var entity = this.orm.Fetch(this.entityId,  false, false);
                if(entity==null)
                    FrameworkUnitTestAssertion.Assert(false, string.Format("Entity with Id '{0}' does not exist", this.entityId));
                // The four threads are joined before the cleanup below deletes rows, and an
                // assertion raised on one of them is recorded and reported after the cleanup.
                Thread thread1 = new Thread(()=> { CheckInThread(entity); });
                thread1.Start();
                Thread thread2 = new Thread(() => { CheckInThread(entity); });
                thread2.Start();
                Thread thread3 = new Thread(() => { CheckInThread(entity); });
                thread3.Start();
                Thread thread4 = new Thread(() => { CheckInThread(entity); });
                thread4.Start();
                thread1.Join();
                thread2.Join();
                thread3.Join();
                thread4.Join();

                if (entity != null)
                {
                    // The parent is deleted first, then each child by its own Id; those Ids come
                    // from the fetched entity, not from Items.
                    this.orm.Delete( this.entityId, true);
                    for (int n = 0; n < entity.RelatedEntities.Length; n++)
                        this.orm.Delete(typeof(SimpleORMEntity), entity.RelatedEntities[n].Id, true);
                }
                // Only the message of the recorded exception is asserted, so the worker thread's
                // stack trace is not reported.
                if (this.checkError != null)
                    FrameworkUnitTestAssertion.Assert(false, this.checkError.Message);
            }
            catch (Exception ex)
            {
                // The log entry and the assertion carry only the stack trace of the caught
                // exception.
                log.Error(String.Format("Following exception occured while fetching FieldAddedOneToMany : {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways((String.Format("Following exception occured while fetching FieldAddedOneToMany: {0}", ex.StackTrace)));
            }
        }
    }

    /// <summary>
    /// Follows the same flow as FetchOneToManyFromDifferentThreads, applied to
    /// RelatedEntitiesManyToMany: the children go into the many-to-many relationship, and both the
    /// four workers and the cleanup read that collection.
    /// </summary>
    public class FetchManyToManyFromDifferentThreads : BasePrimitiveTypesTest, IORMTest
    {
        private static TorveNor.Log log = new TorveNor.Log(typeof(FetchManyToManyFromDifferentThreads));

        private string entityId;

        private TorveNor.Data.ORMapper.ORM<SimpleORMEntityRelationship> orm;

        private SimpleORMEntity[] Items;

        private Exception checkError;

        private void CheckInThread(SimpleORMEntityRelationship entity)
        {
            try { CheckRelatedEntities(entity); }
            catch (Exception ex) { this.checkError = ex; }
        }

        private void CheckRelatedEntities(SimpleORMEntityRelationship entity)
        {
            if (entity != null)
            {
                if (!SimpleORMEntity.Check(entity.RelatedEntitiesManyToMany, this.Items))
                    FrameworkUnitTestAssertion.Assert(false,
                        String.Format("Expected data are {0} but received value {1}", Items,
                            entity.RelatedEntitiesManyToMany));
            }
        }
        public void Run()
        {
            this.orm = new TorveNor.Data.ORMapper.ORM<SimpleORMEntityRelationship>();
            this.Store();
            this.Fetch();
        }

        private void Store()
        {
            log.Debug("Storing FieldAddedManyToMany in database.");
            try
            {
                
                SimpleORMEntityRelationship one = new SimpleORMEntityRelationship();
                System.Collections.Generic.List<SimpleORMEntity> items = new System.Collections.Generic.List<SimpleORMEntity>();
                for (int n = 0; n < 100; n++) 
                    items.Add(new SimpleORMEntity() { Id = Guid.NewGuid().ToString(), Name = "name_" + n });
                this.Items = items.ToArray();
                // Only the many-to-many relationship is assigned here, so the stored parent is
                // given no one-to-many children.
                one.RelatedEntitiesManyToMany = items.ToArray();
                this.orm.Store(one);

                if (one.Id == null)
                    FrameworkUnitTestAssertion.Assert(false,"primary key ('id' field) was not set");
                this.entityId = one.Id;
            }
            catch (Exception ex)
            {
                log.Error(String.Format("Following exception occured while Storing FieldAddedManyToMany: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways((String.Format("Following exception occured while Storing FieldAddedManyToMany: {0}", ex.StackTrace)));
            }
        }

        private void Fetch()
        {
            log.Debug("Check if FieldAddedOneToMany exist in database.");
            try
            {
                var entity = this.orm.Fetch(this.entityId, false, false);
                if (entity == null)
                    FrameworkUnitTestAssertion.Assert(false, string.Format("Entity with Id '{0}' does not exist", this.entityId));
                Thread thread1 = new Thread(() => { CheckInThread(entity); });
                thread1.Start();
                Thread thread2 = new Thread(() => { CheckInThread(entity); });
                thread2.Start();
                Thread thread3 = new Thread(() => { CheckInThread(entity); });
                thread3.Start();
                Thread thread4 = new Thread(() => { CheckInThread(entity); });
                thread4.Start();
                thread1.Join();
                thread2.Join();
                thread3.Join();
                thread4.Join();

                if (entity != null)
                {
                    // As in the one-to-many test, the parent is removed before its children, and
                    // each child is deleted by the Id read back from the fetch.
                    this.orm.Delete(this.entityId, true);
                    // The checking threads have finished, so reading RelatedEntitiesManyToMany
                    // here does not overlap with them.
                    for (int n = 0; n < entity.RelatedEntitiesManyToMany.Length; n++)
                        this.orm.Delete(typeof(SimpleORMEntity), entity.RelatedEntitiesManyToMany[n].Id, true);
                }
                if (this.checkError != null)
                    FrameworkUnitTestAssertion.Assert(false, this.checkError.Message);
            }
            catch (Exception ex)
            {
                log.Error(String.Format("Following exception occured while fetching FieldAddedManyToMany : {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways((String.Format("Following exception occured while fetching FieldAddedManyToMany: {0}", ex.StackTrace)));
            }

        }
    }
}
