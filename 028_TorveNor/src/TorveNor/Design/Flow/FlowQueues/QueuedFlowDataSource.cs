/*
 * Report data source that lists QueuedFlow records together with the name of their work queue.
 * Apply makes the queued-flow table the primary table and left-joins the work queue table once
 * under a fixed alias. It then adds every ORM-mapped QueuedFlow column. ReportFields advertises
 * the extra queue_name column so that reports can select it.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.ORMFilters;
using TorveNor.Utilities.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Design.Flow.FlowQueues
{
    [Writable]
    [AutoRegisterReportElement("Queued Flow Data Source", "Infrastructure")]
    public class QueuedFlowDataSource : BaseORMReportSource<QueuedFlow>
    {
        public QueuedFlowDataSource()
            : base()
        {
            // Needed for report rows to offer entity actions, such as the Restart offered by
            // errored QueuedFlow entries.
            base.ExposeActions = true;
        }
        const string ENTITY_FOLDER_ID = "entity_folder_id";
        const string FOLDER_ID = "folder_id";

        /// <summary>
        /// Alias used both in the join and in ReportFields; the two must match for queue_name to
        /// resolve.
        /// </summary>
        const string QUEUE_ALIAS = @"QUEUE_TABLE";

        string queueTableName;
        /// <summary>
        /// Resolved lazily from WorkQueue's ORM attribute and then cached; a null or empty cached
        /// value triggers another lookup.
        /// </summary>
        string QueueTableName
        {
            get
            {
                if (String.IsNullOrEmpty(queueTableName))
                {
                    ORMEntityAttribute ormEntity = ORMEntityAttribute.Of(typeof(WorkQueue));
                    queueTableName = ormEntity.GetTableName(typeof(WorkQueue));
                }
                return queueTableName;
            }
        }

        public override void Apply(CompositeSelectStatement statement)
        {
            CompositeSelectStatement.TableDefinition primaryTable = new CompositeSelectStatement.TableDefinition(this.TableName);

            statement.PrimaryTable = primaryTable;

            // The guard stops repeated Apply calls on the same statement from adding the join
            // twice.
            if (!statement.JoinExists(QueueTableName))
            {
                // For example, if TableName is queued_flow, the condition compares
                // queued_flow.work_queue_id with QUEUE_TABLE.work_queue_id.
                String mainWorkQueueIdFull = String.Format("{0}.{1}", this.TableName, "work_queue_id");
                String joinWorkQueueIdFull = String.Format("{0}.{1}", QUEUE_ALIAS, "work_queue_id");

                CompositeSelectStatement.TableDefinition queueDef = new CompositeSelectStatement.TableDefinition(QueueTableName, QUEUE_ALIAS);
                // Only entity_name is taken from the queue table, exposed as queue_name; the left
                // outer join keeps queued flows whose queue row is missing, with a null queue
                // name.
                queueDef.AllFields = false;
                queueDef.Fields.Add(new CompositeSelectStatement.FieldDefinition("entity_name", "queue_name"));
                // Keys on both sides are compared through KeyFieldConverter, the same converter
                // QueuedFlow uses to map workQueueId.
                statement.JoinList.Add(
                    new CompositeSelectStatement.JoinDefinition(
                        CompositeSelectStatement.JoinType.LeftOuterJoin,
                        queueDef,
                        new AndWhereSet(
                            new FieldToFieldWhereCondition(mainWorkQueueIdFull,
                                                                joinWorkQueueIdFull, QueryMatchType.Exact)
                            {
                                FieldConverter = new KeyFieldConverter()
                            })));
            }

            AddFieldList(typeof(QueuedFlow), statement);
        }

        /// <summary>
        /// Adds each data member that carries an ORMField attribute to the named table's field list
        /// and skips members without one.
        /// </summary>
        private void AddFieldList(Type tableType, CompositeSelectStatement jSelect)
        {
            ORMEntityAttribute orm = ORMEntityAttribute.Of(tableType);
            String tableName = orm.GetTableName(tableType);
            CompositeSelectStatement.FieldDefinitionCollection fields = jSelect.GetTableDefinition(tableName).Fields;

            DataMemberAccessor[] accessors = DataUtilities.GetDataMemberAccessorsForClass(tableType, false, false, false);
            foreach (DataMemberAccessor ma in accessors)
            {
                ORMFieldAttribute field = ORMFieldAttribute.Of(ma);
                if (field == null)
                    continue;
                fields.Add(new CompositeSelectStatement.FieldDefinition(field.GetFieldName(ma), true));
            }
        }

        [PropertyHidden]
        public override ReportFieldData[] ReportFields
        {
            get
            {
                // Base fields come first, followed by queue_name, read from the alias and typed as
                // String.
                List<ReportFieldData> fieldList = new List<ReportFieldData>();
                fieldList.AddRange(base.ReportFields);
                fieldList.Add(new ReportFieldData(
                              QUEUE_ALIAS,
                              "queue_name",
                              StringUtils.CapitalizeString("queue_name", '_', " "),
                              typeof(String)));
                return fieldList.ToArray();

            }
        }
    }
}
