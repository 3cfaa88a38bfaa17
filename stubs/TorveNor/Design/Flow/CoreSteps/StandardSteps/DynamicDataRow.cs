// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.StandardSteps.DynamicDataRow.
using System;
using System.Linq;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Design.Flow.CoreSteps.StandardSteps
{
    /// <summary>A row of named values whose columns are known only at run time.</summary>
    public class DynamicDataRow
    {
        public DynamicDataRow()
        {
            Data = new DataPair[0];
        }

        public DynamicDataRow(DataPair[] data)
        {
            Data = data ?? new DataPair[0];
        }

        public DataPair[] Data { get; set; }

        /// <summary>The cell of the column with this name (in any case), or null where the row has none.</summary>
        public CellValue GetByName(string name)
        {
            DataPair pair = Data.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            return pair == null ? null : new CellValue(pair.OutputValue);
        }

        public string[] GetNames()
        {
            return Data.Select(p => p.Name).ToArray();
        }
    }
}
