// Stand-in for the platform's type TorveNor.Design.Report.ReportFilterBase.
using System.ComponentModel;
using TorveNor.Data.ORMapper;

namespace TorveNor.Design.Report
{
    /// <summary>The base of a report filter: it adds its conditions to the report's query when it applies to it.</summary>
    public abstract class ReportFilterBase : IReportFilter, INotifyPropertyChanged
    {
        public abstract void Apply(CompositeSelectStatement statement);

        public abstract bool FilterApplies(CompositeSelectStatement statement);

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
