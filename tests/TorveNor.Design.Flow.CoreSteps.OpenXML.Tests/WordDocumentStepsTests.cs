/*
 * Tests a Word-to-PDF conversion step in two ways. One test runs the hosted step and expects its
 * own licence call to throw. The others repeat the step's load-and-save sequence directly on
 * GemBox.Document, using a minimal .docx built in memory. Docx builds the package out of parts
 * written by Part. ConvertBehindTheLicenceCall loads those bytes with the docx or doc default
 * options and saves them to PDF in memory. The tests share no state, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using GemBox.Document;
using NUnit.Framework;
using TorveNor.Host;

namespace TorveNor.Design.Flow.CoreSteps.OpenXML.Tests
{
    /// <summary>
    /// Word to PDF. The step's licence call (GemBox.Document's SetLicense with the placeholder key)
    /// stays in force and refuses, so the conversion is tried behind it: the calls the step makes
    /// after its licence call, with the same load and save options. Needs LibreOffice
    /// (libreoffice-writer-nogui).
    /// </summary>
    [TestFixture]
    public class WordDocumentStepsTests
    {
        /// <summary>A .docx with one paragraph.</summary>
        private static byte[] Docx(string text)
        {
            // The stream is left undisposed because the archive is opened with leaveOpen true, so
            // it stays readable after the archive's disposal writes the zip directory; ToArray
            // must therefore come after the using block.
            MemoryStream file = new MemoryStream();
            using (ZipArchive zip = new ZipArchive(file, ZipArchiveMode.Create, true))
            {
                // These three parts let a reader find the main document: the content types for
                // each part, the package relationship that points to word/document.xml, and the
                // document itself.
                Part(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
                Part(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
                // text is put into the XML as it stands, so callers pass plain text that needs no
                // escaping.
                Part(zip, "word/document.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body><w:p><w:r><w:t>" + text + "</w:t></w:r></w:p></w:body></w:document>");
            }
            return file.ToArray();
        }

        private static void Part(ZipArchive zip, string name, string content)
        {
            // UTF8Encoding(false) writes no byte-order mark before the XML declaration. Disposing
            // the writer closes the entry stream, and that has to happen before the next
            // CreateEntry, because an archive in Create mode allows only one open entry at a time.
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
            {
                writer.Write(content);
            }
        }

        /// <summary>What ConvertWordtoPDF does behind its licence call.</summary>
        private static byte[] ConvertBehindTheLicenceCall(byte[] wordDocument, bool isDocx)
        {
            using (MemoryStream stream = new MemoryStream(wordDocument))
            {
                // The cast gives both branches of the conditional the common type LoadOptions,
                // since the docx and doc defaults are different option types.
                LoadOptions loadOptions = isDocx ? (LoadOptions)LoadOptions.DocxDefault : LoadOptions.DocDefault;
                DocumentModel document = DocumentModel.Load(stream, loadOptions);
                using (MemoryStream outputStream = new MemoryStream())
                {
                    document.Save(outputStream, SaveOptions.PdfDefault);
                    return outputStream.ToArray();
                }
            }
        }

        [Test]
        public void The_steps_licence_call_refuses_the_placeholder_key()
        {
            // The step is found by name through a host started from the test directory and run
            // there, so the refusal comes from the step's own licence call.
            TorveNor.Host.FlowStep step = ModuleHost.Start(TestContext.CurrentContext.TestDirectory).FindStep("ConvertWordtoPDF");

            // Assert.Catch accepts any exception type. GetBaseException then reaches the innermost
            // error under whatever the host wraps around it.
            Exception refused = Assert.Catch(() =>
                step.Run(new Dictionary<string, object> { { "wordDocument", Docx("never converted") }, { "isDocx", true } }));
            Assert.That(refused.GetBaseException(), Is.InstanceOf<InvalidOperationException>());
            Assert.That(refused.GetBaseException().Message, Does.Contain("YOUR-LICENSE-KEY").And.Contain("not valid"));
        }

        [Test]
        public void Behind_the_licence_call_a_docx_becomes_a_PDF()
        {
            byte[] pdf = ConvertBehindTheLicenceCall(Docx("Hello from Word"), true);

            // A PDF starts with the five bytes %PDF- and its trailer ends with %%EOF, so together
            // the two checks show the file was written to its end.
            Assert.That(Encoding.ASCII.GetString(pdf, 0, 5), Is.EqualTo("%PDF-"));
            Assert.That(Encoding.ASCII.GetString(pdf), Does.Contain("%%EOF"));
        }

        [Test]
        public void Behind_the_licence_call_empty_or_missing_input_gives_its_error()
        {
            // An empty array is not a zip package, and a real .docx is rejected by the doc
            // options, so both fail with InvalidDataException. A null array fails in the
            // MemoryStream constructor with ArgumentNullException before any load.
            Assert.Throws<InvalidDataException>(() => ConvertBehindTheLicenceCall(new byte[0], true));
            Assert.Throws<InvalidDataException>(() => ConvertBehindTheLicenceCall(Docx("a docx is not a doc"), false));
            Assert.Throws<ArgumentNullException>(() => ConvertBehindTheLicenceCall(null, true));
        }
    }
}
