/*
 * Flow step that adds one item to a configured SharePoint list through the SharePoint client
 * object model and outputs the new item's ID on the Success path. InputData tells the designer
 * which inputs to offer: file, name and optional folder for a document library, then one input per
 * configured field. Run reads those same inputs by name. Any exception, from missing input or from
 * SharePoint, is logged and sent out the Error path with its message instead of stopping the flow.
 */
using System;
using System.Collections.Generic;
using Microsoft.SharePoint.Client;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;

namespace Decisions.Sharepoint
{
    /// <summary>
    /// Adds an item to the stored list with the field values it is given (a document, with its
    /// file, to a document library) and gives the new item's ID.
    /// </summary>
    [Writable]
    public class AddToSharepointListStep : BaseSharePointListStep, ISyncStep, IDataConsumer
    {
        public const string PATH_ERROR = "Error";
        public const string PATH_SUCCESS = "Success";
        private const string INPUT_DOCUMENT_FILE = "Document Data";
        private const string INPUT_FILE_NAME = "File Name";
        private const string INPUT_FOLDER = "Folder Name";
        private readonly Log log = new Log("AddToSharepointListStep");

        public AddToSharepointListStep()
        {
        }

        /// <summary>
        /// Only records the list id; SharePointList and Fields come from the base class.
        /// </summary>
        public AddToSharepointListStep(string sharePointListItemId)
        {
            SharePointListId = sharePointListItemId;
        }

        public override string StepName
        {
            // When SharePointList is null the name reads "Add not found …", so a step whose list
            // is missing shows it in the designer.
            get { return string.Format("Add {0} {1}", SharePointList != null ? SharePointList.ListName : "not found", GetItemOrDocumentString()); }
        }

        public DataDescription[] InputData
        {
            get
            {
                List<DataDescription> data = new List<DataDescription>();
                if (SharePointList != null && SharePointList.ListType == SharePointListType.DocumentLibrary)
                {
                    // Run reads this input as byte[]. The folder input is optional there, and Run
                    // passes null when it is absent.
                    data.Add(new DataDescription(typeof(byte), INPUT_DOCUMENT_FILE, true));
                    data.Add(new DataDescription(typeof(string), INPUT_FILE_NAME));
                    data.Add(new DataDescription(new DecisionsNativeType(typeof(string)), INPUT_FOLDER, false, true));
                }
                // A null Fields yields no field inputs rather than an exception.
                foreach (SharePointListItemField field in Fields ?? new SharePointListItemField[0])
                {
                    // Fields with DropDownValues get a select editor limited to those strings;
                    // others take a plain input of the field's type.
                    data.Add(field.DropDownValues != null
                        ? new DataDescription((DecisionsType)field.FieldType, field.FieldName) { EditorAttribute = new SelectStringEditorAttribute(field.DropDownValues) }
                        : new DataDescription((DecisionsType)field.FieldType, field.FieldName));
                }
                return data.ToArray();
            }
        }

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new[]
                {
                    new OutcomeScenarioData(PATH_SUCCESS, new DataDescription(typeof(string), "ID")),
                    new OutcomeScenarioData(PATH_ERROR, new DataDescription(typeof(string), "Error Message"))
                };
            }
        }

        public ResultData Run(StepStartData data)
        {
            try
            {
                // If SharePointList is null, the resulting exception is caught below and the step
                // goes out the Error path.
                SharePointSettings settings = SharePointList.Settings;
                if (SharePointList.ListType == SharePointListType.DocumentLibrary)
                {
                    // Missing file data gives null rather than an error; only the file name is
                    // required.
                    byte[] file = data.Data.ContainsKey(INPUT_DOCUMENT_FILE) ? data.Data[INPUT_DOCUMENT_FILE] as byte[] : null;
                    string fileName = data.Data.ContainsKey(INPUT_FILE_NAME) ? data.Data[INPUT_FILE_NAME] as string : null;
                    if (string.IsNullOrEmpty(fileName))
                        throw new Exception("File name null or missing");
                    string folder = data.Data.ContainsKey(INPUT_FOLDER) ? data.Data[INPUT_FOLDER] as string : null;
                    // UploadDocument returns nothing used here, so the new item is looked up
                    // afterwards by its server-relative URL in a separate client context.
                    SharepointUtilities.UploadDocument(settings, new FileData(fileName, file), SharePointList.ListName, folder, SharePointList.Fields, data);
                    using (ClientContext context = new ClientContext(settings.TargetSiteUrl))
                    {
                        settings.InitializeClientContext(context);
                        List library = context.Web.Lists.GetByTitle(SharePointList.ListName);
                        ListItem added = context.Web.GetFileByServerRelativeUrl(SharepointUtilities.FetchServerRelativeUrl(context, library, folder, fileName)).ListItemAllFields;
                        // Nothing is fetched until ExecuteQuery runs; Load(added) asks for the
                        // item so that added.Id is filled in afterwards.
                        context.Load(added);
                        context.ExecuteQuery();
                        return new ResultData(PATH_SUCCESS, new KeyValuePair<string, object>("ID", added.Id.ToString()));
                    }
                }
                // Reached only for lists that are not document libraries, since the library branch
                // always returns or throws.
                using (ClientContext context = new ClientContext(settings.TargetSiteUrl))
                {
                    settings.InitializeClientContext(context);
                    List list = context.Web.Lists.GetByTitle(SharePointList.ListName);
                    // The item gets its ID only when ExecuteQuery sends AddItem, the field values
                    // and Update together in one batch.
                    ListItem item = list.AddItem(new ListItemCreationInformation());
                    SharepointUtilities.UpdatePropertiesOnListItem(context, list, item, SharePointList.Fields, data);
                    item.Update();
                    context.ExecuteQuery();
                    return new ResultData(PATH_SUCCESS, new KeyValuePair<string, object>("ID", item.Id.ToString()));
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Only the exception's message goes out on the Error path; the full exception goes
                // to the log.
                return new ResultData(PATH_ERROR, new KeyValuePair<string, object>("Error Message", ex.Message));
            }
        }
    }
}
