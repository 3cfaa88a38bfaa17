// Stand-in for the platform's type TorveNor.Design.Report.SpecifiedGroupAction.
using System.Runtime.Serialization;

namespace TorveNor.Design.Report
{
    /// <summary>Data the platform's folder services exchange; the built parts name it only in
    /// service signatures.</summary>
    [DataContract]
    public class SpecifiedGroupAction
    {
    }
}
