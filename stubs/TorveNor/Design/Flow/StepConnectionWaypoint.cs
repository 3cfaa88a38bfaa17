// Stand-in for the platform's type TorveNor.Design.Flow.StepConnectionWaypoint.
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow
{
    /// <summary>A point the designer draws a connection through.</summary>
    [Writable]
    public class StepConnectionWaypoint
    {
        [WritableValue]
        public int X { get; set; }

        [WritableValue]
        public int Y { get; set; }
    }
}
