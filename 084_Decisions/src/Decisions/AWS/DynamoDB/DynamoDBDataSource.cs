/*
 * Exposes one DynamoDB table as a report data source, with the item type, table name, region and
 * page chosen in settings. ReportFields builds the report columns from the chosen type's fields
 * and keeps them in `fields`, which the MyType setter clears so the columns follow a new type.
 * GetData adds those columns to the table. It loads items only when MyType is set and the filters
 * include a DynamoDBDataSource. LoadNewDataAndCache scans the whole table, skips whole pages by
 * enumerating past them, and copies one page of items into rows by matching member names to column
 * names.
 */
using Amazon.DynamoDBv2.DataModel;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.Attributes;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.validation.Rules;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace Decisions.AWS.DynamoDB
{
    [Writable]
    [AutoRegisterReportElement("Specified Table", "AWS/Dynamo DB")]
    public class DynamoDBDataSource : AbstractCustomDataSource, IReportFilterActionProvider, IReportFilter
    {
        [WritableValue]
        DecisionsType myType;

        /// <summary>
        /// Cached report columns, filled by ReportFields and reset to null whenever MyType is
        /// assigned.
        /// </summary>
        [NoRuntimeEditable]
        [PropertyHidden]
        protected ReportFieldData[] fields;

        [WritableValue]
        [NoRuntimeEditable]
        public string TableName { get; set; }

        [NoRuntimeEditable]
        [PropertyClassification(0, "Type", new string[] { "Settings" })]
        [NullRule]
        public DecisionsType MyType
        {
            get => myType;
            set
            {
                myType = value;
                fields = null;
            }
        }

        public DynamoDBDataSource() : base()
        {
            // TableName is still null while the constructor runs, so Name starts as the prompt
            // text.
            this.Name = string.IsNullOrEmpty(TableName)
                ? "Select and Specify Table"
                : TableName;
            // New sources default to the North Virginia region.
            Region = AmazonAWSRegionList.NorthVirginia.GetObject();
        }

        [WritableValue]
        [PropertyClassification(10, "Page", new[] { "Settings" })]
        public int PageNumber { get; set; }

        [WritableValue]
        [NoRuntimeEditable]
        public AmazonAWSRegion Region { get; set; }

        /// <summary>
        /// Always reports true; assigned values are discarded.
        /// </summary>
        [PropertyHidden]
        public bool IsRuntimeEditable
        {
            get => true;
            set { }
        }

        public override DataTable GetData(
            DataTable table,
            IReportFilter[] filters,
            int? limitCount,
            int pageIndex)
        {
            if (table == null)
            {
                table = new DataTable();
            }

            // Reading ReportFields is done only for its side effect of filling the fields cache.
            if (fields == null)
            {
                var _ = ReportFields;
            }

            // A PageNumber above 1 replaces the caller's zero-based pageIndex, so PageNumber 3
            // gives pageIndex 2; with 0 or 1 the caller's pageIndex stands.
            if (PageNumber > 1)
            {
                pageIndex = PageNumber - 1;
            }

            if (fields != null)
                foreach (ReportFieldData field in fields)
                {
                    // DataTable raises DuplicateNameException if the passed table already has a
                    // column of this name.
                    table.Columns.Add(new DataColumn(field.Name, field.DataType));
                }

            // The filter must be exactly a DynamoDBDataSource, because subclasses fail the GetType
            // comparison; otherwise only the empty columns are returned.
            if (MyType != null &&
                filters.FirstOrDefault(
                    x => x.GetType() == typeof(DynamoDBDataSource)) is DynamoDBDataSource)
            {
                return LoadNewDataAndCache(table, limitCount, pageIndex);
            }

            return table;
        }

        private DataTable LoadNewDataAndCache(DataTable table, int? limitCount, int pageIndex)
        {
            // Checked before any credentials are read or any client is built.
            if (string.IsNullOrEmpty(TableName))
            {
                throw new ArgumentException("Table name is missing");
            }

            // This call throws if the Amazon credentials are not configured.
            DynamoDBContext objectPersistenceContext = DynamoDBUtility.GetObjectPersistenceContext(Region);
            // OverrideTableName makes the scan read TableName instead of the table mapped to the
            // item type.
            DynamoDBOperationConfig config = new DynamoDBOperationConfig
            {
                OverrideTableName = TableName
            };

            // The item type is picked at design time, so the generic Scan overload is
            // resolved by reflection and closed over that type. The scan has no conditions and
            // reads the whole table lazily as it is enumerated.
            var func = typeof(DynamoDBContext)
                .GetMethod("Scan", new [] { typeof(IEnumerable<ScanCondition>), typeof(DynamoDBOperationConfig) })
                .MakeGenericMethod(MyType.GetNativeType());
            
            object result = func.Invoke(
                objectPersistenceContext,
                new object[] { new List<ScanCondition>(), config });

            DataMemberAccessor[] accessors =
                DataUtilities.GetDataMemberAccessorsForClass(MyType.GetNativeType());

            IEnumerable resultEnumerable = result as IEnumerable;

            // Without a caller limit, pages hold 5000 items.
            if (limitCount == null)
            {
                limitCount = 5000;
            }

            bool hasNext = true;
            IEnumerator enumerator = resultEnumerable.GetEnumerator();

            // run through all data until we hit the pagination starting data
            for (int i = 0; i < (pageIndex * limitCount); i++)
            {
                // For example, pageIndex 2 with limit 5000 makes 10,000 MoveNext calls, so every
                // earlier item is still read from the table.
                hasNext = enumerator.MoveNext();
            }

            // Moves onto the first item of the page; false means the page is empty and the table
            // comes back with no rows.
            hasNext = enumerator.MoveNext();

            if (hasNext)
            {
                int count = 0;
                do
                {
                    object currentItem = enumerator.Current;
                    DataRow newRow = table.NewRow();
                    // Relies on fields being filled, which GetData does through ReportFields
                    // before it calls this method.
                    foreach (ReportFieldData reportFieldData in fields)
                    {
                        // First throws if the item type has no member with the column's name.
                        newRow[reportFieldData.Name] = accessors.First(x => x.Name == reportFieldData.Name)
                            .GetValue(currentItem);
                    }

                    count++;
                    table.Rows.Add(newRow);
                }
                while (enumerator.MoveNext() && count < limitCount); // paginate until the limit has been hit
            }

            return table;
        }

        public override ReportFieldData[] ReportFields
        {
            get
            {
                // Only a non-empty cache is reused, so a type with no fields is described again on
                // every read.
                if (fields != null && fields.Length != 0)
                {
                    return fields;
                }

                if (MyType != null)
                {
                    var typeDescriptions =
                        DataUtilities.GetDataDescriptionsForType(
                            MyType, DataDescriptionType.Fields);
                    List<ReportFieldData> fieldDataList = new List<ReportFieldData>();
                    foreach (var description in typeDescriptions)
                    {
                        Type propType =
                            TypeUtilities.FindTypeByFullName(
                                description.FullTypeName, true);
                        // Each column gets the fixed table name "log_data", the field's name and
                        // its resolved CLR type.
                        fieldDataList.Add(
                            new ReportFieldData(
                                "log_data",
                                description.Name, propType));
                    }

                    fields = fieldDataList.ToArray();

                    return fields;
                }

                // With no type chosen, an empty array is returned and nothing is cached.
                return new ReportFieldData[0];
            }
        }

        public override bool Applies(ReportDefinition definition)
        {
            // The source is offered only for report definitions that have no data sources or
            // filters yet.
            return !definition.HasDataSourcesOrFilters();
        }

        /// <summary>
        /// Rows from this source have no entity actions and no key fields.
        /// </summary>
        public EntityReportAction[] GetEntities(DataRow data)
        {
            return new EntityReportAction[0];
        }

        public string[] GetKeyFields()
        {
            return new string[0];
        }
    }
}
