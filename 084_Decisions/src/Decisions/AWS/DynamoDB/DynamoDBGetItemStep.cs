/*
 * Reads one DynamoDB item by its key and hands it to the flow as a single output typed by the
 * designer's chosen Type. The Type setting drives both the output description and, at run time,
 * the generic argument used to call DynamoDBContext.Load through reflection. Run checks the table
 * name and partition key, builds a context for the optional region, overrides the table name for
 * this call only, and returns the loaded object on the Done path.
 */
using Amazon.DynamoDBv2.DataModel;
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
    [AutoRegisterStep("Get Item", "Integration", "Amazon AWS", "DynamoDB")]
    [ValidationRules]
    public class DynamoDBGetItemStep: ISyncStep, INotifyPropertyChanged
    {
        private const string PATH_DONE = "Done";
        private const string TABLE_NAME_INPUT = "Table Name";
        private const string REGION_INPUT = "Override Region";
        private const string PARTITION_KEY_INPUT = "Partition Key";
        private const string SORT_KEY_INPUT = "Sort Key";

        private const string ITEM_OUTPUT = "Item";

        /// <summary>
        /// Saved with the step and null until the designer picks a type.
        /// </summary>
        [WritableValue()]
        private DecisionsType type;

        [PropertyClassification(0, "Type", new[] { "Settings" })]
        [NullRule]
        public DecisionsType Type
        {
            get => type;
            // Also announces InputData and OutcomeScenarios as changed, so the designer re-reads
            // the step's inputs and output description after a type change.
            set
            {
                type = value;
                OnPropertyChanged(nameof(Type));
                OnPropertyChanged(nameof(InputData));
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }

        /// <summary>
        /// The four inputs are fixed, and the keys are typed object so that the partition and sort
        /// key values are not tied to one particular type.
        /// </summary>
        public DataDescription[] InputData
        {
            get
            {
                List<DataDescription> list = new List<DataDescription>()
                {
                    new DataDescription(new DecisionsNativeType(typeof(string)), TABLE_NAME_INPUT),
                    new DataDescription(new DecisionsNativeType(typeof(AmazonAWSRegion)), REGION_INPUT),
                    new DataDescription(new DecisionsNativeType(typeof(object)), PARTITION_KEY_INPUT),
                    new DataDescription(new DecisionsNativeType(typeof(object)), SORT_KEY_INPUT)
                };

                return list.ToArray();
            }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                OutcomeScenarioData[] list = new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData(PATH_DONE, new DataDescription(type ?? new DecisionsNativeType(typeof(string)), ITEM_OUTPUT))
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

            // A missing value, or one that is not a region, becomes null through the as cast and
            // is passed unchanged to the context helper.
            AmazonAWSRegion inputRegion = data.Data[REGION_INPUT] as AmazonAWSRegion;
            object paritionKeyValue = data.Data[PARTITION_KEY_INPUT];

            if(paritionKeyValue == null)
            {
                throw new ArgumentException("Partition key is missing");
            }

            DynamoDBContext context = DynamoDBUtility.GetObjectPersistenceContext(inputRegion);
            Type nativeType = type.GetNativeType();
            DynamoDBOperationConfig operationConfig = new DynamoDBOperationConfig()
            {
                OverrideTableName = tableName
            };

            // Load<T>(hashKey, rangeKey, config) is found by reflection because T is only known at
            // run time from the Type setting; the sort key input is passed in as supplied, with no
            // null check here.
            MethodInfo callMethod = typeof(DynamoDBContext).GetMethod("Load", new[] { typeof(object), typeof(object), typeof(DynamoDBOperationConfig) }).MakeGenericMethod(new[] { nativeType });
            object[] parameters = new[] { paritionKeyValue, data.Data[SORT_KEY_INPUT], operationConfig };

            object result = callMethod.Invoke(context, parameters);

            // The loaded object goes out on Done under the Item key, typed only as object.
            return new ResultData(PATH_DONE, new KeyValuePair<string, object>(ITEM_OUTPUT, result));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
