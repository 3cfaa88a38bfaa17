// Stand-in for the platform's type TorveNor.Design.Flow.Interface.IAddedToFlow.
namespace TorveNor.Design.Flow.Interface
{
    /// <summary>A step that the designer tells when it is put into a flow and taken out of it.</summary>
    public interface IAddedToFlow
    {
        void AddedToFlow();

        void RemovedFromFlow();
    }
}
