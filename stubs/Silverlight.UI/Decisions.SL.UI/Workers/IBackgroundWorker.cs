// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Workers.IBackgroundWorker.
namespace Decisions.Silverlight.UI.Workers
{
    /// <summary>Work running in the background, which tells the user what it is doing.</summary>
    public interface IBackgroundWorker
    {
        void ShowMessage(string format, params object[] args);
    }
}
