/*
 * Declares the outcomes and inputs of a synchronous flow step, registered under Integration and
 * Sharepoint, that deletes a document from a SharePoint document library. Success carries no data,
 * while Error carries a string error message. The step takes four inputs: settings, library,
 * folder name and file name.
 */
using Microsoft.SharePoint.Client;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using System.Runtime.CompilerServices;
using TorveNor;
using TorveNor.Design.Flow.CoreSteps.Sharepoint;

namespace Decisions.Sharepoint
{
    [Writable]
    [AutoRegisterStep("SharePoint Delete Document Step", "Integration", "Sharepoint")] 
    public partial class DeleteDocumentSharePointStep : BaseSharepointStep, ISyncStep
    {
        /// <summary>
        /// These path names are the ones declared in OutcomeScenarios, so the step's outcome has to
        /// match one of them.
        /// </summary>
        public const string PATH_ERROR = "Error";
        public const string PATH_SUCCESS = "Success";
        /// <summary>
        /// These labels name the inputs declared in InputData.
        /// </summary>
        private const string SHAREPOINT_SETTINGS = "Sharepoint Settings";
        private const string DOCUMENT_LIBRARY = "Document Library";
        private const string FOLDER_NAME = "Folder Name";
        private const string FILE_NAME = "File Name";

        /// <summary>
        /// Builds new arrays on every read.
        /// </summary>
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[] {
                    new OutcomeScenarioData(PATH_SUCCESS, new DataDescription[0]), 
                    new OutcomeScenarioData(PATH_ERROR, new DataDescription[] { 
                        new DataDescription(typeof(string), "Error Message")
                    })};
            }
        }

        public DataDescription[] InputData
        {
            get
            {
                // Inputs are listed in this order: settings, library, folder, then file name.
                return new DataDescription[] {
                    new DataDescription(new DecisionsNativeType(typeof(SharePointSettings)), SHAREPOINT_SETTINGS),
                    new DataDescription(new DecisionsNativeType(typeof(string)), DOCUMENT_LIBRARY),
                    new DataDescription(new DecisionsNativeType(typeof(string)), FOLDER_NAME, false, true),
                    new DataDescription(new DecisionsNativeType(typeof(string)), FILE_NAME)
                };
            }
        }

        private Log log = new Log("DeleteDocumentSharePointStep");
    }
}
