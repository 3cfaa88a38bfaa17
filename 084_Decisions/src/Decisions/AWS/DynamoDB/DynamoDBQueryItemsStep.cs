/*
 * Queries a DynamoDB table for the items that share one partition key, optionally narrowed by a
 * sort key condition, and returns them as an array typed by the designer's chosen Type. The
 * SortKeyOp setting controls which inputs the step shows and, in Run, both which values are
 * required and which DynamoDBContext.Query overload is called through reflection. Type supplies
 * the generic argument for that call and the output description. Run checks its inputs first, then
 * builds the context and the table override for this call, then reads the whole query result into
 * an array for the Done path.
 */
using Amazon.DynamoDBv2.DataModel;
using Amazon.DynamoDBv2.DocumentModel;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.validation.Rules;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System;

namespace Decisions.AWS.DynamoDB
{
    [Writable()]
    [AutoRegisterStep("Query Items Within Partition Key", "Integration", "Amazon AWS", "DynamoDB")]
    [ValidationRules]
    public class DynamoDBQueryItemsStep: ISyncStep, INotifyPropertyChanged
    {
        private const string PATH_DONE = "Done";
        private const string TABLE_NAME_INPUT = "Table Name";
        private const string REGION_INPUT = "Override Region";
        private const string PARTITION_KEY_INPUT = "Partition Key";
        private const string SORT_KEY_COMPARE_VALUE_INPUT = "Sort Key Value to Compare";
        private const string SORT_KEY_BETWEEN_LOWER_INPUT = "Sort Key Lower Bound";
        private const string SORT_KEY_BETWEEN_UPPER_INPUT = "Sort Key Upper Bound";

        private const string ITEMS_OUTPUT = "Items";

        [WritableValue()]
        private DecisionsType type;

        /// <summary>
        /// Saved sort key mode: None queries the whole partition, Between needs two bounds, and
        /// every other value needs one comparison value.
        /// </summary>
        [WritableValue()]
        private SortKeyOperation sortKeyOp;

        [PropertyClassification(0, "Type", new[] { "Settings" })]
        [NullRule]
        public DecisionsType Type
        {
            get => type;
            set
            {
                type = value;
                OnPropertyChanged(nameof(Type));
                OnPropertyChanged(nameof(InputData));
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }

        [PropertyClassification(1, "Sort Key", new[] { "Settings" })]
        public SortKeyOperation SortKeyOp
        {
            get => sortKeyOp;
            // Only InputData depends on this setting, so OutcomeScenarios is not announced as
            // changed.
            set
            {
                sortKeyOp = value;
                OnPropertyChanged(nameof(SortKeyOp));
                OnPropertyChanged(nameof(InputData));
            }
        }

        public DataDescription[] InputData
        {
            get
            {
                List<DataDescription> list = new List<DataDescription>()
                {
                    new DataDescription(new DecisionsNativeType(typeof(string)), TABLE_NAME_INPUT),
                    new DataDescription(new DecisionsNativeType(typeof(AmazonAWSRegion)), REGION_INPUT),
                    new DataDescription(new DecisionsNativeType(typeof(object)), PARTITION_KEY_INPUT)
                };

                // Between yields five inputs (table, region, partition key, lower bound, upper
                // bound), None yields three, and any other operation yields four, ending with the
                // single compare value.
                if(sortKeyOp == SortKeyOperation.Between)
                {
                    list.Add(new DataDescription(new DecisionsNativeType(typeof(object)), SORT_KEY_BETWEEN_LOWER_INPUT));
                    list.Add(new DataDescription(new DecisionsNativeType(typeof(object)), SORT_KEY_BETWEEN_UPPER_INPUT));
                }
                else if (sortKeyOp != SortKeyOperation.None)
                {
                    list.Add(new DataDescription(new DecisionsNativeType(typeof(object)), SORT_KEY_COMPARE_VALUE_INPUT));
                }

                return list.ToArray();
            }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                OutcomeScenarioData[] list = new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData(PATH_DONE, new DataDescription(type ?? new DecisionsNativeType(typeof(string)), ITEMS_OUTPUT, true))
                };

                return list;
            }
        }

        public ResultData Run(StepStartData data)
        {
            string tableName = data.Data[TABLE_NAME_INPUT] as string;
            if (String.IsNullOrEmpty(tableName))
            {
                throw new ArgumentException("Table name is missing");
            }

            AmazonAWSRegion inputRegion = data.Data[REGION_INPUT] as AmazonAWSRegion;
            object paritionKeyValue = data.Data[PARTITION_KEY_INPUT];

            if (paritionKeyValue == null)
            {
                throw new ArgumentException("Partition key is missing");
            }

            // Stays null when sortKeyOp is None, because only the two-argument Query overload is
            // used then and it never reads this array.
            object[] parameters = null;
            if (sortKeyOp != SortKeyOperation.None)
            {
                if(sortKeyOp == SortKeyOperation.Between)
                {
                    object lowerBoundValue = data.Data[SORT_KEY_BETWEEN_LOWER_INPUT];
                    object upperBoundValue = data.Data[SORT_KEY_BETWEEN_UPPER_INPUT];

                    if(lowerBoundValue == null)
                    {
                        throw new ArgumentException("Sort key lower bound is missing");
                    }

                    if(upperBoundValue == null)
                    {
                        throw new ArgumentException("Sort key upper bound is missing");
                    }
                    // Both bounds go in lower first, then upper, as the value list for the Between
                    // operator.
                    parameters = new[] { lowerBoundValue, upperBoundValue };
                }
                else
                {
                    object sortKeyValue = data.Data[SORT_KEY_COMPARE_VALUE_INPUT];
                    if (sortKeyValue == null)
                    {
                        throw new ArgumentException("Sort key comparison value is missing");
                    }
                    parameters = new[] { sortKeyValue };
                }
            }

            DynamoDBContext context = DynamoDBUtility.GetObjectPersistenceContext(inputRegion);
            Type nativeType = type.GetNativeType();
            DynamoDBOperationConfig operationConfig = new DynamoDBOperationConfig()
            {
                OverrideTableName = tableName
            };
            
            MethodInfo callMethod;
            object[] finalParameters;

            if(sortKeyOp == SortKeyOperation.None)
            {
                // Query<T>(hashKey, config) returns the items under the partition key; reflection
                // is needed because T comes from the Type setting at run time.
                callMethod = typeof(DynamoDBContext).GetMethod("Query", new[] { typeof(object), typeof(DynamoDBOperationConfig) }).MakeGenericMethod(new[] { nativeType });
                finalParameters = new[] { paritionKeyValue, operationConfig };
            }
            else
            {
                callMethod = typeof(DynamoDBContext).GetMethod("Query", new[] { typeof(object), typeof(QueryOperator), typeof(IEnumerable<object>), typeof(DynamoDBOperationConfig) }).MakeGenericMethod(new[] { nativeType });
                // An object[] fits the IEnumerable<object> parameter, and the operator comes from
                // DynamoDBUtility.GetQueryOperator for the configured sortKeyOp.
                finalParameters = new[] { paritionKeyValue, DynamoDBUtility.GetQueryOperator(sortKeyOp), parameters, operationConfig };
            }

            // Casting to the non-generic IEnumerable lets the result of any Query<T> be read
            // without knowing T, and ToArray reads it fully inside Run, so the output carries the
            // items themselves.
            object[] result = (callMethod.Invoke(context, finalParameters) as System.Collections.IEnumerable).Cast<object>().ToArray();

            return new ResultData(PATH_DONE, new KeyValuePair<string, object>(ITEMS_OUTPUT, result));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
