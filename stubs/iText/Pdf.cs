// Stands in for iText 7 (iText.Kernel.Pdf, .Canvas, .Canvas.Draw): the writer, document, page and
// canvas members the PDF exports call, handing on to iTextSharp.LGPLv2.Core.
using System.Collections.Generic;
using System.IO;
using iText.Kernel.Events;
using iText.Kernel.Font;
using iText.Kernel.Geom;

namespace iText.Kernel.Pdf
{
    /// <summary>Opens the target file at once, so a file that cannot be written fails here.</summary>
    public class PdfWriter
    {
        internal readonly Stream Stream;

        public PdfWriter(string filename)
        {
            Stream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
        }

        public void Close()
        {
            Stream.Close();
        }
    }

    /// <summary>Holds the writer and the registered event handlers; Document lays out the pages.</summary>
    public class PdfDocument
    {
        internal readonly PdfWriter Writer;
        private readonly List<KeyValuePair<string, IEventHandler>> handlers = new List<KeyValuePair<string, IEventHandler>>();

        public PdfDocument(PdfWriter writer)
        {
            Writer = writer;
        }

        /// <summary>Document.Close closes the file through iTextSharp, which also counts as closed here.</summary>
        public bool IsClosed()
        {
            return !Writer.Stream.CanWrite;
        }

        public void Close()
        {
            Writer.Close();
        }

        public void AddEventHandler(string type, IEventHandler handler)
        {
            handlers.Add(new KeyValuePair<string, IEventHandler>(type, handler));
        }

        internal void Dispatch(Event @event)
        {
            foreach (var pair in handlers)
            {
                if (pair.Key == @event.Type)
                {
                    pair.Value.HandleEvent(@event);
                }
            }
        }
    }

    /// <summary>The page being finished, as iTextSharp's page event sees it.</summary>
    public class PdfPage
    {
        private readonly iTextSharp.text.pdf.PdfWriter writer;
        private readonly iTextSharp.text.Rectangle size;

        internal PdfPage(iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.Rectangle size)
        {
            this.writer = writer;
            this.size = size;
        }

        public Rectangle GetPageSize()
        {
            return new Rectangle(size.Left, size.Bottom, size.Width, size.Height);
        }

        /// <summary>Content drawn here lies under the page's own content.</summary>
        public PdfStream NewContentStreamBefore()
        {
            return new PdfStream(writer.DirectContentUnder);
        }

        public PdfResources GetResources()
        {
            return new PdfResources();
        }
    }

    public class PdfStream
    {
        internal readonly iTextSharp.text.pdf.PdfContentByte Content;

        internal PdfStream(iTextSharp.text.pdf.PdfContentByte content)
        {
            Content = content;
        }
    }

    /// <summary>iTextSharp keeps a page's resources itself; this is only handed on to PdfCanvas.</summary>
    public class PdfResources
    {
    }
}

namespace iText.Kernel.Pdf.Canvas
{
    public class PdfCanvas
    {
        private iTextSharp.text.pdf.PdfContentByte content;

        public PdfCanvas(PdfStream contentStream, PdfResources resources, PdfDocument document)
        {
            content = contentStream.Content;
        }

        public PdfCanvas MoveTo(double x, double y)
        {
            content.MoveTo((float)x, (float)y);
            return this;
        }

        public PdfCanvas LineTo(double x, double y)
        {
            content.LineTo((float)x, (float)y);
            return this;
        }

        public PdfCanvas SetLineWidth(float lineWidth)
        {
            content.SetLineWidth(lineWidth);
            return this;
        }

        public PdfCanvas Stroke()
        {
            content.Stroke();
            return this;
        }

        public PdfCanvas BeginText()
        {
            content.BeginText();
            return this;
        }

        public PdfCanvas SetFontAndSize(PdfFont font, float size)
        {
            content.SetFontAndSize(font.BaseFont, size);
            return this;
        }

        public PdfCanvas MoveText(double x, double y)
        {
            content.MoveText((float)x, (float)y);
            return this;
        }

        public PdfCanvas ShowText(string text)
        {
            content.ShowText(text);
            return this;
        }

        public PdfCanvas EndText()
        {
            content.EndText();
            return this;
        }

        /// <summary>The canvas is done with; the page's content stays with the writer.</summary>
        public void Release()
        {
            content = null;
        }
    }
}

namespace iText.Kernel.Pdf.Canvas.Draw
{
    public interface ILineDrawer
    {
        float GetLineWidth();
    }

    public class SolidLine : ILineDrawer
    {
        public float GetLineWidth()
        {
            return 1;
        }
    }
}
