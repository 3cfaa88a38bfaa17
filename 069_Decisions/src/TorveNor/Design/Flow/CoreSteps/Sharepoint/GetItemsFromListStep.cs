/*
 * Flow step that reads all items of a configured SharePoint list or document library, optionally
 * one page at a time. The Paginate setting changes the step's shape: when on, it adds Max Results
 * and Pagination Position inputs and a Current Pagination Position output next to Items. The
 * designer is told to refresh both descriptions when that setting changes. Validation warns when
 * the position output is not mapped, since the next call must receive it to move past the current
 * page.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Decisions.Sharepoint;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Utilities;
using Microsoft.SharePoint.Client;

namespace TorveNor.Design.Flow.CoreSteps.Sharepoint
{
    [Writable]
    public partial class GetItemsFromListStep : BaseSharePointListStep, ISyncStep, IDataProducer, IValidationSource
    {
        public const string PATH_ERROR = "Error";
        public const string PATH_SUCCESS = "Success";
        TorveNor.Log log = new Log("GetItemsFromListStep");
		private const string MAX_RESULTS_INPUT = "Max Results";
		private const string PAGINATION_POSITION_INPUT = "Pagination Position";
		private const string PAGINATION_POSITION_OUTPUT = "Current Pagination Position";
		
        /// <summary>
        /// Backing field persisted with the step; InputData and OutcomeScenarios read it directly.
        /// </summary>
        [WritableValue]
        protected bool paginate;
        [PropertyClassification(0, "Paginate Results", new string[]{"Settings"})]
        public bool Paginate
        {
            get
            {
                return paginate;
            }
            // InputData and OutcomeScenarios are raised as well because both lists change with
            // this flag, and the designer only re-reads them when notified.
            set
            {
                paginate = value;
                OnPropertyChanged("Paginate");
                OnPropertyChanged("InputData");
                OnPropertyChanged("OutcomeScenarios");
            }
        }

        [WritableValue]
        protected bool searchSubFolders;
        [PropertyClassification(1, "Search Subfolders", new string[] { "Settings" })]
        public bool SearchSubFolders
        {
            get
            {
                return searchSubFolders;
            }
            set
            {
                searchSubFolders = value;
                OnPropertyChanged("SearchSubFolders");
            }
        }

        public GetItemsFromListStep()
        {

        }

        /// <summary>
        /// Constructors: Class constructor
        /// </summary>
        /// <param name="sharePointListId">SharePoint ID</param>
        public GetItemsFromListStep(string sharePointListId)
        {
            SharePointListId = sharePointListId;
        }
        /// <summary>
        /// Step name property.
        /// </summary>
        public override string StepName
        {
            get
            {
                // With no SharePointList the name reads "Get All not found" plus the
                // GetItemOrDocumentString word and a trailing "s"; otherwise the list's name goes
                // in the middle.
                return $"Get All {(SharePointList != null ? SharePointList.ListName : "not found")} {GetItemOrDocumentString()}s";
            }
        }
		public DataDescription[] InputData
		{
			get
			{
				List<DataDescription> retVal = new List<DataDescription>();
				// Without pagination the step takes no inputs and this returns an empty array.
				if (this.paginate)
				{
					retVal.Add(new DataDescription(typeof(Int32), MAX_RESULTS_INPUT));
					retVal.Add(new DataDescription(typeof(Decisions.Sharepoint.PaginationPosition), PAGINATION_POSITION_INPUT));
				}
				return retVal.ToArray();
			}
		}

		public override OutcomeScenarioData[] OutcomeScenarios
		{
			get
			{
				List<DataDescription> dataDescriptions = new List<DataDescription>();
				// Items is always the first Success output, typed by GetListType; the position
				// output is appended after it only when paginating.
				dataDescriptions.Add(new DataDescription(GetListType(), "Items", true));
				if (paginate)
					dataDescriptions.Add(new DataDescription(typeof(Decisions.Sharepoint.PaginationPosition), PAGINATION_POSITION_OUTPUT));
				return new OutcomeScenarioData[]
				{
					new OutcomeScenarioData(PATH_SUCCESS,
						dataDescriptions.ToArray()),
					new OutcomeScenarioData(PATH_ERROR,
						new [] {new DataDescription(typeof (string), "Error Message")}),
				};
			}
		}

        public ValidationIssue[] GetValidationIssues()
        {
            var result = new List<ValidationIssue>();

			// The warning is added unless the output mapping holds a ChangeValueOutputMapping for
			// Current Pagination Position; comparing with != true means a null FlowStep or null
			// mapping also counts as unmapped.
			if (this.FlowStep?.OutputMapping?.OfType<TorveNor.Design.Flow.Mapping.OutputImpl.ChangeValueOutputMapping>().Any(x => x.OutputDataName == PAGINATION_POSITION_OUTPUT) != true)
				result.Add(new ValidationIssue("Double-check output mapping of Current Pagination Position", "Pagination Position might not be mapped correctly. If the Pagination Position result of this step isn't used in the next call to this step, it might get the same results each time.", BreakLevel.Unset));

			return result.ToArray();
        }
	}
}
