/*
 * Keeps an editable list of input data descriptions and exposes it as an array, raising
 * PropertyChanged for "InputData" on each add or remove. It reports no outcome scenarios, and Run
 * always throws InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow.Mapping;


namespace TorveNor.Design.Flow.InterceptorRules
{
    internal sealed class DummyInterceptorContextFlowStep : IDataConsumer, INotifyPropertyChanged, ISyncStep
    {
        private List<DataDescription> inputData = new List<DataDescription>();

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new OutcomeScenarioData[0]; }
        }

        public DataDescription[] InputData 
        {
            // ToArray returns a new copy on every read, so an array already handed out does not
            // change when items are added or removed later.
            get { return inputData.ToArray(); }
        }

        internal void AddInputData(DataDescription data)
        {
            this.inputData.Add(data);
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs("InputData"));
        }

        internal void RemoveInputData(string dataName)
        {
            // Only the first description with a matching name is removed. With no match, nothing
            // changes and no event is raised.
            DataDescription existing = inputData.FirstOrDefault(d => d.Name == dataName);
            if (existing != null)
            {
                this.inputData.Remove(existing);
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("InputData"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ResultData Run(StepStartData data)
        {
            throw new InvalidOperationException("Why are you doing this?");
        }
    }
}
