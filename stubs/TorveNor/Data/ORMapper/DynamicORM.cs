// Stand-in for the platform's type TorveNor.Data.ORMapper.DynamicORM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// Stores, fetches and deletes entities of any type in the platform database: one SQLite file,
    /// named by the setting TORVENOR_DATABASE, else data/platform.db beside the TorveNor assembly.
    /// A fetch of a base type gives the rows of every loaded entity class that derives from it.
    /// </summary>
    public class DynamicORM
    {
        private static readonly SqliteDatabaseDriver driver = new SqliteDatabaseDriver();

        /// <summary>The platform database file.</summary>
        public static string DatabaseFile
        {
            get
            {
                string file = Environment.GetEnvironmentVariable("TORVENOR_DATABASE");
                if (string.IsNullOrEmpty(file))
                {
                    string folder = Path.GetDirectoryName(typeof(DynamicORM).Assembly.Location);
                    file = Path.Combine(Path.Combine(folder, "data"), "platform.db");
                }
                return Path.GetFullPath(file);
            }
        }

        public static string ConnectionString
        {
            get { return "Data Source=" + DatabaseFile + ";Version=3"; }
        }

        public static SqliteDatabaseDriver DatabaseDriver
        {
            get { return driver; }
        }

        /// <summary>Kept for callers that switch it; the stand-in checks no stored types.</summary>
        public static bool DoTypeChecks { get; set; }

        public string GetTableName(Type type)
        {
            return ORMTypeInfo.Get(type).TableName;
        }

        // ---- fetch ----

        public IORMEntity[] Fetch(Type type)
        {
            return ToArray(type, FetchObjects(type, null, 0));
        }

        public IORMEntity[] Fetch(Type type, bool useCache)
        {
            return Fetch(type);
        }

        public IORMEntity[] Fetch(Type type, bool fetchChildren, bool fetchParents)
        {
            return Fetch(type);
        }

        public IORMEntity Fetch(Type type, string id)
        {
            return FetchById(type, id) as IORMEntity;
        }

        public IORMEntity Fetch(Type type, string id, bool useCache)
        {
            return Fetch(type, id);
        }

        public IORMEntity Fetch(Type type, string id, bool useCache, bool includeDeleted)
        {
            return Fetch(type, id);
        }

        public IORMEntity[] Fetch(Type type, string[] ids)
        {
            List<object> found = new List<object>();
            foreach (string id in ids ?? new string[0])
            {
                object entity = FetchById(type, id);
                if (entity != null)
                    found.Add(entity);
            }
            return ToArray(type, found);
        }

        public IORMEntity[] Fetch(Type type, params WhereCondition[] whereConditions)
        {
            return ToArray(type, FetchObjects(type, whereConditions, 0));
        }

        public IORMEntity[] Fetch(Type type, WhereCondition whereCondition, bool useCache)
        {
            return Fetch(type, new[] { whereCondition });
        }

        public IORMEntity[] Fetch(Type type, WhereCondition[] whereConditions, bool useCache)
        {
            return Fetch(type, whereConditions);
        }

        public IORMEntity[] Fetch(Type type, WhereCondition[] whereConditions, bool useCache, bool includeDeleted)
        {
            return Fetch(type, whereConditions);
        }

        public IORMEntity[] Fetch(Type type, WhereCondition[] whereConditions, int maxCount, bool useCache, bool includeDeleted)
        {
            return ToArray(type, FetchObjects(type, whereConditions, maxCount));
        }

        public IORMEntity[] Fetch(Type type, WhereCondition whereCondition, bool useCache, bool includeDeleted)
        {
            return Fetch(type, new[] { whereCondition });
        }

        /// <summary>The entities of a type that meet a set of conditions.</summary>
        public IORMEntity[] Fetch(Type type, AbstractWhereSet whereSet)
        {
            return Fetch(type, new SimpleSelectStatement(GetTableName(type), new AbstractWhereSet[] { whereSet }));
        }

        /// <summary>The entities of a type that a select of their table gives.</summary>
        public IORMEntity[] Fetch(Type type, SelectStatement statement)
        {
            return ToArray(type, FetchBySelect(type, statement));
        }

        // ---- store ----

        public void Store(object entity)
        {
            StoreEntity(entity);
        }

        /// <summary>Stores each of the entities (068 stores a run's records together).</summary>
        public void Store(IORMEntity[] entities)
        {
            foreach (IORMEntity entity in entities ?? new IORMEntity[0])
                StoreEntity(entity);
        }

        public void Store(object entity, bool ignoreCache)
        {
            StoreEntity(entity);
        }

        /// <summary>Stores only the named columns of an entity that is stored already (else the whole entity).</summary>
        public void Store(object entity, bool ignoreCache, bool fetchChildren, params string[] fieldNames)
        {
            StoreEntity(entity, fieldNames);
        }

        /// <summary>The platform gathers such rows and writes them in batches; the stand-in writes at once.</summary>
        public void AutoBatchInsert(object entity, TimeSpan maxWait)
        {
            StoreEntity(entity);
        }

        public void BatchInsert(IEnumerable entities)
        {
            foreach (object entity in entities)
                StoreEntity(entity);
        }

        // ---- delete ----

        public void Delete(object entity)
        {
            DeleteEntity(entity);
        }

        public void Delete(Type type, string id)
        {
            object entity = FetchById(type, id);
            if (entity != null)
                DeleteEntity(entity);
        }

        public void Delete(Type type, params WhereCondition[] whereConditions)
        {
            foreach (object entity in FetchObjects(type, whereConditions, 0))
                DeleteEntity(entity);
        }

        // ---- exists and count ----

        public bool Exists(Type type, string id)
        {
            if (id == null)
                return false;
            foreach (Type concrete in ORMTypeInfo.ConcreteTypesFor(type))
            {
                ORMTypeInfo info = ORMTypeInfo.Get(concrete);
                if (info.Key == null || !PrepareTable(info, concrete == type))
                    continue;
                SqlBuildContext context = new SqlBuildContext(info);
                string sql = "SELECT COUNT(*) FROM " + SqlBuildContext.QuoteName(info.TableName) + " WHERE "
                    + SqlBuildContext.QuoteName(info.Key.Name) + " = " + context.AddParameter(info.Key.ToDatabase(ConvertKey(info, id)));
                if (Convert.ToInt64(driver.ExecuteScalar(sql, context.Parameters)) > 0)
                    return true;
            }
            return false;
        }

        public bool Exists(Type type, string id, bool useCache)
        {
            return Exists(type, id);
        }

        public bool Exists(Type type, string id, bool useCache, bool includeDeleted)
        {
            return Exists(type, id);
        }

        public long GetCount(Type type, params WhereCondition[] whereConditions)
        {
            long count = 0;
            foreach (Type concrete in ORMTypeInfo.ConcreteTypesFor(type))
            {
                ORMTypeInfo info = ORMTypeInfo.Get(concrete);
                if (!PrepareTable(info, concrete == type))
                    continue;
                SqlBuildContext context = new SqlBuildContext(info);
                string sql = "SELECT COUNT(*) FROM " + SqlBuildContext.QuoteName(info.TableName) + WhereSql(context, whereConditions);
                count += Convert.ToInt64(driver.ExecuteScalar(sql, context.Parameters));
            }
            return count;
        }

        public long GetCount(Type type, WhereCondition[] whereConditions, bool useCache)
        {
            return GetCount(type, whereConditions);
        }

        // ---- statements ----

        public DataSet RunQuery(SqlStatement statement)
        {
            SqlBuildContext context = ContextFor(statement);
            return driver.QuerySet(statement.ToSql(context), context.Parameters);
        }

        public DataSet RunQuery(string sql)
        {
            return RunQuery(new SqlStatementQuery(sql));
        }

        public int RunQueryForCount(SelectStatement statement)
        {
            SqlBuildContext context = ContextFor(statement);
            return Convert.ToInt32(driver.ExecuteScalar(statement.ToCountSql(context), context.Parameters));
        }

        public int RunUpdateQuery(SqlStatement statement)
        {
            SqlBuildContext context = ContextFor(statement);
            return driver.ExecuteNonQuery(statement.ToSql(context), context.Parameters);
        }

        public int RunCommandWithoutTransaction(SqlStatement statement)
        {
            // A part's own SQL written for SQL Server runs through the T-SQL script runner.
            SqlStatementQuery query = statement as SqlStatementQuery;
            if (query != null && SqlServerScript.IsSqlServerScript(query.Sql))
                return SqlServerScript.Run(this, query.Sql);
            return RunUpdateQuery(statement);
        }

        // ---- implementation ----

        private static SqlBuildContext ContextFor(SqlStatement statement)
        {
            string table = null;
            if (statement is SimpleSelectStatement)
                table = ((SimpleSelectStatement)statement).TableName;
            else if (statement is CompositeSelectStatement && ((CompositeSelectStatement)statement).PrimaryTable != null)
                table = ((CompositeSelectStatement)statement).PrimaryTable.TableName;
            else if (statement is UpdateStatement)
                table = ((UpdateStatement)statement).TableName;
            else if (statement is DeleteStatement)
                table = ((DeleteStatement)statement).TableName;
            ORMTypeInfo info = ORMTypeInfo.FindByTable(table);
            if (info != null)
                driver.EnsureTable(info);
            return new SqlBuildContext(info);
        }

        /// <summary>Makes the table of the type fetched itself; a derived type's table is read only if it exists.</summary>
        private static bool PrepareTable(ORMTypeInfo info, bool create)
        {
            if (create)
            {
                driver.EnsureTable(info);
                return true;
            }
            return driver.TableExists(info);
        }

        private static string WhereSql(SqlBuildContext context, WhereCondition[] whereConditions)
        {
            if (whereConditions == null)
                return "";
            List<string> parts = whereConditions.Where(w => w != null).Select(w => "(" + w.ToSql(context) + ")").ToList();
            return parts.Count == 0 ? "" : " WHERE " + string.Join(" AND ", parts);
        }

        private static object ConvertKey(ORMTypeInfo info, string id)
        {
            return ORMTypeInfo.DefaultFromDatabase(id, info.Key.MemberType);
        }

        internal static List<object> FetchObjects(Type type, WhereCondition[] whereConditions, int maxCount)
        {
            List<object> result = new List<object>();
            foreach (Type concrete in ORMTypeInfo.ConcreteTypesFor(type))
            {
                ORMTypeInfo info = ORMTypeInfo.Get(concrete);
                if (!PrepareTable(info, concrete == type))
                    continue;
                SqlBuildContext context = new SqlBuildContext(info);
                string sql = "SELECT * FROM " + SqlBuildContext.QuoteName(info.TableName) + WhereSql(context, whereConditions);
                if (maxCount > 0)
                    sql += " LIMIT " + (maxCount - result.Count);
                foreach (Dictionary<string, object> row in driver.QueryRows(sql, context.Parameters))
                    result.Add(Materialize(info, row));
                if (maxCount > 0 && result.Count >= maxCount)
                    break;
            }
            foreach (object entity in result)
            {
                IORMEntity hooks = entity as IORMEntity;
                if (hooks != null)
                    hooks.AfterRead();
            }
            return result;
        }

        internal static object FetchById(Type type, string id)
        {
            if (id == null)
                return null;
            foreach (Type concrete in ORMTypeInfo.ConcreteTypesFor(type))
            {
                ORMTypeInfo info = ORMTypeInfo.Get(concrete);
                if (info.Key == null || !PrepareTable(info, concrete == type))
                    continue;
                SqlBuildContext context = new SqlBuildContext(info);
                string sql = "SELECT * FROM " + SqlBuildContext.QuoteName(info.TableName) + " WHERE "
                    + SqlBuildContext.QuoteName(info.Key.Name) + " = " + context.AddParameter(info.Key.ToDatabase(ConvertKey(info, id))) + " LIMIT 1";
                List<Dictionary<string, object>> rows = driver.QueryRows(sql, context.Parameters);
                if (rows.Count == 0)
                    continue;
                object entity = Materialize(info, rows[0]);
                IORMEntity hooks = entity as IORMEntity;
                if (hooks != null)
                    hooks.AfterRead();
                return entity;
            }
            return null;
        }

        internal static List<object> FetchBySelect(Type type, SqlStatement statement)
        {
            ORMTypeInfo info = ORMTypeInfo.Get(type);
            driver.EnsureTable(info);
            SqlBuildContext context = ContextFor(statement);
            if (context.Entity == null)
                context.Entity = info;
            List<object> result = new List<object>();
            foreach (Dictionary<string, object> row in driver.QueryRows(statement.ToSql(context), context.Parameters))
                result.Add(Materialize(info, row));
            foreach (object entity in result)
            {
                IORMEntity hooks = entity as IORMEntity;
                if (hooks != null)
                    hooks.AfterRead();
            }
            return result;
        }

        private static object Materialize(ORMTypeInfo info, Dictionary<string, object> row)
        {
            object entity = info.CreateInstance();
            foreach (ORMColumnInfo column in info.Columns)
            {
                object value;
                if (!row.TryGetValue(column.Name, out value))
                    continue;
                column.SetValue(entity, column.FromDatabase(value));
            }
            SetOwnerKeys(info, entity);
            BaseORMEntity baseEntity = entity as BaseORMEntity;
            if (baseEntity != null)
                baseEntity.OnReadOrStored();
            return entity;
        }

        internal static void StoreEntity(object entity)
        {
            StoreEntity(entity, null);
        }

        internal static void StoreEntity(object entity, string[] onlyFields)
        {
            if (entity == null)
                throw new ArgumentNullException("entity");
            ORMTypeInfo info = ORMTypeInfo.Get(entity.GetType());
            driver.EnsureTable(info);
            BaseORMEntity baseEntity = entity as BaseORMEntity;
            if (baseEntity != null)
                baseEntity.OnStoring();
            IORMEntity hooks = entity as IORMEntity;
            if (hooks != null)
                hooks.BeforeSave();
            ORMColumnInfo key = info.Key;
            bool assignRowId = false;
            // The audit's listeners hear of stored platform entities (as added or updated).
            bool audited = entity is TorveNor.ServiceLayer.AbstractEntity && TorveNor.ServiceLayer.Services.AuditService.AuditService.Instance.HasListeners;
            bool added = audited && (key == null || ORMEntityKey.Get(entity) == null || FetchById(entity.GetType(), ORMEntityKey.Get(entity).ToString()) == null);
            if (key != null)
            {
                object keyValue = key.GetValue(entity);
                if (key.MemberType == typeof(string) && string.IsNullOrEmpty((string)keyValue))
                    key.SetValue(entity, Guid.NewGuid().ToString());
                else if (key.IsNumericKey && (keyValue == null || Convert.ToInt64(keyValue) == 0))
                    assignRowId = true;
            }
            if (onlyFields != null && onlyFields.Length > 0 && key != null && !assignRowId && UpdateFields(info, entity, onlyFields))
            {
                if (hooks != null)
                    hooks.AfterSave();
                if (baseEntity != null)
                {
                    baseEntity.OnReadOrStored();
                    baseEntity.OnStored();
                }
                return;
            }
            StoreNewRelatedEntities(info, entity);
            SqlBuildContext context = new SqlBuildContext(info);
            List<string> names = new List<string>();
            List<string> values = new List<string>();
            foreach (ORMColumnInfo column in info.Columns)
            {
                if (assignRowId && column == key)
                    continue;
                names.Add(SqlBuildContext.QuoteName(column.Name));
                values.Add(context.AddParameter(column.ToDatabase(column.GetValue(entity))));
            }
            string verb = key != null ? "INSERT OR REPLACE INTO " : "INSERT INTO ";
            string sql = names.Count == 0
                ? "INSERT INTO " + SqlBuildContext.QuoteName(info.TableName) + " DEFAULT VALUES"
                : verb + SqlBuildContext.QuoteName(info.TableName) + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", values) + ")";
            if (assignRowId)
            {
                long rowId = driver.InsertAndGetRowId(sql, context.Parameters);
                key.SetValue(entity, ORMTypeInfo.DefaultFromDatabase(rowId, key.MemberType));
            }
            else
            {
                driver.ExecuteNonQuery(sql, context.Parameters);
            }
            StoreOneToManyItems(info, entity);
            if (hooks != null)
                hooks.AfterSave();
            if (baseEntity != null)
            {
                baseEntity.OnReadOrStored();
                baseEntity.OnStored();
            }
            if (audited)
                TorveNor.ServiceLayer.Services.AuditService.AuditService.Instance.EntityChanged((IORMEntity)entity, added ? TorveNor.ServiceLayer.Services.AuditService.ChangeType.Add : TorveNor.ServiceLayer.Services.AuditService.ChangeType.Update);
        }

        /// <summary>A related entity that was set but never stored is stored first, so its key can be written.</summary>
        private static void StoreNewRelatedEntities(ORMTypeInfo info, object entity)
        {
            foreach (ORMColumnInfo column in info.Columns.Where(c => c.IsRelationship))
            {
                IORMRelationshipField relationship = ((FieldInfo)column.Member).GetValue(entity) as IORMRelationshipField;
                object related = relationship != null ? relationship.LoadedValue : null;
                if (related == null)
                    continue;
                object key = ORMEntityKey.Get(related);
                if (key == null || (key is string && ((string)key).Length == 0))
                    StoreEntity(related);
            }
        }

        /// <summary>The items of one-to-many fields that were fetched or set are stored with the owner's key.</summary>
        private static void StoreOneToManyItems(ORMTypeInfo info, object entity)
        {
            if (info.OneToManyFields.Count == 0)
                return;
            object ownerKey = ORMEntityKey.Get(entity);
            foreach (FieldInfo field in info.OneToManyFields)
            {
                IORMOneToManyField relationship = field.GetValue(entity) as IORMOneToManyField;
                if (relationship == null)
                    continue;
                relationship.OwnerKey = ownerKey != null ? ownerKey.ToString() : null;
                object[] items = relationship.LoadedItems;
                if (items == null)
                    continue;
                foreach (object item in items.Where(i => i != null))
                {
                    ORMTypeInfo itemInfo = ORMTypeInfo.Get(item.GetType());
                    ORMColumnInfo ownerColumn = itemInfo.FindColumn(relationship.ColumnName);
                    if (ownerColumn != null)
                        ownerColumn.SetValue(item, ORMTypeInfo.DefaultFromDatabase(relationship.OwnerKey, ownerColumn.MemberType));
                    StoreEntity(item);
                    if (ownerColumn == null && itemInfo.Key != null)
                    {
                        // An item type with no field for the owner's key keeps it in a column of its table all the same.
                        driver.EnsureColumn(itemInfo, relationship.ColumnName);
                        SqlBuildContext context = new SqlBuildContext(itemInfo);
                        driver.ExecuteNonQuery("UPDATE " + SqlBuildContext.QuoteName(itemInfo.TableName) + " SET " + SqlBuildContext.QuoteName(relationship.ColumnName) + " = " + context.AddParameter(relationship.OwnerKey)
                            + " WHERE " + SqlBuildContext.QuoteName(itemInfo.Key.Name) + " = " + context.AddParameter(itemInfo.Key.ToDatabase(itemInfo.Key.GetValue(item))), context.Parameters);
                    }
                }
            }
        }

        /// <summary>
        /// The items of a one-to-many field: those whose column holds the owner's key, a field of
        /// the item type or else a column that StoreOneToManyItems keeps for it.
        /// </summary>
        internal static List<object> FetchOwnedItems(Type itemType, string column, string ownerKey)
        {
            foreach (Type concrete in ORMTypeInfo.ConcreteTypesFor(itemType))
            {
                ORMTypeInfo info = ORMTypeInfo.Get(concrete);
                if (info.FindColumn(column) == null && PrepareTable(info, concrete == itemType))
                    driver.EnsureColumn(info, column);
            }
            return FetchObjects(itemType, new WhereCondition[] { new FieldWhereCondition(column, QueryMatchType.Equals, ownerKey) }, 0);
        }

        /// <summary>Gives one-to-many fields the owner's key, so that they fetch their items on use.</summary>
        private static void SetOwnerKeys(ORMTypeInfo info, object entity)
        {
            if (info.OneToManyFields.Count == 0)
                return;
            object ownerKey = ORMEntityKey.Get(entity);
            foreach (FieldInfo field in info.OneToManyFields)
            {
                IORMOneToManyField relationship = field.GetValue(entity) as IORMOneToManyField;
                if (relationship != null)
                    relationship.OwnerKey = ownerKey != null ? ownerKey.ToString() : null;
            }
        }

        /// <summary>Writes the named columns of the entity's row; false when there is no such row.</summary>
        private static bool UpdateFields(ORMTypeInfo info, object entity, string[] fieldNames)
        {
            SqlBuildContext context = new SqlBuildContext(info);
            List<string> sets = new List<string>();
            foreach (string fieldName in fieldNames)
            {
                ORMColumnInfo column = info.FindColumn(fieldName);
                if (column == null)
                    throw new ArgumentException("The entity type " + info.Type.FullName + " has no column " + fieldName + ".");
                sets.Add(SqlBuildContext.QuoteName(column.Name) + " = " + context.AddParameter(column.ToDatabase(column.GetValue(entity))));
            }
            string sql = "UPDATE " + SqlBuildContext.QuoteName(info.TableName) + " SET " + string.Join(", ", sets)
                + " WHERE " + SqlBuildContext.QuoteName(info.Key.Name) + " = " + context.AddParameter(info.Key.ToDatabase(info.Key.GetValue(entity)));
            return driver.ExecuteNonQuery(sql, context.Parameters) > 0;
        }

        internal static void DeleteEntity(object entity)
        {
            if (entity == null)
                return;
            ORMTypeInfo info = ORMTypeInfo.Get(entity.GetType());
            driver.EnsureTable(info);
            IORMEntity hooks = entity as IORMEntity;
            if (hooks != null)
                hooks.BeforeDelete();
            SqlBuildContext context = new SqlBuildContext(info);
            IEnumerable<ORMColumnInfo> match = info.Key != null ? new[] { info.Key } : (IEnumerable<ORMColumnInfo>)info.Columns;
            List<string> conditions = new List<string>();
            foreach (ORMColumnInfo column in match)
            {
                object value = column.ToDatabase(column.GetValue(entity));
                conditions.Add(value == null
                    ? SqlBuildContext.QuoteName(column.Name) + " IS NULL"
                    : SqlBuildContext.QuoteName(column.Name) + " = " + context.AddParameter(value));
            }
            if (conditions.Count > 0)
                driver.ExecuteNonQuery("DELETE FROM " + SqlBuildContext.QuoteName(info.TableName) + " WHERE " + string.Join(" AND ", conditions), context.Parameters);
            DeleteCascadedItems(info, entity);
            if (hooks != null)
                hooks.AfterDelete();
            BaseORMEntity baseEntity = entity as BaseORMEntity;
            if (baseEntity != null)
                baseEntity.OnDeleted();
            if (entity is TorveNor.ServiceLayer.AbstractEntity && TorveNor.ServiceLayer.Services.AuditService.AuditService.Instance.HasListeners)
                TorveNor.ServiceLayer.Services.AuditService.AuditService.Instance.EntityChanged((IORMEntity)entity, TorveNor.ServiceLayer.Services.AuditService.ChangeType.Delete);
        }

        /// <summary>The items of one-to-many fields that cascade deletes go with their owner.</summary>
        private static void DeleteCascadedItems(ORMTypeInfo info, object entity)
        {
            SetOwnerKeys(info, entity);
            foreach (FieldInfo field in info.OneToManyFields)
            {
                IORMOneToManyField relationship = field.GetValue(entity) as IORMOneToManyField;
                if (relationship == null || !relationship.CascadeDelete || string.IsNullOrEmpty(relationship.OwnerKey))
                    continue;
                foreach (object item in FetchOwnedItems(field.FieldType.GetGenericArguments()[0], relationship.ColumnName, relationship.OwnerKey))
                    DeleteEntity(item);
            }
        }

        internal static IORMEntity[] ToArray(Type type, List<object> entities)
        {
            Type elementType = typeof(IORMEntity).IsAssignableFrom(type) ? type : typeof(IORMEntity);
            IList array = Array.CreateInstance(elementType, entities.Count(e => e is IORMEntity));
            int index = 0;
            foreach (object entity in entities)
            {
                if (entity is IORMEntity)
                    array[index++] = entity;
            }
            return (IORMEntity[])array;
        }
    }
}
