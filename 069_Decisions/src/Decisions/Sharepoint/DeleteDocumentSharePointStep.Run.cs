/*
 * Deletes one document from a SharePoint document library. Run reads the settings, library name,
 * file name and optional folder from its inputs. It then resolves the file's server-relative URL
 * and deletes the file in one client-context round trip, returning Success, or Error with the
 * exception's message.
 */
using System;
using System.Collections.Generic;
using Microsoft.SharePoint.Client;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;

namespace Decisions.Sharepoint
{
    /// <summary>The run of the step: deletes the named document of the library (in the folder, when one is given).</summary>
    public partial class DeleteDocumentSharePointStep
    {
        public ResultData Run(StepStartData data)
        {
            try
            {
                // Unlike the folder, these inputs are read without ContainsKey. Any exception this
                // raises is caught below and leaves through the Error path, like a null value
                // would.
                SharePointSettings settings = data.Data[SHAREPOINT_SETTINGS] as SharePointSettings;
                if (settings == null)
                    throw new Exception("SharePointSettings null or missing");
                string library = data.Data[DOCUMENT_LIBRARY] as string;
                string fileName = data.Data[FILE_NAME] as string;
                if (string.IsNullOrEmpty(library))
                    throw new Exception("Document library name null or missing");
                if (string.IsNullOrEmpty(fileName))
                    throw new Exception("File name null or missing");
                string folder = data.Data.ContainsKey(FOLDER_NAME) ? data.Data[FOLDER_NAME] as string : null;
                using (ClientContext context = new ClientContext(settings.TargetSiteUrl))
                {
                    settings.InitializeClientContext(context);
                    List documentLibrary = context.Web.Lists.GetByTitle(library);
                    string url = SharepointUtilities.FetchServerRelativeUrl(context, documentLibrary, folder, fileName);
                    // DeleteObject only queues the deletion. The file is removed when ExecuteQuery
                    // runs, and a failure there surfaces as an exception.
                    context.Web.GetFileByServerRelativeUrl(url).DeleteObject();
                    context.ExecuteQuery();
                }
                return new ResultData(PATH_SUCCESS);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return new ResultData(PATH_ERROR, new KeyValuePair<string, object>("Error Message", ex.Message));
            }
        }
    }
}
