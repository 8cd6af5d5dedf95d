/*
 * Stacks report controls vertically inside the Detail band, using the protected field top as a
 * running cursor. Each Add method creates or receives a control, places its TopF at the cursor
 * plus a gap, and then moves the cursor to the control's bottom, so controls appear in the order
 * the methods are called. The rich text method decodes a Base64 payload as RTF and reads its
 * bookmark and fixed height from option entries. AddReportLabel differs from the others: it uses a
 * caller-supplied cursor and control collection instead of the field and the Detail band.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using reportGeneration;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.IO;
using System.Text;

namespace reportGeneration
{
    public partial class BaseReport : EmptyReport
	{

		/// <summary>
		/// Default vertical gap, in report units, inserted by AddRichTextControl before every
		/// control except the first.
		/// </summary>
		public const int controlDistance = 20;
		public const int pageBreakDistance = 5;

		/// <summary>
		/// Vertical cursor: the Y position where the next control goes. It starts at 0 and each Add
		/// method moves it to the bottom of the control just placed.
		/// </summary>
		protected float top ;

		public BaseReport()
		{
			InitializeComponent();
		}

		public void AddSubReport(XtraReport report, float dist)
		{
			try
			{
				XRSubreport subrep = new XRSubreport();
				subrep.ReportSource = report;
				this.Detail.Controls.Add(subrep);
				// The gap is always added here, even when the subreport is the first control,
				// unlike AddCustomControl.
				top += dist;
				subrep.TopF = top;
				top = subrep.BottomF;
			}
			catch (Exception)
			{
			}
		}

		public void AddPageBrake(float dist)
		{
			try
			{
				XRPageBreak pagebrake = new XRPageBreak();
				this.Detail.Controls.Add(pagebrake);
				top += dist;
				pagebrake.TopF = top;
				top = pagebrake.BottomF;
			}
			catch (Exception)
			{
			}
        }

		/// <summary>
		/// While the cursor is still 0, the first control is placed flush at the top and dist is
		/// ignored.
		/// </summary>
		public void AddCustomControl(XRControl control, int dist)
		{
            if (top != 0)
            {
                top += dist; // add distance to top
            }

			this.Detail.Controls.Add(control);
            control.TopF = top;  // set position in report
            top = control.Bottom; // save bottom for next control position
        }
		/// <summary>
		/// Example: top 50, dist 20, control height 30, addAfter 10 puts the control at 70 and
		/// leaves the cursor at 110.
		/// </summary>
		public void AddCustomControl(XRControl control, int dist, int addAfter)
		{
            if (top != 0)
            {
                top += dist; // add distance to top
            }

            this.Detail.Controls.Add(control);
            control.TopF = top;  // set position in report
            top = control.Bottom; // save bottom for next control position
			top += addAfter; // add offset used for subsequent control position
        }

		#region Adding richtextcontrol
		public void AddRichTextControl(String data, ReportGenerationSetting rgs) {
			try
			{
				// The payload is Base64 text whose decoded bytes are read as UTF-8 and assigned as
				// the control's RTF.
				var dataStream = new MemoryStream(System.Convert.FromBase64String(data));
				StreamReader sr = new StreamReader(dataStream, System.Text.Encoding.UTF8);
				dataStream.Seek(0, SeekOrigin.Begin);
				XRRichText rt = new XRRichText();
				this.Detail.Controls.Add(rt);
				rt.BeginInit();
				if (top != 0) {
					top += controlDistance;
				}
				int height = 0;
				var myBookMarkString = "Textfeld";
				// If the same option appears more than once, the last one wins. The option must
				// match on both description and typ.
				foreach (var tmpOption in rgs.options) {
					if (tmpOption.description == "OwnBookmark" && tmpOption.typ == "string") {
						myBookMarkString = tmpOption.value;
					}
					if (tmpOption.description == @"OwnHeight" && tmpOption.typ == @"int") {
						try
						{
							// A non-numeric value falls back to 0, which means the control grows
							// with its content.
							height = Convert.ToInt32(tmpOption.value);
						}
						catch (Exception)
						{
							height = 0;
						}
					}
				}

				rt.TopF = top;
				rt.Width = 1799;

				rt.Bookmark = myBookMarkString;
				// A positive height fixes the box size and turns off growth. With 0 or less, the
				// control expands to fit the RTF.
				if (height > 0)
				{
					rt.Height = height;
					rt.CanGrow = false;
				}
				else {
					rt.CanGrow = true;
				}

				rt.Rtf = sr.ReadToEnd();
				rt.EndInit();
				// The cursor is read after the RTF and EndInit are applied.
				top = rt.Bottom;
			}
			catch (Exception)
			{
			}
		}
		#endregion

		#region adding labels
		public void AddLabel(string caption, string bookmark)
		{
            AddLabel(caption, bookmark, null);
		}
		public void AddLabel(string caption, string bookmark, XRControl parent)
		{
            AddLabel(caption, bookmark, parent, ReportFont.BigBoldUnderlineTNR);
		}
		/// <summary>
		/// The label always starts 20 units below the cursor. The cursor moves to its bottom before
		/// the text is set, so it reflects the label's initial height.
		/// </summary>
		public void AddLabel(string caption, string bookmark, XRControl parent, ReportFont font)
		{
			// add text control with caption of container
			XRLabel nextlabel = new XRLabel();
			this.Detail.Controls.Add(nextlabel);
			nextlabel.TopF = top + 20;
			top = nextlabel.Bottom;
			nextlabel.Text = caption;
			// An empty bookmark also causes the parent to be ignored.
			if (bookmark != "") {
				nextlabel.Bookmark = bookmark;
				if (parent != null) {
					nextlabel.BookmarkParent = parent;

				}
			}

			nextlabel.Font = stdReportFonts[(int)font];
			nextlabel.Width = 1799;
		}
		public void AddInvisibleLabel(string bookmark)
		{
            AddInvisibleLabel(bookmark, null);
		}
		/// <summary>
		/// Places a single-space label at the cursor without moving the cursor, so the next control
		/// shares its Y position. This provides a bookmark anchor.
		/// </summary>
		public void AddInvisibleLabel(string bookmark, XRControl parent)
		{
			XRLabel nextlabel = new XRLabel();
			this.Detail.Controls.Add(nextlabel);
			nextlabel.TopF = top;
			if (bookmark != "") {
				nextlabel.Bookmark = bookmark;
				if (parent != null) {
					nextlabel.BookmarkParent = parent;
				}
			}

			nextlabel.Text = " ";
		}
		/// <summary>
		/// The ref top parameter hides the field, so this method moves only the caller's cursor.
		/// The label goes into the given collection rather than into Detail.
		/// </summary>
		public void AddReportLabel(	string caption,
									string bookmark,
									XRControl parent,
									ReportFont font,
									ref int top,
									XRControlCollection collection)
		{
			try
			{
				XRLabel nextcontrol = new XRLabel() ;
				
				nextcontrol.Text = caption;
                // Only null skips the bookmark; an empty string is still assigned. The parent is
                // applied independently of the bookmark.
                if (bookmark != null) {
					nextcontrol.Bookmark = bookmark;
                }

				if (parent != null) {
					nextcontrol.BookmarkParent = parent;

				}
				nextcontrol.WordWrap = true;
				nextcontrol.CanGrow = true;
				nextcontrol.Font = stdReportFonts[(int)font];
				collection.Add(nextcontrol);
				nextcontrol.Width = 1500;
				nextcontrol.Top = top;
				top = nextcontrol.Bottom;
			}
			catch (Exception) {
			}

		}
		#endregion
	}
}
