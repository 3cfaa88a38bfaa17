// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ContextData.DataPairExtensions.
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.ServiceLayer.Services.ContextData
{
    /// <summary>Turns named values into data pairs.</summary>
    public static class DataPairExtensions
    {
        /// <summary>The pairs by name (a later pair of a name wins).</summary>
        public static Dictionary<string, object> ToDictionary(this DataPair[] pairs)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (DataPair pair in (pairs ?? new DataPair[0]).Where(p => p != null))
                values[pair.Name] = pair.OutputValue;
            return values;
        }

        public static DataPair[] ToDataPairArray(this IDictionary<string, object> values)
        {
            List<DataPair> pairs = new List<DataPair>();
            foreach (KeyValuePair<string, object> value in values ?? new Dictionary<string, object>())
                pairs.Add(new DataPair(value.Key, value.Value));
            return pairs.ToArray();
        }
    }
}
