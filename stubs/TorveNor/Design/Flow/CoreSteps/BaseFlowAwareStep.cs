// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.BaseFlowAwareStep.
using System.ComponentModel;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>A step that knows the flow step it is placed in, and so its flow.</summary>
    [Writable]
    public abstract class BaseFlowAwareStep : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The flow step this step is placed in (set when it is placed).</summary>
        public FlowStep FlowStep { get; internal set; }

        public Flow Flow
        {
            get { return FlowStep == null ? null : FlowStep.Flow; }
        }

        public virtual OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new[] { new OutcomeScenarioData("Done") }; }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
