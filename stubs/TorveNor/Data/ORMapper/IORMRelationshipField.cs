// Stand-in helper of the platform's ORM (TorveNor.Data.ORMapper): how the ORM sees relationship fields.
namespace TorveNor.Data.ORMapper
{
    /// <summary>An entity field that refers to one other entity by its key, kept in column ColumnName.</summary>
    internal interface IORMRelationshipField
    {
        string ColumnName { get; }

        string Key { get; set; }

        /// <summary>The referred entity if it was fetched or set, else null.</summary>
        object LoadedValue { get; }
    }

    /// <summary>An entity field listing the entities whose column ColumnName holds the owner's key.</summary>
    internal interface IORMOneToManyField
    {
        string ColumnName { get; }

        string OwnerKey { get; set; }

        bool CascadeDelete { get; }

        /// <summary>The items if they were fetched or set, else null.</summary>
        object[] LoadedItems { get; }
    }
}
