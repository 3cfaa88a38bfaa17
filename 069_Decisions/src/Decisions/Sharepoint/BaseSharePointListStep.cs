/*
 * Provides the shared base for flow steps bound to one SharePoint list, where the list id is the
 * persisted configuration. The list definition is fetched lazily from the ORM and cached. Its list
 * name selects a generated type, which GetResultFromListItemCollection instantiates by reflection
 * for each list item. It copies the item id, file data for document libraries, and every field
 * value whose key matches a property on that type. Taxonomy terms are turned into term paths and
 * user fields into emails, each costing extra server round trips. On import, Read stores an
 * embedded list definition only when none exists under the id, and GetExportEntities hands that
 * definition over for export.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Interface;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using Microsoft.SharePoint.Client;
using Microsoft.SharePoint.Client.Taxonomy;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Decisions.Sharepoint
{
    public abstract class BaseSharePointListStep : BaseFlowAwareStep, IAddedToFlow, IWritable, IExportable
    {
        /// <summary>
        /// This is the only field marked WritableValue; the list definition is re-fetched from it
        /// on demand.
        /// </summary>
        [WritableValue]
        private string sharePointListId;
        /// <summary>
        /// Cache behind SharePointList. Setting SharePointListId does not reset it, so the first
        /// list fetched stays cached on this instance.
        /// </summary>
        private SharePointListItem sharePointListItem;

        public abstract string StepName { get; }

        [PropertyHidden]
        public string SharePointListId
        {
            get
            {
                return this.sharePointListId;
            }
            set
            {
                this.sharePointListId = value;
            }
        }

        [PropertyHidden]
        public SharePointListItem SharePointList
        {
            get
            {
                // The fetch runs once per instance when it succeeds; if Fetch returns null, the
                // next read tries again.
                if (sharePointListItem == null)
                {
                    ORM<SharePointListItem> orm = new ORM<SharePointListItem>();
                    sharePointListItem = orm.Fetch(this.SharePointListId);
                }
                return sharePointListItem;
            }
        }

        [PropertyHidden]
        public SharePointListItemField[] Fields => SharePointList?.Fields;

        public void AddedToFlow()
        {
            // Runs only when the step is attached to a flow. The default name passed is the
            // camel-case split of StepName followed by a {0} placeholder.
            if (this.Flow != null && this.FlowStep != null)
                FlowEditService.SetDefaultStepName(this.Flow, this.FlowStep, StringUtils.SplitCamelCaseString(this.StepName) + " {0}");
        }

        public void RemovedFromFlow()
        {
        }

        /// <summary>
        /// Builds the full type name from the list name with characters invalid in identifiers
        /// stripped. This throws if no list definition was found.
        /// </summary>
        protected Type GetListType() =>
            TypeUtilities.FindTypeByFullName($"Decisions.SharePoint.{StringUtils.StripInvalidCharactersFromLanguageName(SharePointList.ListName)}", true);

        /// <summary>
        /// Every list type other than List, including DocumentLibrary, yields "Document".
        /// </summary>
        internal string GetItemOrDocumentString() =>
            SharePointList.ListType == SharePointListType.List ? "Item" : "Document";

        /// <summary>
        /// Returns an array typed as the list's generated type, with one instance per item in
        /// collection order; an empty collection gives an empty typed array, not null. The
        /// collection's items and field values must already be loaded in the context.
        /// </summary>
        public Array GetResultFromListItemCollection(ClientContext context, ListItemCollection listItemCollection)
        {
            Type listType = GetListType();
            ArrayList resultArray = new ArrayList();
            foreach (ListItem listItem in listItemCollection)
            {
                var instance = Activator.CreateInstance(listType);

                // Id is set only when the generated type declares such a property.
                PropertyInfo idProp = listType.GetProperty("Id");
                if (idProp != null)
                {
                    idProp.SetValue(instance, listItem.Id);
                }

                // if this is a document library, add the file data
                if (SharePointList.ListType == SharePointListType.DocumentLibrary)
                {
                    // Filled through SharepointUtilities for each document, so each item with a
                    // file adds its own call.
                    PropertyInfo fileProp = listType.GetProperty("File");
                    if (fileProp != null)
                    {
                        fileProp.SetValue(instance, SharepointUtilities.GetFileDataFromSharepointFile(context, listItem.File));
                    }
                }

                // The taxonomy session is created at most once per item and then shared by all of
                // that item's taxonomy fields. Each new item starts without one.
                TaxonomySession session = null;
                foreach (KeyValuePair<string, object> kvp in listItem.FieldValues)
                {
                    // Field keys without a matching property are skipped.
                    PropertyInfo p = listType.GetProperty(kvp.Key);
                    if (p != null)
                    {
                        object val = kvp.Value;
                        switch (kvp.Value)
                        {
                            case TaxonomyFieldValue taxValue:
                                if (session == null)
                                {
                                    session = TaxonomySession.GetTaxonomySession(context);
                                    context.Load(session, ts => ts.TermStores);
                                    context.ExecuteQuery();
                                }
                                // Each term costs its own ExecuteQuery inside GetPathOfTerm.
                                val = GetPathOfTerm(context, session, Guid.Parse(taxValue.TermGuid));
                                break;
                            case TaxonomyFieldValueCollection taxValues:
                                if (session == null)
                                {
                                    session = TaxonomySession.GetTaxonomySession(context);
                                    context.Load(session, ts => ts.TermStores);
                                    context.ExecuteQuery();
                                }
                                List<string> pathOfTerms = new List<string>();
                                foreach (TaxonomyFieldValue taxVal in taxValues)
                                {
                                    pathOfTerms.Add(GetPathOfTerm(context, session, Guid.Parse(taxVal.TermGuid)));
                                }
                                // A multi-value taxonomy field becomes a string array; for
                                // example, two terms give two paths in field order.
                                val = pathOfTerms.ToArray();
                                break;
                            case FieldUserValue single:
                                // A user field becomes an email, or the lookup's display value
                                // when the user is not found.
                                val = GetUserOrGroup(context, single);
                                break;
                            case FieldUserValue[] multiple:
                                val = multiple.Select(fieldUserValue => GetUserOrGroup(context, fieldUserValue)).ToArray();
                                break;
                            case FieldUrlValue url:
                                // Only the URL is kept; the link description is dropped.
                                val = url.Url;
                                break;
                            default:
                                break;
                        }

                        // Values not converted above are assigned exactly as returned, so the
                        // property type must accept them or SetValue throws.
                        p.SetValue(instance, val);
                    }
                }
                resultArray.Add(instance);
            }
            // Copying into Array.CreateInstance gives an array whose element type is the list type
            // rather than object.
            Array arr = Array.CreateInstance(listType, resultArray.Count);
            resultArray.CopyTo(arr);
            return arr;
        }

        /// <summary>
        /// Loads only PathOfTerm and runs one query per call.
        /// </summary>
        public string GetPathOfTerm(ClientContext context, TaxonomySession taxonomySession, Guid termId)
        {
            var term = taxonomySession.GetTerm(termId);
            context.Load(term, t => t.PathOfTerm);
            context.ExecuteQuery();
            return term.PathOfTerm;
        }

        /// <summary>
        /// Returns the site user's Email. When the server message is exactly "User cannot be
        /// found." it falls back to the lookup value, and any other ServerException is rethrown.
        /// </summary>
        public string GetUserOrGroup(ClientContext context, FieldUserValue fieldUserValue)
        {
            string result;
            try
            {
                var user = context.Web.SiteUsers.GetById(fieldUserValue.LookupId);
                context.Load(user, u => u.Email);
                context.ExecuteQuery();
                result = user.Email;
            }
            catch (ServerException ex)
            {
                if (ex.Message == "User cannot be found.")
                {
                    result = fieldUserValue.LookupValue;
                }
                else
                {
                    throw;
                }
            }
            return result;
        }
        /// <summary>
        /// Imports a list definition carried in the stream only when none is stored under
        /// sharePointListId, so an existing definition is never overwritten. Any exception here is
        /// caught and ignored.
        /// </summary>
        public void Read(TorveNor.Design.ConfigurationStorage.ReadStream stream)
        {
            try
            {
                if (stream.ContainsValue("sharePointListItem"))
                {
                    SharePointListItem preExistingConfig = new ORM<SharePointListItem>().Fetch(this.sharePointListId);
                    SharePointListItem fetchedItem = stream.GetValue<SharePointListItem>("sharePointListItem");
                    if (preExistingConfig == null && fetchedItem != null)
                        fetchedItem.Store();
                }
            }
            catch
            {
                // ignore
            }
        }

        public void Save(TorveNor.Design.ConfigurationStorage.WriteStream stream)
        {
            // ignore
        }

        /// <summary>
        /// Ignores the entities passed in. It returns the bound list definition alone, or an empty
        /// array when the id is empty or nothing is found.
        /// </summary>
        public IORMEntity[] GetExportEntities(IORMEntity[] entities)
        {
            if (!string.IsNullOrEmpty(this.sharePointListId))
            {
                SharePointListItem foundItem = new ORM<SharePointListItem>().Fetch(this.sharePointListId);
                if (foundItem != null)
                    return new IORMEntity[] { foundItem };
            }

            return new IORMEntity[0];
        }
    }
}
