/*
 * Saves one object to a DynamoDB table named at run time, as a flow step with three inputs and one
 * Done outcome. Run checks the item and table name, builds a persistence context for the given
 * region, and calls the context's generic Save with a table-name override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Amazon.DynamoDBv2.DataModel;
using Decisions.AWS;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;

namespace Decisions.AWS.DynamoDB
{
    [Writable]
    [AutoRegisterStep("Save Item", "Integration", "Amazon AWS", "DynamoDB")]
    public class DynamoDBSaveItemStep : ISyncStep
    {
        /// <summary>
        /// This is the only outcome; OutcomeScenarios declares it and Run returns it, so the two
        /// must stay the same string.
        /// </summary>
        private const string PATH_DONE = "Done";
        private const string TABLE_NAME_INPUT = "Table Name";
        private const string REGION_INPUT = "Override Region";
        /// <summary>
        /// These labels are both the input names the step shows and the keys Run reads from
        /// data.Data, so renaming one changes both.
        /// </summary>
        private const string ITEM_INPUT = "Item to Save";

        public DataDescription[] InputData
        {
            get
            {
                // The item input is typed as object so that a value of any type can be passed in.
                var inputs = new List<DataDescription>
                {
                    new DataDescription(new DecisionsNativeType(typeof(string)), TABLE_NAME_INPUT),
                    new DataDescription(new DecisionsNativeType(typeof(AmazonAWSRegion)), REGION_INPUT),
                    new DataDescription(new DecisionsNativeType(typeof(object)), ITEM_INPUT),
                };

                return inputs.ToArray();
            }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData(PATH_DONE)
                };
            }
        }

        public ResultData Run(StepStartData data)
        {
            var item = data.Data[ITEM_INPUT];
            if (item == null)
            {
                throw new ArgumentNullException(ITEM_INPUT, "Item can't be null");
            }

            // A value that is not a string becomes null through as, and so fails the same check as
            // an empty name.
            var tableName = data.Data[TABLE_NAME_INPUT] as string;
            if (string.IsNullOrEmpty(tableName))
            {
                throw new ArgumentException("Table name is missing");
            }

            // The region is cast with as, so a missing or wrongly typed value is passed on as
            // null.
            var context = DynamoDBUtility.GetObjectPersistenceContext(data.Data[REGION_INPUT] as AmazonAWSRegion);

            var itemType = item.GetType();
            // OverrideTableName sends the save to the named table instead of the one mapped for
            // the item's type.
            var config = new DynamoDBOperationConfig { OverrideTableName = tableName };
            // Save is generic, and the item arrives typed as object, so reflection closes the
            // method over the item's runtime type before invoking it with the item and config.
            typeof(DynamoDBContext).GetMethods().First(m => m.Name == "Save" && m.GetParameters().Length == 2 && m.GetParameters()[1].ParameterType == typeof(DynamoDBOperationConfig)).MakeGenericMethod(itemType).Invoke(context, new [] { item, config });
            // Done is reached only if Save returned; an exception from Save reaches the caller
            // wrapped in a TargetInvocationException, because the call goes through Invoke.
            return new ResultData(PATH_DONE);
        }
    }
}
