// Stand-in for the platform's type TorveNor.Design.Flow.ShapeImageAndColorProviderAttribute.
using System;

namespace TorveNor.Design.Flow
{
    /// <summary>The colour and image the designer draws a step's shape with.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ShapeImageAndColorProviderAttribute : Attribute
    {
        public ShapeImageAndColorProviderAttribute(string color, string image)
        {
            Color = color;
            Image = image;
        }

        public string Color { get; private set; }

        public string Image { get; private set; }
    }
}
