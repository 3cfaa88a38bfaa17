// Stand-in for the platform's type TorveNor.LogConstants.
namespace TorveNor
{
    /// <summary>The platform's shared loggers, one per area.</summary>
    public static class LogConstants
    {
        public static readonly Log TELEPHONY = new Log("Telephony");
    }
}
