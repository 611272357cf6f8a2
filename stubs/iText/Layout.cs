// Stands in for iText 7 (iText.Layout, .Element, .Properties, .Renderer): flowing paragraphs, text
// runs, line separators, images and page breaks, handing on to iTextSharp.LGPLv2.Core, which
// wraps CJK text and moves on to a new page when one is full.
using System.Collections.Generic;
using iText.IO.Image;
using iText.Kernel.Events;
using iText.Kernel.Font;
using iText.Kernel.Geom;
using iText.Kernel.Pdf;
using iText.Kernel.Pdf.Canvas.Draw;
using iText.Layout.Element;
using iText.Layout.Properties;
using iText.Layout.Renderer;

namespace iText.Layout
{
    /// <summary>Lays elements out on pages of pageSize with 36-point margins; Close writes the file.</summary>
    public class Document
    {
        private readonly iTextSharp.text.Document document;

        public Document(PdfDocument pdfDoc, PageSize pageSize)
        {
            document = new iTextSharp.text.Document(pageSize.ToPdf(), 36, 36, 36, 36);
            iTextSharp.text.pdf.PdfWriter.GetInstance(document, pdfDoc.Writer.Stream).PageEvent = new DocumentRenderer(pdfDoc);
            document.Open();
        }

        public Document Add(Paragraph element)
        {
            document.Add(element.ToPdf());
            return this;
        }

        public Document Add(LineSeparator element)
        {
            document.Add(element.ToPdf());
            return this;
        }

        public Document Add(Image image)
        {
            document.Add(image.ToPdf());
            return this;
        }

        public Document Add(AreaBreak areaBreak)
        {
            document.NewPage();
            return this;
        }

        public void Close()
        {
            document.Close();
        }
    }

    /// <summary>A set of layout properties in iText 7; the forms only name the type.</summary>
    public class Style
    {
    }
}

namespace iText.Layout.Renderer
{
    /// <summary>Raises END_PAGE on the PdfDocument each time iTextSharp finishes a page, the last one on Close.</summary>
    internal class DocumentRenderer : iTextSharp.text.pdf.PdfPageEventHelper
    {
        private readonly PdfDocument pdfDoc;

        internal DocumentRenderer(PdfDocument pdfDoc)
        {
            this.pdfDoc = pdfDoc;
        }

        public override void OnEndPage(iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.Document document)
        {
            pdfDoc.Dispatch(new PdfDocumentEvent(PdfDocumentEvent.END_PAGE, pdfDoc, new PdfPage(writer, document.PageSize)));
        }
    }
}

namespace iText.Layout.Properties
{
    /// <summary>Same values as iTextSharp's Element.ALIGN_LEFT/CENTER/RIGHT.</summary>
    public enum TextAlignment
    {
        LEFT = 0,
        CENTER = 1,
        RIGHT = 2
    }
}

namespace iText.Layout.Element
{
    /// <summary>A run of text; font, size and bold not set here come from its paragraph.</summary>
    public class Text
    {
        internal readonly string Content;
        internal PdfFont Font;
        internal float? FontSize;
        internal bool Bold;

        public Text(string text)
        {
            Content = text;
        }

        public Text SetFont(PdfFont font)
        {
            Font = font;
            return this;
        }

        public Text SetFontSize(float fontSize)
        {
            FontSize = fontSize;
            return this;
        }

        /// <summary>The fonts have no bold face, so iTextSharp strokes the glyphs to thicken them.</summary>
        public Text SetBold()
        {
            Bold = true;
            return this;
        }
    }

    /// <summary>iText 7's defaults: 12-point text, 4-point top and bottom margins, leading 1.35 times the font size.</summary>
    public class Paragraph
    {
        private readonly List<Text> texts = new List<Text>();
        private readonly Text style = new Text(null) { FontSize = 12 };
        private TextAlignment? alignment;
        private float marginLeft, marginRight, marginTop = 4, marginBottom = 4, firstLineIndent, leading = 1.35f;

        public Paragraph()
        {
        }

        public Paragraph(string text)
        {
            texts.Add(new Text(text));
        }

        public Paragraph Add(Text text)
        {
            texts.Add(text);
            return this;
        }

        public Paragraph SetFont(PdfFont font)
        {
            style.SetFont(font);
            return this;
        }

        public Paragraph SetFontSize(float fontSize)
        {
            style.SetFontSize(fontSize);
            return this;
        }

        public Paragraph SetBold()
        {
            style.SetBold();
            return this;
        }

        public Paragraph SetTextAlignment(TextAlignment? alignment)
        {
            this.alignment = alignment;
            return this;
        }

        public Paragraph SetMarginLeft(float value)
        {
            marginLeft = value;
            return this;
        }

        public Paragraph SetMarginRight(float value)
        {
            marginRight = value;
            return this;
        }

        public Paragraph SetMarginTop(float value)
        {
            marginTop = value;
            return this;
        }

        public Paragraph SetMarginBottom(float value)
        {
            marginBottom = value;
            return this;
        }

        public Paragraph SetFirstLineIndent(float indent)
        {
            firstLineIndent = indent;
            return this;
        }

        public Paragraph SetMultipliedLeading(float leading)
        {
            this.leading = leading;
            return this;
        }

        internal iTextSharp.text.Paragraph ToPdf()
        {
            var paragraph = new iTextSharp.text.Paragraph();
            foreach (var text in texts)
            {
                var font = new iTextSharp.text.Font((text.Font ?? style.Font).BaseFont, text.FontSize ?? style.FontSize.Value,
                    text.Bold || style.Bold ? iTextSharp.text.Font.BOLD : iTextSharp.text.Font.NORMAL);
                paragraph.Add(new iTextSharp.text.Chunk(text.Content, font));
            }
            paragraph.Alignment = (int)(alignment ?? TextAlignment.LEFT);
            paragraph.IndentationLeft = marginLeft;
            paragraph.IndentationRight = marginRight;
            paragraph.SpacingBefore = marginTop;
            paragraph.SpacingAfter = marginBottom;
            paragraph.FirstLineIndent = firstLineIndent;
            paragraph.SetLeading(0, leading);
            return paragraph;
        }
    }

    /// <summary>A horizontal rule across the text width, less its left and right margins.</summary>
    public class LineSeparator
    {
        private readonly ILineDrawer lineDrawer;
        private float marginLeft, marginRight;

        public LineSeparator(ILineDrawer lineDrawer)
        {
            this.lineDrawer = lineDrawer;
        }

        public LineSeparator SetMarginLeft(float value)
        {
            marginLeft = value;
            return this;
        }

        public LineSeparator SetMarginRight(float value)
        {
            marginRight = value;
            return this;
        }

        internal iTextSharp.text.Paragraph ToPdf()
        {
            var line = new iTextSharp.text.pdf.draw.LineSeparator(lineDrawer.GetLineWidth(), 100, null, iTextSharp.text.Element.ALIGN_CENTER, 0);
            var paragraph = new iTextSharp.text.Paragraph(new iTextSharp.text.Chunk(line));
            paragraph.IndentationLeft = marginLeft;
            paragraph.IndentationRight = marginRight;
            paragraph.SetLeading(4, 0);
            return paragraph;
        }
    }

    public class Image
    {
        private readonly iTextSharp.text.Image image;

        public Image(ImageData img)
        {
            image = img.Image;
        }

        /// <summary>Places the image's lower-left corner on the page being laid out.</summary>
        public Image SetFixedPosition(float left, float bottom)
        {
            image.SetAbsolutePosition(left, bottom);
            return this;
        }

        internal iTextSharp.text.Image ToPdf()
        {
            return image;
        }
    }

    /// <summary>Ends the page; what follows starts on a new one.</summary>
    public class AreaBreak
    {
    }
}
