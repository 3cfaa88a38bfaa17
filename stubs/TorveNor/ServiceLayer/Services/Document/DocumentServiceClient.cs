// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Document.DocumentServiceClient.
using System;
using System.ServiceModel;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Document
{
    /// <summary>Calls the document service at ServiceClientFactory.BaseUrl + "DocumentService".</summary>
    public class DocumentServiceClient
    {
        public string Url { get; set; }

        private T Call<T>(Func<IDocumentService, T> call)
        {
            ChannelFactory<IDocumentService> factory = new ChannelFactory<IDocumentService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "DocumentService"));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        public Document GetDocument(AbstractUserContext userContext, string documentId)
        {
            return Call(service => service.GetDocument(userContext, documentId));
        }

        public FileInfoData GetDocumentFileInfo(AbstractUserContext userContext, string documentId)
        {
            return Call(service => service.GetDocumentFileInfo(userContext, documentId));
        }

        public FileData GetDocumentData(AbstractUserContext userContext, string documentId)
        {
            return Call(service => service.GetDocumentData(userContext, documentId));
        }

        public FileInfoData GetPublicDocumentFileInfo(string documentId)
        {
            return Call(service => service.GetPublicDocumentFileInfo(documentId));
        }

        public FileData GetPublicDocumentData(string documentId)
        {
            return Call(service => service.GetPublicDocumentData(documentId));
        }

        public DocumentType GetDocumentTypeByExtension(AbstractUserContext userContext, string extension)
        {
            return Call(service => service.GetDocumentTypeByExtension(userContext, extension));
        }
    }
}
