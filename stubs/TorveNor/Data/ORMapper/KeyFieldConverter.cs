// Stand-in for the platform's type TorveNor.Data.ORMapper.KeyFieldConverter.
namespace TorveNor.Data.ORMapper
{
    /// <summary>A key (an id string) column.</summary>
    public class KeyFieldConverter : BaseFieldConverter
    {
    }
}
