/*
 * Lays out text lines and images top-down on PDF pages with PDF Clown and writes the result to a
 * file. NewDocument must run first: it creates the file, document, first page, composer and font
 * that every other method uses. AddText and AddImage share a vertical cursor built from count,
 * topMargin and yPos, and AddText starts a new page near the bottom. NewPage and Save flush the
 * current composer before moving on, so drawn content reaches the page.
 */
using System;
using System.Collections.Generic;
using org.pdfclown.documents;
using File = org.pdfclown.files.File;
using SizeF = System.Drawing.SizeF;
using System.Windows.Forms;

namespace VeldeTo
{
    class SavePDF
    {
        File file;
        Document document;
        org.pdfclown.documents.contents.composition.PrimitiveComposer composer;
        Page page;
        org.pdfclown.documents.contents.fonts.Font font;
        int yPos = 0;
        /// <summary>
        /// Number of text lines and images placed on the current page; each one adds 11 to the y
        /// offset.
        /// </summary>
        int count = 0;
        /// <summary>
        /// Never changed from 0, so all content starts at the left edge.
        /// </summary>
        int leftMargin = 0;
        /// <summary>
        /// Grows by each image's height plus 5, pushing later lines below the image.
        /// </summary>
        int topMargin = 0;

        public SavePDF()
        {
            page = null;
        }

        /// <summary>
        /// Both size properties return 0 until a page exists.
        /// </summary>
        public int PageWidth
        {
            get
            {
                if (page == null)
                    return 0;
                return (int)page.Size.Width;
            }
        }

        public int PageHeight
        {
            get
            {
                if (page == null)
                    return 0;
                return (int)page.Size.Height;
            }
        }

        public int Position
        {
            get { return yPos; }
        }

        /// <summary>
        /// Flushes pending drawing, then saves incrementally; an IOException gets its own message
        /// box, any other failure a general one.
        /// </summary>
        public void Save(string file_name)
        {
            try
            {
                composer.Flush();
                file.Save(file_name, org.pdfclown.files.SerializationModeEnum.Incremental);
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("Невозможно выполнить операцию! Файл с таким названием уже открыт.");
            }
            catch (Exception)
            {
                MessageBox.Show("Невозможно выполнить операцию!");
            }
        }

        public void AddImage(System.Drawing.Image image)
        {
            // Example: after two text lines (count 2, topMargin 0) the image goes at y 22; with
            // height 100, topMargin becomes 105 and count 3, so the next line lands at 105 + 33 =
            // 138.
            yPos = topMargin + count * 11;
            drawImage(image, new System.Drawing.PointF(leftMargin, yPos));
            count++;
            topMargin = topMargin + image.Height + 5;
        }

        public void AddText(string text)
        {
            // Carriage returns are removed so splitting on LF leaves no stray CR in the lines.
            text = text.Replace("\r", string.Empty).Replace("ё", "е").Replace("Ё", "Е").Replace("№", "N");
            // Each line recurses into the single-line branch below, which prefixes three spaces
            // and advances count.
            if (text.Contains("\n"))
            {
                string[] TextArray = text.Split("\n".ToCharArray());
                foreach (string s in TextArray)
                {
                    AddText(s);
                    // Within 50 of the page height a new page is started, and the old size is
                    // copied back because a new Page takes the default size, which would undo
                    // SetAlbumPageSize.
                    if (Position + 50 > PageHeight)
                    {
                        SizeF size = page.Size;
                        NewPage();
                        page.Size = size;
                    }
                }
            }
            else
                composer.ShowText("   " + text, new System.Drawing.PointF(leftMargin, yPos = (topMargin + (count++) * 11)));
        }

        public void NewPage()
        {
            // Must flush before the composer is replaced, or the old page's pending content is
            // lost.
            composer.Flush();
            page = new Page(document);
            document.Pages.Add(page);
            composer = new org.pdfclown.documents.contents.composition.PrimitiveComposer(page);
            composer.SetFont(font, 10);
            count = 0;
            yPos = 0;
            topMargin = 0;

        }

        public void SetAlbumPageSize()
        {
            if (page == null)
                return;
            // Swaps to landscape, e.g. 595×842 becomes 842×595, only for the current page.
            float MaxValue = page.Size.Width > page.Size.Height ? page.Size.Width : page.Size.Height;
            float MinValue = page.Size.Width > page.Size.Height ? page.Size.Height : page.Size.Width;
            page.Size = new SizeF(MaxValue, MinValue);
        }

        public void NewDocument()
        {
            file = new File();
            document = file.Document;
            page = new Page(document);
            document.Pages.Add(page);
            composer = new org.pdfclown.documents.contents.composition.PrimitiveComposer(page);
            // Takes the executable's directory and loads the font from its fonts subfolder.
            string path = Application.ExecutablePath;
            if (path.Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
                path = path.Remove(path.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
            font = org.pdfclown.documents.contents.fonts.Font.Get(document, path + System.IO.Path.DirectorySeparatorChar + "fonts" + System.IO.Path.DirectorySeparatorChar + "GenR102.TTF");
            composer.SetFont(font, 10);
            yPos = 0;
            count = 0;
            leftMargin = 0;
            topMargin = 0;
        }

        /// <summary>
        /// Sets the viewer to show the document title and fills the document information with
        /// title, subject, creation time and this class's name.
        /// </summary>
        public void BuildAccessories(string title, string subject)
        {
            // 3.1) VIEWER PREFERENCES
            org.pdfclown.documents.interaction.viewer.ViewerPreferences ViewerPrefs = new org.pdfclown.documents.interaction.viewer.ViewerPreferences(document);
            document.ViewerPreferences = ViewerPrefs;
            ViewerPrefs.DisplayDocTitle = true;

            // 3.2) METADATA
            org.pdfclown.documents.interchange.metadata.Information information = new org.pdfclown.documents.interchange.metadata.Information(document);
            document.Information = information;
            information.Author = "Пример Софт";
            information.CreationDate = DateTime.Now;
            information.Creator = this.GetType().FullName;
            information.Title = title;
            information.Subject = subject;

        }

        private void drawImage(System.Drawing.Image image, System.Drawing.PointF point)
        {
            System.IO.Stream imageFileStream = new System.IO.MemoryStream();
            image.Save(imageFileStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            // Rewinds the stream after writing the JPEG so that Image.Get reads from its start.
            imageFileStream.Position = 0;
            org.pdfclown.documents.contents.entities.Image image_obj = org.pdfclown.documents.contents.entities.Image.Get(imageFileStream);
            composer.ShowXObject(image_obj.ToXObject(document), point);
        }

    }
}
