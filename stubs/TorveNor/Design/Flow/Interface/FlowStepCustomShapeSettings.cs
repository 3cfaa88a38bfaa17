// Stand-in for the platform's type TorveNor.Design.Flow.Interface.FlowStepCustomShapeSettings.
using TorveNor.ServiceLayer.Services.Theme;

namespace TorveNor.Design.Flow.Interface
{
    /// <summary>The colours of a step's shape.</summary>
    public class FlowStepCustomShapeSettings
    {
        public DesignerColor BorderColor { get; set; }

        public DesignerColor BackgroundColor { get; set; }
    }
}
