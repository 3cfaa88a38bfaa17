// Stand-in for GemBox.Document.DocxLoadOptions.
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace GemBox.Document
{
    /// <summary>Reads a Word .docx file: a ZIP package with a word/document.xml part.</summary>
    public class DocxLoadOptions : LoadOptions
    {
        internal override string Extension
        {
            get { return ".docx"; }
        }

        internal override bool IsValid(byte[] data)
        {
            try
            {
                using (ZipArchive archive = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
                {
                    return archive.Entries.Any(e => e.FullName == "word/document.xml");
                }
            }
            catch (InvalidDataException)
            {
                return false;
            }
        }
    }
}
