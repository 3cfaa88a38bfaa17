// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.CopyPortalUrlToClipboardAction.
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.Portal;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Copies the address of a portal page (the portal's base address + RelativeUrl) to the user's clipboard.</summary>
    [DataContract]
    public class CopyPortalUrlToClipboardAction : BaseActionType
    {
        public CopyPortalUrlToClipboardAction(string name, string description, string category, string relativeUrl)
            : base(name, description, category)
        {
            RelativeUrl = relativeUrl;
        }

        [DataMember]
        public string RelativeUrl { get; set; }

        public string Url
        {
            get { return PortalHelper.GetBaseUrl().TrimEnd('/') + "/" + RelativeUrl; }
        }
    }
}
