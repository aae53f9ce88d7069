// Stand-in for the PDF library (org.pdfclown): drawing text and JPEG images on a page, fonts from a file, handing on to PDFsharp.
// Only the members SavePDF.cs calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace org.pdfclown.documents.contents.composition
{
    public class PrimitiveComposer
    {
        readonly Page page;
        // Drawing is kept until Flush, as the page size may still change before then.
        readonly List<Action<XGraphics>> operations = new List<Action<XGraphics>>();
        XFont font;

        public PrimitiveComposer(Page page)
        {
            this.page = page;
        }

        public void SetFont(fonts.Font font, double size)
        {
            this.font = new XFont(font.FamilyName, size);
        }

        // The point is the top-left corner of the text, y going down from the page's top.
        public void ShowText(string text, PointF location)
        {
            XFont textFont = font;
            operations.Add(gfx => gfx.DrawString(text, textFont, XBrushes.Black, location.X, location.Y, XStringFormats.TopLeft));
        }

        // The point is the top-left corner of the picture, drawn one point per pixel.
        public void ShowXObject(xObjects.XObject xObject, PointF location)
        {
            XImage image = xObject.Image;
            operations.Add(gfx => gfx.DrawImage(image, location.X, location.Y, image.PixelWidth, image.PixelHeight));
        }

        public void Flush()
        {
            if (operations.Count == 0)
                return;
            using (XGraphics gfx = XGraphics.FromPdfPage(page.Pdf, XGraphicsPdfPageOptions.Append))
            {
                foreach (Action<XGraphics> operation in operations)
                    operation(gfx);
            }
            operations.Clear();
        }
    }
}

namespace org.pdfclown.documents.contents.fonts
{
    public class Font
    {
        static readonly FileFontResolver resolver = new FileFontResolver();
        internal readonly string FamilyName;

        Font(string familyName)
        {
            FamilyName = familyName;
        }

        // Reads the font file; its path serves as the family name PDFsharp asks the resolver for.
        public static Font Get(Document document, string path)
        {
            resolver.Files[path] = System.IO.File.ReadAllBytes(path);
            if (GlobalFontSettings.FontResolver != resolver)
                GlobalFontSettings.FontResolver = resolver;
            return new Font(path);
        }

        class FileFontResolver : IFontResolver
        {
            internal readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return Files.ContainsKey(familyName) ? new FontResolverInfo(familyName) : null;
            }

            public byte[] GetFont(string faceName)
            {
                return Files[faceName];
            }
        }
    }
}

namespace org.pdfclown.documents.contents.entities
{
    public class Image
    {
        readonly System.IO.MemoryStream data = new System.IO.MemoryStream();

        Image(System.IO.Stream stream)
        {
            stream.CopyTo(data);
            data.Position = 0;
        }

        // A JPEG picture read from the stream's current position.
        public static Image Get(System.IO.Stream stream)
        {
            return new Image(stream);
        }

        public xObjects.XObject ToXObject(Document context)
        {
            return new xObjects.XObject(XImage.FromStream(data));
        }
    }
}

namespace org.pdfclown.documents.contents.xObjects
{
    public class XObject
    {
        internal readonly XImage Image;

        internal XObject(XImage image)
        {
            Image = image;
        }
    }
}
