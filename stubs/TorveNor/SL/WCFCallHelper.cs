// Stand-in for the platform's type TorveNor.SL.WCFCallHelper.
namespace TorveNor.SL
{
    /// <summary>Makes a Silverlight client's service call the way the .NET clients make theirs.</summary>
    public static class WCFCallHelper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object MakeWCFCall(TorveNor.Net.WCFCallInfo callInfo)
        {
            return TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo, System.Reflection.Assembly.GetCallingAssembly());
        }
    }
}
