// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Document.DocumentService: the
// operations the portal's pages call over WCF (the platform hosts the service as "DocumentService").
using System;
using System.Web;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Document
{
    [AutoRegisterService("DocumentService", typeof(IDocumentService))]
    public partial class DocumentService : IDocumentService
    {
        /// <summary>The facts of the document's file, for a signed-in user; null when there is no such document.</summary>
        public FileInfoData GetDocumentFileInfo(AbstractUserContext userContext, string documentId)
        {
            AccountService.Instance.CheckUserContext(userContext);
            return GetFileInfo(GetByID(userContext, documentId));
        }

        FileData IDocumentService.GetDocumentData(AbstractUserContext userContext, string documentId)
        {
            AccountService.Instance.CheckUserContext(userContext);
            return GetDocumentData(userContext, documentId);
        }

        Document IDocumentService.GetDocument(AbstractUserContext userContext, string documentId)
        {
            AccountService.Instance.CheckUserContext(userContext);
            return GetDocument(userContext, documentId);
        }

        public FileInfoData GetPublicDocumentFileInfo(string documentId)
        {
            return GetFileInfo(GetPublicDocument(documentId));
        }

        public FileData GetPublicDocumentData(string documentId)
        {
            Document document = GetPublicDocument(documentId);
            return document == null || document.Data == null ? null : document.Data.GetFileData();
        }

        /// <summary>The type of an extension ("pdf" or ".pdf"), by the MIME types the web server knows; null when it knows none.</summary>
        public DocumentType GetDocumentTypeByExtension(AbstractUserContext userContext, string extension)
        {
            if (string.IsNullOrEmpty(extension))
                return null;
            extension = extension.TrimStart('.');
            string mimeType = MimeMapping.GetMimeMapping("file." + extension);
            return mimeType == "application/octet-stream" ? null : new DocumentType { Extension = extension, MIMEType = mimeType };
        }

        private static FileInfoData GetFileInfo(Document document)
        {
            if (document == null || document.Data == null)
                return null;
            return new FileInfoData
            {
                FileName = document.Data.FileName,
                Length = document.Data.DocumentData == null ? 0 : document.Data.DocumentData.LongLength,
                LastWriteTime = document.ModifiedDate
            };
        }

        /// <summary>A document that all users may view (its folder lets the All Users group view), else null.</summary>
        private Document GetPublicDocument(string documentId)
        {
            SystemUserContext system = new SystemUserContext();
            Document document = GetByID(system, documentId);
            if (document == null)
                return null;
            FolderPermission permission = FolderService.Instance.GetGroupEffectivePermission(system, document.EntityFolderID, AccountService.AllUsersGroupId);
            if ((permission & FolderPermission.View) == 0)
                throw new UnauthorizedAccessException("The document is not public.");
            return document;
        }
    }
}
