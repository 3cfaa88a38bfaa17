// Stand-in for GemBox.Document.PdfSaveOptions.
namespace GemBox.Document
{
    /// <summary>Writes a document as PDF.</summary>
    public class PdfSaveOptions : SaveOptions
    {
        internal override string ConvertTo
        {
            get { return "pdf"; }
        }
    }
}
