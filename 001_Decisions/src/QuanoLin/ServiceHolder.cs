using TorveNor.ServiceLayer.Agent;

namespace QuanoLin
{
    /// <summary>The clients of the server's services that the handlers call.</summary>
    public static class ServiceHolder
    {
        public static AgentServiceClient AgentServiceClient
        {
            get { return new AgentServiceClient(); }
        }
    }
}
