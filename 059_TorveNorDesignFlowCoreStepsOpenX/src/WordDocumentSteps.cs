/*
 * Converts a Word document held as bytes into PDF bytes with the GemBox.Document library, loading
 * from one in-memory stream and saving to another.
 */
namespace TorveNor.Design.Flow.CoreSteps.OpenXML
{
    using System.IO;
    using TorveNor.Design.ConfigurationStorage.Attributes;

    [ValidationRules]
    [AutoRegisterMethodsOnClass(true, "Data/Documents")]
    [Writable]
    public class WordDocumentSteps
    {
        /// <summary>
        /// Runs once before the class is first used, so the license is set before any conversion
        /// loads a document.
        /// </summary>
        static WordDocumentSteps()
        {
            GemBox.Document.ComponentInfo.SetLicense("YOUR-LICENSE-KEY");
        }

        public byte[] ConvertWordtoPDF(byte[] wordDocument, bool isDocx)
        {
            using (MemoryStream stream = new MemoryStream(wordDocument))
            {
                // True reads the input as DOCX, false as the older binary DOC format.
                GemBox.Document.LoadOptions loadOptions = isDocx
                    ? (GemBox.Document.LoadOptions)GemBox.Document.LoadOptions.DocxDefault
                    : GemBox.Document.LoadOptions.DocDefault;
                var document = GemBox.Document.DocumentModel.Load(stream, loadOptions);                
                
                using (MemoryStream outputStream = new MemoryStream())
                {
                    document.Save(outputStream, GemBox.Document.SaveOptions.PdfDefault);
                    outputStream.Flush();
                    // ToArray copies the whole buffer whatever the stream position, so no rewind
                    // is needed after Save.
                    return outputStream.ToArray();

                }
            }
        }
    }
}
