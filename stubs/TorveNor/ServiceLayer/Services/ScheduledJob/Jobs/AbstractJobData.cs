// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ScheduledJob.Jobs.AbstractJobData.
using System.ComponentModel;
using TorveNor.Design.Properties;

namespace TorveNor.ServiceLayer.Services.ScheduledJob.Jobs
{
    /// <summary>
    /// What a user fills in to add a scheduled job: the job's own settings, shown beside the
    /// calendar in the provider the job is edited through.
    /// </summary>
    public abstract class AbstractJobData : INotifyPropertyChanged
    {
        /// <summary>The provider the job data is edited in (it also holds the calendar).</summary>
        [PropertyHidden]
        public CompositeContextProvider Provider { get; set; }

        [PropertyClassification(new string[] { "Schedule" }, "Requeue Failed Action", 10)]
        public bool RequeueFailedAction { get; set; }

        [PropertyClassification(new string[] { "Schedule" }, "Create Task On Job Failure", 11)]
        public bool CreateTaskOnJobFailure { get; set; }

        [PropertyClassification(new string[] { "Schedule" }, "Run Job On Startup", 12)]
        public bool RunJobOnStartup { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
