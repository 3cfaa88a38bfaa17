/*
 * Collects the folders of the configured SharePoint list as a flow step that takes no inputs, and
 * reports them through one of two named outcomes. Run reads the list's settings, passes them to
 * GetAllFolders and returns the result as an array under the Folders key on the Success path. Any
 * exception is logged, and its message is returned on the Error path instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Decisions.Sharepoint;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using Microsoft.SharePoint.Client;

namespace TorveNor.Design.Flow
{
    namespace CoreSteps.Sharepoint
    {
        [Writable]
        public partial class GetAllFoldersStep : BaseSharePointListStep, ISyncStep
        {
            /// <summary>
            /// These names must match the outcome names in OutcomeScenarios and in the ResultData
            /// that Run builds, because results are routed by name.
            /// </summary>
            public const string PATH_ERROR = "Error";
            public const string PATH_SUCCESS = "Success";
            Log log = new Log("GetAllFoldersStep");

            public GetAllFoldersStep()
            {
            }

            public GetAllFoldersStep(string sharePointListItemId)
            {
                SharePointListId = sharePointListItemId;
            }

            public override string StepName => "Get All Folders";

            public DataDescription[] InputData
            {
                get { return new DataDescription[0]; }
            }

            public override OutcomeScenarioData[] OutcomeScenarios
            {
                get
                {
                    return new OutcomeScenarioData[2] {
                        new OutcomeScenarioData
                        (PATH_SUCCESS, new [] {new DataDescription(typeof(string),"Folders",true)}),
                        new OutcomeScenarioData(PATH_ERROR, new [] {new DataDescription(typeof(String), "Error Message")})
                    };
                }
            }

            public ResultData Run(StepStartData data)
            {
                try
                {
                    var settings = SharePointList.Settings;
                    // ToArray runs the folder enumeration inside the try, so failures during
                    // enumeration still reach the Error path.
                    var folders = GetAllFolders(settings).ToArray();
                    return new ResultData(PATH_SUCCESS, new KeyValuePair<string, object>("Folders", folders));
                }
                catch (Exception exception)
                {
                    log.Error(exception);
                    return new ResultData(PATH_ERROR, new KeyValuePair<string, object>("Error Message", exception.Message));
                }

            }
        }
    }
}
