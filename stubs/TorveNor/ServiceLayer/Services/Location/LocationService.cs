// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Location.LocationService.
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Location
{
    /// <summary>Keeps the locations (and the default one).</summary>
    public class LocationService
    {
        public const string DefaultLocationName = "Default Location";

        private static readonly LocationService instance = new LocationService();

        public static LocationService Instance
        {
            get { return instance; }
        }

        public Location GetLocationByName(AbstractUserContext userContext, string name)
        {
            return new ORM<Location>().Fetch(new FieldWhereCondition("entity_name", QueryMatchType.Equals, name)).FirstOrDefault();
        }

        /// <summary>The location marked default, made (Monday to Friday, 9 to 17) when there is none.</summary>
        public Location GetDefaultLocation(AbstractUserContext userContext)
        {
            ORM<Location> orm = new ORM<Location>();
            Location location = orm.Fetch(new FieldWhereCondition("is_default", QueryMatchType.Equals, true)).FirstOrDefault();
            if (location == null)
            {
                location = new Location { EntityName = DefaultLocationName, IsDefault = true };
                orm.Store(location);
            }
            return location;
        }

        public Location GetByID(AbstractUserContext userContext, string locationId)
        {
            return new ORM<Location>().Fetch(locationId);
        }
    }
}
