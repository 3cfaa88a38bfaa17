// Stand-in for the platform's type TorveNor.Data.Messaging.MessageFetchType.
namespace TorveNor.Data.Messaging
{
    /// <summary>How a handler takes a message: any available one (no lease), one that nobody holds (taking a lease), or a look without taking.</summary>
    public enum MessageFetchType
    {
        Available,
        NothingLocked,
        Peek
    }
}
