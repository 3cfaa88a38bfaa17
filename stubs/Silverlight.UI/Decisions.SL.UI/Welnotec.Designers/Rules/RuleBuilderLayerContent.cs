// Stand-in for the Welnotec designers' type Welnotec.Designers.Rules.RuleBuilderLayerContent.
using System.Windows.Controls;

namespace Welnotec.Designers.Rules
{
    /// <summary>What a rule builder's edit layer shows: an editor of a rule step (Content).</summary>
    public class RuleBuilderLayerContent : ContentControl
    {
    }
}
