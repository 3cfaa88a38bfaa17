/*
 * Checks the task service compiled at run time for a dynamic task type, then the per-type CMDB
 * services reached through their WCF clients. The generated type is found by name from the task's
 * data type, checked for its assembly, registration and contract, opened in a ServiceHost with the
 * platform binding and then called by reflection. The CMDB tests create a computer and find it by
 * id and by the assigned user. The last test counts the channels that each client call opens and
 * closes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Decisions.Tasks.Service.CMDB;
using Decisions.TaskTracking.Service;
using Decisions.TaskTracking.Service.Asset;
using Decisions.TaskTracking.Service.Task;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using Decisions.Tests;
using NUnit.Framework;
using TorveNor.Host;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ServiceManagement.Tests
{
    /// <summary>The task service generated for a task type; a per-type CMDB service over WCF through its client.</summary>
    [TestFixture]
    public class GeneratorAndCmdbTests
    {
        [Test]
        public void A_task_types_generated_service_is_compiled_hosted_and_serves_its_tasks()
        {
            TaskTypeData type;
            string assetId;
            // Creates a task of a new dynamic type and also returns the type and an asset id.
            Folder task = TaskStepTests.CreateTask(out type, out assetId);
            // The generated service is looked up by the runtime data type's full name with
            // "Service" appended.
            Type dataType = task.GetExtensionData<TaskData>().GetType();
            Type serviceType = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(dataType.FullName + "Service", true);

            Assert.That(serviceType, Is.Not.Null);
            Assert.That(serviceType.Assembly.GetName().Name, Does.StartWith("CodeBucket."), "compiled at run time");
            AutoRegisterServiceAttribute registration = serviceType.GetCustomAttribute<AutoRegisterServiceAttribute>();
            Assert.That(registration.Name, Is.EqualTo(dataType.Name + "Service"));
            // The closed generic contract for this data type, which the generated service has to
            // implement.
            Type contract = typeof(ITaskService<>).MakeGenericType(dataType);
            Assert.That(contract.IsAssignableFrom(serviceType));

            // Hosted as the host hosts a service, and serving the task made through it.
            using (ServiceHost host = new ServiceHost(serviceType, new Uri(TorveNor.ServiceClientFactory.BaseUrl + registration.Name)))
            {
                // The platform behavior is added before Open, as the host adds it for its own
                // services; the host is closed when the block ends, so only the opening is
                // checked.
                host.AddServiceEndpoint(contract, TorveNor.ServiceClientFactory.Binding, "");
                host.Description.Behaviors.Add(new PlatformServiceBehavior());
                host.Open();
                Assert.That(host.State, Is.EqualTo(CommunicationState.Opened));
            }
            // The type is known only at run time, so it is created and FetchData is called through
            // reflection.
            object service = Activator.CreateInstance(serviceType);
            object data = serviceType.GetMethod("FetchData", new[] { typeof(AbstractUserContext), typeof(string) })
                .Invoke(service, new object[] { ServiceManagementFixture.System, task.FolderID });
            Assert.That(data, Is.InstanceOf(dataType));
            // The priority the task was created with is read back through the generated service.
            Assert.That(((TaskData)data).Priority, Is.EqualTo("High"));
        }

        [Test]
        public void A_computer_through_ComputerService_over_WCF_is_found_by_its_user()
        {
            string name = ServiceManagementFixture.Unique("Laptop ");
            AbstractUserContext system = ServiceManagementFixture.System;
            string admin = TorveNor.ServiceLayer.Services.Accounts.AccountService.AdministratorAccountId;
            ComputerServiceClient computers = new ComputerServiceClient();
            // The computer is assigned to the administrator account, which is how GetMyComputers
            // finds it below.
            string id = computers.Create(system, name, "second floor", AssetService.Asset_BASE_FOLDER_ID,
                new Computer { Name = name, SerialNumber = "PC-7", AssignedToAccount = admin });

            Assert.That(computers.FetchData(system, id).SerialNumber, Is.EqualTo("PC-7"));
            TorveNor.ServiceLayer.Services.Accounts.AccountService accounts = TorveNor.ServiceLayer.Services.Accounts.AccountService.Instance;
            accounts.SetPassword(system, admin, "admin-pass");
            // A password context for the administrator, so that GetMyComputers runs as that user.
            AbstractUserContext user = accounts.GetPasswordUserContext("admin@localhost", "admin-pass");
            AssetServiceClient assets = new AssetServiceClient();
            Assert.That(assets.GetMyComputers(user).Select(c => c.Name), Does.Contain(name));
            Assert.That(assets.GetAllAssets(system).Select(a => a.Name), Does.Contain(name));
        }

        [Test]
        public void Each_call_through_a_CMDB_client_closes_the_channel_it_opened()
        {
            // The counting element comes first in a custom binding built from the platform
            // binding's own elements, so every channel the clients open and close passes through
            // it.
            ChannelCount count = new ChannelCount();
            ComputerServiceClient computers = new ComputerServiceClient();
            computers.Binding = new CustomBinding(new BindingElement[] { count }.Concat(TorveNor.ServiceClientFactory.Binding.CreateBindingElements()));
            string name = ServiceManagementFixture.Unique("Desktop ");
            string id = computers.Create(ServiceManagementFixture.System, name, "", AssetService.Asset_BASE_FOLDER_ID, new Computer { Name = name });
            computers.FetchData(ServiceManagementFixture.System, id);
            // The other CMDB clients share the counting binding, so their calls are counted too.
            new PrinterServiceClient { Binding = computers.Binding }.Exists(ServiceManagementFixture.System, id);
            new IPPhoneServiceClient { Binding = computers.Binding }.Exists(ServiceManagementFixture.System, id);
            new RackServiceClient { Binding = computers.Binding }.Exists(ServiceManagementFixture.System, id);
            new ScannerServiceClient { Binding = computers.Binding }.Exists(ServiceManagementFixture.System, id);
            // Six calls, Create, FetchData and four Exists, give six channels opened and six
            // closed.
            Assert.That(new[] { count.Opened, count.Closed }, Is.EqualTo(new[] { 6, 6 }));
        }
    }
}
