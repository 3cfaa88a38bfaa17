/*
 * Saves a Location with individual business times through LocationService under a system user
 * context. It then reads the location back from the database to check that the Monday start time
 * and the IsBusinessTimeCommon flag survive the round trip.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DBQuery;
using TorveNor.ServiceLayer.Services.Location;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.IO;
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class LocationServiceTests : IUnitTest
    {
        public void TestLoginWithNoPrefix()
        {
            Location testLocation = new Location();
            testLocation.IsBusinessTimeCommon = false;
            testLocation.LocationName = "Test Saving Locations";
            // CommonStartTime is 7:30 and StartTimeMonday is 10:15, so the hour-10 check below
            // tells the Monday value apart from the common one.
            testLocation.CommonStartTime = new DateTime(2010, 1, 1, 7, 30, 10);
            testLocation.StartTimeMonday = new DateTime(2010, 1, 1, 10, 15, 0);

            // Register returns a disposable, and the system context is current only inside this
            // using block, where both service calls fetch it.
            using (UserContextHolder.Register(new SystemUserContext()))
            {
                // The location is created in LOCATIONS_SYSTEM_FOLDER with a name and a
                // description. The read-back below looks it up by testLocation.EntityId.
                string id = LocationService.Instance.Create(UserContextHolder.GetCurrent(), "Unit Test Location Save", "Whatever", "LOCATIONS_SYSTEM_FOLDER", testLocation);

                // Resets the cache of the ORM so we're sure we're getting a fresh result from the DB.
                new ORM<Location>().ClearCache();

                Location resultLocation = LocationService.Instance.GetLocationByID(UserContextHolder.GetCurrent(), testLocation.EntityId);
                FrameworkUnitTestAssertion.Assert(resultLocation.StartTimeMonday.Hour == 10, "Expected 10am Monday start time.");
                FrameworkUnitTestAssertion.Assert(resultLocation.IsBusinessTimeCommon == false, "Expected individual start times.");
            }
        }
    }
}
