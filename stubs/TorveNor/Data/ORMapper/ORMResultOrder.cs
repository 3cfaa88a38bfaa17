// Stand-in for the platform's type TorveNor.Data.ORMapper.ORMResultOrder.
namespace TorveNor.Data.ORMapper
{
    public enum ORMResultOrder
    {
        Ascending,
        Descending,
        asc = Ascending,
        desc = Descending
    }
}
