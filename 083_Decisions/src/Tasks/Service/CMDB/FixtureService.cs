/*
 * Folder service that stores Fixture extension data, paired with FixtureBehavior through the
 * generic base.
 */
#region

using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

#endregion

namespace Decisions.Tasks.Service.CMDB
{
    [AutoRegisterService("FixtureService", typeof (IFixtureService))]
    public class FixtureService : BaseExtensibleFolderService<Fixture, FixtureBehavior>, IFixtureService
    {
        public static IFixtureService Instance
        {
            // Registers a FixtureService on first use, then returns whatever the registry holds
            // for IFixtureService, so a service registered earlier is returned instead.
            get
            {
                if (!ServicesHolder.ContainsService(typeof (IFixtureService)))
                {
                    ServicesHolder.RegisterService(typeof (IFixtureService), new FixtureService());
                }
                return ServicesHolder.GetService<IFixtureService>();
            }
        }

        public FixtureService() : base()
        {
        }

        private static Log log = new Log("Asset Services");
    }
}
