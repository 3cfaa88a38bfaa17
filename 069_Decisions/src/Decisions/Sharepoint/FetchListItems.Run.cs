/*
 * Runs the fetch step. Each configured filter becomes a CAML fragment, and so does the ID
 * condition when matchOnId is set; JoinWithAnd joins them, and one CAML query goes to the list
 * named by the stored SharePointList. With paginate on, an int MaxResults input becomes a
 * RowLimit, and a PaginationPosition input resumes from its PagingInfo. The next page's position
 * is returned beside Items. Any exception is logged and routed to the Error path with its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SharePoint.Client;
using TorveNor.Design.Flow;

namespace Decisions.Sharepoint
{
    /// <summary>The run of the step: the items that match every filter (and the ID condition), as a CAML query, a page at a time when paginating.</summary>
    public partial class FetchListItems
    {
        /// <summary>The CAML conditions joined by And, two at a time as CAML wants them.</summary>
        private static string JoinWithAnd(List<string> conditions)
        {
            // No conditions gives an empty Query element, so the query matches every item.
            if (conditions.Count == 0)
                return string.Empty;
            string where = conditions[0];
            // Each further condition wraps the result so far, because a CAML And takes exactly two
            // children: A, B, C become <And><And>AB</And>C</And>.
            foreach (string condition in conditions.Skip(1))
                where = "<And>" + where + condition + "</And>";
            return "<Where>" + where + "</Where>";
        }

        public ResultData Run(StepStartData data)
        {
            try
            {
                List<string> conditions = new List<string>();
                foreach (FetchFilter filter in filters ?? new FetchFilter[0])
                {
                    // Filters without a field name are skipped; a filter whose field has no input
                    // still adds a condition, built with a null value.
                    if (string.IsNullOrEmpty(filter.FieldName))
                        continue;
                    object value = data.Data.ContainsKey(filter.FieldName) ? data.Data[filter.FieldName] : null;
                    conditions.Add(GetQueryByFieldNameAndValue(filter.FieldName, filter.MatchType, value));
                }
                if (matchOnId)
                    conditions.Add(GetIdQuery(idMatchType, data.Data.ContainsKey("ID") && data.Data["ID"] != null ? Convert.ToInt32(data.Data["ID"]) : 0));

                SharePointSettings settings = SharePointList.Settings;
                using (ClientContext context = new ClientContext(settings.TargetSiteUrl))
                {
                    settings.InitializeClientContext(context);
                    List list = context.Web.Lists.GetByTitle(SharePointList.ListName);
                    // MaxResults counts only when paginating and only if it is boxed as an int;
                    // any other type, or a value of 0 or less, leaves out RowLimit.
                    int maxResults = paginate && data.Data.ContainsKey(MAX_RESULTS_INPUT) && data.Data[MAX_RESULTS_INPUT] is int ? (int)data.Data[MAX_RESULTS_INPUT] : 0;
                    CamlQuery query = new CamlQuery
                    {
                        ViewXml = "<View" + (searchSubFolders ? " Scope='RecursiveAll'" : "") + "><Query>" + JoinWithAnd(conditions) + "</Query>" + (maxResults > 0 ? "<RowLimit>" + maxResults + "</RowLimit>" : "") + "</View>"
                    };
                    // A value that is not a PaginationPosition reads as null through as, so the
                    // query starts at the first page.
                    PaginationPosition position = paginate && data.Data.ContainsKey(PAGINATION_POSITION_INPUT) ? data.Data[PAGINATION_POSITION_INPUT] as PaginationPosition : null;
                    if (position != null && !string.IsNullOrEmpty(position.PagingInfo))
                        query.ListItemCollectionPosition = new ListItemCollectionPosition { PagingInfo = position.PagingInfo };
                    log.Debug("Fetching items of " + SharePointList.ListName + ": " + query.ViewXml);
                    ListItemCollection items = list.GetItems(query);
                    context.Load(items);
                    context.ExecuteQuery();

                    List<KeyValuePair<string, object>> outputs = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("Items", GetResultFromListItemCollection(context, items)) };
                    if (paginate)
                        outputs.Add(new KeyValuePair<string, object>(PAGINATION_POSITION_OUTPUT, new PaginationPosition { PagingInfo = items.ListItemCollectionPosition?.PagingInfo }));
                    return new ResultData(PATH_SUCCESS, outputs.ToArray());
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return new ResultData(PATH_ERROR, new KeyValuePair<string, object>("Error Message", ex.Message));
            }
        }
    }
}
