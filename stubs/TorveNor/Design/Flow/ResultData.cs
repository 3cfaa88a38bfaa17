// Stand-in for the platform's type TorveNor.Design.Flow.ResultData.
using System.Collections.Generic;

namespace TorveNor.Design.Flow
{
    /// <summary>What a step ended with: the outcome path it took and its outputs by name.</summary>
    public class ResultData
    {
        public ResultData(string exitPointName)
        {
            ExitPointName = exitPointName;
            Data = new Dictionary<string, object>();
        }

        public ResultData(string exitPointName, params KeyValuePair<string, object>[] data) : this(exitPointName)
        {
            foreach (KeyValuePair<string, object> pair in data ?? new KeyValuePair<string, object>[0])
            {
                Data[pair.Key] = pair.Value;
            }
        }

        /// <summary>An outcome with the outputs of these pairs (name and value).</summary>
        public ResultData(string exitPointName, params TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) : this(exitPointName)
        {
            foreach (TorveNor.ServiceLayer.Services.ContextData.DataPair pair in data ?? new TorveNor.ServiceLayer.Services.ContextData.DataPair[0])
            {
                Data[pair.Name] = pair.OutputValue;
            }
        }

        public ResultData(string exitPointName, IDictionary<string, object> data) : this(exitPointName)
        {
            foreach (KeyValuePair<string, object> pair in data ?? new Dictionary<string, object>())
            {
                Data[pair.Key] = pair.Value;
            }
        }

        public string ExitPointName { get; private set; }

        /// <summary>Adds these outputs to the result.</summary>
        public void SetDataValues(KeyValuePairDataStructure[] values)
        {
            foreach (KeyValuePairDataStructure value in values ?? new KeyValuePairDataStructure[0])
            {
                Data[value.Key] = value.Value;
            }
        }

        public Dictionary<string, object> Data { get; private set; }

        public object this[string name]
        {
            get
            {
                object value;
                return Data.TryGetValue(name, out value) ? value : null;
            }
        }
    }
}
