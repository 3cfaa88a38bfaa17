/*
 * Flow step that reads an optional "Folder Path" input and passes it to
 * SharepointUtilities.AddFolder, along with the configured list's settings and list name. Run
 * checks the path first, then calls AddFolder inside a try block. The result maps onto the two
 * declared scenarios: Success with no data, or Error carrying an "Error Message" string.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using Decisions.Sharepoint;

namespace TorveNor.Design.Flow.CoreSteps.Sharepoint
{
    [Writable]
    public class AddSharePointFolderStep : BaseSharePointListStep, ISyncStep
    {

        /// <summary>
        /// Outcome names returned by Run; they must match the scenario names declared in
        /// OutcomeScenarios.
        /// </summary>
        public const string PATH_ERROR = "Error";
        public const string PATH_SUCCESS = "Success";

        /// <summary>
        /// One key serves both the input declaration and the lookup in Run, so the two always
        /// agree.
        /// </summary>
        public const string FOLDER_PATH = "Folder Path";

        Log log = new Log("AddSharePointFolderStep");

        public AddSharePointFolderStep(string sharePointListItemId)
        {
            this.SharePointListId = sharePointListItemId;
        }

        public AddSharePointFolderStep()
        {

        }

        public override string StepName
        {
            get { return "Add folder"; }
        }


        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData(PATH_SUCCESS, new DataDescription[]{}),
                    new OutcomeScenarioData(PATH_ERROR,  new DataDescription[]{new DataDescription(typeof(string), "Error Message")})
                };
            }
        }

        public DataDescription[] InputData
        {
            get
            {
                // The input is declared optional, so Run itself must reject a missing path.
                return new DataDescription[]
                {
                    new DataDescription(new DecisionsNativeType(typeof(string)), AddSharePointFolderStep.FOLDER_PATH, isRequired: false, isDynamic: true)
                };
            }
        }

        public ResultData Run(StepStartData data)
        {
            // A missing key and a non-string value both yield null here.
            string folderPath = data.Data.ContainsKey(AddSharePointFolderStep.FOLDER_PATH) ? data.Data[AddSharePointFolderStep.FOLDER_PATH] as string : null;

            // Null and empty paths take the Error outcome without calling AddFolder.
            if (String.IsNullOrEmpty(folderPath))
                return new ResultData(PATH_ERROR, new KeyValuePair<string, object>("Error Message", "Folder name can't be null."));

            try
            {
                Decisions.Sharepoint.SharePointSettings SharePointSettings = this.SharePointList.Settings;

                SharepointUtilities.AddFolder(SharePointSettings, folderPath, SharePointList.ListName);
                return new ResultData(PATH_SUCCESS);
            }
            catch (Exception ex)
            {
                // Any failure is logged and turned into the Error outcome, so exceptions from this
                // block never leave Run.
                log.Error(ex);
                return new ResultData(PATH_ERROR, new KeyValuePair<string, object>("Error Message", ex.Message));
            }

        }
    }

}
