// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Document.IDocumentService.
using System.ServiceModel;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Document
{
    /// <summary>The document service's contract, as the portal's pages call it.</summary>
    [ServiceContract]
    public interface IDocumentService
    {
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        Document GetDocument(AbstractUserContext userContext, string documentId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        FileInfoData GetDocumentFileInfo(AbstractUserContext userContext, string documentId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        FileData GetDocumentData(AbstractUserContext userContext, string documentId);

        /// <summary>The file's facts of a public document (one that all users may view), without a session.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        FileInfoData GetPublicDocumentFileInfo(string documentId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        FileData GetPublicDocumentData(string documentId);

        /// <summary>The document type of a file extension (its MIME type), or null for an unknown one.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        DocumentType GetDocumentTypeByExtension(AbstractUserContext userContext, string extension);
    }
}
