// Stand-in for the platform's type TorveNor.SL.WCFCallInfo.
namespace TorveNor.SL
{
    /// <summary>A service call made by a Silverlight client; it has the members of the .NET one.</summary>
    public class WCFCallInfo : TorveNor.Net.WCFCallInfo
    {
    }
}
