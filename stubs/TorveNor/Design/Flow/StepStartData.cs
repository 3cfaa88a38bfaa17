// Stand-in for the platform's type TorveNor.Design.Flow.StepStartData.
using System.Collections.Generic;

namespace TorveNor.Design.Flow
{
    /// <summary>The inputs a step is started with, by input name.</summary>
    public class StepStartData
    {
        public StepStartData()
        {
            Data = new Dictionary<string, object>();
        }

        public Dictionary<string, object> Data { get; private set; }
    }
}
