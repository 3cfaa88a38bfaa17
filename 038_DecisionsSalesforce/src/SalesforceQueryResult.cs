/*
 * Holds a Salesforce query result as a data-contract object with a total count, a completion flag
 * and the records. The three-argument constructor turns each record, a string-keyed dictionary,
 * into a dynamic data row of key/value pairs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Salesforce
{
    [DataContract]
	public class SalesforceQueryResult
	{
        public SalesforceQueryResult()
        {
        }

        public SalesforceQueryResult(long size, bool isDone, Object[] objectData)
        {
            TotalSize = size;
            Done = isDone;
            Records = ConvertToDataRow(objectData);
        }

        private DynamicDataRow[] ConvertToDataRow(Object[] objectData)
        {
            List<DynamicDataRow> result = new List<DynamicDataRow>();
            List<DataPair> pairList = new List<DataPair>();
            // The foreach casts each element to a string-keyed dictionary, so any other element
            // type throws at the cast.
            foreach (Dictionary<string, Object> row in objectData)
            {
                // One pair list is reused for every row, so it is cleared first, and ToArray gives
                // each row its own copy.
                pairList.Clear();
                foreach (string key in row.Keys)
                {
                    pairList.Add(new DataPair(key.ToString(), row[key]));
                }
                result.Add(new DynamicDataRow(pairList.ToArray())); 
            }

            return result.ToArray();
        }

        [DataMember]
        public bool Done { get; set; }
        [DataMember]
        public Int64 TotalSize { get; set; }
        [DataMember]
        public DynamicDataRow[] Records { get; set; }
    }
}
