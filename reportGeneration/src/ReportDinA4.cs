/*
 * Builds A4 reports in code by stacking controls down a band's control collection. Each Add call
 * creates a label, rich text box, subreport, chart, line, spacer or page break, appends it, and
 * sets its top to the previous control's bottom plus a gap. It then records the control's element
 * kind in the shared registry through AddControlDict. GetDistance reads the kind of the current
 * last control from that registry and asks the static style for the gap between that kind and the
 * new one, so every control must be registered right after it is added for the next gap to come
 * out right. Bookmark helpers give the first, last or a chosen control its document-map text and
 * parent, and chart helpers fill a chart created by AddXYChart or AddPieChart. Most methods catch
 * every exception and return a fallback value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using DevExpress.XtraCharts;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace reportGeneration
{
    /// <summary>
    /// Base for A4 reports built in code. Each Add method appends a control to a control collection
    /// and places it below the previous one, using the gap the style gives for the pair of element
    /// kinds. The kind registry is static and keyed by control instance, so it spans every report
    /// instance, and a report removes the entries it added when it is disposed.
    /// </summary>
    public class ReportDinA4 : XtraReport
    {
        //Dictionary to store the control types; used to set the distance to the next control
        public static Dictionary<Object, ReportControlType> reportControlsDict = new Dictionary<object, ReportControlType>();
        // Controls this report registered, so their entries can be removed on dispose
        private List<XRControl> registeredControls = new List<XRControl>();
        /// <summary>
        /// Static and shared by every instance. The constructors copy its default font once, at
        /// construction, while the Add methods read fonts, paddings, colors and gaps from it on
        /// each call, so a change here affects only controls added after it.
        /// </summary>
        public static ReportStyleDefinition reportStyle = new ReportStyleDefinition();

        /// <summary>
        /// Bookmark parent used by the overloads that take no parent argument: SetLastBookmark(),
        /// SetLastBookmark(string) and SetFirstBookmark(string). It is set by the second
        /// constructor or by SetBookmarkParent and stays null otherwise.
        /// </summary>
        protected XRControl parent;

        //***********************************************************************************
        //***********************************************************************************
        // Base Constructors
        //***********************************************************************************
        //***********************************************************************************
        public ReportDinA4()
        {
            InitializeComponent();
            // Any failure while applying the style font is swallowed, and the report keeps the
            // fonts the designer resources gave it.
            try
            {
                this.Font = reportStyle.defaultTextFont;
                this.Detail.Font = reportStyle.defaultTextFont;
                this.TopMargin.Font = reportStyle.defaultTextFont;
                this.BottomMargin.Font = reportStyle.defaultTextFont;

                // Hides the page margin guides in the preview, so only the generated content is
                // shown.
                this.ShowPreviewMarginLines = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same setup as the parameterless constructor, plus it stores the bookmark parent. The
        /// parent is assigned last inside the try, so if a font assignment throws, the field stays
        /// null and later bookmarks get no parent.
        /// </summary>
        public ReportDinA4(XRControl parent)
        {
            InitializeComponent();
            try
            {
                this.Font = reportStyle.defaultTextFont;
                this.Detail.Font = reportStyle.defaultTextFont;
                this.TopMargin.Font = reportStyle.defaultTextFont;
                this.BottomMargin.Font = reportStyle.defaultTextFont;

                this.ShowPreviewMarginLines = false;
                this.parent = parent;
            }
            catch (Exception)
            {
            }
        }

        // Base Functions
        public XRControl AddControlDict(XRControl control, ReportControlType controlType)
        {
            // Registers the control's kind and then applies the style's colors for that kind.
            // Returning the same control lets the Add methods wrap their creation call in this
            // one.
            try
            {
                // Dictionary.Add throws on a duplicate key. Registering the same control twice
                // therefore jumps to the catch, and the control comes back without new colors and
                // without a second entry in registeredControls.
                reportControlsDict.Add(control, controlType);
                // Only controls whose dictionary insert succeeded reach this list, so Dispose
                // removes exactly the entries this instance created.
                registeredControls.Add(control);
                // Only the seven text kinds get colors here. Table, SubReport, Picture, Other,
                // PageBreak, Line, Spacer and Chart keep the colors they already had.
                if (controlType == ReportControlType.PageHeader)
                {
                    control.ForeColor = reportStyle.defaultPageHeaderForeColor;
                    control.BackColor = reportStyle.defaultPageHeaderBackColor;

                }
                else if (controlType == ReportControlType.ChapterHeader)
                {
                    control.ForeColor = reportStyle.defaultChapterHeaderForeColor;
                    control.BackColor = reportStyle.defaultChapterHeaderBackColor;
                }
                else if (controlType == ReportControlType.SectionHeader)
                {
                    control.ForeColor = reportStyle.defaultSectionHeaderForeColor;
                    control.BackColor = reportStyle.defaultSectionHeaderBackColor;
                }
                else if (controlType == ReportControlType.Caption)
                {
                    control.ForeColor = reportStyle.defaultCaptionForeColor;
                    control.BackColor = reportStyle.defaultCaptionBackColor;

                }
                else if (controlType == ReportControlType.TableCaption)
                {
                    control.ForeColor = reportStyle.defaultTableCaptionForeColor;
                    control.BackColor = reportStyle.defaultTableCaptionBackColor;

                }
                else if (controlType == ReportControlType.Footnote)
                {
                    control.ForeColor = reportStyle.defaultFootnoteForeColor;
                    control.BackColor = reportStyle.defaultFootnoteBackColor;

                }
                else if (controlType == ReportControlType.Text)
                {
                    control.ForeColor = reportStyle.defaultTextForeColor;
                    control.BackColor = reportStyle.defaultTextBackColor;
                }
                return control;
            }
            catch (Exception)
            {
                // On failure the caller still gets the control, so chained calls keep working even
                // when registration or coloring failed.
                return control;
            }
        }

        public void AddLabel(string s, String s2)
        {
        }
        //**************************************************************
        public void AddLabel(String s, String s2, XRControl parent)
        {
        }

        /// <summary>
        /// Core text adder behind every header, caption, footnote and text method. It picks
        /// XRRichText when isRtfText finds RTF or a style keyword in the caption, and XRLabel
        /// otherwise. The control spans the full report width and grows or shrinks with its text.
        /// It is not registered here; the caller registers it.
        /// </summary>
        public XRControl AddLabel(string caption, XRControlCollection collection, PaddingInfo padding, float distance, Font font, XRControl parent, string bookmark)
        {
            try
            {
                XRControl control = null;

                if (isRtfText(caption))
                {
                    control = new XRRichText();
                }
                else
                {
                    control = new XRLabel();
                }

                // The control is appended before it is positioned, so the previous control sits at
                // index Count - 2 once this line has run.
                collection.Add(control);
                control.HeightF = 5; // so hard to say how high, it stretches automatically to the needed height
                // The first control in a collection keeps its default top. Example: if the
                // previous control ends at 120 and distance is 10, the new control starts at 130.
                if (collection.Count > 1)
                {
                    control.TopF = collection[collection.Count - 2].BottomF + distance;
                }

                if (font != null)
                {
                    control.Font = font;
                }

                // Rich text content is set further down, after width and padding are in place,
                // because it is written through the Rtf property.
                if (!isRtfText(caption))
                {
                    control.Text = caption;
                }
                
                // The width comes from the static style constant, so every text block spans the
                // same width whatever collection it lands in.
                control.Width = ReportStyleDefinition.reportWidth;
                control.Padding = padding;
                control.CanShrink = true;
                control.CanGrow = true;
                control.WordWrap = true;
                if (control is XRLabel)
                {
                    ((XRLabel)control).Multiline = true;
                }

                // set the RTF content
                if (isRtfText(caption))
                {
                    // A caption that already holds a full RTF document is assigned unchanged.
                    // Otherwise the plain text is loaded so the control produces RTF of its own,
                    // and each key of rtfKeywordDict is then replaced by its value in that
                    // generated RTF. The replacements are done in the dictionary's enumeration
                    // order.
                    if (caption.Contains(@"\rtf1"))
                    {
                        ((XRRichText)control).Rtf = caption;
                    }
                    else
                    {
                        ((XRRichText)control).Text = caption;
                        string rtf = ((XRRichText)control).Rtf;
                        foreach (KeyValuePair<string, string> kvp in reportStyle.rtfKeywordDict)
                        {
                            rtf = rtf.Replace(kvp.Key, kvp.Value);
                        }
                        ((XRRichText)control).Rtf = rtf;
                    }
                }
                
                // The bookmark is set only when a parent is given. The five-argument overload
                // passes null, so controls added through it never show up in the document map.
                if(parent != null)
                {
                    control.Bookmark = bookmark; // store actual text as a bookmark
                    control.BookmarkParent = parent; // mark chapters/sections
                }

                return control;
            }
            catch (Exception)
            {
                // On failure the caller gets a new control that is not in any collection. The Add
                // wrappers still register it in the shared dictionary.
                return new XRControl();
            }
        }

        public XRControl AddLabel(string caption, XRControlCollection collection, PaddingInfo padding, float distance, Font font, XRControl parent)
        {
            // With a parent given, the bookmark text is the caption itself.
            return AddLabel(caption, collection, padding, distance, font, parent, caption);
        }

        public XRControl AddLabel(string caption, XRControlCollection collection, PaddingInfo padding, float distance, Font font)
        {
            // The null parent means no bookmark is set for this overload.
            return AddLabel(caption, collection, padding, distance, font, null, "");
        }

        /// <summary>
        /// Works only on the Detail band. Controls added to another collection are not reached, and
        /// an empty Detail band leaves everything unchanged.
        /// </summary>
        public void SetLastControlColor(Color c)
        {
            try
            {
                if (Detail.Controls.Count > 0)
                {
                    Detail.Controls[Detail.Controls.Count - 1].ForeColor = c;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the gap to place before a new control of controlType. For an empty collection
        /// the gap is 0. Otherwise it uses the last control's registered kind, or Other if the
        /// control was never registered, and looks up the pair gap.
        /// </summary>
        public float GetDistance(XRControlCollection collection, ReportControlType controlType)
        {
            try
            {
                float dist = 0;
                if (collection.Count == 0)
                {
                    dist = 0;
                }
                else
                {
                    XRControl control = collection[collection.Count - 1];
                    ReportControlType before = ReportControlType.Other;
                    if (reportControlsDict.ContainsKey(control))
                    {
                        before = reportControlsDict[control];
                    }

                    // The new kind is passed first and the kind before it second, which is the
                    // order GetControlPairDist expects.
                    dist = GetControlPairDist(controlType, before);
                }
                return dist;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Scans controlDistList in list order and returns the first entry that matches both the
        /// current and the previous kind. If no entry matches, or the list cannot be read, it
        /// returns defaultDistance. Example: adding Text after ChapterHeader uses the dist of the
        /// first pair (Text, ChapterHeader), if the list holds one.
        /// </summary>
        public float GetControlPairDist(ReportControlType current, ReportControlType before)
        {
            try
            {
                float dist = reportStyle.defaultDistance;
                foreach (ControlTypePair c in reportStyle.controlDistList)
                {
                    if (c.current == current && c.before == before)
                    {
                        return c.dist;
                    }
                }
                return dist;
            }
            catch (Exception)
            {
                return reportStyle.defaultDistance;
            }
        }

        public XRControl AddPageHeader(string caption)
        {
            // GetDistance is an argument of AddLabel, so it runs before AddLabel appends the new
            // control. That way it sees the previous control as the last one. AddControlDict runs
            // afterwards, so the next call sees this header's kind. Every style-driven Add method
            // below relies on this same order.
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultPageHeaderPadding, GetDistance(Detail.Controls, ReportControlType.PageHeader), reportStyle.defaultPageHeaderFont), ReportControlType.PageHeader);
        }

        public XRControl AddPageHeader(string caption, XRControl parent)
        {
            // Passing a parent makes the header a bookmark entry under that parent, with the
            // caption as its text.
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultPageHeaderPadding, GetDistance(Detail.Controls, ReportControlType.PageHeader), reportStyle.defaultPageHeaderFont, parent), ReportControlType.PageHeader);
        }

        public XRControl AddPageHeader(string caption, XRControlCollection collection)
        {
            // Places the header in any collection. The gap still comes from the shared registry,
            // so the collection's last control must have been registered for a style gap other
            // than the Other one.
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultPageHeaderPadding, GetDistance(collection, ReportControlType.PageHeader), reportStyle.defaultPageHeaderFont), ReportControlType.PageHeader);
        }

        public XRControl AddPageHeader(string caption, XRControlCollection collection, float distance)
        {
            // An explicit distance bypasses the style lookup entirely. The header is still
            // registered, so the control after it gets its style gap.
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultPageHeaderPadding, distance, reportStyle.defaultPageHeaderFont), ReportControlType.PageHeader);
        }
        //**************************************************************


        //**************************************************************
        public XRControl AddChapterHeader(string caption)
        {
            // Chapter header: same flow as AddPageHeader, with the chapter font, padding and
            // colors from the style.
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultChapterHeaderPadding, GetDistance(Detail.Controls, ReportControlType.ChapterHeader), reportStyle.defaultChapterHeaderFont), ReportControlType.ChapterHeader);
        }

        public XRControl AddChapterHeader(string caption, XRControl parent)
        {
            // The parent overloads always target Detail.Controls. No overload takes both a
            // collection and a parent.
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultChapterHeaderPadding, GetDistance(Detail.Controls, ReportControlType.ChapterHeader), reportStyle.defaultChapterHeaderFont, parent), ReportControlType.ChapterHeader);
        }

        public XRControl AddChapterHeader(string caption, XRControlCollection collection)
        {
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultChapterHeaderPadding, GetDistance(collection, ReportControlType.ChapterHeader), reportStyle.defaultChapterHeaderFont), ReportControlType.ChapterHeader);
        }

        public XRControl AddChapterHeader(string caption, XRControlCollection collection, float distance)
        {
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultChapterHeaderPadding, distance, reportStyle.defaultChapterHeaderFont), ReportControlType.ChapterHeader);
        }
        //**************************************************************


        //**************************************************************
        public XRControl AddSectionHeader(string caption)
        {
            // Section header: same flow, with section-level style values.
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultSectionHeaderPadding, GetDistance(Detail.Controls, ReportControlType.SectionHeader), reportStyle.defaultSectionHeaderFont), ReportControlType.SectionHeader);
        }

        public XRControl AddSectionHeader(string caption, XRControl parent)
        {
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultSectionHeaderPadding, GetDistance(Detail.Controls, ReportControlType.SectionHeader), reportStyle.defaultSectionHeaderFont, parent), ReportControlType.SectionHeader);
        }

        public XRControl AddSectionHeader(string caption, XRControlCollection collection)
        {
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultSectionHeaderPadding, GetDistance(collection, ReportControlType.SectionHeader), reportStyle.defaultSectionHeaderFont), ReportControlType.SectionHeader);
        }

        public XRControl AddSectionHeader(string caption, XRControlCollection collection, float distance)
        {
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultSectionHeaderPadding, distance, reportStyle.defaultSectionHeaderFont), ReportControlType.SectionHeader);
        }
        //**************************************************************

        //**************************************************************
        public XRControl AddCaption(string caption)
        {
            // Caption: the gap is looked up for the Caption kind after whatever was added last.
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultCaptionPadding, GetDistance(Detail.Controls, ReportControlType.Caption), reportStyle.defaultCaptionFont), ReportControlType.Caption);
        }

        public XRControl AddCaption(string caption, XRControl parent)
        {
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultCaptionPadding, GetDistance(Detail.Controls, ReportControlType.Caption), reportStyle.defaultCaptionFont, parent), ReportControlType.Caption);
        }

        public XRControl AddCaption(string caption, XRControlCollection collection)
        {
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultCaptionPadding, GetDistance(collection, ReportControlType.Caption), reportStyle.defaultCaptionFont), ReportControlType.Caption);
        }

        public XRControl AddCaption(string caption, XRControlCollection collection, float distance)
        {
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultCaptionPadding, distance, reportStyle.defaultCaptionFont), ReportControlType.Caption);
        }
        //**************************************************************

        //**************************************************************
        public XRControl AddTableCaption(string caption)
        {
            // Table caption: registered as TableCaption, so the style can give it its own gap
            // before a following Table subreport.
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultTableCaptionPadding, GetDistance(Detail.Controls, ReportControlType.TableCaption), reportStyle.defaultTableCaptionFont), ReportControlType.TableCaption);
        }

        public XRControl AddTableCaption(string caption, XRControl parent)
        {
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultTableCaptionPadding, GetDistance(Detail.Controls, ReportControlType.TableCaption), reportStyle.defaultTableCaptionFont, parent), ReportControlType.TableCaption);
        }

        public XRControl AddTableCaption(string caption, XRControlCollection collection)
        {
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultTableCaptionPadding, GetDistance(collection, ReportControlType.TableCaption), reportStyle.defaultTableCaptionFont), ReportControlType.TableCaption);
        }

        public XRControl AddTableCaption(string caption, XRControlCollection collection, float distance)
        {
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultTableCaptionPadding, distance, reportStyle.defaultTableCaptionFont), ReportControlType.TableCaption);
        }
        //**************************************************************

        //**************************************************************
        public XRControl AddFootnote(string caption)
        {
            // Footnote: uses the footnote font, padding and colors from the style.
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultFootnotePadding, GetDistance(Detail.Controls, ReportControlType.Footnote), reportStyle.defaultFootnoteFont), ReportControlType.Footnote);
        }

        public XRControl AddFootnote(string caption, XRControl parent)
        {
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultFootnotePadding, GetDistance(Detail.Controls, ReportControlType.Footnote), reportStyle.defaultFootnoteFont, parent), ReportControlType.Footnote);
        }

        public XRControl AddFootnote(string caption, XRControlCollection collection)
        {
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultFootnotePadding, GetDistance(collection, ReportControlType.Footnote), reportStyle.defaultFootnoteFont), ReportControlType.Footnote);
        }

        public XRControl AddFootnote(string caption, XRControlCollection collection, float distance)
        {
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultFootnotePadding, distance, reportStyle.defaultFootnoteFont), ReportControlType.Footnote);
        }
        //**************************************************************

        //**************************************************************
        public XRControl AddText(string caption)
        {
            // Body text: the most common adder. It uses the default text font that the
            // constructors also set on the report and its bands.
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultTextPadding, GetDistance(Detail.Controls, ReportControlType.Text), reportStyle.defaultTextFont), ReportControlType.Text);
        }

        public XRControl AddText(string caption, XRControl parent)
        {
            return AddControlDict(AddLabel(caption, Detail.Controls, reportStyle.defaultTextPadding, GetDistance(Detail.Controls, ReportControlType.Text), reportStyle.defaultTextFont, parent), ReportControlType.Text);
        }

        public XRControl AddText(string caption, XRControlCollection collection)
        {
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultTextPadding, GetDistance(collection, ReportControlType.Text), reportStyle.defaultTextFont), ReportControlType.Text);
        }

        public XRControl AddText(string caption, XRControlCollection collection, float distance)
        {
            return AddControlDict(AddLabel(caption, collection, reportStyle.defaultTextPadding, distance, reportStyle.defaultTextFont), ReportControlType.Text);
        }
        //**************************************************************

        // Layouter functions

        public void MoveControlAfter(XRControl newControl, XRControl oldControl, float distance)
        {
            // Moves newControl in the collection order to just after oldControl and places it at
            // oldControl's bottom plus distance. Controls that follow are not shifted. Nothing
            // happens if either control is missing or if oldControl is already the last control.
            try
            {
                int indexNew = Detail.Controls.IndexOf(newControl);
                int indexOld = Detail.Controls.IndexOf(oldControl);

                if (indexNew != -1 && indexOld != -1 && indexOld + 1 < Detail.Controls.Count)
                {
                    Detail.Controls.SetChildIndex(newControl, indexOld + 1);
                    indexNew = Detail.Controls.IndexOf(newControl);
                    indexOld = Detail.Controls.IndexOf(oldControl);

                    float yNewControl = oldControl.BottomF + distance;
                    newControl.TopF = yNewControl;
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Moves a control to an earlier position, since it only acts when oldIndex is greater than
        /// newIndex. The control takes over the top of the control that held newIndex. Every
        /// control after it is then reflowed with the same dist, which replaces the style gaps.
        /// Example: A 0–20, B 30–50, C 60–80 with C moved to 0 and dist 10 gives C 0–20, A 30–50, B
        /// 60–80.
        /// </summary>
        public void ResortControls(XRControl control, int newIndex, float dist)
        {
            try
            {
                int oldIndex = Detail.Controls.IndexOf(control);
                if (oldIndex != -1 && oldIndex > newIndex && newIndex >= 0)
                {
                    float newTop = Detail.Controls[newIndex].TopF;
                    Detail.Controls.SetChildIndex(control, newIndex);
                    control.TopF = newTop;
                    for (int i = newIndex + 1; i < Detail.Controls.Count; i++)
                    {
                        // Each top depends on the previous control's bottom, so the reflow has to
                        // run in index order.
                        Detail.Controls[i].TopF = Detail.Controls[i - 1].BottomF + dist;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        // new and hopefully complete
        // including collection.count==0
        public XRControl AddSubreport(XtraReport report, XRControlCollection collection, float distance)
        {
            try
            {
                // Wraps another report in a subreport control and stacks it like a label. It is
                // not registered here; the Detail overloads below register it.
                XRSubreport report_ = new XRSubreport();
                report_.ReportSource = report;
                collection.Add(report_);
                if (collection.Count > 1)
                {
                    report_.TopF = collection[collection.Count - 2].BottomF + distance;
                }
                return report_;
            }
            catch (Exception)
            {
                return new XRControl();
            }
        }

        public XRControl AddSubreport(XtraReport report, XRControlCollection collection, float distance, PageBreak pageBreak)
        {
            try
            {
                XRSubreport report_ = new XRSubreport();
                report_.ReportSource = report;
                collection.Add(report_);
                // The page break is set on the Detail band of the embedded report, not on the
                // host's band.
                report.Bands[BandKind.Detail].PageBreak = pageBreak;
                if (collection.Count > 1)
                {
                    report_.TopF = collection[collection.Count - 2].BottomF + distance;
                }
                return report_;
            }
            catch (Exception)
            {
                return new XRControl();
            }
        }

        // new an hopefully complete
        // including collection.count==0
        public XRControl AddSubreport(XtraReport report, float distance)
        {
            // TableReport instances are registered as Table and all other reports as SubReport, so
            // the style can give tables and subreports different gaps.
            if (report is TableReport)
            {
                return AddControlDict(AddSubreport(report, Detail.Controls, distance), ReportControlType.Table);
            }
            else
            {
                return AddControlDict(AddSubreport(report, Detail.Controls, distance), ReportControlType.SubReport);
            }
        }

        // new and hopefully complete
        // including collection.count==0
        public XRControl AddSubreport(XtraReport report)
        {
            if (report is TableReport)
            {
                // The gap is looked up for the same kind the subreport is then registered as.
                return AddControlDict(AddSubreport(report, Detail.Controls, GetDistance(Detail.Controls, ReportControlType.Table)), ReportControlType.Table);
            }
            else
            {
                return AddControlDict(AddSubreport(report, Detail.Controls, GetDistance(Detail.Controls, ReportControlType.SubReport)), ReportControlType.SubReport);
            }
        }

        // new an hopefully complete
        // including collection.count==0
        public XRControl AddSubreport(XtraReport report, float distance, PageBreak pageBreak)
        {
            if (report is TableReport)
            {
                return AddControlDict(AddSubreport(report, Detail.Controls, distance, pageBreak), ReportControlType.Table);
            }
            else
            {
                return AddControlDict(AddSubreport(report, Detail.Controls, distance, pageBreak), ReportControlType.SubReport);
            }
        }

        // new and hopefully complete
        // including collection.count==0
        public XRControl AddSubreport(XtraReport report, PageBreak pageBreak)
        {
            if (report is TableReport)
            {
                return AddControlDict(AddSubreport(report, Detail.Controls, GetDistance(Detail.Controls, ReportControlType.Table), pageBreak), ReportControlType.Table);
            }
            else
            {
                // Same kind choice as above, with the page break passed through to the embedded
                // report's Detail band.
                return AddControlDict(AddSubreport(report, Detail.Controls, GetDistance(Detail.Controls, ReportControlType.SubReport), pageBreak), ReportControlType.SubReport);
            }
        }

        // old
        public void AddXRControl(XRControl control, XRControlCollection collection, float distance)
        {
            // Stacks an existing control without registering its kind. The next style gap then
            // treats it as Other.
            try
            {
                collection.Add(control);
                if (collection.Count > 1)
                {
                    control.TopF = collection[collection.Count - 2].BottomF + distance;
                }
            }
            catch (Exception)
            {
            }
        }

        // new
        // including collection.count==0 
        public void AddXRControl(XRControl control)
        {
            // Registers pictures as Picture and every other control as Other. When the band is
            // empty the distance passed is 0, but the three-argument overload ignores it anyway
            // for the first control.
            if (Detail.Controls.Count > 0)
            {
                if (control is XRPictureBox)
                {
                    // The gap is computed before the control is appended, so it is measured
                    // against the current last control.
                    AddXRControl(control, Detail.Controls, GetDistance(Detail.Controls, ReportControlType.Picture));
                    AddControlDict(control, ReportControlType.Picture);
                }
                else
                {
                    AddXRControl(control, Detail.Controls, GetDistance(Detail.Controls, ReportControlType.Other));
                    AddControlDict(control, ReportControlType.Other);
                }
            }
            else
            {
                if (control is XRPictureBox)
                {
                    AddXRControl(control, Detail.Controls, 0);
                    AddControlDict(control, ReportControlType.Picture);
                }
                else
                {
                    AddXRControl(control, Detail.Controls, 0);
                    AddControlDict(control, ReportControlType.Other);
                }
            }

        }

        // new and hopefully complete
        // including collection.count==0
        public XRControl AddPageBreak(XRControlCollection collection, float distance)
        {
            try
            {
                // Page breaks are stacked like other controls and registered as PageBreak, so the
                // style can set the gap that follows a break.
                XRPageBreak pagebreak = new XRPageBreak();
                collection.Add(pagebreak);
                if (collection.Count > 1)
                {
                    pagebreak.TopF = collection[collection.Count - 2].BottomF + distance;
                }
                return AddControlDict(pagebreak, ReportControlType.PageBreak);
            }
            catch (Exception)
            {
                return new XRControl();
            }
        }

        // new an hopefully complete
        // including collection.count==0
        public XRControl AddPageBreak(float distance)
        {
            try
            {
                XRPageBreak pagebreak = new XRPageBreak();
                Detail.Controls.Add(pagebreak);
                if (Detail.Controls.Count > 1)
                {
                    pagebreak.TopF = Detail.Controls[Detail.Controls.Count - 2].BottomF + distance;
                }
                return AddControlDict(pagebreak, ReportControlType.PageBreak);
            }
            catch (Exception)
            {
                return new XRControl();
            }
        }

        // new and hopefully complete
        // including collection.count==0
        public XRControl AddPageBreak()
        {
            // The style gap for a page break after the current last control.
            return AddPageBreak(GetDistance(Detail.Controls, ReportControlType.PageBreak));
        }

        // new an hopefully complete
        // including collection.count==0
        public XRControl AddLine(float distance)
        {
            try
            {
                // A horizontal rule across the full report width, stacked on the Detail band and
                // registered as Line.
                XRLine line = new XRLine();
                Detail.Controls.Add(line);
                line.WidthF = ReportStyleDefinition.reportWidth;
                if (Detail.Controls.Count > 1)
                {
                    line.TopF = Detail.Controls[Detail.Controls.Count - 2].BottomF + distance;
                }
                return AddControlDict(line, ReportControlType.Line);
            }
            catch (Exception)
            {
                return new XRControl();
            }
        }

        // new and hopefully complete
        // including collection.count==0
        public XRControl AddLine()
        {
            // The gap before the line comes from the style pair for Line.
            return AddLine(GetDistance(Detail.Controls, ReportControlType.Line));
        }


        //**************************************************************
        public XRControl AddSpace(float height, XRControlCollection collection, XRControl parent, string bookmark)
        {
            // A spacer is an empty, borderless label whose fixed height is the whole gap.
            // CanShrink is false so an empty label still takes up that height. No distance is
            // added: it starts right at the previous control's bottom.
            try
            {
                XRLabel label = new XRLabel();
                collection.Add(label);
                label.Width = ReportStyleDefinition.reportWidth;
                // Zero padding at the style's dpi, so the label's height is exactly the requested
                // height.
                label.Padding = new PaddingInfo(0, 0, 0, 0, (float)ReportStyleDefinition.dpi);
                label.Text = "";
                label.Borders = BorderSide.None;
                label.CanGrow = true;
                label.CanShrink = false;
                label.HeightF = height;
                if (collection.Count > 1)
                {
                    label.TopF = collection[collection.Count - 2].BottomF;
                }

                if (parent != null)
                {
                    label.Bookmark = bookmark;
                    label.BookmarkParent = parent;
                }

                // Registered as Spacer, so the control after it gets the style gap for a Spacer
                // predecessor, on top of the spacer's own height.
                return AddControlDict(label, ReportControlType.Spacer);
            }
            catch (Exception)
            {
                return new XRControl();
            }
        }

        public XRControl AddSpace(float height)
        {
            // Adds a spacer to the Detail band with no bookmark.
            return AddSpace(height, Detail.Controls, null, "");
        }

        public XRControl AddSpace(float height, XRControl parent, String bookmark)
        {
            // A spacer can carry a bookmark, which gives the document map an entry at that
            // position with no visible text.
            return AddSpace(height, Detail.Controls, parent, bookmark);
        }
        //**************************************************************


        //**************************************************************
        public void SetBookmarkParent(XRControl parent)
        {
            // Sets the parent used by the bookmark overloads that take no parent argument.
            try
            {
                this.parent = parent;
            }
            catch (Exception)
            {
            }
        }

        //**************************************************************
        public void SetLastBookmark(string text)
        {
            // Uses the stored parent field. If the field is null, the last control keeps whatever
            // parent it already had.
            SetLastBookmark(text, parent);
        }


        //**************************************************************
        public void SetLastBookmark()
        {
            try
            {
                // Works only if the last Detail control is an XRLabel, and uses its own text as
                // the bookmark. Any other control type leaves bookmarks unchanged.
                if (Detail.Controls.Count > 0 && Detail.Controls[Detail.Controls.Count - 1] is XRLabel)
                {

                    Detail.Controls[Detail.Controls.Count - 1].Bookmark = ((XRLabel)Detail.Controls[Detail.Controls.Count - 1]).Text;
                    if (parent != null)
                    {
                        Detail.Controls[Detail.Controls.Count - 1].BookmarkParent = parent;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The parameter hides the parent field. Passing null sets the bookmark text without a
        /// parent and does not fall back to the field.
        /// </summary>
        public void SetLastBookmark(XRControl parent)
        {
            try
            {
                if (Detail.Controls.Count > 0 && Detail.Controls[Detail.Controls.Count - 1] is XRLabel)
                {

                    Detail.Controls[Detail.Controls.Count - 1].Bookmark = ((XRLabel)Detail.Controls[Detail.Controls.Count - 1]).Text;
                    if (parent != null)
                    {
                        Detail.Controls[Detail.Controls.Count - 1].BookmarkParent = parent;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        //**************************************************************

        //**************************************************************
        public void SetFirstBookmark(string text)
        {
            // Bookmarks the first control of the Detail band under the stored parent.
            SetFirstBookmark(text, parent);
        }
        //**************************************************************

        public virtual void SetBookmark(string text)
        {
            // Virtual, so derived reports can choose which control carries the report's bookmark.
            // The base version bookmarks the first Detail control.
            SetFirstBookmark(text);
        }

        //**************************************************************
        public XRControl AddSpacer()
        {
            // A spacer whose height is the style's default spacer distance.
            return AddSpace(reportStyle.defaultSpacerDistance);
        }
        //**************************************************************




        //**************************************************************
        public void SetLastBookmark(string text, XRControl parent)
        {
            try
            {
                // Sets the given text on whatever control is last in Detail, whatever its type. An
                // empty band is left as it is.
                if (Detail.Controls.Count > 0)
                {

                    Detail.Controls[Detail.Controls.Count - 1].Bookmark = text;
                    if (parent != null)
                    {
                        Detail.Controls[Detail.Controls.Count - 1].BookmarkParent = parent;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        //**************************************************************

        //**************************************************************
        public void SetFirstBookmark(string text, XRControl parent)
        {
            try
            {
                // Targets index 0, the first control added to the Detail band, usually the
                // report's heading.
                if (Detail.Controls.Count > 0)
                {

                    Detail.Controls[0].Bookmark = text;
                    if (parent != null)
                    {
                        Detail.Controls[0].BookmarkParent = parent;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        //**************************************************************


        //**************************************************************
        public void SetBookmark(XRControl control, string text, XRControl parent)
        {
            // Bookmarks a specific control. With a null parent its existing BookmarkParent is left
            // unchanged.
            try
            {
                control.Bookmark = text;
                if (parent != null)
                {
                    control.BookmarkParent = parent;
                }
            }
            catch (Exception)
            {
            }
        }
        //**************************************************************

        //**************************************************************
        public void SetBookmark(string text, XRControl control)
        {
            // Argument order decides the target. (text, control) bookmarks the first Detail
            // control with control as its parent, while (control, text) below bookmarks control
            // itself.
            SetFirstBookmark(text, control);
        }
        //**************************************************************

        //**************************************************************
        public void SetBookmark(XRControl control, string text)
        {
            // Sets only the text and leaves the control's parent as it was.
            SetBookmark(control, text, null);
        }
        //**************************************************************

        //**************************************************************
        public bool isRtfText(string text)
        {
            // Returns true when the text holds an RTF header or any keyword from the style's
            // rtfKeywordList. Example: with a keyword in the list, plain text that contains it
            // goes through the rich text path in AddLabel. A null text throws inside the try and
            // yields false.
            try
            {
                if (text.Contains(@"\rtf1"))
                {
                    return true;
                }
                foreach (string s in reportStyle.rtfKeywordList)
                {
                    if (text.Contains(s))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Prepares a rich text control to stand in a table cell. It copies the cell's font,
        /// alignment, width, padding and colors, and drops borders so only the cell's borders show.
        /// A full RTF document is assigned unchanged; plain text is converted as described below.
        /// </summary>
        public void setRtfText(string text, XRTableCell cell, XRRichText rt)
        {
            try
            {
                if (text.Contains(@"\rtf1"))
                {
                    rt.Font = cell.Font;
                    rt.CanGrow = true;
                    rt.CanShrink = true;
                    rt.TextAlignment = cell.TextAlignment;
                    rt.WidthF = cell.WidthF;
                    rt.Borders = BorderSide.None;
                    rt.Padding = cell.Padding;
                    rt.ForeColor = cell.ForeColor;
                    rt.BackColor = cell.BackColor;
                    rt.Rtf = text;
                }
                else
                {
                    rt.Font = cell.Font;
                    rt.CanGrow = true;
                    rt.CanShrink = true;
                    rt.TextAlignment = cell.TextAlignment;
                    rt.WidthF = cell.WidthF;
                    rt.Borders = BorderSide.None;
                    rt.Padding = cell.Padding;
                    rt.ForeColor = cell.ForeColor;
                    rt.BackColor = cell.BackColor;
                    rt.Text = text;

                    // The RTF generated from plain text is rewritten to follow the cell's
                    // horizontal alignment. Every \ql in the string is replaced with \qr for
                    // right, \qc for center or \qj for justify, which are the standard RTF
                    // paragraph alignment codes.
                    string rtf = rt.Rtf;

                    if (cell.TextAlignment == TextAlignment.TopLeft ||
                        cell.TextAlignment == TextAlignment.MiddleLeft ||
                        cell.TextAlignment == TextAlignment.BottomLeft)
                    {
                        rtf = rtf.Replace(@"\ql", @"\ql");
                    }
                    else if (cell.TextAlignment == TextAlignment.TopRight ||
                      cell.TextAlignment == TextAlignment.MiddleRight ||
                      cell.TextAlignment == TextAlignment.BottomRight)
                    {
                        rtf = rtf.Replace(@"\ql", @"\qr");
                    }
                    else if (cell.TextAlignment == TextAlignment.TopCenter ||
                      cell.TextAlignment == TextAlignment.MiddleCenter ||
                      cell.TextAlignment == TextAlignment.BottomCenter)
                    {
                        rtf = rtf.Replace(@"\ql", @"\qc");
                    }
                    else if (cell.TextAlignment == TextAlignment.TopJustify ||
                        cell.TextAlignment == TextAlignment.MiddleJustify ||
                        cell.TextAlignment == TextAlignment.BottomJustify)
                    {
                        rtf = rtf.Replace(@"\ql", @"\qj");
                    }
                    
                    // Style keyword substitution runs after the alignment rewrite, the same
                    // replacement AddLabel applies to its rich text.
                    foreach (KeyValuePair<string, string> kvp in reportStyle.rtfKeywordDict)
                    {
                        rtf = rtf.Replace(kvp.Key, kvp.Value);
                    }
                    
                    rt.Rtf = rtf;
                }
            }
            catch (Exception)
            {
            }
        }

        //**************************************************************
        // New Charting

        //**************************************************************
        public XRControl AddXYChart(float width, float height, string xAxis, string yAxis, string caption, bool legend)
        {
            // Without an explicit distance, the gap is the style pair for Chart after the current
            // last Detail control.
            return AddXYChart(width, height, xAxis, yAxis, caption, legend, GetDistance(Detail.Controls, ReportControlType.Chart));
        }
        public XRControl AddXYChart(float width, float height, string xAxis, string yAxis, string caption, bool legend, float distance)
        {
            try
            {
                XRChart chart = new XRChart();
                // BeginInit and EndInit bracket the whole setup, so the chart applies its settings
                // together when initialization ends.
                chart.BeginInit();
                // Appended before positioning, so index Count - 2 is the previous control.
                Detail.Controls.Add(chart);
                if (Detail.Controls.Count > 1)
                {
                    chart.TopF = Detail.Controls[Detail.Controls.Count - 2].BottomF + distance;
                }

                chart.WidthF = width;
                chart.HeightF = height;

                XYDiagram diagram = new XYDiagram();
                // add axis
                if (xAxis != "")
                {
                    diagram.AxisX.Title.Text = xAxis;
                    diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                }
                else
                {
                    diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
                }
                if (yAxis != "")
                {
                    diagram.AxisY.Title.Text = yAxis;
                    diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                }
                else
                {
                    diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
                }

                // Turns off the automatic side margins and sets them to 0, so the X axis starts
                // and ends exactly at the range of the data.
                diagram.AxisX.VisualRange.AutoSideMargins = false;
                diagram.AxisX.VisualRange.SideMarginsValue = 0;

                chart.Diagram = diagram;

                // Uses the built-in chart appearance named Light.
                chart.AppearanceName = "Light";

                // add caption
                if (caption != "")
                {
                    ChartTitle title = new ChartTitle();
                    title.Text = caption;
                    title.Alignment = System.Drawing.StringAlignment.Center;
                    chart.Titles.Add(title);
                }

                // add legend
                if (legend)
                {
                    // The legend sits above the plot area on the left, with entries running left
                    // to right.
                    chart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                    chart.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
                    chart.Legend.Direction = LegendDirection.LeftToRight;

                    chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
                }
                else
                {
                    chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
                }

                chart.EndInit();

                // Registered as Chart, so the next control's gap is looked up for a Chart
                // predecessor.
                AddControlDict(chart, ReportControlType.Chart);

                return chart;
            }
            catch (Exception)
            {
                // Unlike the label methods, failure returns null. Passing that null to AddXYSeries
                // or the other chart helpers makes their type check throw, and they return null or
                // do nothing.
                return null;
            }
        }

        /// <summary>
        /// Same layout, title and legend setup as AddXYChart, but no XY diagram is created. This
        /// method has no overload without a distance.
        /// </summary>
        public XRControl AddPieChart(float width, float height, string xAxis, string yAxis, string caption, bool legend, float distance)
        {
            try
            {
                XRChart chart = new XRChart();
                chart.BeginInit();
                Detail.Controls.Add(chart);
                if (Detail.Controls.Count > 1)
                {
                    chart.TopF = Detail.Controls[Detail.Controls.Count - 2].BottomF + distance;
                }

                chart.WidthF = width;
                chart.HeightF = height;

                chart.AppearanceName = "Light";

                // add caption
                if (caption != "")
                {
                    ChartTitle title = new ChartTitle();
                    title.Text = caption;
                    title.Alignment = System.Drawing.StringAlignment.Center;
                    chart.Titles.Add(title);
                }

                // add legend
                if (legend)
                {
                    chart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Left;
                    chart.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
                    chart.Legend.Direction = LegendDirection.LeftToRight;

                    chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
                }
                else
                {
                    chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
                }

                chart.EndInit();

                AddControlDict(chart, ReportControlType.Chart);

                return chart;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Adds a numeric scatter-line series to a chart made by AddXYChart. The type check is
        /// exact, so subclasses of XRChart are rejected with null. The points go into the series in
        /// list order, and markers and point labels are hidden so only the line shows.
        /// </summary>
        public Series AddXYSeries(XRControl control, List<SeriesPoint> points, string legend, int thickness = 1, DashStyle dashStyle = DashStyle.Solid)
        {
            try
            {
                if (control.GetType() != typeof(XRChart))
                {
                    return null;
                }

                XRChart chart = control as XRChart;
                chart.BeginInit();

                // new line series
                ScatterLineSeriesView view = new ScatterLineSeriesView();

                // new Series
                Series series = new Series();

                // Add the points to the series.
                series.Points.AddRange(points.ToArray());

                series.LegendText = legend;
                series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                series.View = view;
                // Both scales are numerical, so the point arguments are placed by value on the X
                // axis.
                series.ArgumentScaleType = ScaleType.Numerical;
                series.ValueScaleType = ScaleType.Numerical;

                view.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                view.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
                // Thickness and dash style come from the optional parameters, which default to 1
                // and solid.
                view.LineStyle.Thickness = thickness;
                view.LineStyle.DashStyle = dashStyle;
                view.LineStyle.LineJoin = System.Drawing.Drawing2D.LineJoin.Miter;

                chart.Series.Add(series);

                chart.EndInit();

                return series;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds a pie series whose slice labels are shown and whose overlapping labels use the
        /// default resolution mode. The same exact XRChart type check applies.
        /// </summary>
        public Series AddPieSeries(XRControl control, List<SeriesPoint> points, string legend, int thickness = 1, DashStyle dashStyle = DashStyle.Solid)
        {
            try
            {
                if (control.GetType() != typeof(XRChart))
                {
                    return null;
                }

                XRChart chart = control as XRChart;
                chart.BeginInit();

                // new pie series
                PieSeriesView view = new PieSeriesView();

                // new Series
                Series series = new Series();

                // Add the points to the series.
                series.Points.AddRange(points.ToArray());

                series.LegendText = legend;
                series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

                series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
                series.View = view;

                // Each slice label shows the point's argument followed by its percentage share,
                // formatted with one decimal place.
                series.Label.TextPattern = "{A}: {VP:p1}";

                chart.Series.Add(series);

                chart.EndInit();

                return series;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds a vertical line at xValue on the X axis, optionally listed in the legend. The cast
        /// needs an XYDiagram, so on a chart without one it throws and the method returns null.
        /// </summary>
        public ConstantLine AddConstantLineX(XRControl control, double xValue, string name, bool showInLegend, int thickness = 1, DashStyle dashStyle = DashStyle.Solid)
        {
            try
            {
                if (control.GetType() != typeof(XRChart))
                {
                    return null;
                }

                XRChart chart = control as XRChart;
                chart.BeginInit();

                // Create a constant line and specify its properties.
                ConstantLine constantLine = new ConstantLine();
                constantLine.AxisValue = xValue;
                constantLine.LegendText = name;
                constantLine.ShowInLegend = showInLegend;
                constantLine.LineStyle.DashStyle = dashStyle;
                constantLine.LineStyle.Thickness = thickness;
                (((XYDiagram)chart.Diagram).AxisX.ConstantLines).Add(constantLine);

                chart.EndInit();

                return constantLine;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gives setColor the palette color that getColorFrom draws with. It fetches one palette
        /// entry per series and picks the entry at getColorFrom's index. Example: a source series
        /// at index 2 lends palette[2].Color. It returns without change if either series is not in
        /// the chart.
        /// </summary>
        public void SetSeriesColor(XRControl control, Series getColorFrom, Series setColor)
        {
            try
            {
                if (control.GetType() != typeof(XRChart))
                {
                    return;
                }

                XRChart chart = control as XRChart;

                PaletteEntry[] palette = chart.GetPaletteEntries(chart.Series.Count);

                if (!chart.Series.Contains(getColorFrom))
                {
                    return;
                }

                if (!chart.Series.Contains(setColor))
                {
                    return;
                }

                int indexFrom = chart.Series.IndexOf(getColorFrom);
                int indexToSet = chart.Series.IndexOf(setColor);

                setColor.View.Color = palette[indexFrom].Color;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets only the upper end of the X axis visible range; the lower end keeps its current
        /// setting. It needs an XYDiagram, as in AddConstantLineX.
        /// </summary>
        public void SetMaxXValue(XRControl control, double max)
        {
            try
            {
                if (control.GetType() != typeof(XRChart))
                {
                    return;
                }

                XRChart chart = control as XRChart;
                ((XYDiagram)chart.Diagram).AxisX.VisualRange.MaxValue = max;

            }
            catch (Exception)
            {
            }
        }

        //**************************************************************

        //result: columns without a width share the rest equally, the first ones also get the rest from division
        public void CalcColWidth(List<ColDesc> para, int maxWidth)
        {
            // Changes the ColDesc objects in place. Example: maxWidth 100 with widths 30, 0, 0, 0
            // gives rest 70, itemWidth 23 and div 1, so the three columns become 24, 23 and 23. If
            // every column already has a width, the division by zero throws and the catch leaves
            // all widths unchanged.
            try
            {
                int cWidth = 0;
                int cStarColumn = 0;
                foreach (ColDesc d in para)
                {
                    if (d.width > 0)
                    {
                        cWidth += d.width;
                    }
                    else
                    {
                        cStarColumn++;
                    }
                }
                int rest = maxWidth - cWidth;
                int itemWidth = rest / cStarColumn;
                int div = rest - itemWidth * cStarColumn;
                foreach (ColDesc d in para)
                {
                    if (d.width <= 0)
                    {
                        d.width = itemWidth;
                        if (div > 0)
                        {
                            d.width++;
                            div -= 1;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDinA4));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // ReportDinA4
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            resources.ApplyResources(this, "$this");
            this.Version = "16.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container and this report's registry entries only on an
            // explicit Dispose, then lets the base report release its bands.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                foreach (XRControl c in registeredControls)
                {
                    reportControlsDict.Remove(c);
                }
                // Clearing the list means a second Dispose call finds nothing more to remove from
                // the static registry.
                registeredControls.Clear();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        protected DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The main band. Every overload without a collection argument stacks its controls here,
        /// and the bookmark helpers read from it.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailBand Detail;
    }
}
