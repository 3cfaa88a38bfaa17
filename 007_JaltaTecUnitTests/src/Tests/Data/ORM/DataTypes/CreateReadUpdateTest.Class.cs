/*
 * Declares ORM-mapped entity classes. PrimitiveTypesORMEntity maps one field for each of several
 * primitive types, plus nullable variants. It links to SimpleORMEntity through several
 * relationship objects, whose Items or Value its properties expose. People, Animal and Dog cover a
 * cascading many-to-one link to a base entity that has a derived entity. The three Cascade classes
 * chain two cascading-delete links, and SimpleFolderEntity maps a folder type under an explicit
 * table name. SimpleORMEntity also holds static helpers that compare entities and arrays of them
 * by id and name.
 */
namespace JaltaTec.UnitTests.Tests.Data.ORM.DataTypes
{
    using System;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Utilities;

    [ORMEntity]
    public class PrimitiveTypesORMEntity : BaseORMEntity
    {
        [ORMField]
        string extData;

        /// <summary>
        /// The primary key column is named "primitive_type_id", the same string both many-to-many
        /// relationships below use for this entity's side of their join tables.
        /// </summary>
        [ORMPrimaryKeyField("primitive_type_id")]
        string id;

        [ORMField]
        byte[] binaryData;

        [ORMField]
        bool boolData;

        [ORMField]
        TimeSpan timeSpanData;

        [ORMField]
        decimal decimalData;

        [ORMField]
        int intData;

        [ORMField]
        string textData;

        [ORMField]
        DateTime dateTimeData;

        /// <summary>
        /// Each nullable field mirrors a non-nullable one above, so both null and a value can be
        /// stored for the same type.
        /// </summary>
        [ORMField]
        bool? boolDataNullable;

        [ORMField]
        TimeSpan? timeSpanDataNullable;

        [ORMField]
        decimal? decimalDataNullable;

        [ORMField]
        int? intDataNullable;

        [ORMField]
        DateTime? dateTimeDataNullable;

        /// <summary>
        /// Join-table and column names used by the relationship fields below; SIMPLE_ENTITY_FIELD
        /// matches the primary key column that SimpleORMEntity declares.
        /// </summary>
        const string MANY_TO_MANY_JOIN_TABLE = "primitive_simple_join";
        const string MANY_TO_MANY_PRIMITIVE_ID_FIELD = "primitive_type_id";

        const string MANY_TO_MANY_ALLOW_MULTIPLE_JOIN_TABLE = "simple_join_many_to_many";
        const string ONE_TO_MANY_ALLOW_MULTIPLE_FIELD = "entity_id_allow_multiple";

        const string ONE_TO_MANY_FIELD = "primitive_entity_id";
        const string SIMPLE_ENTITY_FIELD = "simple_entity_id";

        const string ORM_FIELD = "rel_entity_id";
        const string ORM_SIMPLE_FIELD = "rel_simple_entity_id";

        /// <summary>
        /// Differs from relationship_many_to_many in its join table and its three trailing flags;
        /// both use the same two key column names.
        /// </summary>
        ORMManyToManyRelationship<SimpleORMEntity> relationshipallowmany = new ORMManyToManyRelationship<SimpleORMEntity>(MANY_TO_MANY_ALLOW_MULTIPLE_JOIN_TABLE, MANY_TO_MANY_PRIMITIVE_ID_FIELD, SIMPLE_ENTITY_FIELD, false, false, true);

        ORMManyToManyRelationship<SimpleORMEntity> relationship_many_to_many = new ORMManyToManyRelationship<SimpleORMEntity>(MANY_TO_MANY_JOIN_TABLE, MANY_TO_MANY_PRIMITIVE_ID_FIELD, SIMPLE_ENTITY_FIELD);
        /// <summary>
        /// The two one-to-many links use separate columns, and only this one passes true.
        /// </summary>
        ORMOneToManyRelationship<SimpleORMEntity> relationship_one_to_many_allow_multiple = new ORMOneToManyRelationship<SimpleORMEntity>(ONE_TO_MANY_ALLOW_MULTIPLE_FIELD, true);
        ORMOneToManyRelationship<SimpleORMEntity> relationship_one_to_many = new ORMOneToManyRelationship<SimpleORMEntity>(ONE_TO_MANY_FIELD);

        /// <summary>
        /// Declared explicitly as ManyToOne with a true flag, unlike relationship below, which is
        /// built from its column name alone.
        /// </summary>
        ORMRelationship<SimpleORMEntity> relationships = new ORMRelationship<SimpleORMEntity>(ORM_SIMPLE_FIELD, ORMRelationshipType.ManyToOne, true);
        ORMRelationship<SimpleORMEntity> relationship = new ORMRelationship<SimpleORMEntity>(ORM_FIELD);


        /// <summary>
        /// Each relationship property reads and writes the relationship object's Items or Value
        /// directly, so the entity keeps no copy of its own.
        /// </summary>
        public SimpleORMEntity[] RelatedEntitiesAllowManyToMany
        {
            get { return relationshipallowmany.Items; }
            set { relationshipallowmany.Items = value; }
        }

        public SimpleORMEntity[] RelatedEntitiesManyToMany
        {
            get { return relationship_many_to_many.Items; }
            set { relationship_many_to_many.Items = value; }
        }

        public SimpleORMEntity[] RelatedEntitiesAllowMultiple
        {
            get { return relationship_one_to_many_allow_multiple.Items; }
            set { relationship_one_to_many_allow_multiple.Items = value; }
        }

        public SimpleORMEntity[] RelatedEntities
        {
            get { return relationship_one_to_many.Items; }
            set { relationship_one_to_many.Items = value; }        
        }

        public SimpleORMEntity RelatedSimpleEntity
        {
            get { return relationships.Value; }
            set { relationships.Value = value; }
        }

        public SimpleORMEntity RelatedEntity
        {
            get { return relationship.Value; }
            set { relationship.Value = value; }
        }

        public string ExtData
        {
            get { return extData; }
            set { extData = value; }
        }

        /// <summary>
        /// Read-only: nothing in this class assigns id.
        /// </summary>
        public String Id
        {
            get { return id; }
        }

        public byte[] BinaryData
        {
            get { return binaryData; }
            set { binaryData = value; }
        }

        public bool BoolData
        {
            get { return boolData; }
            set { boolData = value; }
        }

        public bool? BoolDataNullable
        {
            get { return boolDataNullable; }
            set { boolDataNullable = value; }
        }

        public decimal DecimalData
        {
            get { return decimalData; }
            set { decimalData = value; }
        }

        public decimal? DecimalDataNullable
        {
            get { return decimalDataNullable; }
            set { decimalDataNullable = value; }
        }

        public int IntData
        {
            get { return intData; }
            set { intData = value; }
        }

        public int? IntDataNullable
        {
            get { return intDataNullable; }
            set { intDataNullable = value; }
        }

        public string TextData
        {
            get { return textData; }
            set { textData = value; }
        }
        
        public DateTime DateTimeData
        {
            get { return dateTimeData; }
            set { dateTimeData = value; }
        }

        public DateTime? DateTimeDataNullable
        {
            get { return dateTimeDataNullable; }
            set { dateTimeDataNullable = value; }
        }

        public TimeSpan TimeSpanData
        {
            get { return timeSpanData; }
            set { timeSpanData = value; }
        }

        public TimeSpan? TimeSpanDataNullable
        {
            get { return timeSpanDataNullable; }
            set { timeSpanDataNullable = value; }
        }
    }

    [ORMEntity]
    public class People : BaseORMEntity
    {
        /// <summary>
        /// Builds the pet link on the pet_id column as ManyToOne with a true flag, and sets
        /// CascadingDelete on it.
        /// </summary>
        public People()
        {
            this.pet = new ORMRelationship<Animal>(PREDTYPE_FIELD, ORMRelationshipType.ManyToOne, true)
            {
                CascadingDelete = true
            };
        }

        const string PREDTYPE_FIELD = "pet_id";

        [ORMPrimaryKeyField]
        string id;

        /// <summary>
        /// Like the relationship fields of PrimitiveTypesORMEntity, it carries no ORMField
        /// attribute.
        /// </summary>
        ORMRelationship<Animal> pet;

        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public Animal Pet
        {
            // Typed as Animal, so a Dog can also be assigned here.
            get { return this.pet.Value; }
            set { this.pet.Value = value; }
        }
    }

    [ORMEntity]
    public class Animal : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        string id;

        [ORMField]
        int age;

        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public int Age
        {
            get { return this.age; }
            set { this.age = value; }
        }
    }

    [ORMEntity]
    public class Dog : Animal
    {
        [ORMField]
        int dogAge;

        public int DogAge
        {
            get { return this.dogAge; }
            set { this.dogAge = value; }
        }
    }

    [ORMEntity]
    public class CascadeORMEntity : BaseORMEntity
    {
        const string CASCADE_ORM_FIELD = "cascadeORM_id";

        /// <summary>
        /// Sets CascadingDelete on the link to CascadeORMAnotherEntity, which sets it on its own
        /// link to CascadeORMDerivedEntity, forming a two-step chain.
        /// </summary>
        public CascadeORMEntity()
        {
            this.cascadeORM = new ORMRelationship<CascadeORMAnotherEntity>(CASCADE_ORM_FIELD)
            {
                CascadingDelete = true
            };
        }

        [ORMPrimaryKeyField]
        string id;
        ORMRelationship<CascadeORMAnotherEntity> cascadeORM;

        public String Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public CascadeORMAnotherEntity CascadeORM
        {
            get { return this.cascadeORM.Value; }
            set { this.cascadeORM.Value = value; }
        }
    }

    [ORMEntity]
    public class CascadeORMAnotherEntity : BaseORMEntity
    {
        const string CASCADE_ANOTHER_FIELD = "cascadeAnother_id";

        public CascadeORMAnotherEntity()
        {
            this.cascadeAnother = new ORMRelationship<CascadeORMDerivedEntity>(CASCADE_ANOTHER_FIELD)
            {
                CascadingDelete = true
            };
        }

        [ORMPrimaryKeyField]
        string id;

        ORMRelationship<CascadeORMDerivedEntity> cascadeAnother;

        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public CascadeORMDerivedEntity CascadeAnother
        {
            get { return this.cascadeAnother.Value; }
            set { this.cascadeAnother.Value = value; }
        }
    }

    [ORMEntity]
    public class CascadeORMDerivedEntity : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        string id;

        /// <summary>
        /// name has no property, so no member of this class reads or writes it.
        /// </summary>
        [ORMField]
        string name;

        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }
    }

    /// <summary>
    /// Unlike the other entities here, this one names its table and derives from
    /// AbstractFolderEntity rather than BaseORMEntity.
    /// </summary>
    [ORMEntity("simple_folder_entity",OldName= "entity_simple_folder_entity")]
    public class SimpleFolderEntity : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        string id;

        [ORMField]
        string name;

        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Ignores both arguments and returns a new empty array, so this entity offers no actions.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new BaseActionType[] { };
        }
    }

    [ORMEntity]
    public class SimpleORMEntity : BaseORMEntity
    {
        /// <summary>
        /// The key column "simple_entity_id" is the same string PrimitiveTypesORMEntity uses as
        /// SIMPLE_ENTITY_FIELD.
        /// </summary>
        [ORMPrimaryKeyField("simple_entity_id")]
        string id;

        [ORMField]
        string name;

        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Null-aware equality on id and name. The XOR is true when exactly one side is null, which
        /// yields false. If both are null, the second test returns true. Otherwise both strings are
        /// compared with ==, which compares their contents. Example: (null, null) gives true, and
        /// (x, null) gives false.
        /// </summary>
        public static Boolean AreEquals(SimpleORMEntity a, SimpleORMEntity b)
        {
            if (object.Equals(a, null) ^ object.Equals(b, null))
                return false;
            else if (object.Equals(a, null))
                return true;
            else
                return a.id == b.id && a.name == b.name;
        }

        /// <summary>
        /// Compares two arrays regardless of order by Id, runtime type and AreEquals. Neither array
        /// may be null, and for non-empty arrays no element or Id may be null, since they are
        /// dereferenced or used as dictionary keys.
        /// </summary>
        public static Boolean Check(SimpleORMEntity[] list1, SimpleORMEntity[] list2)
        {
            if (list1.Length != list2.Length)
                return false;
            else if (list1.Length == 0)
                return true; //they obviously must be the same because there isn't anything in it

            // Indexes list2 by Id; if an Id repeats, the last entity with it is kept.
            System.Collections.Generic.Dictionary<string, SimpleORMEntity> dictionary = new System.Collections.Generic.Dictionary<string, SimpleORMEntity>();
            foreach (SimpleORMEntity entity in list2)
                dictionary[entity.Id] = entity;

            // Duplicates are not paired off: list1 holding two entities with Id "1" matches list2
            // holding one with Id "1" and one with Id "2", as long as the lengths match and the
            // "1" entries agree.
            foreach (SimpleORMEntity entity in list1)
            {
                if (!dictionary.ContainsKey(entity.Id))
                    return false; //ok, we gotta have them with same ids

                SimpleORMEntity info = dictionary[entity.Id];
                if (entity.GetType() != info.GetType())
                    return false;
                else
                {
                    // Only exact SimpleORMEntity instances are compared field by field; any
                    // derived type makes the result false.
                    if (entity.GetType() == typeof(SimpleORMEntity))
                    {
                        if (!AreEquals(entity, info))
                            return false;
                    }
                    else
                        return false; // test type not known.
                }
            }
            return true;
        }
    }
}
