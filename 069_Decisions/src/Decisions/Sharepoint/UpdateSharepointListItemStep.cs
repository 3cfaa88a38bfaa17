/*
 * Updates one existing SharePoint list item or document, identified by its ID, on the list this
 * step is bound to. InputData builds the step's inputs from the list type and its stored fields,
 * and Run reads those same names back from the step data. For a document library with file bytes
 * supplied, Run uploads the document against that ID. Otherwise it queues property changes through
 * the client object model and sends them with one ExecuteQuery. Success and Error are the two
 * outcomes, and Error carries a message.
 */
using Decisions.Sharepoint;
using TorveNor;
using TorveNor.Data;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.CoreSteps.Sharepoint;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ContextData;
using Microsoft.SharePoint.Client;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Sharepoint
{
    [Writable]
    public class UpdateSharepointListItemStep : BaseSharePointListStep, ISyncStep, IDataConsumer, IDefaultInputMappingStep
    {

        public const string PATH_ERROR = "Error";
        public const string PATH_SUCCESS = "Success";

        private Log log = new Log("UpdateSharepointListItemStep");

        /// <summary>
        /// Input name shared by InputData, DefaultInputs and Run; InputData offers it only for
        /// document libraries.
        /// </summary>
        private const string INPUT_DOCUMENT_FILE = "Document Data";

        /// <summary>
        /// Binds the step to the list record whose id the factory parsed out of the toolbox step
        /// id.
        /// </summary>
        public UpdateSharepointListItemStep(string sharePointListItemId)
        {
            this.SharePointListId = sharePointListItemId;
        }
        public UpdateSharepointListItemStep():base()
        {
        }

        public override string StepName
        {
            get
            {
                // Shows "not found" in place of the list name when the bound list record cannot be
                // resolved.
                return string.Format("Update {0} {1}", SharePointList != null ? SharePointList.ListName : "not found", GetItemOrDocumentString());
            }
        }

        public DataDescription[] InputData
        {
            get
            {
                List<DataDescription> data = new List<DataDescription>();

                // ID is always the first input, whatever the list type, and Run takes the Error
                // outcome when it is empty.
                data.Add(new DataDescription(typeof(string), "ID")); 
                if (SharePointList != null && SharePointList.ListType == SharePointListType.DocumentLibrary)
                    data.Add(new DataDescription(typeof(byte), INPUT_DOCUMENT_FILE, true));

                if (Fields != null)
                {
                    foreach (SharePointListItemField field in Fields)
                    {
                        // Fields with drop-down values get a select editor over those values; all
                        // others are plain inputs of the field's mapped type.
                        if (field.DropDownValues != null)
                            data.Add(new DataDescription((DecisionsType)field.FieldType, field.FieldName)
                            {
                                EditorAttribute =  new SelectStringEditorAttribute(field.DropDownValues)
                            });
                        else
                            data.Add(new DataDescription((DecisionsType)field.FieldType, field.FieldName));
                    }
                }

                return data.ToArray();

            }
        }

        public IInputMapping[] DefaultInputs
        {
            get
            {
                // Maps the document input to null by default, so a step with no file wired in
                // takes the property-update branch of Run.
                return new IInputMapping[]
                {
                    new NullInputMapping() {InputDataName = INPUT_DOCUMENT_FILE }
                };
            }
        }

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData(PATH_SUCCESS,new DataDescription[0]),
                    new OutcomeScenarioData(PATH_ERROR,new DataDescription[]
                    {
                        new DataDescription(typeof(string),"Error Message")
                    })
                };
            }
        }

        public ResultData Run(StepStartData data)
        {
            try
            {
                SharePointSettings settings;
                settings = SharePointList.Settings;

                using (ClientContext context = new ClientContext(settings.TargetSiteUrl))
                {



                    settings.InitializeClientContext(context);

                    // An ID that is not a string becomes null through the as cast, and it goes to
                    // the error branch just like a missing one.
                    string listItemId = data.Data["ID"] as string;

                    if (!string.IsNullOrEmpty(listItemId))
                    {
                        byte[] file = data.Data[INPUT_DOCUMENT_FILE] as byte[];
                        // Uploading with the item ID replaces the document and applies the field
                        // values in one helper call. The method then returns at once without using
                        // the client context.
                        if (file != null && SharePointList.ListType == SharePointListType.DocumentLibrary)
                        {
                            SharepointUtilities.UploadDocument(settings, new FileData("temp", file), SharePointList.ListName, null, SharePointList.Fields, data, listItemId);

                            return new ResultData(PATH_SUCCESS);
                        }

                        log.Debug("Getting list by title - " + SharePointList.ListName);
                        List list = context.Web.Lists.GetByTitle(SharePointList.ListName);


                        // GetByTitle and GetItemById only build client-side references, and
                        // nothing reaches the server until ExecuteQuery.
                        ListItem listItem = list.GetItemById(listItemId);

                        // Logs every input name and value at debug level before the update is
                        // sent.
                        log.Debug(string.Format("Updating properties. Name - {0}, Properties - {1}", SharePointList.ListName, string.Join(", ", data.Keys.Select(key => String.Format("{0} - {1}", key, data[key])))));
                        if (SharePointList.ListType == SharePointListType.DocumentLibrary)
                        {

                            // For documents the properties are set through the item's file, and
                            // loading the file queues its retrieval in the same request.
                            SharepointUtilities.UpdateDocumentProperties(listItem.File, context, list, SharePointList.Fields, data, true);

                            context.Load(listItem.File);
                        }
                        else
                        {

                            SharepointUtilities.UpdatePropertiesOnListItem(context, list, listItem, SharePointList.Fields, data);
                            // Update queues the changed field values; without it the property
                            // changes would not be saved.
                            listItem.Update();
                        }

                        // Sends all queued operations to the server in one round trip; a
                        // server-side failure throws here and is caught below.
                        context.ExecuteQuery();
                    }
                    else
                    {
                        // The error message goes out under the declared output name "Error Message".
                        return new ResultData(PATH_ERROR, new DataPair("Error Message", "List item ID is null or missing"));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a bound list that cannot be resolved or a failed request,
                // is logged and turned into the Error outcome with the exception's message.
                log.Error(ex);
                return new ResultData(PATH_ERROR, new DataPair("Error Message", ex.Message));
            }

            return new ResultData(PATH_SUCCESS);
        }
    }
}
