/*
 * Persists a sequence of flow set returns by storing each one as a data pair in a writable field.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Linq;

namespace Decisions.FlowSets
{
    [Writable]
    public class RuleSetResults
    {
        public RuleSetResults()
        {
        }

        public RuleSetResults(AbstractFlowSetReturn[] data)
        {
            Results = data;
        }

        [WritableValue]
        private DataPair[] data;

        public AbstractFlowSetReturn[] Results {
            // Reading maps each pair back through OutputValue, so an output that is not an
            // AbstractFlowSetReturn comes back as a null entry; no stored data gives an empty
            // array, as does setting null.
            get => (data ?? Array.Empty<DataPair>()).Select(dp => dp.OutputValue as AbstractFlowSetReturn).ToArray();
            set => data = (value ?? Array.Empty<AbstractFlowSetReturn>()).Select(v => new DataPair("value", v)).ToArray();
        }
    }
}
