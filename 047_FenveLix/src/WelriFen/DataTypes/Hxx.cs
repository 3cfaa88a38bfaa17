using WelriFen.Table;
namespace WelriFen.DataTypes
{
    /// <summary>
    /// A segment type that declares no fields of its own beyond AbstractSegment.
    /// </summary>
    public class Hxx : AbstractSegment
    {
    }
}
