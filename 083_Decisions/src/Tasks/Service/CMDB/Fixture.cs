/*
 * Concrete fixture asset, shown under a Fixture Information category.
 */
using TorveNor.Design.Properties;

namespace Decisions.Tasks.Service.CMDB
{
    [CategoryClassification(1, new[] { "Fixture Information" })]
    public class Fixture : AbstractFurnitureAndFixturesItem
    {

    }

}
