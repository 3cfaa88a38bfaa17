// Stand-in for the old C# port of ZXing, namespace com.google.zxing.common: the members the QR
// code steps call. Each hands the work on to ZXing.Net.
using System.Linq;

namespace com.google.zxing.common
{
    /// <summary>
    /// A matrix of the encoder's output, Array[y][x]: 0 for a black module, -1 (255) for white.
    /// </summary>
    public sealed class ByteMatrix
    {
        internal ByteMatrix(ZXing.Common.BitMatrix matrix)
        {
            Width = matrix.Width;
            Height = matrix.Height;
            Array = new sbyte[Height][];
            for (int y = 0; y < Height; y++)
            {
                Array[y] = new sbyte[Width];
                for (int x = 0; x < Width; x++)
                {
                    Array[y][x] = matrix[x, y] ? (sbyte)0 : (sbyte)-1;
                }
            }
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public sbyte[][] Array { get; private set; }
    }

    /// <summary>A black and white image, true for black.</summary>
    public sealed class BitMatrix
    {
        internal BitMatrix(ZXing.Common.BitMatrix matrix)
        {
            Matrix = matrix;
        }

        internal ZXing.Common.BitMatrix Matrix { get; private set; }
    }

    /// <summary>Makes black and white from grey levels, by local thresholds.</summary>
    public sealed class HybridBinarizer
    {
        public HybridBinarizer(LuminanceSource source)
        {
            Binarizer = new ZXing.Common.HybridBinarizer(source.Source);
        }

        internal ZXing.Binarizer Binarizer { get; private set; }
    }

    /// <summary>Where a detector found a code: the points of its patterns.</summary>
    public sealed class DetectorResult
    {
        internal DetectorResult(ZXing.Common.DetectorResult result)
        {
            Points = result.Points.Select(p => new ResultPoint(p)).ToArray();
        }

        public ResultPoint[] Points { get; private set; }
    }
}
