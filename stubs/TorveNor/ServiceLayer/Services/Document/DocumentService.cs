// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Document.DocumentService.
using System;
using System.IO;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Document
{
    /// <summary>Keeps documents (files with a title and description) in folders.</summary>
    public partial class DocumentService
    {
        private static readonly DocumentService instance = new DocumentService();

        private readonly ORM<Document> orm = new ORM<Document>();

        public static DocumentService Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Stores the file as a new document in the folder and gives its id. The document is named
        /// by the title (else the file's name) and typed by the file's extension.
        /// </summary>
        public string AddDocument(AbstractUserContext userContext, string folderId, TitleDescriptionAndFile file)
        {
            if (file == null || file.File == null)
            {
                throw new ArgumentException("A document needs a file");
            }
            string fileName = file.File.FileName ?? string.Empty;
            Document document = new Document
            {
                EntityFolderID = folderId,
                DocumentName = string.IsNullOrEmpty(file.Title) ? Path.GetFileNameWithoutExtension(fileName) : file.Title,
                DocumentType = Path.GetExtension(fileName).TrimStart('.'),
                EntityDescription = file.Description,
                Data = new DocumentDBStorage { FileName = fileName, DocumentData = file.File.Contents }
            };
            document.EntityName = document.DocumentName;
            orm.Store(document);
            return document.DocumentID;
        }

        public Document GetByID(AbstractUserContext userContext, string documentId)
        {
            return string.IsNullOrEmpty(documentId) ? null : orm.Fetch(documentId);
        }

        public Document GetDocument(AbstractUserContext userContext, string documentId)
        {
            return GetByID(userContext, documentId);
        }

        /// <summary>The document's file, or null when there is no such document.</summary>
        public FileData GetDocumentData(AbstractUserContext userContext, string documentId)
        {
            Document document = GetByID(userContext, documentId);
            return document == null || document.Data == null ? null : document.Data.GetFileData();
        }

        public FileData GetDocumentThumbnailData(AbstractUserContext userContext, string documentId)
        {
            Document document = GetByID(userContext, documentId);
            return document == null || !document.HasThumbnail ? null : document.Thumbnail.GetFileData();
        }

        public void DeleteDocument(AbstractUserContext userContext, string documentId)
        {
            orm.Delete(documentId);
        }

        public Document[] GetDocumentsByFolderId(AbstractUserContext userContext, string folderId)
        {
            return orm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId));
        }
    }
}
