// Stand-in for the platform's type TorveNor.Utilities.DefaultThreadJob.
using System;

namespace TorveNor.Utilities
{
    /// <summary>A thread job that runs a delegate.</summary>
    public class DefaultThreadJob : IThreadJob
    {
        private readonly Action action;

        public DefaultThreadJob(Action action)
        {
            this.action = action;
            Id = Guid.NewGuid().ToString();
        }

        public DefaultThreadJob(string id, Action action)
        {
            this.action = action;
            Id = id;
        }

        public string Id { get; set; }

        public void Run()
        {
            action();
        }
    }
}
