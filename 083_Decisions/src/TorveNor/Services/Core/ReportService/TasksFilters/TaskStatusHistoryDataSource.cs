/*
 * Report data source listing task status change history for one task data type, chosen at run time
 * through DynamicType. Apply builds the query: the task type's table is primary, comments are
 * left-joined by task ID, and history rows are left-joined by comment ID. It then selects the
 * columns of the task and history types. ReportFields advertises those same two types' ORM fields
 * to the report, and Read and Save persist the chosen type by its full name.
 */
using System;
using System.Collections.Generic;
using TorveNor.ServiceLayer.Utilities;
using Decisions.TaskTracking.Service;
using TorveNor;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Design.Report;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage;
using System.Linq;
using TorveNor.Design.Properties;
using System.Data;
using Decisions.TaskTracking.Service.Task;

namespace TorveNor.Services.Core.ReportService.TasksFilters
{
    /// <summary>
    /// T only constrains the generic argument. The table actually queried comes from DynamicType,
    /// which can be any type and must be set before Apply, ReportFields or ToString is used.
    /// </summary>
    [Writable]
    public class TaskStatusHistoryDataSource<T>:ReportFilterSourceBase, ISpecifiedCategoryReportFilter
        where T: Decisions.TaskTracking.Service.TaskData
    {
        /// <summary>
        /// Backing field for DynamicType. It stays null after the parameterless constructor until
        /// it is set or Read finds a stored value.
        /// </summary>
        private Type type;

        public TaskStatusHistoryDataSource()
        {
        }

        public TaskStatusHistoryDataSource(Type t)
        {
            type = t;
        }

        [PropertyHidden]
        public Type DynamicType
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// Join order matters here. The history join's condition refers to the comment table's
        /// alias, so the comment join is added first.
        /// </summary>
        public override void Apply(TorveNor.Data.ORMapper.CompositeSelectStatement statement)
        {
            // Constructs an ORM for the history type before its table name is used. The instance
            // is discarded, so only the constructor's effects count.
            CheckTypes();

            var primary = new TorveNor.Data.ORMapper.CompositeSelectStatement.TableDefinition(GetTableName(type));
            // Setting the primary table also makes FilterApplies return false for this statement
            // afterwards.
            statement.PrimaryTable = primary;

            var historyTable = new TorveNor.Data.ORMapper.CompositeSelectStatement.TableDefinition(GetTableName(typeof(TaskStatusChangeHistory)));
            var commentTable = new TorveNor.Data.ORMapper.CompositeSelectStatement.TableDefinition(GetTableName(typeof(TorveNor.ServiceLayer.Services.Comment.Comment)));
            // Comment columns are not selected, so the comment table serves only as the link
            // between a task and its history rows.
            commentTable.AllFields = false;
            // Matches comments whose entity_folder_id equals the task's entity_id, with
            // KeyFieldConverter applied to the compared fields.
            var tasksToCommentWhere = new FieldToFieldWhereCondition(String.Format("{0}.{1}", primary.AliasName, "entity_id"),
                                                                                             String.Format("{0}.{1}",commentTable.AliasName, "entity_folder_id"), QueryMatchType.Equals)
            {
                FieldConverter = new KeyFieldConverter()
            };
            // A left join, so tasks without any comments still yield rows, with empty comment and
            // history columns.
            statement.JoinList.Add(new TorveNor.Data.ORMapper.CompositeSelectStatement.JoinDefinition(TorveNor.Data.ORMapper.CompositeSelectStatement.JoinType.LeftJoin, commentTable, new AndWhereSet(tasksToCommentWhere)));

            // History rows are linked through the comment: a history row's entity_id must equal a
            // comment's comment_id.
            var commentToHistory = new FieldToFieldWhereCondition(String.Format("{0}.{1}", historyTable.AliasName, "entity_id"),
                                                                                             String.Format("{0}.{1}",commentTable.AliasName, "comment_id"), QueryMatchType.Equals);
            statement.JoinList.Add(new TorveNor.Data.ORMapper.CompositeSelectStatement.JoinDefinition(TorveNor.Data.ORMapper.CompositeSelectStatement.JoinType.LeftJoin, historyTable, new AndWhereSet(commentToHistory)));          
            
            // Runs after both joins are added, because AddFieldList looks up each table's
            // definition in the statement by table name.
            AddFieldList(type, statement);

            AddFieldList(typeof(TaskStatusChangeHistory), statement);

        }

        /// <summary>
        /// Applies only to a statement that has no primary table yet, since Apply replaces the
        /// primary table.
        /// </summary>
        public override bool FilterApplies(TorveNor.Data.ORMapper.CompositeSelectStatement jSelect)
        {
            return jSelect.PrimaryTable == null;
        }
        [PropertyHidden]
        public override ReportFieldData[] ReportFields
        {
            get
            {
                // Task-type fields come first, then history fields, matching the order in which
                // Apply selects the columns.
                List<ReportFieldData> fields = new List<ReportFieldData>();
                fields.AddRange(GetFields(type));
                fields.AddRange(GetFields(typeof(TaskStatusChangeHistory)));
                return fields.ToArray();

            }
        }

        private List<ReportFieldData> GetFields(Type c)
        {
            List<ReportFieldData> fields = new List<ReportFieldData>();
            // Only members carrying an ORM field attribute become report fields, and each keeps
            // its table name.
            ORMEntityAttribute entityAttributes = ORMEntityAttribute.Of(c);
            var tableName = entityAttributes.GetTableName(c);
            foreach (DataMemberAccessor dataMemberAccessor in DataUtilities.GetDataMemberAccessorsForClass(c, false, false, false))
            {
                ORMFieldAttribute ormFieldAttribute = ORMFieldAttribute.Of(dataMemberAccessor);
                if (ormFieldAttribute != null)
                {
                    PropertyClassificationAttribute propCategory = PropertyClassificationAttribute.Of(dataMemberAccessor.Target);
                    var fieldName = ormFieldAttribute.GetFieldName(dataMemberAccessor);
                    // If a PropertyClassification attribute is present, its OverridePropertyName
                    // is used as the label source. Otherwise the column name is used, and the
                    // result is passed through CapitalizeString with '_' and a space.
                    var overriddenName = propCategory != null ? propCategory.OverridePropertyName : fieldName;
                    fields.Add(new ReportFieldData(tableName, fieldName, StringUtils.CapitalizeString(overriddenName, '_', " "), dataMemberAccessor.DataType));
                }
            }
            return fields;
        }

        private void CheckTypes()
        {
            ORM<TaskStatusChangeHistory> orm = new ORM<TaskStatusChangeHistory>();
        }

        /// <summary>
        /// Add all fields from the data type to the report.
        /// </summary>
        private void AddFieldList(Type tableType, CompositeSelectStatement jSelect)
        {
            ORMEntityAttribute entityAttributes = ORMEntityAttribute.Of(tableType);
            var tableName = entityAttributes.GetTableName(tableType);
            // Gets the table already placed in the statement by Apply and appends to its field
            // list. Apply must add the table before this call.
            var cols = jSelect.GetTableDefinition(tableName).Fields;
            // Passes true as the second argument where GetFields passes false.
            foreach (DataMemberAccessor dataMemberAccessor in DataUtilities.GetDataMemberAccessorsForClass(tableType, true, false, false))
            {
                ORMFieldAttribute ormFieldAttribute = ORMFieldAttribute.Of(dataMemberAccessor);
                if (ormFieldAttribute != null)
                {
                    cols.Add(new CompositeSelectStatement.FieldDefinition(ormFieldAttribute.GetFieldName(dataMemberAccessor), false));
                }
            }
        }

        /// <summary>
        /// Returns the table name for the given type.
        /// </summary>
        /// <param name="tableType"></param>
        /// <returns></returns>
        private string GetTableName(Type tableType)
        {
            // Both GetFields and AddFieldList repeat this same two-step lookup inline rather than
            // calling this method.
            ORMEntityAttribute entityAttributes = ORMEntityAttribute.Of(tableType);
            return entityAttributes.GetTableName(tableType);
        }

        public override string ToString()
        {
            if (!String.IsNullOrEmpty(DynamicType.Name))
            {
                // For a DynamicType named MyTaskData, this builds
                // "TaskStatusChangeHistory[MyTaskData]" before splitting the camel case for
                // display.
                var origName = typeof(TaskStatusChangeHistory).Name + "[" + DynamicType.Name + "]";
                return StringUtils.SplitCamelCaseString(origName); 
            }
            else
            {
                return base.ToString();
            }
        }

        public override bool Equals(object obj)
        {
            if(obj == null) return false;
            TaskStatusHistoryDataSource<T> memberInfo = obj as TaskStatusHistoryDataSource<T>;
            if(memberInfo == null) return false;

            // Two sources are equal when they have the same DynamicType, compared by type
            // identity.
            return DynamicType == memberInfo.DynamicType;
        }
        #region ISpecifiedCategoryReportFilter Members

        public string[] Category
        {
            // Builds a new two-element array on each read, so callers can't alter a shared copy.
            get { return new string[] { "Common", "Task Status" }; }
        }

        #endregion
        #region IWritable members
        public void Read(ReadStream stream)
        {
            // Leaves DynamicType unchanged when the key is absent, which matches Save writing
            // nothing for a null type.
            if (stream.ContainsValue("dynamicType"))
            {
                // Resolves the type from its saved full name, with true as the second argument to
                // FindTypeByFullName.
                DynamicType = TypeUtilities.FindTypeByFullName(stream.GetValue<string>("dynamicType"), true);
            }
        }

        public void Save(WriteStream stream)
        {
            if (DynamicType != null)
            {
                // Stores the full name, which Read resolves again through FindTypeByFullName.
                stream.Add("dynamicType", DynamicType.FullName);
            }
        }
        #endregion
    }
}
