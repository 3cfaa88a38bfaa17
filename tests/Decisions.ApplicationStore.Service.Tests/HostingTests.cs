/*
 * Three tests drive the hosting services through their clients and through a WCF channel to the
 * control instance. Each test first stores records with the ORM or creates contracts and instances
 * with the app store services, then checks what the services or the hosting report give back. The
 * extern alias reaches the server assembly's types as S and H, apart from the types the unaliased
 * usings bring in.
 */
extern alias server;

using System.Linq;
using System.ServiceModel;
using Decisions.Hosting.Service;
using Decisions.Hosting.Service.InstanceCommunication;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service;
using TorveNor.Design.Report.Service.Comunication;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.ServerManagement.Communication;
using TorveNor.ServiceLayer.Services.ServerManagement.Instances;
using S = server::Decisions.ApplicationStore.Service.AppStore;
using H = server::Decisions.Hosting.Service;

namespace Decisions.ApplicationStore.Service.Tests
{
    /// <summary>The hosting services (071), through their .NET clients (076).</summary>
    [TestFixture]
    public class HostingTests
    {
        [Test]
        public void An_EC2_instance_s_record_gives_its_portal_and_database()
        {
            string id = AppStoreFixture.Unique("i-");
            // The three records form a chain that the lookup follows by id: instance "i-x" points
            // at configuration "i-x-cfg", which points at database "i-x-db", so the suffixes must
            // match for the connection string to be found.
            new ORM<HostingDatabase>().Store(new HostingDatabase { HostingDatabaseId = id + "-db", DatabaseConnectionString = "Data Source=tenants.db" });
            new ORM<HostingConfiguration>().Store(new HostingConfiguration { HostingConfigurationId = id + "-cfg", DatabaseConnectionId = id + "-db", BaseURLToPortal = "http://tenant.example/decisions/" });
            new ORM<H.EC2Instances.EC2Instance>().Store(new H.EC2Instances.EC2Instance { InstanceId = id, HostingConfigurationId = id + "-cfg", ServerName = "web1", HostName = "web1.example" });

            // With the system account, the parameters come from the chain: the configuration's
            // portal URL becomes VirtualDirectory and the database row's connection string becomes
            // DatabaseConnectString.
            InstanceParameters parameters = new HostingConfigurationServiceClient().GetRuntimeParameters(AppStoreFixture.System, id);
            Assert.That(parameters.VirtualDirectory, Is.EqualTo("http://tenant.example/decisions/"));
            Assert.That(parameters.DatabaseConnectString, Is.EqualTo("Data Source=tenants.db"));
            // The EC2 client reads the same record and must agree on the portal URL.
            Assert.That(new AmazonHostingConfigurationServiceClient().GetEC2InstanceParameters(id).VirtualDirectory, Is.EqualTo("http://tenant.example/decisions/"));

            // A call with no user context must be refused.
            Assert.That(() => new HostingConfigurationServiceClient().GetRuntimeParameters(null, id), Throws.Exception, "no account");
            string company = AppStoreFixture.Unique("Plain");
            // The contract's login, created here with the password "pw", stands for an ordinary
            // account used to check the refusal below.
            S.ContractService.Instance.CreateContract(AppStoreFixture.System, null, company + "@example.com", "pw", new S.Contract { Company = company });
            SessionUserContext plain = TorveNor.ServiceLayer.Services.Accounts.AccountService.Instance.LoginUser(new PasswordCredentialsUserContext(company + "@example.com", "pw"));
            Assert.That(() => new HostingConfigurationServiceClient().GetRuntimeParameters(plain, id), Throws.Exception, "an account that cannot manage instances");

            // An unknown instance id is not an error here: the service answers with parameters
            // whose fields are both null.
            InstanceParameters unknown = new HostingConfigurationServiceClient().GetRuntimeParameters(AppStoreFixture.System, id + "-none");
            Assert.That(unknown.VirtualDirectory, Is.Null);
            Assert.That(unknown.DatabaseConnectString, Is.Null);
        }

        [Test]
        public void Instances_tell_the_control_instance_their_state_and_ask_their_parameters()
        {
            string company = AppStoreFixture.Unique("Comm");
            string contractId = S.ContractService.Instance.CreateContract(AppStoreFixture.System, null, company + "@example.com", "pw", new S.Contract { Company = company });
            string name = AppStoreFixture.Unique("talker");
            // The instance is added under the new contract with database name name + "_db", and
            // the two checks below derive from those names.
            string instanceId = InstanceService.Instance.AddInstance(AppStoreFixture.System, contractId, name, name + "_db", "(local)", false, "");
            // Calls go over basic HTTP to the communication address of the control instance on
            // localhost.
            ILocalControlInstanceCommunication service = new ChannelFactory<ILocalControlInstanceCommunication>(new BasicHttpBinding(),
                new EndpointAddress(UserInstanceCommunicationProxy.GetInstanceCommunicationUrl(AppStoreFixture.ControlInstanceName, "localhost"))).CreateChannel();

            InstanceParameters parameters = service.GetInstanceParameters(name);
            // For the name "talker1" this is "/decisions/talker1/", and the connect string must
            // end in "talker1_db.db".
            Assert.That(parameters.VirtualDirectory, Is.EqualTo("/decisions/" + name + "/"));
            Assert.That(parameters.DatabaseConnectString, Does.EndWith(name + "_db.db"));
            Assert.That(() => service.GetInstanceParameters(name + "-none"), Throws.Exception.With.Message.Contains("Instance data is not found"));

            // The order of these steps matters: a status report is refused until the instance is
            // assigned to the current server, so the assignment below must come before the
            // successful call.
            Assert.That(() => service.SetUserInstanceStatus(instanceId, InstanceStatus.Running, "up"), Throws.Exception.With.Message.Contains("is not assigned to current server"));
            ServerInstanceService.Instance.AssignCurrentServerToInstance(AppStoreFixture.System, instanceId);
            service.SetUserInstanceStatus(instanceId, InstanceStatus.Running, "up");
            // The stored status is read back under this server's name, the same server the
            // assignment used.
            ServerInstance onThisServer = ServerInstanceService.Instance.GetServerInstance(AppStoreFixture.System, Settings.GetSettings().ServerName, instanceId);
            Assert.That(onThisServer.Status, Is.EqualTo(InstanceStatus.Running));
            Assert.That(onThisServer.StatusComment, Is.EqualTo("up"));
            Assert.That(() => service.SetUserInstanceStatus("no-such-instance", InstanceStatus.Failed, "x"), Throws.Exception.With.Message.Contains("Instance not found by id"));
        }

        [Test]
        public void The_hosting_report_lists_the_instances_with_their_server_and_the_EC2_instances_with_their_configuration()
        {
            string id = AppStoreFixture.Unique("i-");
            // Only the EC2 row is stored, with no configuration record behind it; the report must
            // still show its configuration id.
            new ORM<H.EC2Instances.EC2Instance>().Store(new H.EC2Instances.EC2Instance { InstanceId = id, HostingConfigurationId = id + "-cfg", ServerName = "web2", HostName = "web2.example", RegionSystemName = "eu-west-1" });
            string company = AppStoreFixture.Unique("Rep");
            string contractId = S.ContractService.Instance.CreateContract(AppStoreFixture.System, null, company + "@example.com", "pw", new S.Contract { Company = company });
            string name = AppStoreFixture.Unique("listed");
            string instanceId = InstanceService.Instance.AddInstance(AppStoreFixture.System, contractId, name, name + "_db", "(local)", false, "");
            // Without this assignment the instance would have no server for the report's
            // ServerName column.
            ServerInstanceService.Instance.AssignCurrentServerToInstance(AppStoreFixture.System, instanceId);

            // Stored as a report and run as the platform runs reports.
            ReportDefinition definition = new ReportDefinition { Filters = new IReportFilter[] { new H.HostingConfiguratonDataSource() } };
            // The report has the hosting data source as its only filter and is saved under a new
            // root folder, then previewed as the platform runs reports.
            ElementRegistration report = new ElementRegistration { Name = "Hosting", EntityName = "Hosting", ElementAttribute = new[] { ElementType.Report },
                EntityFolderID = FolderService.Instance.CreateRootFolder(AppStoreFixture.System, AppStoreFixture.Unique("REPORTS"), "Reports", null) };
            ConfigurationStorageService.Instance.SaveWithConfigurationData(AppStoreFixture.System, report, WritableHelper.Write(definition));
            ReportRow[] rows = ReportViewService.Instance.GetOutputPreviewReport(AppStoreFixture.System, report.ComponentRegistrationId, null, null).ViewResultData.Rows;

            // EC2 instances and ordinary instances come back as rows keyed by instance_id, and
            // Single fails if an id is missing or listed twice. InstanceName holds the host name
            // for an EC2 row and the instance's own name for the other.
            DataPair[] ec2 = rows.Single(r => (string)DataPair.GetValue<object>(r.Data, "instance_id") == id).Data;
            Assert.That(DataPair.GetValue<object>(ec2, "hosting_configuration_id"), Is.EqualTo(id + "-cfg"));
            Assert.That(DataPair.GetValue<object>(ec2, "ServerName"), Is.EqualTo("web2"));
            Assert.That(DataPair.GetValue<object>(ec2, "InstanceName"), Is.EqualTo("web2.example"));
            Assert.That(DataPair.GetValue<object>(ec2, "RegionSystemName"), Is.EqualTo("eu-west-1"));
            DataPair[] instance = rows.Single(r => (string)DataPair.GetValue<object>(r.Data, "instance_id") == instanceId).Data;
            Assert.That(DataPair.GetValue<object>(instance, "InstanceName"), Is.EqualTo(name));
            Assert.That(DataPair.GetValue<object>(instance, "ServerName"), Is.EqualTo(Settings.GetSettings().ServerName));
        }
    }
}
