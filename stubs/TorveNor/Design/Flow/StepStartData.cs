// Stand-in for the platform's type TorveNor.Design.Flow.StepStartData.
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// The inputs a step is started with, by input name, and the flow run and step run that it
    /// belongs to. A name that is not there reads as null.
    /// </summary>
    [Writable]
    public class StepStartData : KeyValueDictionary
    {
        [WritableValue]
        private Dictionary<string, object> data = new Dictionary<string, object>();

        public StepStartData()
        {
        }

        public StepStartData(KeyValuePairDataStructure[] data, string flowTrackingId, string stepTrackingId)
        {
            foreach (KeyValuePairDataStructure pair in data ?? new KeyValuePairDataStructure[0])
            {
                this.data[pair.Key] = pair.Value;
            }
            FlowTrackingID = flowTrackingId;
            StepTrackingID = stepTrackingId;
        }

        public Dictionary<string, object> Data
        {
            get { return data; }
        }

        [WritableValue]
        public string FlowTrackingID { get; set; }

        [WritableValue]
        public string StepTrackingID { get; set; }

        public override object this[string name]
        {
            get
            {
                object value;
                return name != null && data.TryGetValue(name, out value) ? value : null;
            }
            set { data[name] = value; }
        }

        public IDictionary<string, object> DataValues
        {
            get { return data; }
        }

        public bool ContainsKey(string name)
        {
            return data.ContainsKey(name);
        }

        public KeyValuePair<string, object>[] GetDataValues()
        {
            return data.ToArray();
        }

        public DataPair[] ToDataPairArray()
        {
            return data.Select(d => new DataPair(d.Key, d.Value)).ToArray();
        }
    }
}
