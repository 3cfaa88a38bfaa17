// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.EndPointDefinition.
using System.ServiceModel.Channels;

namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    /// <summary>One kind of endpoint of the running instance and the binding it uses.</summary>
    public abstract class EndPointDefinition
    {
        public Binding Binding { get; private set; }

        public void SetBinding(Binding binding)
        {
            Binding = binding;
        }
    }
}
