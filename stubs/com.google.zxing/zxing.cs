// Stand-in for the old C# port of ZXing, namespace com.google.zxing: the members the QR code
// steps call. Each hands the work on to ZXing.Net.
using System.Collections;
using System.Collections.Generic;

namespace com.google.zxing
{
    public sealed class BarcodeFormat
    {
        public static readonly BarcodeFormat QR_CODE = new BarcodeFormat(ZXing.BarcodeFormat.QR_CODE);

        private BarcodeFormat(ZXing.BarcodeFormat format)
        {
            Format = format;
        }

        internal ZXing.BarcodeFormat Format { get; private set; }
    }

    /// <summary>A key of the hints an encoder is given.</summary>
    public sealed class EncodeHintType
    {
        public static readonly EncodeHintType ERROR_CORRECTION = new EncodeHintType(ZXing.EncodeHintType.ERROR_CORRECTION);

        private EncodeHintType(ZXing.EncodeHintType type)
        {
            Type = type;
        }

        internal ZXing.EncodeHintType Type { get; private set; }

        /// <summary>
        /// The hints as ZXing.Net takes them. Keys that are not an EncodeHintType, and values it
        /// does not know, are left out.
        /// </summary>
        internal static IDictionary<ZXing.EncodeHintType, object> ToZXingNet(Hashtable hints)
        {
            Dictionary<ZXing.EncodeHintType, object> result = new Dictionary<ZXing.EncodeHintType, object>();
            if (hints == null)
            {
                return result;
            }
            foreach (DictionaryEntry hint in hints)
            {
                EncodeHintType key = hint.Key as EncodeHintType;
                if (key == null)
                {
                    continue;
                }
                qrcode.decoder.ErrorCorrectionLevel level = hint.Value as qrcode.decoder.ErrorCorrectionLevel;
                result[key.Type] = level != null ? level.Level : hint.Value;
            }
            return result;
        }
    }

    /// <summary>The grey levels of an image, as the binarizer reads them.</summary>
    public abstract class LuminanceSource
    {
        protected LuminanceSource(ZXing.LuminanceSource source)
        {
            Source = source;
        }

        internal ZXing.LuminanceSource Source { get; private set; }
    }

    /// <summary>A black and white image, made by a binarizer from a luminance source.</summary>
    public sealed class BinaryBitmap
    {
        public BinaryBitmap(common.HybridBinarizer binarizer)
        {
            Bitmap = new ZXing.BinaryBitmap(binarizer.Binarizer);
        }

        internal ZXing.BinaryBitmap Bitmap { get; private set; }

        public common.BitMatrix BlackMatrix
        {
            get { return new common.BitMatrix(Bitmap.BlackMatrix); }
        }
    }

    /// <summary>A point of the image where a pattern was found.</summary>
    public sealed class ResultPoint
    {
        private readonly ZXing.ResultPoint point;

        internal ResultPoint(ZXing.ResultPoint point)
        {
            this.point = point;
        }

        public override string ToString()
        {
            return point.ToString();
        }
    }

    /// <summary>What a reader decoded.</summary>
    public sealed class Result
    {
        internal Result(ZXing.Result result)
        {
            Text = result.Text;
        }

        public string Text { get; private set; }
    }
}
