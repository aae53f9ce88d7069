// Stand-in for the PDF library (org.pdfclown): document, pages, viewer preferences and metadata, handing on to PDFsharp.
// Only the members SavePDF.cs calls.
using System;
using System.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace org.pdfclown.documents
{
    public class Document
    {
        internal readonly PdfDocument Pdf;
        readonly Pages pages;

        internal Document(PdfDocument pdf)
        {
            Pdf = pdf;
            pages = new Pages(this);
        }

        public Pages Pages
        {
            get { return pages; }
        }

        public interaction.viewer.ViewerPreferences ViewerPreferences { get; set; }

        /// <summary>
        /// Unlike PDF Clown, whose setter writes the information dictionary into the file trailer,
        /// this property only keeps the object. The metadata reaches PDFsharp because each
        /// Information setter writes straight into the document's Info.
        /// </summary>
        public interchange.metadata.Information Information { get; set; }
    }

    public class Pages
    {
        readonly Document document;

        internal Pages(Document document)
        {
            this.document = document;
        }

        public void Add(Page page)
        {
            document.Pdf.Pages.Add(page.Pdf);
        }
    }

    public class Page
    {
        internal readonly PdfPage Pdf;

        // A new page is A4 portrait (595 x 842 points).
        public Page(Document document)
        {
            Pdf = new PdfPage(document.Pdf);
        }

        // Points; the origin is the page's top-left corner, y going down.
        public SizeF Size
        {
            get { return new SizeF((float)Pdf.Width.Point, (float)Pdf.Height.Point); }
            set
            {
                Pdf.MediaBox = new PdfRectangle(new XPoint(0, 0), new XPoint(value.Width, value.Height));
            }
        }
    }
}

namespace org.pdfclown.documents.interaction.viewer
{
    public class ViewerPreferences
    {
        readonly Document document;

        public ViewerPreferences(Document document)
        {
            this.document = document;
        }

        public bool DisplayDocTitle
        {
            set { document.Pdf.ViewerPreferences.DisplayDocTitle = value; }
        }
    }
}

namespace org.pdfclown.documents.interchange.metadata
{
    public class Information
    {
        readonly PdfDocumentInformation info;

        public Information(Document document)
        {
            info = document.Pdf.Info;
        }

        public string Author
        {
            set { info.Author = value; }
        }

        public DateTime? CreationDate
        {
            set { info.CreationDate = value.Value; }
        }

        public string Creator
        {
            set { info.Creator = value; }
        }

        public string Title
        {
            set { info.Title = value; }
        }

        public string Subject
        {
            set { info.Subject = value; }
        }
    }
}
