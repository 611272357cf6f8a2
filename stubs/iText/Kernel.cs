// Stands in for iText 7 (iText.Kernel.Events, .Font, .Geom and iText.IO.Font, .Image): events,
// fonts, page sizes and image data, handing on to iTextSharp.LGPLv2.Core.
using iText.Kernel.Pdf;

namespace iText.Kernel.Events
{
    public abstract class Event
    {
        internal readonly string Type;

        protected Event(string type)
        {
            Type = type;
        }
    }

    public interface IEventHandler
    {
        void HandleEvent(Event @event);
    }

    public class PdfDocumentEvent : Event
    {
        public const string END_PAGE = "EndPdfPage";
        private readonly PdfDocument document;
        private readonly PdfPage page;

        internal PdfDocumentEvent(string type, PdfDocument document, PdfPage page) : base(type)
        {
            this.document = document;
            this.page = page;
        }

        public PdfDocument GetDocument()
        {
            return document;
        }

        public PdfPage GetPage()
        {
            return page;
        }
    }
}

namespace iText.Kernel.Font
{
    public class PdfFont
    {
        internal readonly iTextSharp.text.pdf.BaseFont BaseFont;

        internal PdfFont(iTextSharp.text.pdf.BaseFont baseFont)
        {
            BaseFont = baseFont;
        }
    }

    public static class PdfFontFactory
    {
        /// <summary>fontProgram is a .ttf/.otf path, or a .ttc path followed by ",index"; the font is embedded.</summary>
        public static PdfFont CreateFont(string fontProgram, string encoding)
        {
            return new PdfFont(iTextSharp.text.pdf.BaseFont.CreateFont(fontProgram, encoding, iTextSharp.text.pdf.BaseFont.EMBEDDED));
        }
    }
}

namespace iText.IO.Font
{
    public static class PdfEncodings
    {
        public const string IDENTITY_H = "Identity-H";
    }
}

namespace iText.Kernel.Geom
{
    /// <summary>
    /// Only left, right and top can be read here, while iText 7's Rectangle also has getters for
    /// bottom, width and height, and setters.
    /// </summary>
    public class Rectangle
    {
        private readonly float x, y, width, height;

        public Rectangle(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public float GetLeft()
        {
            return x;
        }

        public float GetRight()
        {
            return x + width;
        }

        public float GetTop()
        {
            return y + height;
        }

        internal iTextSharp.text.Rectangle ToPdf()
        {
            return new iTextSharp.text.Rectangle(x, y, x + width, y + height);
        }
    }

    public class PageSize : Rectangle
    {
        public static readonly PageSize A4 = new PageSize(595, 842);

        public PageSize(float width, float height) : base(0, 0, width, height)
        {
        }
    }
}

namespace iText.IO.Image
{
    public class ImageData
    {
        internal readonly iTextSharp.text.Image Image;

        internal ImageData(iTextSharp.text.Image image)
        {
            Image = image;
        }
    }

    public static class ImageDataFactory
    {
        /// <summary>A relative filename is taken from the current directory.</summary>
        public static ImageData Create(string filename)
        {
            return new ImageData(iTextSharp.text.Image.GetInstance(System.IO.Path.GetFullPath(filename)));
        }
    }
}

// Namespaces the forms import but use nothing from: one type each, so that their using directives resolve.
namespace iText.IO.Font.Constants
{
    internal static class ImportedOnly
    {
    }
}

namespace iText.IO.Source
{
    internal static class ImportedOnly
    {
    }
}

namespace iText.Kernel.Colors
{
    internal static class ImportedOnly
    {
    }
}
