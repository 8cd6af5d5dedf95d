/*
 * Fills a DevExpress report section with reinforcement dimensioning results taken from the shared
 * Global.evidence values, choosing texts by whether Global.project.fixing is set. The constructor
 * styles and bookmarks the caption, and FillTables must then be called to write the result labels
 * and adjust the layout. In the fixing case a note label is hidden and the labels below it move up
 * by its height. Otherwise the note is shown, Pos. 5 is hidden and Pos. 2 gets a computed value.
 * Any exception is swallowed, leaving the remaining labels with their designer texts.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Serialization;

using reportGeneration;
using VLoad.Properties;
using VLoad.Forms;
using VLoad.Generate_Reports;
using VLoad.Resources;

using MessageBox = System.Windows.Forms.MessageBox;

namespace VLoad
{
    public partial class Report_Dimensioning : EmptyReportArial
    {
        /// <summary>
        /// Default-Konstruktor
        /// </summary>
        public Report_Dimensioning()
        {
            // Must run first, because it creates the labels that the lines below use.
            InitializeComponent();
            // If GetReportFont throws, the bookmark is skipped as well, since both calls share
            // this try.
            try
            {
                // Font ReportCaptions fett - define reportHeader like {xrLabelCaption}, default: base class
                this.xrLabelCaption.Font = GetReportFont(ReportFont.ReportHeaderForReportCaption);

                //Bookmark in xrLabelCaption
                SetBookmark(xrLabelCaption, VLoad.Properties.ReportText.Rgs_Dimensioning);             
            }
            catch (Exception)
            { }            
        }

        /// <summary>
        /// Tabelle mit ausgewerteten Bemessungen ausfüllen
        /// </summary>
        public void FillTables()
        {
            //fixing force at end of fixing foundation: at beginning of foundation(e.g. Q_drA, punching Trapezfundament)  
            try
            {
                if (Global.project.fixing)// with fixing force
                {
                    // Platten-Hoch-Bemessung
                    if (Global.evidence.a_Bue_K < 5.24)
                    {
                        // At exactly 5.24 this test fails, so Pos. 1 takes the fixing text, while
                        // the Pos. 2 test below also fails and gives its minimum text.
                        this.xrLabelDim1Res.Text = VLoad.Properties.Common.DimensioningPos1_no_fixing;
                    }
                    else
                    {
                        // The format receives a_Bue_K and its double, e.g. 6.0 and 12.0.
                        this.xrLabelDim1Res.Text = String.Format(VLoad.Properties.Common.DimensioningPos1_fixing, Global.evidence.a_Bue_K, Global.evidence.a_Bue_K * 2);
                    }

                    // As for pos2...
                    if (Global.evidence.a_SpQ > 5.24)
                    {
                        this.xrLabelDim2Res.Text = string.Format(VLoad.Properties.Common.DimensioningPos2, Global.evidence.a_SpQ);
                    }
                    else
                    {
                        this.xrLabelDim2Res.Text = VLoad.Properties.Common.DimensioningPos2_minDim;
                    }

                    // As for pos3...
                    if (Global.evidence.A_SpL > 2.36)
                    {
                        this.xrLabelDim3Res.Text = string.Format(VLoad.Properties.Common.DimensioningPos3, Global.evidence.A_SpL);
                    }
                    else
                    {
                        this.xrLabelDim3Res.Text = VLoad.Properties.Common.DimensioningPos3_minDim;    //min dimensioning using 236mm²/m
                    }

                    //Durchstanzen
                    this.xrLabelDim4Res.Text = VLoad.Properties.Common.DimensioningPos4;

                    //Schub
                    this.xrLabelDim5Res.Text = VLoad.Properties.Common.DimensioningPos5;

                    //remove Pos.1 (shifting up labels)
                    this.xrLabelPos1Note.Visible = false;
                    // The shift equals the note's designer height, so the gap it leaves closes
                    // exactly.
                    float shiftLabelNum = this.xrLabelPos1Note.HeightF;

                    // Dim2 and Dim2Res move together; the labels listed here are the only ones
                    // that shift.
                    this.xrLabelDim2.TopF -= shiftLabelNum;
                    // TopF is decreased from its current value, so a second FillTables call would
                    // move these labels up again; the layout assumes one call per report instance.
                    this.xrLabelDim2Res.TopF -= shiftLabelNum;

                    this.xrLabelDim3.TopF -= shiftLabelNum;
                    this.xrLabelDim3Res.TopF -= shiftLabelNum;

                    this.xrLabelDimCaption2.TopF -= shiftLabelNum;

                    this.xrLabelDim4.TopF -= shiftLabelNum;
                    this.xrLabelDim4Res.TopF -= shiftLabelNum;

                    this.xrLabelDim5.TopF -= shiftLabelNum;
                    this.xrLabelDim5Res.TopF -= shiftLabelNum;

                    this.xrLabel3.TopF -= shiftLabelNum;

                    this.xrLabelNote.TopF -= shiftLabelNum;
                }
                else
                {
                    this.xrLabelDim1Res.Text = VLoad.Properties.Common.DimensioningPos1_no_fixing;
                    // Only the excess over 5.24 is reported, clamped at zero and shown with two
                    // decimals: a_SpQ 7.00 gives "1.76 cm²/m" and 4.00 gives "0.00 cm²/m".
                    this.xrLabelDim2Res.Text = String.Format("{0:f2} cm²/m", Math.Max((Global.evidence.a_SpQ - 5.24), 0));

                    if (Global.evidence.A_SpL > 2.36)
                    {
                        this.xrLabelDim3Res.Text = string.Format(VLoad.Properties.Common.DimensioningPos3, Global.evidence.A_SpL);
                    }
                    else
                    {
                        this.xrLabelDim3Res.Text = VLoad.Properties.Common.DimensioningPos3_minDim;    //min dimensioning using 236mm²/m
                    }

                    //Durchstanzen
                    this.xrLabelDim4Res.Text = VLoad.Properties.Common.DimensioningPos4;

                    //Schub
                    this.xrLabelDim5Res.Text = VLoad.Properties.Common.DimensioningPos5;

                    // Pos. 5 is hidden without shifting the labels below it, so its space stays
                    // empty.
                    this.xrLabelDim5.Visible = false;
                    this.xrLabelDim5Res.Visible = false;
                    // The note is shown here, the counterpart to the fixing branch, which hides it
                    // and closes its gap.
                    this.xrLabelPos1Note.Text = VLoad.Properties.ReportText.Pos1_no_fixing_note;
                    this.xrLabelPos1Note.Visible = true;
                }
            }
            catch (Exception)
            { }
        }
    }
}
