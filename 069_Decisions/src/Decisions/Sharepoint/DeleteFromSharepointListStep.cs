/*
 * Deletes one item from a stored SharePoint list as a synchronous flow step. Run reads the ID
 * input and opens a client context on the site in the list's Settings. It queues the delete, sends
 * it in one round trip, and returns the Success path; any exception sends it down the Error path
 * with its message instead.
 */
using System;
using System.Collections.Generic;
using Microsoft.SharePoint.Client;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;

namespace Decisions.Sharepoint
{
    /// <summary>Deletes the item (or document) of the given ID from the stored list.</summary>
    [Writable]
    public class DeleteFromSharepointListStep : BaseSharePointListStep, ISyncStep, IDataConsumer
    {
        public const string PATH_ERROR = "Error";
        public const string PATH_SUCCESS = "Success";
        private readonly Log log = new Log("DeleteFromSharepointListStep");

        public DeleteFromSharepointListStep()
        {
        }

        /// <summary>
        /// The value stored here selects the list definition through SharePointListId; the item to
        /// delete arrives at run time as the ID input.
        /// </summary>
        public DeleteFromSharepointListStep(string sharePointListItemId)
        {
            SharePointListId = sharePointListItemId;
        }

        public override string StepName
        {
            // Shows "not found" in place of the list name when SharePointList is null, so the step
            // still gets a name.
            get { return string.Format("Delete {0} {1}", SharePointList != null ? SharePointList.ListName : "not found", GetItemOrDocumentString()); }
        }

        public DataDescription[] InputData
        {
            // The one input, ID, is a string that Run passes to GetItemById unchanged.
            get { return new[] { new DataDescription(typeof(string), "ID") }; }
        }

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new[]
                {
                    new OutcomeScenarioData(PATH_SUCCESS, new DataDescription[0]),
                    new OutcomeScenarioData(PATH_ERROR, new DataDescription(typeof(string), "Error Message"))
                };
            }
        }

        public ResultData Run(StepStartData data)
        {
            try
            {
                // A missing key, a null value or a non-string value all leave id null, which the
                // next check turns into the Error path.
                string id = data.Data.ContainsKey("ID") ? data.Data["ID"] as string : null;
                if (string.IsNullOrEmpty(id))
                    throw new Exception("List item ID is null or missing");
                SharePointSettings settings = SharePointList.Settings;
                // GetItemById and DeleteObject only queue the request; nothing reaches the server
                // until ExecuteQuery, so an unknown list or ID fails there and lands in the catch.
                using (ClientContext context = new ClientContext(settings.TargetSiteUrl))
                {
                    settings.InitializeClientContext(context);
                    context.Web.Lists.GetByTitle(SharePointList.ListName).GetItemById(id).DeleteObject();
                    context.ExecuteQuery();
                }
                return new ResultData(PATH_SUCCESS);
            }
            catch (Exception ex)
            {
                // Every failure, including the missing-ID exception, is logged and returned under
                // "Error Message", the output OutcomeScenarios declares for Error.
                log.Error(ex);
                return new ResultData(PATH_ERROR, new KeyValuePair<string, object>("Error Message", ex.Message));
            }
        }
    }
}
