/*
 * Encodes text into a QR code image and reads QR codes back out of image bytes, using ZXing and
 * System.Drawing. GenerateQRCode builds a ZXing matrix, paints it cell by cell onto a bitmap and
 * saves it in the requested format. DoesImageHaveQRCode and GetQRValue share one decode pipeline.
 * The bytes become a Bitmap, which is wrapped in an RGB luminance source and binarized with
 * HybridBinarizer, then either located by the QR detector or fully decoded. Neither reader throws:
 * both catch every exception and report failure as a plain value.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using TorveNor.Design.Flow;

namespace Decisions.QRCodes
{
    /// <summary>
    /// Chooses the output encoding for GenerateQRCode, which maps JPG, PNG and GIF onto the
    /// matching System.Drawing ImageFormat.
    /// </summary>
    public enum ImageFormatTypes
    {
        PNG,
        GIF,
        JPG
    }

    [AutoRegisterMethodsOnClass(true, new String[] { "Integration", "QR Codes" })]
    public static class QRCodeSteps
    {
        public static byte[] GenerateQRCode(string value, ImageFormatTypes format)
        {
            com.google.zxing.qrcode.QRCodeWriter writer = new com.google.zxing.qrcode.QRCodeWriter();
            System.Collections.Hashtable hintMap = new System.Collections.Hashtable();
            // Medium error correction lets a reader recover the data if part of the symbol is
            // damaged, at some cost in capacity compared with level L.
            hintMap.Add(com.google.zxing.EncodeHintType.ERROR_CORRECTION, com.google.zxing.qrcode.decoder.ErrorCorrectionLevel.M);
            hintMap.Add("Version", "7");
          

            com.google.zxing.common.ByteMatrix byteMatrix = writer.encode(value, com.google.zxing.BarcodeFormat.QR_CODE, 350, 350, hintMap);

            sbyte[][] sbytes = byteMatrix.Array;
            // The bitmap takes the matrix's own dimensions, so each matrix cell becomes exactly
            // one pixel; the 350 by 350 request passed to encode governs how large that matrix is.
            Bitmap qrcode = new Bitmap(byteMatrix.Width, byteMatrix.Height);
            Graphics gd = Graphics.FromImage(qrcode);
            gd.Clear(System.Drawing.Color.White);
            for (int i = 0; i <= sbytes.Length - 1; i++)
            {
                for (int j = 0; j <= sbytes[i].Length - 1; j++)
                {
                    if (sbytes[j][i] == 0)
                    {
                        gd.FillRectangle(System.Drawing.Brushes.Black, i, j, 1, 1);
                    }
                    else
                    {
                        gd.FillRectangle(System.Drawing.Brushes.White, i, j, 1, 1);
                    }
                }
            }

            MemoryStream stream = new MemoryStream();
            ImageFormat f = null;
            if (format == ImageFormatTypes.JPG)
                f = ImageFormat.Jpeg;
            else if (format == ImageFormatTypes.PNG)
                f = ImageFormat.Png;
            else if (format == ImageFormatTypes.GIF)
                f = ImageFormat.Gif;
          
            qrcode.Save(stream, f);
            return stream.ToArray();
        }

        public static bool DoesImageHaveQRCode(byte[] data)
        {
            // Any failure lands in the catch and yields false, whether the bytes are not an image
            // or the detector finds no symbol. True means only that the detector located a symbol,
            // not that it decodes.
            bool result = false;
            try
            {
                System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
                Bitmap bm = (Bitmap)converter.ConvertFrom(data);
                
                com.google.zxing.LuminanceSource source;
                // create a luminance source object for the input bitmap
                source = new RGBLuminanceSource(bm, bm.Width, bm.Height);

                // create a binarizer using the given source
                com.google.zxing.common.HybridBinarizer hybBmp = new com.google.zxing.common.HybridBinarizer(source);

                // create a 2 dimensional binary bitmap from the given binarizer
                com.google.zxing.BinaryBitmap binBmp = new com.google.zxing.BinaryBitmap(hybBmp);

                com.google.zxing.common.BitMatrix matrix = binBmp.BlackMatrix;

                // create a new detector using the newly created bit matrix.
                com.google.zxing.qrcode.detector.Detector detector = new com.google.zxing.qrcode.detector.Detector(matrix);

                // then detect
                com.google.zxing.common.DetectorResult res = detector.detect();

                // and leave a note about the resultpoints we found
                string results = "Found at points ";
                foreach (com.google.zxing.ResultPoint pt in res.Points)
                {
                    results += pt.ToString() + ", ";
                }
                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }

        public static string GetQRValue(byte[] data)
        {
            // An empty string is returned both when decoding fails and when the code holds empty
            // text, so callers cannot tell the two apart from the result alone.
            string result = string.Empty;
            try
            {
                System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
                Bitmap bm = (Bitmap)converter.ConvertFrom(data);
                com.google.zxing.qrcode.QRCodeReader reader = new com.google.zxing.qrcode.QRCodeReader();
                com.google.zxing.LuminanceSource source;
                // create a luminance source object for the input bitmap
                source = new RGBLuminanceSource(bm, bm.Width, bm.Height);

                // create a binarizer using the given source
                com.google.zxing.common.HybridBinarizer hybBmp = new com.google.zxing.common.HybridBinarizer(source);

                // create a 2 dimensional binary bitmap from the given binarizer
                com.google.zxing.BinaryBitmap binBmp = new com.google.zxing.BinaryBitmap(hybBmp);

                result = reader.decode(binBmp).Text;
            }
            catch
            {
                result = string.Empty;
            }
            return result;
        }

    }
}
