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
    public class StepStartData : KeyValueDictionary, IDictionary<string, object>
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

        /// <summary>Start data of these values.</summary>
        public StepStartData(IDictionary<string, object> data, string flowTrackingId, string stepTrackingId)
        {
            foreach (KeyValuePair<string, object> pair in data ?? new Dictionary<string, object>())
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

        // The start data is a dictionary of the step's inputs, by name.
        public ICollection<string> Keys
        {
            get { return data.Keys; }
        }

        public ICollection<object> Values
        {
            get { return data.Values; }
        }

        public int Count
        {
            get { return data.Count; }
        }

        bool ICollection<KeyValuePair<string, object>>.IsReadOnly
        {
            get { return false; }
        }

        public void Add(string key, object value)
        {
            data.Add(key, value);
        }

        public bool Remove(string key)
        {
            return data.Remove(key);
        }

        public bool TryGetValue(string key, out object value)
        {
            return data.TryGetValue(key, out value);
        }

        void ICollection<KeyValuePair<string, object>>.Add(KeyValuePair<string, object> item)
        {
            data.Add(item.Key, item.Value);
        }

        void ICollection<KeyValuePair<string, object>>.Clear()
        {
            data.Clear();
        }

        bool ICollection<KeyValuePair<string, object>>.Contains(KeyValuePair<string, object> item)
        {
            return ((ICollection<KeyValuePair<string, object>>)data).Contains(item);
        }

        void ICollection<KeyValuePair<string, object>>.CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<string, object>>)data).CopyTo(array, arrayIndex);
        }

        bool ICollection<KeyValuePair<string, object>>.Remove(KeyValuePair<string, object> item)
        {
            return ((ICollection<KeyValuePair<string, object>>)data).Remove(item);
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return data.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return data.GetEnumerator();
        }
    }
}
