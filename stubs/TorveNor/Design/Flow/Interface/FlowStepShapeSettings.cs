// Stand-in for the platform's type TorveNor.Design.Flow.Interface.FlowStepShapeSettings.
using TorveNor.ServiceLayer.Services.Image;

namespace TorveNor.Design.Flow.Interface
{
    /// <summary>How the designer draws a step: shape, size, image and colours.</summary>
    public class FlowStepShapeSettings
    {
        public FlowStepShapeType ShapeType { get; set; }

        public bool HasImage { get; set; }

        public int ImageWidth { get; set; }

        public int ImageHeight { get; set; }

        public int ImageOpacity { get; set; }

        public ImageInfo Image { get; set; }

        public FlowStepCustomShapeSettings ShapeSettings { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }
    }
}
