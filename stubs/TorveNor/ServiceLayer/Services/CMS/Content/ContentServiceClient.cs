// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CMS.Content.ContentServiceClient.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.CMS.Editing;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.CMS.Content
{
    /// <summary>Calls the CMS content service at ServiceClientFactory.BaseUrl + "ContentService".</summary>
    public class ContentServiceClient
    {
        public string Url { get; set; }

        public PageEditContext GetEditContext(AbstractUserContext userContext, string pageId)
        {
            ChannelFactory<IContentService> factory = new ChannelFactory<IContentService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "ContentService"));
            try
            {
                return factory.CreateChannel().GetEditContext(userContext, pageId);
            }
            finally
            {
                factory.Abort();
            }
        }
    }
}
