// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ExternalServiceReference.CreateExternalWebServiceReferenceAction.
using TorveNor.ServiceLayer.Actions;

namespace TorveNor.ServiceLayer.Services.ExternalServiceReference
{
    /// <summary>Opens the dialog (with this title) that adds a reference to an outside web service, and its generated client, in the folder.</summary>
    public class CreateExternalWebServiceReferenceAction : BaseActionType
    {
        public CreateExternalWebServiceReferenceAction(string name, string description, string category, string title, string folderId)
            : base(name, description, category)
        {
            Title = title;
            FolderId = folderId;
        }

        public string Title { get; set; }

        /// <summary>The folder the reference is added to.</summary>
        public string FolderId { get; set; }
    }
}
