// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.ServiceFetcher.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    /// <summary>
    /// The platform's service that each instance hosts beside the modules' services: it describes
    /// the binding the instance's services are hosted on (ServiceClientFactory.Binding).
    /// </summary>
    [AutoRegisterService("ServiceFetcher", typeof(IServiceFetcher))]
    public class ServiceFetcher : IServiceFetcher
    {
        public BindingDefinition GetBindingDefinition(BindingType bindingType)
        {
            BasicHttpBinding binding = ServiceClientFactory.Binding as BasicHttpBinding;
            if (bindingType != BindingType.BasicHttp || binding == null)
            {
                throw new NotSupportedException(string.Format("This instance hosts no {0} endpoint.", bindingType));
            }
            return new BasicHttpBindingDefinition
            {
                SecurityMode = (BasicHttpSecurityType)Enum.Parse(typeof(BasicHttpSecurityType), binding.Security.Mode.ToString()),
                MaxReceivedMessageSize = binding.MaxReceivedMessageSize,
                MaxArrayLength = binding.ReaderQuotas.MaxArrayLength,
                ReceiveTimeout = binding.ReceiveTimeout
            };
        }
    }
}
