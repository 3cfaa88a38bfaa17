// Stand-in for the old C# port of ZXing, namespaces com.google.zxing.qrcode(.decoder, .detector):
// the members the QR code steps call. Each hands the work on to ZXing.Net.
using System.Collections;
using System.Collections.Generic;

namespace com.google.zxing.qrcode
{
    public sealed class QRCodeWriter
    {
        /// <summary>The QR code of the contents, rendered to (at least) width x height modules; UTF-8 text where the hints name no character set.</summary>
        public common.ByteMatrix encode(string contents, BarcodeFormat format, int width, int height, Hashtable hints)
        {
            IDictionary<ZXing.EncodeHintType, object> zxingHints = EncodeHintType.ToZXingNet(hints);
            if (!zxingHints.ContainsKey(ZXing.EncodeHintType.CHARACTER_SET))
                zxingHints[ZXing.EncodeHintType.CHARACTER_SET] = "UTF-8";
            ZXing.Common.BitMatrix matrix = new ZXing.QrCode.QRCodeWriter().encode(contents, format.Format, width, height, zxingHints);
            return new common.ByteMatrix(matrix);
        }
    }

    public sealed class QRCodeReader
    {
        /// <summary>The text of the QR code in the image, or null when none is read.</summary>
        public Result decode(BinaryBitmap image)
        {
            ZXing.Result result = new ZXing.QrCode.QRCodeReader().decode(image.Bitmap);
            return result == null ? null : new Result(result);
        }
    }
}

namespace com.google.zxing.qrcode.decoder
{
    public sealed class ErrorCorrectionLevel
    {
        /// <summary>Medium: about 15% of the code may be lost.</summary>
        public static readonly ErrorCorrectionLevel M = new ErrorCorrectionLevel(ZXing.QrCode.Internal.ErrorCorrectionLevel.M);

        private ErrorCorrectionLevel(ZXing.QrCode.Internal.ErrorCorrectionLevel level)
        {
            Level = level;
        }

        internal ZXing.QrCode.Internal.ErrorCorrectionLevel Level { get; private set; }
    }
}

namespace com.google.zxing.qrcode.detector
{
    /// <summary>Finds the finder patterns of a QR code in a black and white image.</summary>
    public sealed class Detector
    {
        private readonly common.BitMatrix image;

        public Detector(common.BitMatrix image)
        {
            this.image = image;
        }

        /// <summary>Where the code is, or null when none is found.</summary>
        public common.DetectorResult detect()
        {
            ZXing.Common.DetectorResult result = new ZXing.QrCode.Internal.Detector(image.Matrix).detect(null);
            return result == null ? null : new common.DetectorResult(result);
        }
    }
}
