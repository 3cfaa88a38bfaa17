/*
 * Checks the QR code steps in three ways. The host must refuse the module for lack of a licence
 * and register none of its steps. Generated images in each format must read back to the original
 * text, while blank or non-image bytes must read as having no code. It also checks that the merge
 * field extension renders a chosen field as a code and validates that a field is set. The static
 * step methods are called directly, so the image checks run even though the host refuses the
 * module.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using NUnit.Framework;
using TorveNor;
using TorveNor.Host;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.QRCodes.Tests
{
    /// <summary>
    /// The QR code steps behind the module's licence check, which the host keeps in force, and the
    /// merge field.
    /// </summary>
    [TestFixture]
    public class QRCodeTests
    {
        [Test]
        public void The_host_refuses_the_module_without_a_licence_and_registers_no_step()
        {
            // The module is loaded but refused, so none of its steps can be found.
            ModuleHost host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);

            Module module = host.Modules.Single(m => m.Name == "Decisions.QRCodes");
            Assert.That(module.Refusal, Does.Contain("license does not grant access"));
            Assert.That(host.FindStep("GenerateQRCode"), Is.Null);
        }

        /// <summary>
        /// A real white PNG with nothing drawn on it, to show that decoding finds no code in a
        /// valid image.
        /// </summary>
        private static byte[] BlankImage()
        {
            using (Bitmap blank = new Bitmap(120, 120))
            using (Graphics graphics = Graphics.FromImage(blank))
            using (MemoryStream stream = new MemoryStream())
            {
                graphics.Clear(Color.White);
                blank.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Each case pairs a format with the leading bytes its output must begin with.
        /// </summary>
        [TestCase(ImageFormatTypes.PNG, new byte[] { 0x89, 0x50, 0x4E, 0x47 })]
        [TestCase(ImageFormatTypes.GIF, new byte[] { 0x47, 0x49, 0x46, 0x38 })]
        [TestCase(ImageFormatTypes.JPG, new byte[] { 0xFF, 0xD8, 0xFF })]
        public void GenerateQRCode_gives_an_image_that_GetQRValue_reads_back(ImageFormatTypes format, byte[] magic)
        {
            // The text mixes query characters and non-ASCII letters, so reading it back shows they
            // survive encoding and decoding.
            const string text = "https://example.com/ticket?id=42&seat=B7 ÆØÅ";
            byte[] image = QRCodeSteps.GenerateQRCode(text, format);

            Assert.That(image.Take(magic.Length), Is.EqualTo(magic));
            using (Image bitmap = Image.FromStream(new MemoryStream(image)))
            {
                // Every format comes out 350 pixels square.
                Assert.That(bitmap.Width, Is.EqualTo(350));
                Assert.That(bitmap.Height, Is.EqualTo(350));
            }
            Assert.That(QRCodeSteps.DoesImageHaveQRCode(image), Is.True);
            Assert.That(QRCodeSteps.GetQRValue(image), Is.EqualTo(text));
        }

        [Test]
        public void An_image_without_a_code_or_bytes_that_are_no_image_read_as_no_code()
        {
            // A real image without a code and three bytes that form no image both give false and
            // an empty value rather than an exception.
            foreach (byte[] data in new[] { BlankImage(), new byte[] { 1, 2, 3 } })
            {
                Assert.That(QRCodeSteps.DoesImageHaveQRCode(data), Is.False);
                Assert.That(QRCodeSteps.GetQRValue(data), Is.Empty);
            }
        }

        [Test]
        public void The_merge_field_renders_the_chosen_field_as_a_PNG_code()
        {
            GenerateQRCodeFieldExtension field = new GenerateQRCodeFieldExtension { TextField = "Order.Number" };
            // The field path names a pair and a property of that pair's value; the second pair is
            // not used.
            DataPair[] data = { new DataPair("Order", new { Number = "ORD-2026-0042" }), new DataPair("Other", "x") };

            byte[] image = field.GetImage(data);

            // The merge field gives the same leading bytes as the PNG case above.
            Assert.That(image.Take(4), Is.EqualTo(new byte[] { 0x89, 0x50, 0x4E, 0x47 }));
            Assert.That(QRCodeSteps.GetQRValue(image), Is.EqualTo("ORD-2026-0042"));
        }

        [Test]
        public void The_merge_field_refuses_a_value_that_is_not_text_and_requires_a_field()
        {
            GenerateQRCodeFieldExtension field = new GenerateQRCodeFieldExtension { TextField = "Count" };
            // A number is refused with a message naming the field instead of being converted.
            Assert.That(() => field.GetImage(new[] { new DataPair("Count", 7) }),
                Throws.Exception.With.Message.EqualTo("'Count' could not be converted to string"));

            // An extension with no field set reports exactly one issue; once TextField is set
            // there are none.
            ValidationIssue[] issues = new GenerateQRCodeFieldExtension().GetValidationIssues();
            Assert.That(issues.Select(i => i.Message), Is.EqualTo(new[] { "Text is required" }));
            Assert.That(field.GetValidationIssues(), Is.Empty);
        }
    }
}
