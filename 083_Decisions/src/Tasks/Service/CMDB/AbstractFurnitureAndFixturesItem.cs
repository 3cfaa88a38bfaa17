/*
 * Abstract base grouping furniture and fixture items under hardware items.
 */
using TorveNor.Design.Properties;

namespace Decisions.Tasks.Service.CMDB
{
    public abstract class AbstractFurnitureAndFixturesItem : AbstractHardwareItem
    {
        protected AbstractFurnitureAndFixturesItem()
        {

        }
    }
}
