/*
 * Fetches the items of the stored list with an empty CAML query, so no filter applies;
 * searchSubFolders adds Scope='RecursiveAll' to take in items in subfolders. With paginate on, an
 * int MaxResults input sets RowLimit and a PaginationPosition input resumes from its PagingInfo.
 * The next page's position is returned with Items, so repeated runs walk the list page by page.
 * Failures are logged and returned on the Error path with their message.
 */
using System;
using System.Collections.Generic;
using Decisions.Sharepoint;
using Microsoft.SharePoint.Client;

namespace TorveNor.Design.Flow.CoreSteps.Sharepoint
{
    /// <summary>The run of the step: every item of the list (of the list's folder and, if asked, its subfolders), a page at a time when paginating.</summary>
    public partial class GetItemsFromListStep
    {
        public ResultData Run(StepStartData data)
        {
            try
            {
                SharePointSettings settings = SharePointList.Settings;
                using (ClientContext context = new ClientContext(settings.TargetSiteUrl))
                {
                    settings.InitializeClientContext(context);
                    List list = context.Web.Lists.GetByTitle(SharePointList.ListName);
                    // Only an int MaxResults counts; a missing input, another type, or a value of
                    // 0 or less leaves out RowLimit.
                    int maxResults = paginate && data.Data.ContainsKey(MAX_RESULTS_INPUT) && data.Data[MAX_RESULTS_INPUT] is int ? (int)data.Data[MAX_RESULTS_INPUT] : 0;
                    CamlQuery query = new CamlQuery
                    {
                        ViewXml = "<View" + (searchSubFolders ? " Scope='RecursiveAll'" : "") + "><Query></Query>" + (maxResults > 0 ? "<RowLimit>" + maxResults + "</RowLimit>" : "") + "</View>"
                    };
                    // A non-PaginationPosition value reads as null, and then the first page is
                    // fetched.
                    PaginationPosition position = paginate && data.Data.ContainsKey(PAGINATION_POSITION_INPUT) ? data.Data[PAGINATION_POSITION_INPUT] as PaginationPosition : null;
                    if (position != null && !string.IsNullOrEmpty(position.PagingInfo))
                        query.ListItemCollectionPosition = new ListItemCollectionPosition { PagingInfo = position.PagingInfo };
                    // GetItems and Load only queue work; the request goes out at ExecuteQuery,
                    // where a missing list or a bad PagingInfo throws.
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
