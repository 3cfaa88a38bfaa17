// Stand-in for GemBox.Document.SaveOptions.
namespace GemBox.Document
{
    /// <summary>How a document is written.</summary>
    public abstract class SaveOptions
    {
        public static PdfSaveOptions PdfDefault
        {
            get { return new PdfSaveOptions(); }
        }

        /// <summary>The format LibreOffice converts to ("pdf").</summary>
        internal abstract string ConvertTo { get; }
    }
}
