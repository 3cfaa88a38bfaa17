/*
 * Concrete furniture asset, shown under a Furniture Information category.
 */
using TorveNor.Design.Properties;

namespace Decisions.Tasks.Service.CMDB
{
    [CategoryClassification(1, new[] { "Furniture Information" })]
    public class Furniture : AbstractFurnitureAndFixturesItem
    {
    }

}
