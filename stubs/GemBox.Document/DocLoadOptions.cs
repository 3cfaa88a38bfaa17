// Stand-in for GemBox.Document.DocLoadOptions.
using System.Linq;

namespace GemBox.Document
{
    /// <summary>Reads an older Word .doc file: an OLE compound file.</summary>
    public class DocLoadOptions : LoadOptions
    {
        private static readonly byte[] compoundFileSignature = { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 };

        internal override string Extension
        {
            get { return ".doc"; }
        }

        internal override bool IsValid(byte[] data)
        {
            return data.Length >= compoundFileSignature.Length && data.Take(compoundFileSignature.Length).SequenceEqual(compoundFileSignature);
        }
    }
}
