/*
 * Contract for items that carry a settable array of network adapters.
 */
namespace Decisions.Tasks.Service.CMDB
{
    public interface INetworkItem
    {
        NetworkAdapter[] NetworkAdapters
        {
            get;
            set;
        }
    }
}
