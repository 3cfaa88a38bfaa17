// Stand-in for the platform's type TorveNor.IThreadJob.
namespace TorveNor
{
    /// <summary>A piece of work that ThreadJobService runs on a queue's thread at a given time.</summary>
    public interface IThreadJob
    {
        string Id { get; }

        void Run();
    }
}
