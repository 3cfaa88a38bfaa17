// Stand-in for the platform's type TorveNor.Design.Flow.FlowStateData.
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Design.Flow
{
    /// <summary>The data of a running flow, by name. A name that is not there reads as null.</summary>
    [Writable]
    public class FlowStateData : FlowMutableData
    {
        [WritableValue]
        private Dictionary<string, object> data = new Dictionary<string, object>();

        public FlowStateData()
        {
        }

        public FlowStateData(params DataPair[] pairs)
        {
            foreach (DataPair pair in pairs ?? new DataPair[0])
            {
                data[pair.Name] = pair.OutputValue;
            }
        }

        public FlowStateData(IDictionary<string, object> values)
        {
            foreach (KeyValuePair<string, object> value in values ?? new Dictionary<string, object>())
            {
                data[value.Key] = value.Value;
            }
        }

        public FlowStateData(params KeyValuePair<string, object>[] values)
        {
            foreach (KeyValuePair<string, object> value in values ?? new KeyValuePair<string, object>[0])
            {
                data[value.Key] = value.Value;
            }
        }

        public FlowStateData(KeyValuePairDataStructure[] values)
        {
            foreach (KeyValuePairDataStructure value in values ?? new KeyValuePairDataStructure[0])
            {
                data[value.Key] = value.Value;
            }
        }

        public object this[string name]
        {
            get
            {
                object value;
                return name != null && data.TryGetValue(name, out value) ? value : null;
            }
            set { data[name] = value; }
        }

        public string[] Keys
        {
            get { return data.Keys.ToArray(); }
        }

        public bool ContainsKey(string name)
        {
            return data.ContainsKey(name);
        }

        public void Remove(string name)
        {
            data.Remove(name);
        }

        /// <summary>The values as pairs (ToDataPairs).</summary>
        public DataPair[] ToDataPairArray()
        {
            return ToDataPairs();
        }

        /// <summary>The values by name.</summary>
        public Dictionary<string, object> ToDictionary()
        {
            return data.ToDictionary(d => d.Key, d => d.Value);
        }

        public DataPair[] ToDataPairs()
        {
            return data.Select(d => new DataPair(d.Key, d.Value)).ToArray();
        }

        public FlowStateData Clone()
        {
            return new FlowStateData(data);
        }
    }
}
