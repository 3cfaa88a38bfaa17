using System;
using System.IO;
using System.Linq;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using WelriFen.DataStorage;
using WelriFen.Emitters;
using WelriFen.Interface;

namespace WelriFen.Tests
{
    /// <summary>Sample messages, and HL7 interfaces made the way a user makes them.</summary>
    public static class Interfaces
    {
        /// <summary>An ADT^A04 (v2.5): patient 555 Roe^Jane, control id MSG0001.</summary>
        public const string Admission =
            "MSH|^~\\&|REG|NORTH|EHR|NORTH|20240301101500||ADT^A04|MSG0001|P|2.5\r"
            + "EVN|A04|20240301101500\r"
            + "PID|1||555^^^NORTH^MR||ROE^JANE||19850214|F\r"
            + "PV1|1|O|ER^1^2";

        /// <summary>An ORU^R01 (v2.5.1) with two observations.</summary>
        public const string LabResult =
            "MSH|^~\\&|LAB|NORTH|EHR|NORTH|20240301120000||ORU^R01|LAB0007|P|2.5.1\r"
            + "PID|1||555^^^NORTH^MR||ROE^JANE||19850214|F\r"
            + "OBR|1|ORD1|FIL1|CBC^Complete blood count\r"
            + "OBX|1|NM|WBC^Leukocytes||7.2|10*9/L\r"
            + "OBX|2|NM|HGB^Hemoglobin||13.9|g/dL";

        /// <summary>An ADT^A04 without its required PID: a strict interface cannot parse it.</summary>
        public const string AdmissionWithoutPatient =
            "MSH|^~\\&|REG|NORTH|EHR|NORTH|20240301101600||ADT^A04|MSG0009|P|2.5\r"
            + "EVN|A04|20240301101600\r"
            + "PV1|1|O|ER^1^2";

        /// <summary>Text that no parser mode can read: it has no MSH.</summary>
        public const string NotHL7 = "PID|1||555^^^NORTH^MR||ROE^JANE\rPV1|1|O";

        private static readonly Lazy<AbstractUserContext> session = new Lazy<AbstractUserContext>(
            () => new HL7InitializeServiceClient().GetSessionUserContext("admin@localhost", HL7Platform.AdminPassword));

        /// <summary>The administrator's session, signed in through the module's HL7InitializeService.</summary>
        public static AbstractUserContext Session
        {
            get { return session.Value; }
        }

        public static HL7InterfaceServiceClient Client
        {
            get { return new HL7InterfaceServiceClient(); }
        }

        /// <summary>
        /// A new enabled interface under "HL7 Interfaces", made through the interface service, with
        /// the standard processing flow its folder's "Add Process Flow" action sets up.
        /// </summary>
        public static string Create(string name, bool strictParsing = false)
        {
            HL7InterfaceData data = new HL7InterfaceData { MessageStorageModeOnReceive = HL7DataStorageMode.Full, MessageStorageModeOnSend = HL7DataStorageMode.Full, RaiseErrorWhenMessageIsNotPerfect = strictParsing };
            string id = Client.Create(Session, name + " " + Guid.NewGuid().ToString("N").Substring(0, 6), "made by a test", HL7Platform.InterfacesFolderId, data);
            new HL7InterfaceFolderBehavior().SetupProcessingFlowCallBack(Session, id, name + " Process Flow");
            return id;
        }

        /// <summary>An enabled file emitter of the interface, writing to a new folder; gives the folder.</summary>
        public static string AddFileEmitter(string interfaceId)
        {
            string folder = HL7Platform.NewFolder("out");
            new FileEmitter(folder) { EntityName = "Files out", EntityFolderID = interfaceId, Enabled = true }.Store();
            return folder;
        }

        /// <summary>The interface's settings (its folder's extension data).</summary>
        public static HL7InterfaceData Data(string interfaceId)
        {
            return TorveNor.ServiceLayer.Services.Folder.FolderService.Instance.GetByID(new SystemUserContext(), interfaceId).GetExtensionData<HL7InterfaceData>();
        }

        /// <summary>The messages the interface has received, oldest first.</summary>
        public static HL7ReceivedMessageHeader[] Received(string interfaceId)
        {
            return new ORM<HL7ReceivedMessageHeader>().Fetch(new FieldWhereCondition("interface_id", QueryMatchType.Equals, interfaceId))
                .OrderBy(h => h.ReceivedDate).ToArray();
        }

        /// <summary>The text of the files in a folder, oldest first.</summary>
        public static string[] Files(string folder)
        {
            // A file that an emitter has made and not yet written is left for the next look.
            return new DirectoryInfo(folder).GetFiles().Where(f => f.Length > 0).OrderBy(f => f.Name).Select(f => File.ReadAllText(f.FullName)).ToArray();
        }
    }
}
