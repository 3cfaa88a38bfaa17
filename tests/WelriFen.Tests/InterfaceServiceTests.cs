/*
 * Tests the HL7 interface service end to end through the module's client and the administrator's
 * session. Each test makes its own interface through Interfaces, whose names get a random suffix,
 * so tests sharing the one platform database do not collide. Most tests also add a file emitter
 * writing to a fresh folder. Results are checked through the service, the folder store, emitted
 * files and stored received-message headers. Emission is awaited by polling with
 * HL7Platform.WaitFor (20 s limit), so file counts are asserted only after that wait succeeds.
 */
using System.Linq;
using NUnit.Framework;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using WelriFen.DataStorage;
using WelriFen.Emitters;

namespace WelriFen.Tests
{
    /// <summary>The interface service, hosted over WCF and called through the module's own client (051).</summary>
    [TestFixture]
    public class InterfaceServiceTests
    {
        [Test]
        public void An_interface_is_created_found_by_name_disabled_and_enabled()
        {
            // Create appends a random suffix to the name, so the real name is read back from the
            // folder below rather than reused.
            string id = Interfaces.Create("Admissions");
            Interfaces.AddFileEmitter(id);
            HL7InterfaceServiceClient client = Interfaces.Client;
            string name = FolderService.Instance.GetByID(new SystemUserContext(), id).EntityName;
            Assert.That(client.GetInterfaceIdByName(Interfaces.Session, name), Is.EqualTo(id));

            // Disabling is checked in three places: the service's own view, the folder's State,
            // and the emitter stored under the interface's folder.
            client.DisableInterface(Interfaces.Session, id);
            Assert.That(client.GetInterfaceByName(Interfaces.Session, name).Enabled, Is.False);
            Assert.That(FolderService.Instance.GetByID(new SystemUserContext(), id).State, Is.EqualTo("Disabled"));
            Assert.That(FolderService.Instance.GetByID(new SystemUserContext(), id).GetEntitiesOfType<FileEmitter>().Single().Enabled, Is.False, "its emitters are turned off with it");

            // Enabling must turn the emitter back on too, not only the interface.
            client.EnableInterface(Interfaces.Session, id);
            Assert.That(client.GetInterfaceByName(Interfaces.Session, name).Enabled, Is.True);
            Assert.That(FolderService.Instance.GetByID(new SystemUserContext(), id).GetEntitiesOfType<FileEmitter>().Single().Enabled, Is.True);
        }

        [Test]
        public void A_message_from_a_flow_is_stored_processed_and_emitted()
        {
            string id = Interfaces.Create("Lab");
            string outFolder = Interfaces.AddFileEmitter(id);
            // The processing flow id exists because Create sets up the standard process flow for
            // each interface it makes.
            string flowId = Interfaces.Data(id).ProcessingFlow;

            // The message enters at the pre-processing stage; the header's source fields later
            // record the flow id, the description and the source type given here.
            Interfaces.Client.ProcessTextEnvelopeFromFlow(Interfaces.Session, id, Interfaces.LabResult, flowId, "from a test", ProcessingStage.PreProcessing,
                new[] { new SimpleKeyValuePair("Ward", "4B") });

            // Files skips empty files, so a count of one means the emitter has finished writing
            // the message.
            HL7Platform.WaitFor(() => Interfaces.Files(outFolder).Length == 1, "the emitted message");
            StringAssert.StartsWith("MSH|^~\\&|LAB|NORTH|EHR|NORTH|", Interfaces.Files(outFolder)[0]);
            StringAssert.Contains("OBX|2|NM|HGB^Hemoglobin||13.9|g/dL", Interfaces.Files(outFolder)[0]);
            // Single also asserts that exactly one message was stored for this interface.
            HL7ReceivedMessageHeader header = Interfaces.Received(id).Single();
            Assert.That(new[] { header.SourceId, header.SourceDescription, header.SourceType.ToString() }, Is.EqualTo(new[] { flowId, "from a test", "Flow" }));
            Assert.That(header.Status, Is.EqualTo("Received"));
        }

        [Test]
        public void A_received_message_is_updated_and_reprocessed_through_the_service()
        {
            string id = Interfaces.Create("Reprocess");
            string outFolder = Interfaces.AddFileEmitter(id);
            // The message lacks its PID, but Create's default interface is not strict, so it is
            // still stored and emitted once.
            Interfaces.Client.ProcessTextEnvelopeFromFlow(Interfaces.Session, id, Interfaces.AdmissionWithoutPatient, Interfaces.Data(id).ProcessingFlow, "first", ProcessingStage.PreProcessing, null);
            HL7Platform.WaitFor(() => Interfaces.Files(outFolder).Length == 1, "the first emission");
            HL7ReceivedMessageHeader header = Interfaces.Received(id).Single();

            // The stored data is replaced by the full admission with the patient renamed, so the
            // reprocessed emission can be told apart by ROE^JOAN.
            Interfaces.Client.UpdateReceivedMessageData(Interfaces.Session, header.Id, Interfaces.Admission.Replace("ROE^JANE", "ROE^JOAN"));
            Interfaces.Client.ReProcessReceivedHeader(Interfaces.Session, id, header.Id, ProcessingStage.PreProcessing);

            // The first file stays, so the reprocessed message makes the count two.
            HL7Platform.WaitFor(() => Interfaces.Files(outFolder).Length == 2, "the second emission");
            Assert.That(Interfaces.Files(outFolder).Count(f => f.Contains("ROE^JOAN")), Is.EqualTo(1));
            // Single again: reprocessing must update the same header instead of storing a second
            // one.
            HL7ReceivedMessageHeader reprocessed = Interfaces.Received(id).Single();
            Assert.That(reprocessed.Id, Is.EqualTo(header.Id), "reprocessing stores no new message");
            Assert.That(new object[] { reprocessed.Status, reprocessed.HadParserErrors }, Is.EqualTo(new object[] { "Received", false }), "the corrected message parsed without errors");
        }

        [Test]
        public void An_interface_added_through_the_folder_action_keeps_the_settings_chosen_for_it()
        {
            // The action is taken from the behavior of the fixed interfaces folder and submitted
            // directly, as the user's form would submit it.
            Folder interfaces = FolderService.Instance.GetByID(new SystemUserContext(), HL7Platform.InterfacesFolderId);
            string name = "Chosen " + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            new HL7InterfacesFolderBehavior().GetFolderActions(interfaces, new BaseActionType[0], new EntityActionType[0]).OfType<EditObjectAction>().Single(a => a.Name == "Add HL7 Interface")
                .OnSubmit(Interfaces.Session, new HL7InterfacesFolderBehavior.CreateHL7InterfaceObject
                {
                    Name = name, MessageVersion = FenveLix.HL7Version.v251, RaiseErrorWhenMessageIsNotPerfect = true,
                    OnlyAllowSpecificMessageTypes = true, AllowedMessageTypes = new[] { "ADT_A04", "ORU_R01" }
                });

            // The interface is found by its unique name through the service, then its settings are
            // read from its folder's extension data.
            HL7InterfaceData data = Interfaces.Data(Interfaces.Client.GetInterfaceIdByName(Interfaces.Session, name));
            Assert.That(new object[] { data.Version, data.RaiseErrorWhenMessageIsNotPerfect, data.OnlyAllowSpecificMessageTypes }, Is.EqualTo(new object[] { FenveLix.HL7Version.v251, true, true }));
            Assert.That(data.AllowedMessageTypes, Is.EqualTo(new[] { "ADT_A04", "ORU_R01" }));
        }

        [Test]
        public void Only_a_user_with_write_permission_on_the_interface_is_offered_to_delete_it()
        {
            string id = Interfaces.Create("Rights");
            Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), id);
            // The random address keeps the new account distinct from any other account in the
            // database.
            Account user = AccountService.Instance.AddNewAccount(new SystemUserContext(), new Account { EmailAddress = "reader-" + System.Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com" }, null, "pw");
            // Actions are built while this user is the registered context, so the permission check
            // applies to the user rather than the system.
            using (UserContextHolder.Register(new PasswordCredentialsUserContext(user.EmailAddress, "pw")))
            {
                // Permissions are changed with the system context, since the user itself only
                // holds Read at this point.
                FolderService.Instance.SetAccountPermission(new SystemUserContext(), id, user.AccountID, FolderPermission.Read);
                Assert.That(new HL7InterfaceFolderBehavior().GetFolderActions(folder, new BaseActionType[0], new EntityActionType[0]).Select(a => a.Name), Has.No.Member("Delete Interface"));

                // Adding Write is the only change between the two checks, so it alone must make
                // the delete action appear.
                FolderService.Instance.SetAccountPermission(new SystemUserContext(), id, user.AccountID, FolderPermission.Read | FolderPermission.Write);
                Assert.That(new HL7InterfaceFolderBehavior().GetFolderActions(folder, new BaseActionType[0], new EntityActionType[0]).Select(a => a.Name), Has.Member("Delete Interface"));
            }
        }
    }
}
