/*
 * Checks the module from the outside. The licence check must refuse it in this environment and
 * accept the licences shown; start-up must create the telephony folder; the WCF client must manage
 * handlers and their numbers; a handler export must import exactly once; and GetAudioDocument.aspx
 * must serve a prompt's audio a single time. Handlers are made through the folder's "Add Telephony
 * Handler" action and then read back through Client(), which builds a fresh client on the shared
 * binding for each use. The import test and the licence test start a ModuleHost of their own from
 * the test directory, and the import test aborts the services it opens.
 */
extern alias client;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using BelraTia.Service.Service;
using BelraTia.Service.Steps;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using FlowStep = TorveNor.Design.Flow.FlowStep;
using TorveNor.Host;
using TorveNor.LicensingCore;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Utilities;
using TelephonyServiceWCFClient = client::BelraTia.Service.TelephonyServiceWCFClient;

namespace BelraTia.Service.Tests
{
    /// <summary>
    /// The module's start, its licence check, the number and handler administration through the
    /// .NET client (039) over WCF, and the audio prompts served by the web application.
    /// </summary>
    [TestFixture]
    [NonParallelizable]
    public class TelephonyServiceTests
    {
        /// <summary>
        /// Every service call here runs as the system user.
        /// </summary>
        private readonly SystemUserContext system = new SystemUserContext();

        internal static TelephonyServiceWCFClient Client()
        {
            return new TelephonyServiceWCFClient(ServiceClientFactory.Binding, new EndpointAddress(ServiceClientFactory.BaseUrl + "TelephonyService"));
        }

        [Test]
        public void The_licence_check_refuses_the_module_so_the_host_starts_no_telephony_service()
        {
            // Under this test environment's licences the check throws. A licence for either module
            // name shown passes, as does a temporary platform licence with no module list at all.
            Assert.That(() => new TelephonyInitializer().ValidateLicenseData(LicensePolicyRegistry.IsPlatformOnTempLicense, LicensePolicyRegistry.ModuleLicenses),
                Throws.TypeOf<LicensePolicyExceededException>());
            new TelephonyInitializer().ValidateLicenseData(false, new[] { new ModuleLicenseDetail { ModuleName = "BelraTia" } });
            new TelephonyInitializer().ValidateLicenseData(false, new[] { new ModuleLicenseDetail { ModuleName = "Decisions.Enterprise" } });
            new TelephonyInitializer().ValidateLicenseData(true, null);

            // A host started here uses the same licences, so the module records a refusal and
            // contributes no service and no step.
            ModuleHost host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
            Assert.That(host.Modules.Single(m => m.Name == "BelraTia.Service").Refusal, Does.StartWith("Your license does not grant access to the BelraTia module"));
            Assert.That(host.Services.Select(s => s.Name), Does.Not.Contain("TelephonyService"));
            Assert.That(host.Steps.Select(s => s.Name), Does.Not.Contain("Start Phone Call"));
        }

        [Test]
        public void Start_up_makes_the_telephony_folder_in_the_applications_folder()
        {
            Folder folder = FolderService.Instance.GetByID(system, TelephonyFolderBehavior.TELEPHONY_FOLDER_ID);

            Assert.That(folder.EntityName, Is.EqualTo("Telephony"));
            Assert.That(folder.EntityFolderID, Is.EqualTo("APPLICATIONS FOLDER"));
            Assert.That(folder.GetFolderBehavior(), Is.InstanceOf<TelephonyFolderBehavior>());
        }

        [Test]
        public void A_handler_and_its_numbers_are_added_listed_made_primary_and_removed_through_the_client()
        {
            Folder telephony = FolderService.Instance.GetByID(system, TelephonyFolderBehavior.TELEPHONY_FOLDER_ID);
            EditObjectAction add = new TelephonyFolderBehavior().GetFolderActions(telephony, new BaseActionType[0], null).OfType<EditObjectAction>().Single(a => a.Name == "Add Telephony Handler");
            add.OnSubmit(system, new CreateTelephony { Name = "Sales", PhoneNumbers = new[] { "+15550003001" } });

            TelephonyServiceWCFClient service = Client();
            string sales = service.GetHandlerID(system, "Sales");
            TelephonyHandlerData handler = FolderService.Instance.GetByID(system, sales).GetExtensionData<TelephonyHandlerData>();
            Assert.That(service.GetHandlerNames(system), Does.Contain("Sales"));
            Assert.That(service.GetPrimaryPhoneNumberForHandler(system, sales), Is.EqualTo("+15550003001"));
            // Looking up without the plus finds the same handler's flow, so stored numbers are
            // matched in a normalized form. The Not.Null checks that adding a handler also gave it
            // flows.
            Assert.That(service.GetIvrFlowIDForNumber(system, "15550003001"), Is.EqualTo(handler.IvrFlowId).And.Not.Null);
            Assert.That(service.GetSmsFlowIDForNumber(system, "+15550003001"), Is.EqualTo(handler.SmsFlowId).And.Not.Null);

            service.AddNumberToHandler(system, sales, "+15550003002");
            service.SetPrimaryNumber(system, sales, "+15550003002");
            Assert.That(service.GetPrimaryPhoneNumberForHandlerByName(system, "Sales"), Is.EqualTo("+15550003002"));
            // Deactivating the primary number leaves no primary at all; the handler does not fall
            // back to +15550003001.
            service.DeactivateNumber(system, sales, "+15550003002");
            Assert.That(service.GetPrimaryPhoneNumberForHandler(system, sales), Is.Null);

            service.DeleteNumberFromHandler(system, sales, "+15550003001");
            Assert.That(service.GetIvrFlowIDForNumber(system, "+15550003001"), Is.Null);
            // Deleting a number that is already gone is a fault and not a no-op, and so is asking
            // for an unknown handler's primary number.
            FaultException<FrameworkFault> fault = Assert.Throws<FaultException<FrameworkFault>>(() => service.DeleteNumberFromHandler(system, sales, "+15550003001"));
            Assert.That(fault.Detail.Message, Does.Contain("Could not find number +15550003001"));
            Assert.Throws<FaultException<FrameworkFault>>(() => service.GetPrimaryPhoneNumberForHandlerByName(system, "Nobody"));
        }

        [Test]
        public void A_handler_export_is_imported_once_then_not_necessary_as_the_import_action_calls_it()
        {
            Folder telephony = FolderService.Instance.GetByID(system, TelephonyFolderBehavior.TELEPHONY_FOLDER_ID);
            new TelephonyFolderBehavior().GetFolderActions(telephony, new BaseActionType[0], null).OfType<EditObjectAction>().Single(a => a.Name == "Add Telephony Handler")
                .OnSubmit(system, new CreateTelephony { Name = "Front Desk", PhoneNumbers = new[] { "+15550003101" } });
            string desk = Client().GetHandlerID(system, "Front Desk");
            // The handler is exported and then deleted, so the first import has to recreate it and
            // the second finds nothing to do.
            FileInfo export = EntitySerializer.ExportEntities(typeof(Folder).FullName, desk, true, null, false, false)[0];
            byte[] data = File.ReadAllBytes(export.FullName);
            export.Delete();
            FolderService.Instance.Delete(system, desk);

            List<ServiceHost> services = ModuleHost.Start(TestContext.CurrentContext.TestDirectory).OpenServices();
            try
            {
                // 021's "Import Telephony Handler" calls the hosted service through this client.
                ImportExportServiceClient imports = new ImportExportServiceClient();
                Assert.That(imports.ImportEntityInFolder(system, data, telephony.FolderID).Result, Is.EqualTo(ImportResults.ImportSuccessfull));
                Assert.That(imports.ImportEntityInFolder(system, data, telephony.FolderID).Result, Is.EqualTo(ImportResults.ImportNotNecessary));
            }
            finally
            {
                // Aborted in finally so the opened services do not stay open for later tests even
                // when an assertion fails.
                services.ForEach(s => s.Abort());
            }
        }

        [Test]
        public void An_audio_prompt_is_served_once_by_the_web_application_then_gone()
        {
            // The four bytes are what the download must return unchanged.
            string documentId = DocumentService.Instance.AddDocument(system, TelephonyFixture.FlowFolder, new TitleDescriptionAndFile { Title = "Welcome", File = new FileData("welcome.mp3", new byte[] { 1, 2, 3, 4 }) });
            TestFlow flow = new TestFlow("Audio");
            FlowStep say = flow.Step(new SayStep { Prompt = PromptType.RecordingDocument }, SayStep.INPUT_PLAY_DOCUMENT, documentId);
            flow.Path(flow.Start, "Done", say).Path(say, "Say Queued", flow.End("Done"));
            string flowId = flow.Save();
            TelephonyFixture.Run(flowId);
            // The Say step queues a single Play for this flow, and its URL points at the web
            // application's audio page.
            Play play = (Play)OutputQueue.OUTPUT_QUEUE[flowId].Single();
            Assert.That(play.UrlOfResponse, Does.StartWith(TelephonyFixture.Page("GetAudioDocument.aspx?DocumentID=")));

            using (WebClient web = new WebClient())
            {
                Assert.That(web.DownloadData(play.UrlOfResponse), Is.EqualTo(new byte[] { 1, 2, 3, 4 }));
                Assert.That(web.ResponseHeaders["Content-Type"], Is.EqualTo("audio/mpeg"));
                // After one download the same URL answers "Document missing", so each prompt's
                // audio can be fetched only once.
                Assert.That(web.DownloadString(play.UrlOfResponse), Is.EqualTo("Document missing"));
            }
        }
    }
}
