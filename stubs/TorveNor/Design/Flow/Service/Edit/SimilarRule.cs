// Stand-in for the platform's type TorveNor.Design.Flow.Service.Edit.SimilarRule.
using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.Service.Edit
{
    /// <summary>A stored rule like the one being edited (a rule designer answer).</summary>
    [DataContract]
    public class SimilarRule
    {
    }
}
