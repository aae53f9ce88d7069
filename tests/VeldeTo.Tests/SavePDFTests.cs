/*
 * Runs SavePDF end to end. It builds a landscape document with a title line, a blank line, a chart
 * image, twelve text lines and a second image on a forced new page, then saves it to a temp file.
 * The saved file is checked with PdfSharp and with the pdftotext command-line tool, which must be
 * on the path. Picture makes solid-colour bitmaps sized from the page width, and PdfToText returns
 * the file's text from pdftotext's standard output.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace VeldeTo.Tests
{
    public class SavePDFTests
    {
        // Drives SavePDF as AggrReport's saveAggrDocument and saveAMToFileButton_Click do.
        [Fact]
        public void SavesLandscapePagesWithTextImagesAndTitle()
        {
            // A GUID name keeps repeated or parallel runs from sharing one file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            string[] lines = new string[12];
            for (int i = 0; i < lines.Length; i++)
                lines[i] = "Мотиватор " + (i + 1) + ": Признание — " + (i * 7) + "%";
            // SavePDF shows a message box when saving fails; close it so the test fails instead of hanging.
            Timer closer = new Timer { Interval = 500, Enabled = true };
            // A WinForms timer ticks only while messages are pumped, as a modal message box does,
            // and each tick closes the first open form.
            closer.Tick += (s, e) => { if (Application.OpenForms.Count > 0) Application.OpenForms[0].Close(); };

            SavePDF pdf = new SavePDF();
            pdf.NewDocument();
            pdf.SetAlbumPageSize();
            pdf.AddText("Агрегированный отчет Отдел продаж");
            pdf.AddText(String.Empty);
            pdf.AddImage(Picture(pdf.PageWidth, pdf.PageWidth / 2, Color.SteelBlue));
            // Twelve lines below a half-page chart run past the page end, so the last ones go to a new page.
            pdf.AddText(String.Join("\r\n", lines));
            pdf.NewPage();
            // The new page gets its own landscape size, which the per-page width check below
            // expects.
            pdf.SetAlbumPageSize();
            pdf.AddImage(Picture(pdf.PageWidth, 200, Color.Orange));
            pdf.BuildAccessories("Агрегированный отчет", "Агрегированный отчет");
            pdf.Save(path);
            closer.Dispose();

            using (PdfDocument saved = PdfReader.Open(path, PdfDocumentOpenMode.Import))
            {
                // Three pages: the first page, the page the overflowing lines move to, and the
                // page from NewPage.
                Assert.Equal(3, saved.PageCount);
                foreach (PdfPage page in saved.Pages)
                    Assert.True(page.Width.Point > page.Height.Point);
                // The document title comes from the strings given to BuildAccessories.
                Assert.Equal("Агрегированный отчет", saved.Info.Title);
            }
            string text = PdfToText(path);
            // Checks every one of the twelve lines, including those moved to the overflow page.
            foreach (string line in lines)
                Assert.Contains(line, text);
            File.Delete(path);
        }

        static Bitmap Picture(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(color);
            return bitmap;
        }

        static string PdfToText(string path)
        {
            // "-enc UTF-8" keeps the Cyrillic text intact, and the trailing "-" sends the text to
            // standard output instead of a file.
            ProcessStartInfo start = new ProcessStartInfo("pdftotext", "-enc UTF-8 \"" + path + "\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using (Process process = Process.Start(start))
            {
                // Reading the output to the end before WaitForExit keeps a full pipe from stalling
                // the child process.
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
        }
    }
}
