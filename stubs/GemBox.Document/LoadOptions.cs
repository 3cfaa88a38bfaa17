// Stand-in for GemBox.Document.LoadOptions.
namespace GemBox.Document
{
    /// <summary>How a document is read: as a .docx or an older .doc file.</summary>
    public abstract class LoadOptions
    {
        public static DocxLoadOptions DocxDefault
        {
            get { return new DocxLoadOptions(); }
        }

        public static DocLoadOptions DocDefault
        {
            get { return new DocLoadOptions(); }
        }

        /// <summary>The file extension of the format (".docx", ".doc").</summary>
        internal abstract string Extension { get; }

        /// <summary>Whether the bytes are a file of the format.</summary>
        internal abstract bool IsValid(byte[] data);
    }
}
