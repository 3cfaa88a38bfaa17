/*
 * Defines a flow step that fetches items from a configured SharePoint list, and a small type that
 * carries paging state between calls. The step's inputs are built from its configuration: one per
 * value-taking filter, an optional ID, and optional paging inputs. Setters and filter change
 * events raise property-changed notices so the designer re-reads InputData and OutcomeScenarios.
 * Query helpers turn each condition into a CAML comparison element, looking up field internal
 * names and value types in SharePointList.Fields. Read upgrades stored data that used the
 * single-field filter keys into entries in the filters array.
 */
using Decisions.Sharepoint;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using Microsoft.SharePoint.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using TorveNor.Data.DataTypes;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;

namespace Decisions.Sharepoint
{
	[Writable]
	public partial class FetchListItems : BaseSharePointListStep, IDataConsumer, IDataProducer, ISyncStep
	{
		/// <summary>
		/// These names are the outcome paths and the data names that flows map to and from.
		/// </summary>
		public const string PATH_SUCCESS = "Success";
		const string PATH_ERROR = "Error";
		const string ITEM_FETCH_DEFINITION = "Item Fetch Definition";
		const string MAX_RESULTS_INPUT = "Max Results";
		const string PAGINATION_POSITION_INPUT = "Pagination Position";
		const string PAGINATION_POSITION_OUTPUT = "Current Pagination Position";

        [WritableValue] private FetchFilter[] filters;

        [WritableValue] protected bool matchOnId;
		[WritableValue] protected bool paginate;
		[WritableValue] protected SharePointOperators idMatchType;
		[WritableValue] protected bool searchSubFolders;

		
        readonly Log log = new Log("FetchListItems");

        public FetchListItems(string sharePointListItemId)
        {
            SharePointListId = sharePointListItemId;
        }
        public FetchListItems()
        {
            
        }

		public override string StepName
		{
			get
			{
				return $"Fetch {(SharePointList != null ? SharePointList.ListName : "not found")} {GetItemOrDocumentString()}s";
			}
		}

		/// <summary>
		/// The getter re-attaches each filter on every read, so filters loaded by deserialization
		/// also get current field names and a change handler.
		/// </summary>
		[PropertyClassification(15, "Fetch Criteria", new string[]
		{
			"Item Fetch Definition"
		})]
		public FetchFilter[] Filters
		{
			get
			{
				UpdateFiltersInArray(filters);
				return filters;
			}
			set
			{
				filters = value;
				UpdateFiltersInArray(filters);
				OnPropertyChanged(nameof(Filters));
				OnPropertyChanged(nameof(InputData));
			}
		}

		private void UpdateFiltersInArray(FetchFilter[] filters)
		{
			if (filters == null)
				return;  

			// Removing the handler before adding it keeps exactly one subscription per filter,
			// even though this runs on every read of Filters.
			foreach (var filter in filters)
			{
				filter.AllFieldNames = FieldNames;
				filter.PropertyChanged -= FilterPropertyChanged;
				filter.PropertyChanged += FilterPropertyChanged;
			}
		}

		/// <summary>
		/// Stops listening to any filter that has been dropped from the array, so removed filters
		/// no longer trigger InputData refreshes.
		/// </summary>
		private void FilterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			var filter = sender as FetchFilter;
			if (filter == null) return;
			if(filters?.Contains(filter) ?? false)
				OnPropertyChanged("InputData");
			else
				filter.PropertyChanged -= FilterPropertyChanged;
		}

		/// <summary>
		/// Returns an empty array when no list is resolved, so filters still get a non-null name
		/// list.
		/// </summary>
		public string[] FieldNames => SharePointList?.Fields.Select(t => t.FieldName).ToArray() ?? new string[0];

		[PropertyClassification(0, "Match On ID", new string[] { ITEM_FETCH_DEFINITION })]
		public bool MatchOnId 
		{ 
			get 
			{ 
				return matchOnId; 
			} 
			set 
			{ 
				matchOnId = value; 
				OnPropertyChanged(nameof(MatchOnId));
				OnPropertyChanged(nameof(InputData));
			} 
		}

		[PropertyClassification(2, "Paginate Results", new string[] { ITEM_FETCH_DEFINITION })]
		public bool Paginate
		{
			get 
			{
				return paginate; 
			}
			// Paginate changes both inputs and Success outputs, so all three notices are needed
			// for the designer to redraw.
			set 
			{ 
				paginate = value; 
				OnPropertyChanged(nameof(Paginate));
				OnPropertyChanged(nameof(InputData));
				OnPropertyChanged(nameof(OutcomeScenarios)); 
			}
		}

		[PropertyClassification(5, "ID Match Type", new string[]
		{
			"Item Fetch Definition"
		})]
		[BooleanPropertyHidden("MatchOnId", false)]
		public SharePointOperators IdMatchType 
		{ 
			get 
			{
				return idMatchType;
			}
			set 
			{
				idMatchType = value;
				OnPropertyChanged(nameof(IdMatchType));
				OnPropertyChanged(nameof(InputData));
			}
		}

		[PropertyClassification(6, "Search Subfolders", new string[] { ITEM_FETCH_DEFINITION })]
		public bool SearchSubFolders
		{
			get => searchSubFolders;
			// Only a notice for this property is raised, because this setting adds no inputs or
			// outputs.
			set
			{
				searchSubFolders = value;
				OnPropertyChanged(nameof(SearchSubFolders));
			}
		}

		/// <summary>
		/// Inputs are named by field name. For example, filters on Title with Equals and on Owner
		/// with IsNull, plus MatchOnId with Equals, give inputs Title and ID; Owner gets none,
		/// since null checks take no value.
		/// </summary>
		public DataDescription[] InputData
		{
			get
			{
				List<DataDescription> inputData = new List<DataDescription>();
				
				if(filters != null)
				{
					foreach (var filter in filters)
					{
						// Filters with no field chosen yet are skipped, so a half-edited filter
						// adds no unnamed input.
						if (string.IsNullOrEmpty(filter.FieldName) || filter.MatchType == SharePointOperators.IsNotNull || filter.MatchType == SharePointOperators.IsNull)
							continue;
						
						inputData.Add(new DataDescription(GetTypeFromFieldName(filter.FieldName), filter.FieldName));
					}
				}

				if (matchOnId)
				{
					if (idMatchType != SharePointOperators.IsNotNull && idMatchType != SharePointOperators.IsNull)
					{
						inputData.Add(new DataDescription(typeof(int), "ID"));
					}
				}

				// Max Results and the incoming Pagination Position are added only when paging is
				// on.
				if (paginate)
				{
					inputData.Add(new DataDescription(typeof(int), MAX_RESULTS_INPUT));
					inputData.Add(new DataDescription(typeof(PaginationPosition), PAGINATION_POSITION_INPUT));
				}

				return inputData.ToArray();
			}
		}

		/// <summary>
		/// Success always carries the Items output and also Current Pagination Position when paging
		/// is on; Error carries a single message string.
		/// </summary>
		public override OutcomeScenarioData[] OutcomeScenarios
		{
			get
			{
				var outputScenarios = new List<DataDescription>();
				outputScenarios.Add(new DataDescription(GetListType(), "Items", true));
				if (paginate)
					outputScenarios.Add(new DataDescription(typeof(PaginationPosition), PAGINATION_POSITION_OUTPUT));

				return new OutcomeScenarioData[]
				{
					new OutcomeScenarioData(PATH_SUCCESS, outputScenarios.ToArray()),
					new OutcomeScenarioData(PATH_ERROR, new DataDescription[]
					{
						new DataDescription(typeof(string), "Error Message")
					})
				};
			}
		}

		/// <summary>
		/// Maps an operator to its CAML element name, for example GreaterThanOrEqualTo to Geq; any
		/// operator without a case gives an empty string.
		/// </summary>
		public string GetCamlQueryMatchType(SharePointOperators queryMatchType)
		{
			var result = string.Empty;
			switch (queryMatchType)
			{
				case SharePointOperators.Contains:
					result = "Contains";
					break;
				case SharePointOperators.Equals:
					result = "Eq";
					break;
				case SharePointOperators.GreaterThan:
					result = "Gt";
					break;
				case SharePointOperators.GreaterThanOrEqualTo:
					result = "Geq";
					break;
				case SharePointOperators.IsNotNull:
					result = "IsNotNull";
					break;
				case SharePointOperators.IsNull:
					result = "IsNull";
					break;
				case SharePointOperators.LessThan:
					result = "Lt";
					break;
				case SharePointOperators.LessThanOrEqualTo:
					result = "Leq";
					break;
				case SharePointOperators.DoesNotEqual:
					result = "Neq";
					break;
				case SharePointOperators.StartsWith:
					result = "BeginsWith";
					break;
			}

			return result;
		}

		public string GetSharePointListItemValueType(string fieldName)
		{
			return SharePointList.Fields.Where(t => t.FieldName == fieldName).FirstOrDefault().SharePointFieldType;
		}

		/// <summary>
		/// Returns the default value rather than throwing when no field has that name.
		/// </summary>
		public DecisionsNativeType GetTypeFromFieldName(string fieldName)
		{
			return SharePointList.Fields.Where(t => t.FieldName == fieldName).Select(t => t.FieldType).FirstOrDefault();
		}

		public string GetInternalNameFromFieldName(string fieldName)
		{
			return SharePointList.Fields.Where(t => t.FieldName == fieldName).FirstOrDefault().InternalName;
		}

		/// <summary>
		/// Builds one CAML comparison. For Title with Equals and value A&amp;B it gives Eq, a
		/// FieldRef to Title's internal name, and a Value whose text is A&amp;amp;B, since
		/// SecurityElement.Escape encodes XML special characters.
		/// </summary>
		public string GetQueryByFieldNameAndValue(string fieldName, SharePointOperators queryMatchType, object value)
		{
			// Booleans become 1 or 0, and DateTime values become ISO 8601 round-trip text, as CAML
			// values are written as text.
			if (value is bool)
			{
				value = Convert.ToInt32(value);
			}

			if (value is DateTime)
			{
				value = ((DateTime)value).ToString("o");
			}

			// Null checks need only the field reference, so no Value element is written.
			if (queryMatchType == SharePointOperators.IsNull || queryMatchType == SharePointOperators.IsNotNull)
				return $"<{GetCamlQueryMatchType(queryMatchType)}><FieldRef Name='{GetInternalNameFromFieldName(fieldName)}'/></{GetCamlQueryMatchType(queryMatchType)}>";
			else
				return $"<{GetCamlQueryMatchType(queryMatchType)}><FieldRef Name='{GetInternalNameFromFieldName(fieldName)}'/><Value Type='{GetSharePointListItemValueType(fieldName)}'>{System.Security.SecurityElement.Escape(value?.ToString())}</Value></{GetCamlQueryMatchType(queryMatchType)}>";
		}

		/// <summary>
		/// Same shape as field queries, but it targets the built-in ID field with a Number value,
		/// so no field lookup is needed.
		/// </summary>
		public string GetIdQuery(SharePointOperators queryMatchType, int value)
		{
			if (queryMatchType == SharePointOperators.IsNull || queryMatchType == SharePointOperators.IsNotNull)
				return $"<{GetCamlQueryMatchType(queryMatchType)}><FieldRef Name='ID'/></{GetCamlQueryMatchType(queryMatchType)}>";
			else
				return $"<{GetCamlQueryMatchType(queryMatchType)}><FieldRef Name='ID'/><Value Type='Number'>{value}</Value></{GetCamlQueryMatchType(queryMatchType)}>";
		}

		public ValidationIssue[] GetValidationIssues()
		{
			var issues = new List<ValidationIssue>();
			// A missing FlowStep or output mapping also counts as unmapped, because the test only
			// passes when the result is exactly true.
			if(FlowStep?.OutputMapping?.OfType<TorveNor.Design.Flow.Mapping.OutputImpl.ChangeValueOutputMapping>().Any(x=>x.OutputDataName == PAGINATION_POSITION_OUTPUT) != true)
				issues.Add(new ValidationIssue(
					"Double-check output mapping of Current Pagination Position",
					"Pagination Position might not be mapped correctly. If the Pagination Position result of this step isn't used in the next call to this step, it might get the same results each time.",
					BreakLevel.Low));

			return issues.ToArray();
		}

        public void Read(ReadStream stream)
        {
            // If data was written with the old FetchFilter, convert it to the new FetchFilter
            List<FetchFilter> fetchFilters = new List<FetchFilter>();

            // Each legacy pair is used only when both its name and operator keys exist and the
            // name is not empty; field1 is handled before field2.
            if(stream.ContainsValue("field1") && stream.ContainsValue("field1MatchType"))
            {
                string fieldName = stream.GetValue<string>("field1");
                SharePointOperators matchType = stream.GetValue<SharePointOperators>("field1MatchType");

                if (!string.IsNullOrEmpty(fieldName))
                {
                    fetchFilters.Add(new FetchFilter() { FieldName = fieldName, MatchType = matchType });
                }
            }

            if (stream.ContainsValue("field2") && stream.ContainsValue("field2MatchType"))
            {
                string fieldName = stream.GetValue<string>("field2");
                SharePointOperators matchType = stream.GetValue<SharePointOperators>("field2MatchType");

                if (!string.IsNullOrEmpty(fieldName))
                {
                    fetchFilters.Add(new FetchFilter() { FieldName = fieldName, MatchType = matchType });
                }
            }

            if(fetchFilters.Count > 0)
            {
                // Converted filters go after any filters that are already set, not in place of
                // them.
                filters = (filters ?? new FetchFilter[0]).Concat(fetchFilters).ToArray();
            }
        }

        public void Save(WriteStream stream)
        {

        }
    }

    /// <summary>
    /// Holds the paging text returned by one fetch so it can be passed into the next call; it is
    /// marked for both the platform's storage and data-contract serialization.
    /// </summary>
    [Writable]
    [DataContract]
    public class PaginationPosition
    {
	    [WritableValue]
	    [DataMember]
	    public string PagingInfo { get; set; }
    }
}
