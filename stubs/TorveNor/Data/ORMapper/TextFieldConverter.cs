// Stand-in for the platform's type TorveNor.Data.ORMapper.TextFieldConverter.
namespace TorveNor.Data.ORMapper
{
    /// <summary>A long text column (SQLite text has no length limit).</summary>
    public class TextFieldConverter : BaseFieldConverter
    {
    }
}
