// Stand-in for C1.C1Pdf (ComponentOne PDF), which cannot be had here. Only the members that
// PdfReportForm calls; the drawing is handed on to PdfSharpCore. Units are PDF points, the page is
// US Letter (612 x 792), and text is wrapped by the same routine for MeasureString and DrawString,
// so measured heights match what is drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace C1.C1Pdf
{
    /// <summary>
    /// Drawing goes through PdfSharpCore with one XGraphics per page, kept until Save or Clear. In
    /// this stub ImageQuality is stored but never read, unlike C1Pdf, where it sets the quality
    /// images are written with.
    /// </summary>
    public enum ImageQualityEnum { Low, Medium, Default, High }

    public enum ImageSizeModeEnum { Clip, Stretch, Scale }

    public class PdfDocumentInfo
    {
        public string Title { get; set; }
    }

    public class PdfPageCollection
    {
        private readonly List<PdfPage> m_alPages;

        internal PdfPageCollection(List<PdfPage> p_alPages)
        {
            m_alPages = p_alPages;
        }

        public int Count
        {
            get { return m_alPages.Count; }
        }
    }

    public class C1PdfDocument : Component
    {
        private static readonly RectangleF PageSize = new RectangleF(0, 0, 612, 792);

        private PdfDocument m_oDocument;
        private readonly List<PdfPage> m_alPages = new List<PdfPage>();
        private readonly Dictionary<int, XGraphics> m_oGraphics = new Dictionary<int, XGraphics>();
        private int m_nCurrentPage;

        public C1PdfDocument()
        {
            DocumentInfo = new PdfDocumentInfo();
            Pages = new PdfPageCollection(m_alPages);
            Clear();
        }

        public PdfDocumentInfo DocumentInfo { get; private set; }

        public PdfPageCollection Pages { get; private set; }

        public ImageQualityEnum ImageQuality { get; set; }

        public RectangleF PageRectangle
        {
            get { return PageSize; }
        }

        public int CurrentPage
        {
            get { return m_nCurrentPage; }
            set { m_nCurrentPage = value; }
        }

        /// <summary>Empties the document; like a new one it holds a single blank page.</summary>
        public void Clear()
        {
            closeGraphics();
            m_oDocument = new PdfDocument();
            m_alPages.Clear();
            DocumentInfo.Title = "";
            NewPage();
        }

        public void NewPage()
        {
            PdfPage oPage = m_oDocument.AddPage();
            oPage.Width = XUnit.FromPoint(PageSize.Width);
            oPage.Height = XUnit.FromPoint(PageSize.Height);
            m_alPages.Add(oPage);
            m_nCurrentPage = m_alPages.Count - 1;
        }

        public void Save(string fileName)
        {
            closeGraphics();
            m_oDocument.Info.Title = DocumentInfo.Title ?? "";
            m_oDocument.Save(fileName);
        }

        public SizeF MeasureString(string text, Font font, float width)
        {
            XFont oFont = toXFont(font);
            return new SizeF(width, wrap(text, oFont, width).Count * (float)oFont.GetHeight());
        }

        public void DrawString(string text, Font font, Brush brush, RectangleF rc)
        {
            DrawString(text, font, brush, rc, StringFormat.GenericDefault);
        }

        public void DrawString(string text, Font font, Brush brush, RectangleF rc, StringFormat format)
        {
            XGraphics gfx = graphics();
            XFont oFont = toXFont(font);
            XGraphicsState oState = gfx.Save();
            if ((format.FormatFlags & StringFormatFlags.DirectionVertical) != 0)
            {
                // Vertical text runs downwards with the glyph tops to the right, inside the
                // rectangle's left column; the line direction is the rectangle's height.
                gfx.TranslateTransform(rc.X + oFont.GetHeight(), rc.Y);
                gfx.RotateTransform(90);
                rc = new RectangleF(0, 0, rc.Height, rc.Width);
            }
            double dLineHeight = oFont.GetHeight();
            double dY = rc.Y;
            XBrush oBrush = new XSolidBrush(toXColor(brush));
            foreach (string szLine in wrap(text, oFont, rc.Width))
            {
                double dWidth = gfx.MeasureString(szLine, oFont).Width;
                double dX = rc.X;
                if (format.Alignment == StringAlignment.Center)
                    dX += (rc.Width - dWidth) / 2;
                else if (format.Alignment == StringAlignment.Far)
                    dX += rc.Width - dWidth;
                gfx.DrawString(szLine, oFont, oBrush, new XRect(dX, dY, dWidth, dLineHeight), XStringFormats.TopLeft);
                dY += dLineHeight;
            }
            gfx.Restore(oState);
        }

        public void DrawLine(Pen pen, float x1, float y1, float x2, float y2)
        {
            graphics().DrawLine(toXPen(pen), x1, y1, x2, y2);
        }

        public void DrawRectangle(Pen pen, RectangleF rc)
        {
            graphics().DrawRectangle(toXPen(pen), rc.X, rc.Y, rc.Width, rc.Height);
        }

        public void FillRectangle(Brush brush, RectangleF rc)
        {
            graphics().DrawRectangle(new XSolidBrush(toXColor(brush)), rc.X, rc.Y, rc.Width, rc.Height);
        }

        public void DrawImage(Image img, RectangleF rc, ContentAlignment align, ImageSizeModeEnum mode)
        {
            MemoryStream oStream = new MemoryStream();
            img.Save(oStream, System.Drawing.Imaging.ImageFormat.Png);
            byte[] abPng = oStream.ToArray();
            XImage oImage = XImage.FromStream(() => new MemoryStream(abPng));

            double dWidth = rc.Width, dHeight = rc.Height;
            if (mode != ImageSizeModeEnum.Stretch)
            {
                double dScale = mode == ImageSizeModeEnum.Scale
                    ? Math.Min(rc.Width / img.Width, rc.Height / img.Height)
                    : 72.0 / 96.0;
                dWidth = img.Width * dScale;
                dHeight = img.Height * dScale;
            }
            string szAlign = align.ToString();
            double dX = rc.X, dY = rc.Y;
            if (szAlign.EndsWith("Center"))
                dX += (rc.Width - dWidth) / 2;
            else if (szAlign.EndsWith("Right"))
                dX += rc.Width - dWidth;
            if (szAlign.StartsWith("Middle"))
                dY += (rc.Height - dHeight) / 2;
            else if (szAlign.StartsWith("Bottom"))
                dY += rc.Height - dHeight;
            graphics().DrawImage(oImage, dX, dY, dWidth, dHeight);
        }

        /// <summary>
        /// In this stub the level and y arguments are ignored, so every bookmark becomes a
        /// top-level outline entry that opens the current page at its top. C1Pdf instead nests the
        /// entry by level and points it at position y.
        /// </summary>
        public void AddBookmark(string text, int level, float y)
        {
            m_oDocument.Outlines.Add(text, m_alPages[m_nCurrentPage]);
        }

        /// <summary>Named link targets are not written by this stand-in; no caller asks for one.</summary>
        public void AddTarget(string name, RectangleF rc)
        {
        }

        private XGraphics graphics()
        {
            XGraphics gfx;
            if (!m_oGraphics.TryGetValue(m_nCurrentPage, out gfx))
            {
                gfx = XGraphics.FromPdfPage(m_alPages[m_nCurrentPage], XGraphicsPdfPageOptions.Append);
                m_oGraphics[m_nCurrentPage] = gfx;
            }
            return gfx;
        }

        private void closeGraphics()
        {
            foreach (XGraphics gfx in m_oGraphics.Values)
                gfx.Dispose();
            m_oGraphics.Clear();
        }

        /// <summary>Breaks text into lines at spaces (and at '\n') so that each fits the width.</summary>
        private List<string> wrap(string text, XFont font, float width)
        {
            List<string> alLines = new List<string>();
            XGraphics gfx = XGraphics.CreateMeasureContext(new XSize(PageSize.Width, PageSize.Height), XGraphicsUnit.Point, XPageDirection.Downwards);
            foreach (string szParagraph in (text ?? "").Replace("\t", "    ").Replace("\r", "").Split('\n'))
            {
                string szLine = "";
                foreach (string szWord in szParagraph.Split(' '))
                {
                    string szTry = szLine.Length == 0 ? szWord : szLine + " " + szWord;
                    if (szLine.Length > 0 && gfx.MeasureString(szTry, font).Width > width)
                    {
                        alLines.Add(szLine);
                        szLine = szWord;
                    }
                    else
                        szLine = szTry;
                }
                alLines.Add(szLine);
            }
            return alLines;
        }

        private static XFont toXFont(Font font)
        {
            XFontStyle eStyle = (font.Bold ? XFontStyle.Bold : XFontStyle.Regular) | (font.Italic ? XFontStyle.Italic : XFontStyle.Regular);
            return new XFont(font.Name, font.SizeInPoints, eStyle);
        }

        private static XColor toXColor(Brush brush)
        {
            SolidBrush oSolid = brush as SolidBrush;
            Color oColor = oSolid != null ? oSolid.Color : Color.Black;
            return XColor.FromArgb(oColor.A, oColor.R, oColor.G, oColor.B);
        }

        private static XPen toXPen(Pen pen)
        {
            return new XPen(XColor.FromArgb(pen.Color.A, pen.Color.R, pen.Color.G, pen.Color.B), pen.Width);
        }
    }
}
