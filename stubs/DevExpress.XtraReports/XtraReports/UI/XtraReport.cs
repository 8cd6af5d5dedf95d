// Stand-in for DevExpress XtraReports (no registry serves it), written from the project's callers.
// A report is a Component holding bands and controls as the code builds them. CreateDocument
// collects the content as plain lines (DocumentLines); the preview shows those lines in a window.
// There is no layout, paging or drawing engine.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Band, ISupportInitialize
    {
        internal static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);

        /// <summary>
        /// The line that stands for a page break in DocumentLines.
        /// </summary>
        public const string PageBreakLine = "---------------- page break ----------------";

        List<string> documentLines = new List<string>();

        public XtraReport()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; }
        public Margins Margins { get; set; } = new Margins(150, 150, 50, 50);
        public int PageWidth { get; set; } = 2101;
        public int PageHeight { get; set; } = 2969;
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public string Version { get; set; }
        public bool ShowPreviewMarginLines { get; set; } = true;
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();

        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();

        /// <summary>
        /// The document's content as collected by the last CreateDocument, one entry per line:
        /// label and table-cell texts (cells of a row joined by " | "), rich text as plain text,
        /// sub-reports inline, PageBreakLine for each page break, page header first and page footer last.
        /// </summary>
        public IList<string> DocumentLines
        {
            get { return documentLines.AsReadOnly(); }
        }

        /// <summary>
        /// Collects the report's content into DocumentLines. Needs no UI thread.
        /// </summary>
        public void CreateDocument()
        {
            List<string> body = new List<string>();
            CollectBands(this, body, false);
            // a break at the very end starts no page
            int pages = body.Count(line => line == PageBreakLine) + 1 - body.AsEnumerable().Reverse().TakeWhile(line => line == PageBreakLine).Count();
            List<string> lines = new List<string>();
            CollectBands(this, lines, true, BandKind.TopMargin, BandKind.PageHeader);
            lines.AddRange(body);
            CollectBands(this, lines, true, BandKind.PageFooter, BandKind.BottomMargin);
            for (int i = 0; i < lines.Count; i++)
            {
                lines[i] = lines[i].Replace(PageCountMark, pages.ToString());
            }
            documentLines = lines;
        }

        public void ShowPreviewDialog()
        {
            using (Form form = CreatePreviewForm())
            {
                form.ShowDialog();
            }
        }

        Form CreatePreviewForm()
        {
            if (documentLines.Count == 0)
            {
                CreateDocument();
            }
            Form form = new Form();
            form.Text = string.IsNullOrEmpty(Name) ? "Preview" : Name;
            form.Size = new Size(800, 900);
            form.StartPosition = FormStartPosition.CenterScreen;
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = ScrollBars.Vertical;
            box.BackColor = Color.White;
            box.Dock = DockStyle.Fill;
            box.Text = string.Join(Environment.NewLine, documentLines);
            box.Select(0, 0);
            form.Controls.Add(box);
            return form;
        }

        // Document collection

        const string PageCountMark = "\u0001pages\u0001";

        static void CollectBands(XtraReport report, List<string> lines, bool pageBands, params BandKind[] kinds)
        {
            IEnumerable<Band> bands = report.Controls.Cast<XRControl>().OfType<Band>()
                .Where(band => band.Visible && IsPageBand(band.Kind) == pageBands && (kinds.Length == 0 || kinds.Contains(band.Kind)))
                .OrderBy(band => band.Kind);
            foreach (Band band in bands)
            {
                CollectChildren(band, lines);
            }
        }

        static bool IsPageBand(BandKind kind)
        {
            return kind == BandKind.TopMargin || kind == BandKind.PageHeader || kind == BandKind.PageFooter || kind == BandKind.BottomMargin;
        }

        /// <summary>
        /// Children in reading order: top to bottom, then left to right, then as added.
        /// </summary>
        static void CollectChildren(XRControl parent, List<string> lines)
        {
            XRControl previous = null;
            int previousCount = 0;
            foreach (XRControl control in parent.Controls.Cast<XRControl>().OrderBy(c => c.TopF).ThenBy(c => c.LocationF.X))
            {
                int start = lines.Count;
                Collect(control, lines);
                int count = lines.Count - start;
                if (previous != null && control.TopF == previous.TopF && count == 1 && previousCount == 1 && lines[start] != PageBreakLine && lines[start - 1] != PageBreakLine)
                {
                    // one-line texts side by side (e.g. caption and value) share a line
                    lines[start - 1] += "  " + lines[start];
                    lines.RemoveAt(start);
                    continue;
                }
                if (count > 0)
                {
                    previous = control;
                    previousCount = count;
                }
            }
        }

        static void Collect(XRControl control, List<string> lines)
        {
            if (!control.Visible)
            {
                return;
            }
            if (control is XRSubreport)
            {
                XtraReport source = ((XRSubreport)control).ReportSource;
                if (source != null)
                {
                    CollectBands(source, lines, false);
                }
            }
            else if (control is XRPageBreak)
            {
                lines.Add(PageBreakLine);
            }
            else if (control is XRTable)
            {
                foreach (XRTableRow row in ((XRTable)control).Rows)
                {
                    if (row.Visible)
                    {
                        lines.Add(string.Join(" | ", row.Cells.Cast<XRTableCell>().Select(CellText)));
                    }
                }
            }
            else if (control is XRPictureBox)
            {
                if (((XRPictureBox)control).Image != null)
                {
                    lines.Add("[picture]");
                }
            }
            else if (control is XRPageInfo)
            {
                string format = ((XRPageInfo)control).Format;
                lines.Add(string.Format(string.IsNullOrEmpty(format) ? "{0} / {1}" : format, "#", PageCountMark));
            }
            else if (control is XRChart)
            {
                lines.Add("[chart]");
            }
            else
            {
                AddText(control.Text, lines);
                CollectChildren(control, lines);
            }
        }

        static string CellText(XRTableCell cell)
        {
            List<string> parts = new List<string>();
            if (!string.IsNullOrWhiteSpace(cell.Text))
            {
                parts.Add(cell.Text);
            }
            foreach (XRControl child in cell.Controls)
            {
                if (child.Visible && !string.IsNullOrWhiteSpace(child.Text))
                {
                    parts.Add(child.Text);
                }
            }
            return string.Join(" ", parts).Replace("\r", "").Replace('\n', ' ');
        }

        static void AddText(string text, List<string> lines)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }
            lines.AddRange(text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'));
        }
    }
}
