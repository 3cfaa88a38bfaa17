// Stand-in for the Welnotec designers' type Welnotec.Designers.Rules.RuleBuilderEditLayer.
using System.Windows;
using Decisions.Silverlight.UI.Contexts;
using Decisions.Silverlight.UI.Controls.Layers;

namespace Welnotec.Designers.Rules
{
    /// <summary>A layer of the rule builder that edits a rule step next to the element it is about.</summary>
    public class RuleBuilderEditLayer : SilverLayer
    {
        public RuleBuilderEditLayer(ISilverContext context, FrameworkElement anchor, UIElement content, bool isModal, object tag)
            : base(anchor)
        {
            SilverContext = context;
            Tag = tag;
            Content = new RuleBuilderLayerContent { Content = content };
        }

        public ISilverContext SilverContext { get; private set; }
    }
}
