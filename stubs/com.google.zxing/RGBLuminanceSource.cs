// Stand-in for the RGBLuminanceSource of the old ZXing C# port's samples (global namespace): the
// grey levels of a System.Drawing bitmap, read by ZXing.Net.
using System.Drawing;

public class RGBLuminanceSource : com.google.zxing.LuminanceSource
{
    /// <summary>The bitmap's grey levels; width and height are the bitmap's own.</summary>
    public RGBLuminanceSource(Bitmap bitmap, int width, int height)
        : base(new ZXing.BitmapLuminanceSource(bitmap))
    {
    }
}
