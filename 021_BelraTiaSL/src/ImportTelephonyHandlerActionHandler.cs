/*
 * Imports a file the user picks into a folder, then lets the user pick IVR and SMS flows from the
 * imported entity and stores them on that entity through the telephony service. Execute checks its
 * arguments, shows a file picker and starts a background worker that runs Import. Import moves
 * itself off the UI thread, calls the import service, loads the entity and its flow registrations,
 * and opens the flow selector on the UI thread. The import outcome is kept in fields that
 * ShowResults reads when the worker completes. FlowsSelected runs separately, when the user
 * confirms the selector.
 */
using System;
using System.IO;
using System.Windows.Controls;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Messaging;
using Welnotec.Host.Actions.Handlers;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Controls.Workers;
using Decisions.Silverlight.UI.LocalServices;
using Decisions.Silverlight.UI.Dialogs;
using Decisions.Silverlight.UI.Workers;
using BelraTia.Service;
using TorveNor.SL;
using TorveNor.Utilities;
using System.Collections.Generic;

namespace BelraTia.SL
{
    public class ImportTelephonyHandlerActionHandler : BaseActionHandler
    {
        private readonly Log log = new Log("ImportTelephonyHandlerActionHandler");

        /// <summary>
        /// The import target, taken from the entityID argument rather than folderID.
        /// </summary>
        private string importFolderId;
        private FileInfo importFile;
        private BackgroundWorker worker;

        /// <summary>
        /// Set on the worker thread and read by ShowResults on the UI thread. A null importResult
        /// means there is nothing to report.
        /// </summary>
        private ImportResult importResult;
        private EntityHeaderData entity;
        private Folder entityFolder;

        /// <summary>
        /// A null entityTypeName, or a null or empty entityID, throws ArgumentNullException before
        /// any UI is shown.
        /// </summary>
        public override void Execute(AbstractUserContext userContext, BaseActionType action, string entityID, string entityTypeName, string folderID)
        {
            if (entityTypeName == null)
            {
                throw new ArgumentNullException("entityTypeName");
            }

            if (String.IsNullOrEmpty(entityID))
            {
                throw new ArgumentNullException("entityID");
            }

            this.importFolderId = entityID;

            OpenFileDialog fileDialog = new OpenFileDialog() { Filter = "DAT Files|*.dat|All Files (*.*)|*.*" };
            // ShowDialog returns a nullable bool. A false result or a missing File counts as a
            // cancel and ends the action without importing.
            var fileReadResult = fileDialog.ShowDialog();
            if (fileReadResult == false || fileDialog.File == null)
            {
                return;
            }

            this.importFile = fileDialog.File;

            this.worker = new BackgroundWorker();
            // Completed may fire off the UI thread, so closing the worker window and showing the
            // results go through SilverDispatcher.Send.
            this.worker.Completed += (s, e) => SilverDispatcher.Send(() =>
            {
                this.worker.Close();
                ShowResults();
            });
            this.worker.SetWindowTitle("Importing Handler...");
            this.worker.Show();

            this.worker.Start(Import);
        }

        private void Import(IBackgroundWorker worker)
        {
            // When the worker calls Import on the UI thread, Import restarts itself on a new
            // thread with the same worker and returns. This keeps the blocking service calls below
            // off the UI thread.
            if (SilverDispatcher.IsOnUIThread)
            {
                SilverDispatcher.StartThread(Import, worker);
                return;
            }

            try
            {
                this.log.LogDebug("Importing '{0}'...", importFile.Name);
                worker.ShowMessage("Importing '{0}'...", importFile.Name);

                // The whole file is read into memory and sent with the target folder id. The
                // returned EntityId then loads the entity, whose Id is the folder searched for
                // Flow configurations.
                this.importResult = SilverServices.ImportExportService.ImportEntityInFolder(SilverServices.Context, GetFileData(importFile), importFolderId);
                this.entity = SilverServices.FolderService.GetEntityByID(SilverServices.Context, importResult.EntityId);

                ElementRegistration[] flows = SilverServices.ConfigSerivce.FindConfigurationsInFolder(SilverServices.Context,
                    entity.Id,
                    new ElementType[] { ElementType.Flow });

                // The selector is created on the UI thread. Its completion calls FlowsSelected
                // later, independent of the rest of this method.
                SilverDispatcher.Send(() =>
                {
                    FlowSelectorDialogWindow flowSelector = new FlowSelectorDialogWindow(flows);
                    flowSelector.DialogCompleted += this.FlowsSelected;
                    flowSelector.Show();
                });
                

                // For an unchanged import, the entity's own folder is loaded so that ShowResults
                // can report where the entity already is.
                if (importResult.Result == ImportResults.ImportNotNecessary)
                {
                    this.entityFolder = SilverServices.FolderService.GetByID(SilverServices.Context, entity.FolderID);
                }

                if (importResult.Result == ImportResults.ImportSuccessfull)
                {
                    RefreshFolder();
                }
            }
            catch (Exception ex)
            {
                this.log.LogError(this, ex);
                // On failure importResult is cleared, so ShowResults shows nothing more when the
                // worker completes.
                this.importResult = null;
                SilverErrorPopup.ShowException("Importing failed", "Exception while importing", ex);
            }
        }

        /// <summary>
        /// Runs the service call on a new thread. A flow left unselected is sent as a null id. The
        /// target is the imported entity's Id held in the field.
        /// </summary>
        private void FlowsSelected(ElementRegistration ivrFlow, ElementRegistration smsFlow)
        {
            SilverDispatcher.StartThread(() =>
            {
                TelephonyServiceClient telephonyService = new TelephonyServiceClient();
                string ivrFlowId = ivrFlow != null ? ivrFlow.ComponentRegistrationId : null;
                string smsFlowId = smsFlow != null ? smsFlow.ComponentRegistrationId : null;

                telephonyService.SetTelephonyHandlerDataOnFolder(SilverServices.Context,
                    this.entity.Id,
                    ivrFlowId,
                    smsFlowId
                    );
            });
        }

        private void ShowResults()
        {
            // A failed import clears importResult after its error popup has been shown, so nothing
            // more is displayed.
            if (this.importResult == null)
            {
                return;
            }

            switch (this.importResult.Result)
            {
                case ImportResults.ImportSuccessfull:

                    //There is no need to show any success message on success!

                    if (this.importResult.Errors != null && this.importResult.Errors.Length > 0)
                    {
                        MessageDialog.Show("Imported with errors",
                            String.Format("'{0}' has been imported, but errors occured while importing related entities.{1}Would you like to see those errors?",
                            this.entity.EntityName, Environment.NewLine),
                            MessageDialogButton.YesNo,
                            MessageDialogIcon.Error,
                            delegate(MessageDialogBase sender, MessageDialogEventArgs args)
                            {
                                if (args.MessageDialogResult == MessageDialogButton.Yes)
                                {
                                    SilverErrorPopup details = new SilverErrorPopup
                                    {
                                        HasCloseButton = true,
                                        Title = "Imported with errors",
                                        Description = "Errors occured while importing related entities",
                                        Details = String.Join(Environment.NewLine, this.importResult.Errors)
                                    };
                                    details.Show();
                                }
                            });
                    }
                    break;

                case ImportResults.ImportNotNecessary:
                    string message = String.Format("'{0}' is not modified and not need to be updated", this.entity.EntityName);
                    // The folder path is added only when the entity's FolderID differs from
                    // importFolderId, for example "A" versus "B". Equal ids keep the shorter
                    // message.
                    if (this.entityFolder != null && !String.Equals(this.entity.FolderID, this.importFolderId))
                    {
                        message = String.Format("'{0}' is not need to be updated and located in folder: '{1}'", this.entity.EntityName, this.entityFolder.FullPath);
                    }

                    this.log.LogDebug(this, message);
                    MessageDialog.Show("Import is not necessary", message);
                    break;

                default:
                    // Any other ImportResults value throws here, on the UI thread, inside the
                    // worker's completion callback.
                    throw new Exception("Unknown import result");
            }
        }

        private void RefreshFolder()
        {
            List<FolderMessage> messages = new List<FolderMessage>();

            foreach (FolderMessage message in messages)
            {
                NotificationBusRepository.GetBus(KnownNotificationBuses.FolderNotificationBus).Send(message);
            }
        }

        /// <summary>
        /// Opens the file and reads into a buffer sized by the file's Length with one Read call.
        /// The using blocks dispose both the reader and the stream.
        /// </summary>
        private byte[] GetFileData(FileInfo file)
        {
            byte[] data;

            using (Stream stream = file.OpenRead())
            {
                using (BinaryReader reader = new BinaryReader(stream))
                {
                    data = new byte[file.Length];
                    reader.Read(data, 0, data.Length);
                }
            }

            return data;
        }
    }
}
