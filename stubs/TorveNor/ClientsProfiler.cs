// Stand-in for the platform's type TorveNor.ClientsProfiler.
namespace TorveNor
{
    /// <summary>Times the service calls that clients make; the stand-in keeps no timings.</summary>
    public static class ClientsProfiler
    {
        public static string CreateApiCall(string contractName, string methodName)
        {
            return contractName + "." + methodName;
        }

        public static void CallingApi(string apiCall)
        {
        }

        public static void Done(string apiCall)
        {
        }
    }
}
