// Stand-in for the platform's type TorveNor.Data.ORMapper.String2000.
namespace TorveNor.Data.ORMapper
{
    /// <summary>A text column of up to 2000 characters (SQLite does not limit its length).</summary>
    public class String2000 : BaseFieldConverter
    {
    }
}
