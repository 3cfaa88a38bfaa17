// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Replay.RecordReplayAttribute.
using System;

namespace TorveNor.ServiceLayer.Services.Replay
{
    /// <summary>Marks a service method whose calls the platform may record and replay.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class RecordReplayAttribute : Attribute
    {
    }
}
