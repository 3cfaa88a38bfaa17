// Stand-in for the platform's type TorveNor.Design.Flow.ActionType.
namespace TorveNor.Design.Flow
{
    /// <summary>Why a flow execution action is run.</summary>
    public enum ActionType
    {
        Complete,
        Timeout,
        Error
    }
}
