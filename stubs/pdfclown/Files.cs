// Stand-in for the PDF library (org.pdfclown): the file that holds a new document, handing on to PDFsharp.
// Only the members SavePDF.cs calls.
using PdfSharp.Pdf;

namespace org.pdfclown.files
{
    public enum SerializationModeEnum
    {
        Standard,
        Incremental,
        Linearized
    }

    public sealed class File
    {
        readonly org.pdfclown.documents.Document document = new org.pdfclown.documents.Document(new PdfDocument());

        public org.pdfclown.documents.Document Document
        {
            get { return document; }
        }

        // A new file has nothing to append to, so every mode writes the whole document.
        public void Save(string path, SerializationModeEnum mode)
        {
            document.Pdf.Save(path);
        }
    }
}
