/*
 * Declares a client class whose only state is one log object, built with the class name.
 */
namespace Decisions.Tasks.Service.CMDB
{
    public class RackServiceClient
    {
        
        
        TorveNor.Log log = new TorveNor.Log("RackServiceClient");
        public RackServiceClient()
        {
        }
    }
}
