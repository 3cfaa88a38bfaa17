// Stand-in for the platform's type TorveNor.Design.Properties.EntityInformation.
using TorveNor.ServiceLayer.Actions;

namespace TorveNor.Design.Properties
{
    /// <summary>A line of information an editor shows (Label), with the action it offers, if any.</summary>
    public class EntityInformation
    {
        public string Label { get; set; }

        public BaseActionType Action { get; set; }

        public override string ToString()
        {
            return Label;
        }
    }
}
