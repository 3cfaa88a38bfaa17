// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.DataDescriptionInformation.
namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>Where the designer shows one input of a step: under these categories, at this place.</summary>
    public class DataDescriptionInformation
    {
        public DataDescriptionInformation(string[] categories, int order)
        {
            Categories = categories ?? new string[0];
            Order = order;
        }

        public string[] Categories { get; private set; }

        public int Order { get; private set; }
    }
}
