/*
 * Flow step that reports whether a folder path exists in the configured SharePoint list. Run reads
 * the Folder Path input and passes it, with the list's settings and name, to
 * SharepointUtilities.FolderExists. It routes to Success with an Exists flag, or to Error with a
 * message when the path is empty or the check throws.
 */
using System;
using System.Collections.Generic;
using Decisions.Sharepoint;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Utilities;
using Microsoft.SharePoint.Client;
namespace TorveNor.Design.Flow.CoreSteps.Sharepoint;

/// <summary>
/// Class SharePointFolderExistsStep
/// </summary>
[Writable]
public class SharePointFolderExistsStep : BaseSharePointListStep, ISyncStep, IDataProducer
{
    public SharePointFolderExistsStep(string sharePointListItemId)
    {
        SharePointListId = sharePointListItemId;
    }

    public SharePointFolderExistsStep()
    {
    }

    public const string PATH_ERROR = "Error";
    public const string PATH_SUCCESS = "Success";
    public const string FOLDER_PATH = "Folder Path";

    TorveNor.Log log = new Log("SharePointFolderExistsStep");
    public override string StepName => "Folder exists";
    public override OutcomeScenarioData[] OutcomeScenarios => new[]
    {
        new OutcomeScenarioData(PATH_SUCCESS,
            new[] {new DataDescription(typeof (bool), "Exists")}),
        new OutcomeScenarioData(PATH_ERROR,
            new[] {new DataDescription(typeof(string), "Error Message")}),
    };
    public DataDescription[] InputData => new DataDescription[]
    {
        new DataDescription(new TorveNor.Design.Flow.Mapping.DecisionsNativeType(typeof(string)), FOLDER_PATH, false, true, false),
    };

    public ResultData Run(StepStartData data)
    {
        // A missing key and a value that is not a string both become null here, so they take the
        // same error path as an empty string.
        var folderPath = data.Data.ContainsKey(FOLDER_PATH) ? data.Data[FOLDER_PATH] as string : null;
        if (string.IsNullOrEmpty(folderPath))
            return new ResultData(PATH_ERROR, new[]
            {
                new KeyValuePair<string, object>("Error Message", "Folder name can't be null.")
            });
        // Reading SharePointList sits inside the try, so a missing list or a failed SharePoint
        // call is logged and returned as the Error outcome instead of propagating.
        try
        {
            var settings = this.SharePointList.Settings;

            // A false result is still a Success outcome; only exceptions lead to Error.
            var exists = SharepointUtilities.FolderExists(settings, folderPath, SharePointList.ListName);
            return new ResultData(PATH_SUCCESS, new[]
            {
                new KeyValuePair<string, object>("Exists", exists),
            });
        }
        catch (Exception ex)
        {
            log.Error(ex);
            return new ResultData(PATH_ERROR, new[]
            {
                new KeyValuePair<string, object>("Error Message", ex.Message),
            });
        }
    }
}
