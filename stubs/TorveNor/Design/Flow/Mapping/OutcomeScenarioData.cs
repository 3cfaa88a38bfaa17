// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.OutcomeScenarioData.
namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>One outcome path of a step and the outputs it carries.</summary>
    public class OutcomeScenarioData
    {
        public OutcomeScenarioData(string exitPointName, params DataDescription[] outputData)
        {
            ExitPointName = exitPointName;
            OutputData = outputData ?? new DataDescription[0];
        }

        public string ExitPointName { get; private set; }

        public DataDescription[] OutputData { get; set; }

        public void AddOutputData(DataDescription outputData)
        {
            DataDescription[] all = new DataDescription[OutputData.Length + 1];
            OutputData.CopyTo(all, 0);
            all[OutputData.Length] = outputData;
            OutputData = all;
        }
    }
}
