// Stand-in for the platform's type TorveNor.SL.ServiceClientFactory.
using System.ServiceModel.Channels;

namespace TorveNor.SL
{
    /// <summary>Where Silverlight clients reach the platform's services: the same place as .NET clients.</summary>
    public static class ServiceClientFactory
    {
        public static string BaseUrl
        {
            get { return TorveNor.ServiceClientFactory.BaseUrl; }
            set { TorveNor.ServiceClientFactory.BaseUrl = value; }
        }

        public static Binding Binding
        {
            get { return TorveNor.ServiceClientFactory.Binding; }
            set { TorveNor.ServiceClientFactory.Binding = value; }
        }
    }
}
