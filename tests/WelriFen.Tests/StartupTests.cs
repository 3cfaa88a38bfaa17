/*
 * Checks how the host treats the module. Without a licence the module is refused, and neither its
 * interface service nor its steps are registered. Running the initializer creates the interfaces
 * folder under the applications folder, the configuration-elements folder and the technical error
 * role.
 */
using System.Linq;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace WelriFen.Tests
{
    [TestFixture]
    public class StartupTests
    {
        [Test]
        public void The_host_refuses_the_module_without_a_licence()
        {
            // Single requires exactly one module named WelriFen among the host's modules.
            TorveNor.Host.Module module = HL7Platform.Host.Modules.Single(m => m.Name == "WelriFen");
            Assert.That(module.Refusal, Does.Contain("license does not grant access"));
            Assert.That(HL7Platform.Host.Services.Select(s => s.Name), Has.No.Member("HL7InterfaceService"));
            Assert.That(HL7Platform.Host.Steps.Select(s => s.Name), Has.No.Member("Get Segment"));
        }

        [Test]
        public void Start_up_makes_the_folders_and_the_error_role_once()
        {
            // The count at the end checks that there is exactly one role with this id after this
            // call, with no duplicate stored.
            new HL7Initializer().Initialize();

            Folder interfaces = FolderService.Instance.GetByID(new SystemUserContext(), HL7Platform.InterfacesFolderId);
            Assert.That(interfaces.EntityName, Is.EqualTo("HL7 Interfaces"));
            Assert.That(interfaces.EntityFolderID, Is.EqualTo("APPLICATIONS FOLDER"));
            // The folder's behaviour is stored as the full type name of
            // HL7InterfacesFolderBehavior.
            Assert.That(interfaces.FolderBehaviorType, Is.EqualTo(typeof(HL7InterfacesFolderBehavior).FullName));
            Assert.That(FolderService.Instance.GetByID(new SystemUserContext(), "HL7 CONFIG ELEMENTS").EntityFolderID, Is.EqualTo("40f1522a-a028-47b9-a1d5-6e58c0a1ee35"));
            AssignmentRoleType role = new ORM<AssignmentRoleType>().Fetch("HL7 TECH ERROR ASSIGNMENT ROLE");
            Assert.That(role.EntityName, Is.EqualTo("HL7 Technical Error Role"));
            Assert.That(new ORM<AssignmentRoleType>().Fetch().Count(r => r.AssignmentRoleTypeId == role.AssignmentRoleTypeId), Is.EqualTo(1));
        }
    }
}
