/*
 * Builds one report page that summarizes the selected profile, its design values, the system
 * geometry and the concrete, all read from Global.project, Global.cdb and Global.evidence. The
 * constructor lays out the fixed controls and styles the caption. FillData must be called
 * afterwards, once those globals are set, to add the content. It picks the profile entry, then
 * fills one panel after another with a two-column table from ReportGeneration.FillNonExTable, adds
 * two generated drawings and, for some concrete grades, a rich-text note. An exception anywhere in
 * FillData stops the fill at that point, and the controls built before it stay in the report.
 */
using System;
using System.Collections.Generic;
using reportGeneration;
using VLoad.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;

namespace VLoad
{
    /// <summary>
    /// The report page derives from EmptyReportArial. The fixed labels, panels and picture boxes
    /// come from InitializeComponent, and the panels receive tables only when FillData runs.
    /// </summary>
    public class Report_SystemData : EmptyReportArial
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// InitializeComponent creates and positions these fields. The panels start empty and hold
        /// the tables that FillData generates, and the picture boxes get their images in FillData.
        /// </summary>
        private XRLabel xrLabelCaption;
        private XRPanel xrPanelProfileType;
        private XRPictureBox xrPictureBoxProfile;
        private XRPanel xrPanelProfileKValues;
        private XRPanel xrPanelGeometry;
        private XRPictureBox xrPictureBoxBottom;
        private XRPictureBox xrPictureBoxTop;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrLabelSystemDataCaption;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRPanel xrPanelConcrete;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRPanel xrPanelProfileValues;
        private XRLabel xrLabel7;
        private XRPanel xrPanelProfileKValuesMod;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;

        public Report_SystemData()
        {
            // This must run first because the caption label used below exists only after
            // InitializeComponent.
            InitializeComponent();
            // Failures while setting the title font or the bookmark are swallowed, so the report
            // still constructs with the font applied from the resources.
            try
            {
                xrLabelCaption.Font = GetReportFont(ReportFont.ReportTitle);
                SetBookmark(xrLabelCaption, ReportText.Rgs_System);
            } catch (Exception) { }
        }

        /// <summary>
        /// Reads everything from the global project, catalogue and evidence objects, so these must
        /// be populated before the call. It returns nothing and writes only into this report's
        /// controls.
        /// </summary>
        public void FillData()
        {
            try
            {
                // The fixing flag picks one of two captions here. Further down it also decides
                // which modified values are printed and which system text appears.
                if(Global.project.fixing)
                {
                    xrLabelSystemDataCaption.Text = ReportText.Systemdata_fixing;
                }
                else
                {
                    xrLabelSystemDataCaption.Text = ReportText.Systemdata_no_fixing;
                }
                // profile form
                List<string> profileFormList = new List<string>();
                // Collects, in catalogue order, the names of entries whose type equals the
                // project's profile type, so profileForm acts as a position within that type. For
                // example, if the entries of that type are named A, B and C in that order,
                // profileForm 1 selects B.
                foreach (DBEdit.DbEntry dbEntry in Global.cdb.entryList)
                {
                    if (dbEntry.profileType == Global.project.profileType) profileFormList.Add(dbEntry.profileName);
                }

                // The lookup matches by name over the whole catalogue and takes the first hit,
                // whatever its type. If profileForm falls outside the filtered list, the indexer
                // throws and the outer catch ends FillData before any table is built. If no name
                // matches, dbEntry_profile stays null, and its first dereference below throws with
                // the same result.
                DBEdit.DbEntry dbEntry_profile = null;
                foreach (DBEdit.DbEntry dbEntry in Global.cdb.entryList)
                {
                    if (dbEntry.profileName == profileFormList[Global.project.profileForm])
                    {
                        dbEntry_profile = dbEntry;
                        break;
                    }
                }

                // profile type
                List<List<object>> body = new List<List<object>>();
                // Each table is described by two column parameter objects, the first carrying the
                // table heading and the second an empty heading. Body rows are lists of two
                // objects, a label and an already formatted value.
                List<ReportColumnParams> columnParams = new List<ReportColumnParams>();
                columnParams.Add(new ReportColumnParams(ReportText.Spundwandprofil, "", "l", "", 400, false));
                columnParams.Add(new ReportColumnParams("", "", "c", "f3", 500));

                List<object> line = new List<object>();
                line.Add(ReportText.Profiltyp);
                // typeDesc is indexed directly by profileType, the same value used above to filter
                // the catalogue.
                line.Add(Global.cdb.typeDesc[Global.project.profileType].desc);
                body.Add(line);
                line = new List<object>();
                line.Add(ReportText.Profilform);
                line.Add(dbEntry_profile.profileName);
                body.Add(line);

                // The entry's own picture is used when it has one. Otherwise the generic image of
                // the profile type is shown.
                if (dbEntry_profile.image != null)
                    xrPictureBoxProfile.Image = dbEntry_profile.image;
                else
                    xrPictureBoxProfile.Image = Global.cdb.typeDesc[Global.project.profileType].image;

                // Every table in this method is built by the same call, with the same three fonts,
                // into the target panel's Controls collection. The returned table is used only for
                // the modified-values header and for placing the concrete note.
                XRTable table = ReportGeneration.FillNonExTable(columnParams, body, 0, xrPanelProfileType.Controls,
                    ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);

                // profile geometry values
                body = new List<List<object>>();
                columnParams = new List<ReportColumnParams>();
                columnParams.Add(new ReportColumnParams(ReportText.Querschnittswerte, "", "l", "", 400, false));
                columnParams.Add(new ReportColumnParams("", "", "c", "f3", 500));

                // The format string sets the decimals for each row. f0 rounds to whole numbers and
                // f1 to one decimal, so a width of 600.4 prints as 600 and an area of 94.26 as
                // 94.3. The decimal separator follows the current culture, because no format
                // provider is passed.
                line = new List<object>();
                line.Add("B [mm]");
                line.Add(string.Format("{0:f0}", dbEntry_profile.B));
                body.Add(line);
                line = new List<object>();
                line.Add("h{_P_} [mm]");
                line.Add(string.Format("{0:f0}", dbEntry_profile.h));
                body.Add(line);
                line = new List<object>();
                line.Add("A [cm²/m]");
                line.Add(string.Format("{0:f1}", dbEntry_profile.A));
                body.Add(line);
                line = new List<object>();
                line.Add("t{_F_} [mm]");
                line.Add(string.Format("{0:f1}", dbEntry_profile.t_F));
                body.Add(line);
                line = new List<object>();
                line.Add("t{_W_} [mm]");
                line.Add(string.Format("{0:f1}", dbEntry_profile.t_W));
                body.Add(line);
                line = new List<object>();
                line.Add("W [cm³/m]");
                line.Add(string.Format("{0:f0}", dbEntry_profile.W));
                body.Add(line);

                // The geometry table goes into its own panel, so its position on the page comes
                // from the panel's layout in the resources.
                table = ReportGeneration.FillNonExTable(columnParams, body, 0, xrPanelProfileValues.Controls,
                    ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);

                // profile k values
                body = new List<List<object>>();
                columnParams = new List<ReportColumnParams>();
                columnParams.Add(new ReportColumnParams(ReportText.Bemessungskennwerte, "", "l", "", 400, false));
                columnParams.Add(new ReportColumnParams("", "", "c", "f3", 500));

                // Resistances are printed with one decimal and the k coefficients with two or
                // three, for example 0.0234 with f3 gives 0.023.
                line = new List<object>();
                line.Add("F{_Rd,m_} [kN/m]");
                line.Add(string.Format("{0:f1}", dbEntry_profile.F_Rdm));
                body.Add(line);
                line = new List<object>();
                line.Add("M{_RD,S_} [kNm/m]");
                line.Add(string.Format("{0:f1}", dbEntry_profile.M_RdS));
                body.Add(line);
                line = new List<object>();
                line.Add("M{_RD,K_} [kNm/m]");
                line.Add(string.Format("{0:f1}", dbEntry_profile.M_RdK));
                body.Add(line);
                line = new List<object>();
                line.Add("H{_RD,K_} [kN/m]");
                line.Add(string.Format("{0:f1}", 222));
                body.Add(line);
                line = new List<object>();
                line.Add("k{_LF_} [cm²/(MN/m)]");
                line.Add(string.Format("{0:f2}", dbEntry_profile.k_LF));
                body.Add(line);
                line = new List<object>();
                line.Add("k{_QF_} [(cm²/m)/(MN/m)]");
                line.Add(string.Format("{0:f2}", dbEntry_profile.k_QF));
                body.Add(line);
                line = new List<object>();
                line.Add("k{_QH_} [(cm²/m)/(kN/m)]");
                line.Add(string.Format("{0:f3}", 0.023));
                body.Add(line);
                line = new List<object>();
                line.Add("k{_QM_} [(cm²/m)/(kNm/m)]");
                line.Add(string.Format("{0:f3}", dbEntry_profile.k_QM));
                body.Add(line);
                line = new List<object>();
                line.Add("k{_QK_} [(cm²/m)/(kNm/m)]");
                line.Add(string.Format("{0:f3}", 0.230));
                body.Add(line);
                line = new List<object>();
                line.Add("k{_BH_} [(cm²/m)/(kN/m)]");
                line.Add(string.Format("{0:f3}", 0.013));
                body.Add(line);
                line = new List<object>();
                line.Add("k{_BM_} [(cm²/m)/(kNm/m)]");
                line.Add(string.Format("{0:f3}", 0.275));
                body.Add(line);

                // The characteristic values table fills xrPanelProfileKValues, and the table from
                // the previous call is discarded.
                table = ReportGeneration.FillNonExTable(columnParams, body, 0, xrPanelProfileKValues.Controls,
                    ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);

                // profile k values mod
                body = new List<List<object>>();
                // The modified values come from Global.evidence and not from the catalogue entry,
                // so this table shows whatever Global.evidence holds at the time of the call.
                columnParams = new List<ReportColumnParams>();
                columnParams.Add(new ReportColumnParams(ReportText.Bemessungskennwerte_mod, "", "l", "", 400, false));
                columnParams.Add(new ReportColumnParams("", "", "c", "f3", 452));

                // With fixing, all eleven rows show numbers from the evidence. Without it, only
                // F_Rd,m, k_LF and k_QF keep numbers, and the other eight rows show a dash.
                if (Global.project.fixing)
                {
                    line = new List<object>();
                    line.Add("F{_Rd,m_} [kN/m]");
                    line.Add(string.Format("{0:f1}", Global.evidence.F_Rd_m));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("M{_RD,S_} [kNm/m]");
                    line.Add(string.Format("{0:f1}", Global.evidence.M_Rd_S));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("M{_RD,K_} [kNm/m]");
                    line.Add(string.Format("{0:f1}", Global.evidence.M_Rd_K));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("H{_RD,K_} [kN/m]");
                    line.Add(string.Format("{0:f1}", Global.evidence.H_Rdk));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_LF_} [cm²/(MN/m)]");
                    line.Add(string.Format("{0:f2}", Global.evidence.k_LF));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_QF_} [(cm²/m)/(MN/m)]");
                    line.Add(string.Format("{0:f2}", Global.evidence.k_QF));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_QH_} [(cm²/m)/(kN/m)]");
                    line.Add(string.Format("{0:f3}", Global.evidence.k_QH));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_QM_} [(cm²/m)/(kNm/m)]");
                    line.Add(string.Format("{0:f3}", Global.evidence.k_QM));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_QK_} [(cm²/m)/(kNm/m)]");
                    line.Add(string.Format("{0:f3}", Global.evidence.k_QK));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_BH_} [(cm²/m)/(kN/m)]");
                    line.Add(string.Format("{0:f3}", Global.evidence.k_BH));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_BM_} [(cm²/m)/(kNm/m)]");
                    line.Add(string.Format("{0:f3}", Global.evidence.k_BM));
                    body.Add(line);
                }
                else
                {
                    line = new List<object>();
                    line.Add("F{_Rd,m_} [kN/m]");
                    line.Add(string.Format("{0:f1}", Global.evidence.F_Rd_m));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("M{_RD,S_} [kNm/m]");
                    // "-" contains no placeholder, so string.Format returns the dash, and the
                    // evidence value passed alongside never appears in the cell.
                    line.Add(string.Format("-", Global.evidence.M_Rd_S));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("M{_RD,K_} [kNm/m]");
                    line.Add(string.Format("-", Global.evidence.M_Rd_K));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("H{_RD,K_} [kN/m]");
                    line.Add(string.Format("-", Global.evidence.H_Rdk));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_LF_} [cm²/(MN/m)]");
                    line.Add(string.Format("{0:f2}", Global.evidence.k_LF));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_QF_} [(cm²/m)/(MN/m)]");
                    line.Add(string.Format("{0:f2}", Global.evidence.k_QF));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_QH_} [(cm²/m)/(kN/m)]");
                    line.Add(string.Format("-", Global.evidence.k_QH));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_QM_} [(cm²/m)/(kNm/m)]");
                    line.Add(string.Format("-", Global.evidence.k_QM));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_QK_} [(cm²/m)/(kNm/m)]");
                    line.Add(string.Format("-", Global.evidence.k_QK));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_BH_} [(cm²/m)/(kN/m)]");
                    line.Add(string.Format("-", Global.evidence.k_BH));
                    body.Add(line);
                    line = new List<object>();
                    line.Add("k{_BM_} [(cm²/m)/(kNm/m)]");
                    line.Add(string.Format("-", Global.evidence.k_BM));
                    body.Add(line);
                }

                // Unlike the earlier calls, the table returned here is changed right after it is
                // created.
                table = ReportGeneration.FillNonExTable(columnParams, body, 0, xrPanelProfileKValuesMod.Controls,
                    ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);

                table.Rows[0].Cells.RemoveAt(1); // generates an empty border between content

                // system
                body = new List<List<object>>();
                columnParams = new List<ReportColumnParams>();
                // Both cases use the fixing caption as the header. The first body row, not the
                // header, tells fixing from no fixing.
                columnParams.Add(new ReportColumnParams(ReportText.Systemdata_fixing, "", "l", "", 400, false));
                columnParams.Add(new ReportColumnParams("", "", "c", "f3", 501));

                line = new List<object>();
                line.Add(ReportText.System);
                if (Global.project.fixing)
                    line.Add(ReportText.fixing);
                else
                    line.Add(ReportText.no_fixing);
                body.Add(line);
                line = new List<object>();
                line.Add("b [cm]");
                // The project dimensions print as whole centimetres through f0, so 250.6 shows as
                // 251.
                line.Add(string.Format("{0:f0}", Global.project.b));
                body.Add(line);
                line = new List<object>();
                line.Add("h [cm]");
                line.Add(string.Format("{0:f0}", Global.project.h));
                body.Add(line);
                line = new List<object>();
                line.Add("L{_E_} [cm]");
                line.Add(string.Format("{0:f0}", Global.project.Le));
                body.Add(line);

                table = ReportGeneration.FillNonExTable(columnParams, body, 0, xrPanelGeometry.Controls,
                    ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);

                DynamicDrawing dynamicDrawing = new DynamicDrawing();
                // Both drawings are rendered at twice the size of their picture box and shrunk
                // back by the ZoomImage sizing set in InitializeComponent. For example, a 300 by
                // 200 box receives a 600 by 400 image.
                int factor = 2;
                xrPictureBoxTop.Image = dynamicDrawing.GetImage(DrawingType.SystemQuerschnitt, xrPictureBoxTop.Width * factor, xrPictureBoxTop.Height * factor);
                xrPictureBoxBottom.Image = dynamicDrawing.GetImage(DrawingType.SystemDraufsicht, xrPictureBoxBottom.Width * factor, xrPictureBoxBottom.Height * factor);
                // When the second drawing comes back null, xrLabel2 is hidden.
                if (xrPictureBoxBottom.Image == null) xrLabel2.Visible = false;
                // Appends a notice to xrLabel2 when the selected entry has an empty point list.
                // The null check keeps this step from throwing when no entry was found.
                if (dbEntry_profile != null && dbEntry_profile._profileForm.pointList.Count == 0) xrLabel2.Text += Common.No_profile_data;

                // concrete
                body = new List<List<object>>();
                columnParams = new List<ReportColumnParams>();
                columnParams.Add(new ReportColumnParams(ReportText.Concrete, "", "l", "", 400, false));
                columnParams.Add(new ReportColumnParams("", "", "c", "f3", 450));

                line = new List<object>();
                line.Add(ReportText.Betonfestigkeit);
                // ConcreteTypeNames is read one position past the index given to GetFckVal. So
                // project.concrete 0 shows the name at index 1 next to the fck value for grade 0.
                line.Add(Concrete.ConcreteTypeNames[Global.project.concrete + 1]);
                body.Add(line);
                line = new List<object>();
                line.Add("f{_ck_} [N/mm²]");
                line.Add(string.Format("{0:f0}", Concrete.GetFckVal(Global.project.concrete)));
                body.Add(line);
                // Joins the selected exposition class names with " / " in project order. Two
                // selections named X and Y give "X / Y", and an empty selection leaves the cell
                // empty.
                string expClasses = "";
                foreach (int i in Global.project.expClass)
                {
                    if (expClasses != "") expClasses += " / ";
                    expClasses += ExpositionClass.expositionList[i].ExpClass;
                }
                // The joined string is built before the cover row, but the table order is still
                // cnom first and the exposition classes second.
                line = new List<object>();
                line.Add(ReportText.Betondeckung_cnom);
                line.Add(string.Format("{0:f0}", Global.project.cnom));
                body.Add(line);
                line = new List<object>();
                line.Add(ReportText.Expositionsklasse);
                line.Add(expClasses);
                body.Add(line);

                // The concrete table is kept in table, because the optional note below is placed
                // relative to its bottom edge and width.
                table = ReportGeneration.FillNonExTable(columnParams, body, 0, xrPanelConcrete.Controls,
                    ReportGeneration.boldSmallArial, ReportGeneration.normalSmallArial, ReportGeneration.normalSmallArialGray, false);

                // For grades with an index above 2, an extra wrapped note goes into the concrete
                // panel. It is placed 10 units below the table's bottom and is 5 units narrower
                // than the table.
                if (Global.project.concrete > 2) // HPC
                {
                    DevExpress.XtraReports.UI.XRRichText rich = new DevExpress.XtraReports.UI.XRRichText();
                    rich.Font           = ReportGeneration.normalSmallArial.font;
                    rich.Text           = ReportText.Concrete_info;
                    rich.WordWrap       = true;
                    xrPanelConcrete.Controls.Add(rich);
                    rich.TopF = table.BottomF + 10;
                    rich.WidthF = table.WidthF - 5;
                    // Global.SetRichtext receives the control after its font, text and word wrap
                    // are set, and its result becomes the control's Rtf.
                    rich.Rtf = Global.SetRichtext(rich);
                }
            } catch (Exception) { } // could lead to no data in report in case of exception but content and structure are kept
        }

        /// <summary>
        /// The component container is disposed only on explicit disposal. The base report then
        /// releases its own resources in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the fixed controls, adds them to the Detail band and applies the positions,
        /// sizes and texts stored in the resource file under each control's name. BeginInit and
        /// EndInit enclose the setup so the report applies these settings as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_SystemData));
            this.xrLabelCaption = new XRLabel();
            this.xrPictureBoxProfile = new XRPictureBox();
            this.xrPanelProfileType = new XRPanel();
            this.xrPanelProfileKValues = new XRPanel();
            this.xrPanelGeometry = new XRPanel();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrPictureBoxTop = new XRPictureBox();
            this.xrPictureBoxBottom = new XRPictureBox();
            this.xrLabelSystemDataCaption = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrPanelConcrete = new XRPanel();
            this.xrPanelProfileValues = new XRPanel();
            this.xrLabel6 = new XRLabel();
            this.xrPanelProfileKValuesMod = new XRPanel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel7,
            this.xrPanelProfileKValuesMod,
            this.xrLabel6,
            this.xrPanelProfileValues,
            this.xrPanelConcrete,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabelSystemDataCaption,
            this.xrPictureBoxBottom,
            this.xrPictureBoxTop,
            this.xrLabel2,
            this.xrLabel1,
            this.xrPanelGeometry,
            this.xrPanelProfileType,
            this.xrPictureBoxProfile,
            this.xrLabelCaption,
            this.xrPanelProfileKValues});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrLabelCaption
            // 
            resources.ApplyResources(this.xrLabelCaption, "xrLabelCaption");
            this.xrLabelCaption.Name = "xrLabelCaption";
            this.xrLabelCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPictureBoxProfile
            // 
            resources.ApplyResources(this.xrPictureBoxProfile, "xrPictureBoxProfile");
            this.xrPictureBoxProfile.Name = "xrPictureBoxProfile";
            this.xrPictureBoxProfile.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPanelProfileType
            // 
            resources.ApplyResources(this.xrPanelProfileType, "xrPanelProfileType");
            this.xrPanelProfileType.Name = "xrPanelProfileType";
            // 
            // xrPanelProfileKValues
            // 
            resources.ApplyResources(this.xrPanelProfileKValues, "xrPanelProfileKValues");
            this.xrPanelProfileKValues.Name = "xrPanelProfileKValues";
            // 
            // xrPanelGeometry
            // 
            resources.ApplyResources(this.xrPanelGeometry, "xrPanelGeometry");
            this.xrPanelGeometry.Name = "xrPanelGeometry";
            // 
            // xrLabel1
            // 
            resources.ApplyResources(this.xrLabel1, "xrLabel1");
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLabel2
            // 
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrPictureBoxTop
            // 
            resources.ApplyResources(this.xrPictureBoxTop, "xrPictureBoxTop");
            this.xrPictureBoxTop.Name = "xrPictureBoxTop";
            this.xrPictureBoxTop.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBoxBottom
            // 
            resources.ApplyResources(this.xrPictureBoxBottom, "xrPictureBoxBottom");
            this.xrPictureBoxBottom.Name = "xrPictureBoxBottom";
            this.xrPictureBoxBottom.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelSystemDataCaption
            // 
            resources.ApplyResources(this.xrLabelSystemDataCaption, "xrLabelSystemDataCaption");
            this.xrLabelSystemDataCaption.Name = "xrLabelSystemDataCaption";
            this.xrLabelSystemDataCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelSystemDataCaption.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            resources.ApplyResources(this.xrLabel3, "xrLabel3");
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            resources.ApplyResources(this.xrLabel4, "xrLabel4");
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            resources.ApplyResources(this.xrLabel5, "xrLabel5");
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.StylePriority.UseFont = false;
            // 
            // xrPanelConcrete
            // 
            resources.ApplyResources(this.xrPanelConcrete, "xrPanelConcrete");
            this.xrPanelConcrete.Name = "xrPanelConcrete";
            // 
            // xrPanelProfileValues
            // 
            resources.ApplyResources(this.xrPanelProfileValues, "xrPanelProfileValues");
            this.xrPanelProfileValues.Name = "xrPanelProfileValues";
            // 
            // xrLabel6
            // 
            resources.ApplyResources(this.xrLabel6, "xrLabel6");
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.StylePriority.UseFont = false;
            // 
            // xrPanelProfileKValuesMod
            // 
            resources.ApplyResources(this.xrPanelProfileKValuesMod, "xrPanelProfileKValuesMod");
            this.xrPanelProfileKValuesMod.Name = "xrPanelProfileKValuesMod";
            // 
            // xrLabel7
            // 
            resources.ApplyResources(this.xrLabel7, "xrLabel7");
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.StylePriority.UseFont = false;
            // 
            // xrLabel8
            // 
            resources.ApplyResources(this.xrLabel8, "xrLabel8");
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            // 
            // xrLabel9
            // 
            resources.ApplyResources(this.xrLabel9, "xrLabel9");
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            // 
            // Report_SystemData
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
