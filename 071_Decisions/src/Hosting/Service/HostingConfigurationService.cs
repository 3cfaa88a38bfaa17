/*
 * Returns runtime parameters, a virtual directory and a database connect string, for a hosted
 * instance. The public service checks the caller's account, then delegates to the second service,
 * which takes no user and does no check of its own. The lookup goes from the instance record to
 * its hosting configuration, then to a database record. If no instance matches or later steps
 * fail, the result keeps default or partly set values.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Linq;
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.ServerManagement.Instances;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.LogConstants;
using Decisions.Hosting.Service.InstanceCommunication;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Administration;

namespace Decisions.Hosting.Service
{
    [ServiceContract]
    public interface IHostingConfigurationService
    {
        [OperationContract]
        InstanceParameters GetRuntimeParameters(AbstractUserContext user, string instanceOrHostName);
    }

    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    [AutoRegisterService("HostingConfigurationService")]
    public class HostingConfigurationService : IHostingConfigurationService
    {
        public InstanceParameters GetRuntimeParameters(AbstractUserContext user, string instanceOrHostName)
        {            
            Account account = user == null ? null : user.GetAccount();
            // A null user or account is refused. Otherwise the account must be an administrator or
            // have the right to manage instances.
            if (account == null || !(account.IsAdministrator() || PortalAdministratorModuleRight.VerifyCanManageInstances(account)))
                throw new UnauthorizedAccessException("Only an administrator or an account that can manage instances may read runtime parameters.");
            var amazonHostingConfigurationService = new AmazonHostingConfigurationService();
            // The argument is compared only against stored instance ids, so a host name matches
            // only if it equals one.
            return amazonHostingConfigurationService.GetEC2InstanceParameters(instanceOrHostName);
        }
    }

    namespace InstanceCommunication
    {
        [ServiceContract]
        public interface IAmazonHostingConfigurationService
        {
            [OperationContract]
            InstanceParameters GetEC2InstanceParameters(string hostName);
        }

        [AutoRegisterService("AmazonHostingConfigurationService")]
        public class AmazonHostingConfigurationService : IAmazonHostingConfigurationService
        {
            [IgnoreUserContextMissing]
            public InstanceParameters GetEC2InstanceParameters(string instanceId)
            {
                HOST_MANAGEMENT.Warn("Getting hosting data for " + instanceId);
                InstanceParameters ret = new InstanceParameters();
                // Loads every instance row and filters in memory with exact, case-sensitive
                // equality; with duplicate ids the first row returned wins.
                var instances =  new ORM<EC2Instances.EC2Instance>().Fetch(false, false);

                var instance = instances.FirstOrDefault(x => x.InstanceId == instanceId);
                if (instance != null)
                {
                    HOST_MANAGEMENT.Warn(instanceId + " Found, looking up parameters.");
                    var orm = new ORM<HostingConfiguration>();
                    // This fetch sits outside the try block, so its failures reach the caller
                    // instead of being logged.
                    var config = orm.Fetch(instance.HostingConfigurationId, false, false);
                    try
                    {
                        var ormdbc = new ORM<HostingDatabase>();
                        var dbc = ormdbc.Fetch(config.DatabaseConnectionId, false, false);

                        // The virtual directory is set before the connect string is read, so a
                        // missing database record leaves the result with only this value filled.
                        ret.VirtualDirectory = config.BaseURLToPortal;
                        HOST_MANAGEMENT.Warn("Using Base URL: " + ret.VirtualDirectory);
                        ret.DatabaseConnectString = dbc.DatabaseConnectionString;
                        HOST_MANAGEMENT.Warn("Using DB: " + config.DatabaseConnectionId);
                        
                    }
                    catch(Exception ex)
                    {
                        // Errors are logged and swallowed, and the caller still receives the
                        // object.
                        HOST_MANAGEMENT.Error(ex, "Failed to get hosting parameters.");
                    }                    
                }                
                return ret;
            }
        }
    }
}
