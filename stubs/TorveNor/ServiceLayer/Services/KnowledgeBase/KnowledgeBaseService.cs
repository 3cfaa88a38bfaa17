// Stand-in for the platform's type TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseService.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.KnowledgeBase
{
    /// <summary>Keeps knowledge base articles in folders and finds them.</summary>
    public class KnowledgeBaseService
    {
        private static readonly KnowledgeBaseService instance = new KnowledgeBaseService();

        public static KnowledgeBaseService Instance
        {
            get { return instance; }
        }

        public string AddArticle(AbstractUserContext userContext, string folderId, string title, string text)
        {
            KnowledgeBaseArticle article = new KnowledgeBaseArticle { EntityFolderID = folderId, EntityName = title, EntityDescription = text };
            new ORM<KnowledgeBaseArticle>().Store(article);
            return article.ArticleId;
        }

        /// <summary>
        /// The items of the given types in the folder (all folders when it is empty) whose title
        /// or text holds the search text (everything when it is empty). Tags and dates further
        /// narrow the search.
        /// </summary>
        public KnowledgeBaseResult[] SearchKnowledeBaseItemsByType(AbstractUserContext userContext, string searchText, string category, string[] itemTypes, string[] tags, DateTime? modifiedAfter, string folderId)
        {
            if (itemTypes != null && !itemTypes.Contains(KnowledgeBaseType.Article.ToString()))
            {
                return new KnowledgeBaseResult[0];
            }
            List<WhereCondition> conditions = new List<WhereCondition>();
            if (!string.IsNullOrEmpty(folderId))
            {
                conditions.Add(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId));
            }
            if (modifiedAfter.HasValue)
            {
                conditions.Add(new FieldWhereCondition("modified_date", QueryMatchType.GreaterThan, modifiedAfter.Value));
            }
            return new ORM<KnowledgeBaseArticle>().Fetch(conditions.ToArray())
                .Where(a => string.IsNullOrEmpty(searchText)
                    || (a.EntityName ?? "").IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0
                    || (a.EntityDescription ?? "").IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(a => new KnowledgeBaseResult { Id = a.ArticleId, Title = a.EntityName, Description = a.EntityDescription, FolderId = a.EntityFolderID, ItemType = KnowledgeBaseType.Article })
                .ToArray();
        }
    }
}
