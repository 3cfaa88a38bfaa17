/*
 * Scans a DynamoDB table for items whose named property matches a value under the configured
 * ScanOperator, and returns them as an array typed by the chosen Type. Type drives the output
 * description and the generic argument of DynamoDBContext.Scan, which is called through reflection
 * because that type is known only at run time. Run checks the table name, builds a context for the
 * optional region with a table override for this call, applies a single ScanCondition, and reads
 * the results onto the Done path.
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
    [AutoRegisterStep("Scan Items by Property", "Integration", "Amazon AWS", "DynamoDB")]
    [ValidationRules]
    public class DynamoDBScanByPropertyStep: ISyncStep, INotifyPropertyChanged
    {
        private const string PATH_DONE = "Done";
        private const string TABLE_NAME_INPUT = "Table Name";
        private const string REGION_INPUT = "Override Region";
        private const string PROPERTY_NAME_INPUT = "Property Name to Find";
        private const string PROPERTY_VALUE_INPUT = "Property Value to Find";
        private const string ITEMS_OUTPUT = "Items";

        [WritableValue()]
        private DecisionsType type;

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

        public DataDescription[] InputData
        {
            get
            {
                // The inputs are fixed, and the value is typed object so it is not tied to one
                // type for the property being compared.
                List<DataDescription> list = new List<DataDescription>()
                {
                    new DataDescription(new DecisionsNativeType(typeof(string)), TABLE_NAME_INPUT),
                    new DataDescription(new DecisionsNativeType(typeof(AmazonAWSRegion)), REGION_INPUT),
                    new DataDescription(new DecisionsNativeType(typeof(object)), PROPERTY_VALUE_INPUT),
                    new DataDescription(new DecisionsNativeType(typeof(string)), PROPERTY_NAME_INPUT)
                };

                return list.ToArray();
            }
        }

        /// <summary>
        /// Saved comparison used in the single scan condition; unlike Type it raises no change
        /// notification, and neither InputData nor OutcomeScenarios depends on it.
        /// </summary>
        [WritableValue()]
        public ScanOperator ScanQueryOperator { get; set; }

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

            // Only the table name is checked; the region may be null after the as cast, and the
            // property name and value go into the condition as supplied.
            AmazonAWSRegion inputRegion = data.Data[REGION_INPUT] as AmazonAWSRegion;
            DynamoDBContext context = DynamoDBUtility.GetObjectPersistenceContext(inputRegion);
            Type nativeType = type.GetNativeType();
            DynamoDBOperationConfig operationConfig = new DynamoDBOperationConfig()
            {
                OverrideTableName = tableName
            };

            MethodInfo callMethod = typeof(DynamoDBContext).GetMethod("Scan", new[] { typeof(IEnumerable<ScanCondition>), typeof(DynamoDBOperationConfig) }).MakeGenericMethod(new[] { nativeType });
            object[] parameters = new object[]
            {
                new List<ScanCondition>()
                {
                    // The value input becomes the only comparison value of the condition, and the
                    // property name input names the attribute it is tested against.
                    new ScanCondition(data.Data[PROPERTY_NAME_INPUT] as string, ScanQueryOperator, data.Data[PROPERTY_VALUE_INPUT])
                },
                operationConfig
            };

            // The non-generic IEnumerable cast reads any Scan<T> result without knowing T, and
            // ToArray reads the whole scan result before the step returns.
            object[] result = (callMethod.Invoke(context, parameters) as System.Collections.IEnumerable).Cast<object>().ToArray();

            return new ResultData(PATH_DONE, new KeyValuePair<string, object>(ITEMS_OUTPUT, result));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
