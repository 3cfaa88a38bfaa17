// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ScheduledJob.IScheduledItem.

namespace TorveNor.ServiceLayer.Services.ScheduledJob
{
    /// <summary>The work a job schedule runs each time it is due.</summary>
    public interface IScheduledItem
    {
        void RunScheduledItem();

        /// <summary>Whether the item is left out of the lists of scheduled items a user picks from.</summary>
        bool IsHidden { get; }

        string ShortTypeName { get; }
    }
}
