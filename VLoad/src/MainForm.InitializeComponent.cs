using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using reportGeneration;

namespace VLoad
{
    /// <summary>
    /// VLoad application main form.
    /// </summary>
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainerControlImages = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControlTopDesc = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditTop = new DevExpress.XtraEditors.PictureEdit();
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barToolbar = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemOpen = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSaveAs = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemEvidence = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemReport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemFileNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileExit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLanguage = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemGerman = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemEnglish = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItemHelp = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemHelpShow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZulassung = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelpAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControlBottomDesc = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditBottom = new DevExpress.XtraEditors.PictureEdit();
            this.navBarControlInput = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupWallProfile = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainerWallProfile = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.simpleButtonPropertiesInfo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlProperties = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditWallPicture = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlW = new DevExpress.XtraEditors.LabelControl();
            this.textEditW = new DevExpress.XtraEditors.TextEdit();
            this.labelControlA = new DevExpress.XtraEditors.LabelControl();
            this.textEditA = new DevExpress.XtraEditors.TextEdit();
            this.labelControlt_W = new DevExpress.XtraEditors.LabelControl();
            this.textEditt_W = new DevExpress.XtraEditors.TextEdit();
            this.labelControlh = new DevExpress.XtraEditors.LabelControl();
            this.textEdith = new DevExpress.XtraEditors.TextEdit();
            this.labelControlt_F = new DevExpress.XtraEditors.LabelControl();
            this.textEditt_F = new DevExpress.XtraEditors.TextEdit();
            this.labelControlB = new DevExpress.XtraEditors.LabelControl();
            this.textEditB = new DevExpress.XtraEditors.TextEdit();
            this.labelControlProfileData = new DevExpress.XtraEditors.LabelControl();
            this.labelControlProfileForm = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditProfileForm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlProfileType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditProfileType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.navBarGroupControlContainerProjectData = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.labelControlContractorEmail = new DevExpress.XtraEditors.LabelControl();
            this.textEditContractorEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControlContractorFax = new DevExpress.XtraEditors.LabelControl();
            this.textEditContractorFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControlContractorPhone = new DevExpress.XtraEditors.LabelControl();
            this.memoEditContractorAddress = new DevExpress.XtraEditors.MemoEdit();
            this.textEditContractorPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControlContractorAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEditContractor = new DevExpress.XtraEditors.TextEdit();
            this.labelControlContractor = new DevExpress.XtraEditors.LabelControl();
            this.labelControlClientEmail = new DevExpress.XtraEditors.LabelControl();
            this.textEditClientEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControlClientFax = new DevExpress.XtraEditors.LabelControl();
            this.textEditClientFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControlClientPhone = new DevExpress.XtraEditors.LabelControl();
            this.memoEditClientAddress = new DevExpress.XtraEditors.MemoEdit();
            this.textEditClientPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControlClientAddress = new DevExpress.XtraEditors.LabelControl();
            this.textEditClient = new DevExpress.XtraEditors.TextEdit();
            this.labelControlClient = new DevExpress.XtraEditors.LabelControl();
            this.textEditProjectName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlProjectName = new DevExpress.XtraEditors.LabelControl();
            this.textEditProjectNr = new DevExpress.XtraEditors.TextEdit();
            this.labelControlProjectNr = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainerSystemData = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.infoButton = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditCnom = new DevExpress.XtraEditors.SpinEdit();
            this.textEditfck = new DevExpress.XtraEditors.TextEdit();
            this.labelControlfck = new DevExpress.XtraEditors.LabelControl();
            this.textEditExpClass = new DevExpress.XtraEditors.TextEdit();
            this.labelControlExpClass = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCnom = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonExpClass = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlConcrete = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditConcrete = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMaterial = new DevExpress.XtraEditors.LabelControl();
            this.spinEditGeometry_Le = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlGeometry_Le = new DevExpress.XtraEditors.LabelControl();
            this.spinEditGeometry_h = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlGeometry_h = new DevExpress.XtraEditors.LabelControl();
            this.spinEditGeometry_b = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlGeometry_b = new DevExpress.XtraEditors.LabelControl();
            this.labelControlGeometry = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupFixing = new DevExpress.XtraEditors.RadioGroup();
            this.navBarGroupControlContainerLoads = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.loadControlMain = new LoadControl();
            this.navBarGroupProjectData = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupSystemData = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupLoad = new DevExpress.XtraNavBar.NavBarGroup();
            this.panelControlLeft = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlLeftMenu = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageInput = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageEvidence = new DevExpress.XtraTab.XtraTabPage();
            this.navBarControlEvidence = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupDimensioning = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainerDimensioning = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.memoEditDimensioning1 = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditDimensioning4 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlDimCaption2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDimCaption1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDimensioning5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDimensioning5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDimensioning4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDimensioning3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDimensioning3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDimensioning2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDimensioning2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDimensioning1 = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainerEvidenceResult = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.textEditEvidenceHd = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEvidenceHd = new DevExpress.XtraEditors.LabelControl();
            this.textEditEvidenceMdfreq = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEvidenceMdfreq = new DevExpress.XtraEditors.LabelControl();
            this.textEditEvidenceFdfreq = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEvidenceFdfreq = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTirednessEvidence = new DevExpress.XtraEditors.LabelControl();
            this.textEditEvidenceMd = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEvidenceMd = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEvidence1Caption = new DevExpress.XtraEditors.LabelControl();
            this.textEditEvidenceFd = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEvidenceFd = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupControlContainerDimensioningDetail = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.dimensioningControl1 = new DimensioningControl();
            this.navBarGroupEvidence = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemStartEvidence = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupEvidenceResult = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupDimensioningSpecifications = new DevExpress.XtraNavBar.NavBarGroup();
            this.xtraTabPageReport = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButtonCreateReport = new DevExpress.XtraEditors.SimpleButton();
            this.statusControl1 = new StatusControl();
            this.defaultLookAndFeelMain = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.xtraTabControlRight = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageImage = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageReportControl = new DevExpress.XtraTab.XtraTabPage();
            this.reportContentControl = new reportGeneration.ReportContentControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlImages)).BeginInit();
            this.splitContainerControlImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlInput)).BeginInit();
            this.navBarControlInput.SuspendLayout();
            this.navBarGroupControlContainerWallProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditWallPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditt_W.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdith.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditt_F.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProfileForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditProfileType.Properties)).BeginInit();
            this.navBarGroupControlContainerProjectData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContractorEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContractorFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditContractorAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContractorPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContractor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditClientAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClientPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProjectNr.Properties)).BeginInit();
            this.navBarGroupControlContainerSystemData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCnom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditfck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExpClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConcrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGeometry_Le.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGeometry_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGeometry_b.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFixing.Properties)).BeginInit();
            this.navBarGroupControlContainerLoads.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).BeginInit();
            this.panelControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLeftMenu)).BeginInit();
            this.xtraTabControlLeftMenu.SuspendLayout();
            this.xtraTabPageInput.SuspendLayout();
            this.xtraTabPageEvidence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlEvidence)).BeginInit();
            this.navBarControlEvidence.SuspendLayout();
            this.navBarGroupControlContainerDimensioning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDimensioning1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDimensioning4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDimensioning5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDimensioning3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDimensioning2.Properties)).BeginInit();
            this.navBarGroupControlContainerEvidenceResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceHd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceMdfreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceFdfreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceMd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEvidenceFd.Properties)).BeginInit();
            this.navBarGroupControlContainerDimensioningDetail.SuspendLayout();
            this.xtraTabPageReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRight)).BeginInit();
            this.xtraTabControlRight.SuspendLayout();
            this.xtraTabPageImage.SuspendLayout();
            this.xtraTabPageReportControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControlImages
            // 
            resources.ApplyResources(this.splitContainerControlImages, "splitContainerControlImages");
            this.splitContainerControlImages.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControlImages.Horizontal = false;
            this.splitContainerControlImages.Name = "splitContainerControlImages";
            // 
            // splitContainerControlImages.Panel1
            // 
            resources.ApplyResources(this.splitContainerControlImages.Panel1, "splitContainerControlImages.Panel1");
            this.splitContainerControlImages.Panel1.Controls.Add(this.labelControlTopDesc);
            this.splitContainerControlImages.Panel1.Controls.Add(this.pictureEditTop);
            // 
            // splitContainerControlImages.Panel2
            // 
            resources.ApplyResources(this.splitContainerControlImages.Panel2, "splitContainerControlImages.Panel2");
            this.splitContainerControlImages.Panel2.Controls.Add(this.labelControlBottomDesc);
            this.splitContainerControlImages.Panel2.Controls.Add(this.pictureEditBottom);
            this.splitContainerControlImages.SplitterPosition = 279;
            // 
            // labelControlTopDesc
            // 
            resources.ApplyResources(this.labelControlTopDesc, "labelControlTopDesc");
            this.labelControlTopDesc.Name = "labelControlTopDesc";
            // 
            // pictureEditTop
            // 
            resources.ApplyResources(this.pictureEditTop, "pictureEditTop");
            this.pictureEditTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditTop.MenuManager = this.barManagerMain;
            this.pictureEditTop.Name = "pictureEditTop";
            this.pictureEditTop.Properties.AccessibleDescription = ((string)(resources.GetObject("pictureEditTop.Properties.AccessibleDescription")));
            this.pictureEditTop.Properties.AccessibleName = ((string)(resources.GetObject("pictureEditTop.Properties.AccessibleName")));
            this.pictureEditTop.Properties.ReadOnly = true;
            this.pictureEditTop.Properties.ShowMenu = false;
            this.pictureEditTop.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditTop.Resize += new System.EventHandler(this.pictureEditTop_Resize);
            // 
            // barManagerMain
            // 
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barToolbar,
            this.barMenu});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemFile,
            this.barSubItemHelp,
            this.barButtonItemFileNew,
            this.barButtonItemFileOpen,
            this.barButtonItemFileSave,
            this.barButtonItemFileSaveAs,
            this.barButtonItemFileExit,
            this.barLargeButtonItemNew,
            this.barButtonItemHelpAbout,
            this.barButtonItemHelpShow,
            this.barLargeButtonItemOpen,
            this.barLargeButtonItemSave,
            this.barLargeButtonItemSaveAs,
            this.barLargeButtonItemReport,
            this.barLargeButtonItemEvidence,
            this.barButtonItemZulassung,
            this.barSubItemLanguage,
            this.barCheckItemGerman,
            this.barCheckItemEnglish});
            this.barManagerMain.MainMenu = this.barMenu;
            this.barManagerMain.MaxItemId = 21;
            // 
            // barToolbar
            // 
            this.barToolbar.BarName = "Befehle";
            this.barToolbar.DockCol = 0;
            this.barToolbar.DockRow = 1;
            this.barToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemEvidence),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemReport)});
            this.barToolbar.OptionsBar.AllowQuickCustomization = false;
            this.barToolbar.OptionsBar.DrawDragBorder = false;
            this.barToolbar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barToolbar, "barToolbar");
            // 
            // barLargeButtonItemNew
            // 
            resources.ApplyResources(this.barLargeButtonItemNew, "barLargeButtonItemNew");
            this.barLargeButtonItemNew.Id = 7;
            this.barLargeButtonItemNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemNew.ImageOptions.Image")));
            this.barLargeButtonItemNew.ImageOptions.ImageIndex = ((int)(resources.GetObject("barLargeButtonItemNew.ImageOptions.ImageIndex")));
            this.barLargeButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLargeButtonItemNew.ImageOptions.SvgImage")));
            this.barLargeButtonItemNew.Name = "barLargeButtonItemNew";
            this.barLargeButtonItemNew.ShowCaptionOnBar = false;
            this.barLargeButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileNew_ItemClick);
            // 
            // barLargeButtonItemOpen
            // 
            resources.ApplyResources(this.barLargeButtonItemOpen, "barLargeButtonItemOpen");
            this.barLargeButtonItemOpen.Id = 10;
            this.barLargeButtonItemOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemOpen.ImageOptions.Image")));
            this.barLargeButtonItemOpen.ImageOptions.ImageIndex = ((int)(resources.GetObject("barLargeButtonItemOpen.ImageOptions.ImageIndex")));
            this.barLargeButtonItemOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLargeButtonItemOpen.ImageOptions.SvgImage")));
            this.barLargeButtonItemOpen.Name = "barLargeButtonItemOpen";
            this.barLargeButtonItemOpen.ShowCaptionOnBar = false;
            this.barLargeButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileOpen_ItemClick);
            // 
            // barLargeButtonItemSave
            // 
            resources.ApplyResources(this.barLargeButtonItemSave, "barLargeButtonItemSave");
            this.barLargeButtonItemSave.Id = 11;
            this.barLargeButtonItemSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemSave.ImageOptions.Image")));
            this.barLargeButtonItemSave.ImageOptions.ImageIndex = ((int)(resources.GetObject("barLargeButtonItemSave.ImageOptions.ImageIndex")));
            this.barLargeButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLargeButtonItemSave.ImageOptions.SvgImage")));
            this.barLargeButtonItemSave.Name = "barLargeButtonItemSave";
            this.barLargeButtonItemSave.ShowCaptionOnBar = false;
            this.barLargeButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSave_ItemClick);
            // 
            // barLargeButtonItemSaveAs
            // 
            resources.ApplyResources(this.barLargeButtonItemSaveAs, "barLargeButtonItemSaveAs");
            this.barLargeButtonItemSaveAs.Id = 12;
            this.barLargeButtonItemSaveAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemSaveAs.ImageOptions.Image")));
            this.barLargeButtonItemSaveAs.ImageOptions.ImageIndex = ((int)(resources.GetObject("barLargeButtonItemSaveAs.ImageOptions.ImageIndex")));
            this.barLargeButtonItemSaveAs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLargeButtonItemSaveAs.ImageOptions.SvgImage")));
            this.barLargeButtonItemSaveAs.Name = "barLargeButtonItemSaveAs";
            this.barLargeButtonItemSaveAs.ShowCaptionOnBar = false;
            this.barLargeButtonItemSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSaveAs_ItemClick);
            // 
            // barLargeButtonItemEvidence
            // 
            resources.ApplyResources(this.barLargeButtonItemEvidence, "barLargeButtonItemEvidence");
            this.barLargeButtonItemEvidence.Id = 15;
            this.barLargeButtonItemEvidence.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemEvidence.ImageOptions.Image")));
            this.barLargeButtonItemEvidence.ImageOptions.ImageIndex = ((int)(resources.GetObject("barLargeButtonItemEvidence.ImageOptions.ImageIndex")));
            this.barLargeButtonItemEvidence.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLargeButtonItemEvidence.ImageOptions.SvgImage")));
            this.barLargeButtonItemEvidence.Name = "barLargeButtonItemEvidence";
            this.barLargeButtonItemEvidence.ShowCaptionOnBar = false;
            this.barLargeButtonItemEvidence.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemEvidence_ItemClick);
            // 
            // barLargeButtonItemReport
            // 
            resources.ApplyResources(this.barLargeButtonItemReport, "barLargeButtonItemReport");
            this.barLargeButtonItemReport.Id = 14;
            this.barLargeButtonItemReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemReport.ImageOptions.Image")));
            this.barLargeButtonItemReport.ImageOptions.ImageIndex = ((int)(resources.GetObject("barLargeButtonItemReport.ImageOptions.ImageIndex")));
            this.barLargeButtonItemReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLargeButtonItemReport.ImageOptions.SvgImage")));
            this.barLargeButtonItemReport.Name = "barLargeButtonItemReport";
            this.barLargeButtonItemReport.ShowCaptionOnBar = false;
            this.barLargeButtonItemReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemReport_ItemClick);
            // 
            // barMenu
            // 
            this.barMenu.BarName = "Hauptmenü";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemLanguage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemHelp)});
            this.barMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.OptionsBar.MultiLine = true;
            this.barMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barMenu, "barMenu");
            // 
            // barSubItemFile
            // 
            resources.ApplyResources(this.barSubItemFile, "barSubItemFile");
            this.barSubItemFile.Id = 0;
            this.barSubItemFile.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemFile.ImageOptions.ImageIndex")));
            this.barSubItemFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemFile.ImageOptions.SvgImage")));
            this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFileExit, true)});
            this.barSubItemFile.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barSubItemFile.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barSubItemFile.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barSubItemFile.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barSubItemFile.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barSubItemFile.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barSubItemFile.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemFile.MenuAppearance.HeaderItemAppearance.Image")));
            this.barSubItemFile.Name = "barSubItemFile";
            // 
            // barButtonItemFileNew
            // 
            resources.ApplyResources(this.barButtonItemFileNew, "barButtonItemFileNew");
            this.barButtonItemFileNew.Id = 2;
            this.barButtonItemFileNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileNew.ImageOptions.Image")));
            this.barButtonItemFileNew.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemFileNew.ImageOptions.ImageIndex")));
            this.barButtonItemFileNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileNew.ImageOptions.LargeImage")));
            this.barButtonItemFileNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFileNew.ImageOptions.SvgImage")));
            this.barButtonItemFileNew.Name = "barButtonItemFileNew";
            this.barButtonItemFileNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileNew_ItemClick);
            // 
            // barButtonItemFileOpen
            // 
            resources.ApplyResources(this.barButtonItemFileOpen, "barButtonItemFileOpen");
            this.barButtonItemFileOpen.Id = 3;
            this.barButtonItemFileOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileOpen.ImageOptions.Image")));
            this.barButtonItemFileOpen.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemFileOpen.ImageOptions.ImageIndex")));
            this.barButtonItemFileOpen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileOpen.ImageOptions.LargeImage")));
            this.barButtonItemFileOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFileOpen.ImageOptions.SvgImage")));
            this.barButtonItemFileOpen.Name = "barButtonItemFileOpen";
            this.barButtonItemFileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileOpen_ItemClick);
            // 
            // barButtonItemFileSave
            // 
            resources.ApplyResources(this.barButtonItemFileSave, "barButtonItemFileSave");
            this.barButtonItemFileSave.Id = 4;
            this.barButtonItemFileSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileSave.ImageOptions.Image")));
            this.barButtonItemFileSave.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemFileSave.ImageOptions.ImageIndex")));
            this.barButtonItemFileSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileSave.ImageOptions.LargeImage")));
            this.barButtonItemFileSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFileSave.ImageOptions.SvgImage")));
            this.barButtonItemFileSave.Name = "barButtonItemFileSave";
            this.barButtonItemFileSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSave_ItemClick);
            // 
            // barButtonItemFileSaveAs
            // 
            resources.ApplyResources(this.barButtonItemFileSaveAs, "barButtonItemFileSaveAs");
            this.barButtonItemFileSaveAs.Id = 5;
            this.barButtonItemFileSaveAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileSaveAs.ImageOptions.Image")));
            this.barButtonItemFileSaveAs.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemFileSaveAs.ImageOptions.ImageIndex")));
            this.barButtonItemFileSaveAs.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileSaveAs.ImageOptions.LargeImage")));
            this.barButtonItemFileSaveAs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFileSaveAs.ImageOptions.SvgImage")));
            this.barButtonItemFileSaveAs.Name = "barButtonItemFileSaveAs";
            this.barButtonItemFileSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSaveAs_ItemClick);
            // 
            // barButtonItemFileExit
            // 
            resources.ApplyResources(this.barButtonItemFileExit, "barButtonItemFileExit");
            this.barButtonItemFileExit.Id = 6;
            this.barButtonItemFileExit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileExit.ImageOptions.Image")));
            this.barButtonItemFileExit.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemFileExit.ImageOptions.ImageIndex")));
            this.barButtonItemFileExit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFileExit.ImageOptions.LargeImage")));
            this.barButtonItemFileExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFileExit.ImageOptions.SvgImage")));
            this.barButtonItemFileExit.Name = "barButtonItemFileExit";
            this.barButtonItemFileExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileExit_ItemClick);
            // 
            // barSubItemLanguage
            // 
            resources.ApplyResources(this.barSubItemLanguage, "barSubItemLanguage");
            this.barSubItemLanguage.Id = 18;
            this.barSubItemLanguage.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemLanguage.ImageOptions.ImageIndex")));
            this.barSubItemLanguage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemLanguage.ImageOptions.SvgImage")));
            this.barSubItemLanguage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemGerman),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemEnglish)});
            this.barSubItemLanguage.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barSubItemLanguage.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barSubItemLanguage.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barSubItemLanguage.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barSubItemLanguage.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barSubItemLanguage.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barSubItemLanguage.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemLanguage.MenuAppearance.HeaderItemAppearance.Image")));
            this.barSubItemLanguage.Name = "barSubItemLanguage";
            // 
            // barCheckItemGerman
            // 
            resources.ApplyResources(this.barCheckItemGerman, "barCheckItemGerman");
            this.barCheckItemGerman.BindableChecked = true;
            this.barCheckItemGerman.Checked = true;
            this.barCheckItemGerman.GroupIndex = 1;
            this.barCheckItemGerman.Id = 19;
            this.barCheckItemGerman.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckItemGerman.ImageOptions.ImageIndex")));
            this.barCheckItemGerman.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItemGerman.ImageOptions.SvgImage")));
            this.barCheckItemGerman.Name = "barCheckItemGerman";
            this.barCheckItemGerman.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemGerman_CheckedChanged);
            // 
            // barCheckItemEnglish
            // 
            resources.ApplyResources(this.barCheckItemEnglish, "barCheckItemEnglish");
            this.barCheckItemEnglish.GroupIndex = 1;
            this.barCheckItemEnglish.Id = 20;
            this.barCheckItemEnglish.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckItemEnglish.ImageOptions.ImageIndex")));
            this.barCheckItemEnglish.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItemEnglish.ImageOptions.SvgImage")));
            this.barCheckItemEnglish.Name = "barCheckItemEnglish";
            this.barCheckItemEnglish.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemEnglish_CheckedChanged);
            // 
            // barSubItemHelp
            // 
            resources.ApplyResources(this.barSubItemHelp, "barSubItemHelp");
            this.barSubItemHelp.Id = 1;
            this.barSubItemHelp.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemHelp.ImageOptions.ImageIndex")));
            this.barSubItemHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemHelp.ImageOptions.SvgImage")));
            this.barSubItemHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHelpShow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZulassung),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHelpAbout)});
            this.barSubItemHelp.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("barSubItemHelp.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.barSubItemHelp.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barSubItemHelp.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.barSubItemHelp.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barSubItemHelp.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.barSubItemHelp.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemHelp.MenuAppearance.HeaderItemAppearance.Image")));
            this.barSubItemHelp.Name = "barSubItemHelp";
            // 
            // barButtonItemHelpShow
            // 
            resources.ApplyResources(this.barButtonItemHelpShow, "barButtonItemHelpShow");
            this.barButtonItemHelpShow.Id = 9;
            this.barButtonItemHelpShow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpShow.ImageOptions.Image")));
            this.barButtonItemHelpShow.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHelpShow.ImageOptions.ImageIndex")));
            this.barButtonItemHelpShow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpShow.ImageOptions.LargeImage")));
            this.barButtonItemHelpShow.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelpShow.ImageOptions.SvgImage")));
            this.barButtonItemHelpShow.Name = "barButtonItemHelpShow";
            this.barButtonItemHelpShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelpShow_ItemClick);
            // 
            // barButtonItemZulassung
            // 
            resources.ApplyResources(this.barButtonItemZulassung, "barButtonItemZulassung");
            this.barButtonItemZulassung.Id = 16;
            this.barButtonItemZulassung.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemZulassung.ImageOptions.Image")));
            this.barButtonItemZulassung.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemZulassung.ImageOptions.ImageIndex")));
            this.barButtonItemZulassung.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemZulassung.ImageOptions.LargeImage")));
            this.barButtonItemZulassung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemZulassung.ImageOptions.SvgImage")));
            this.barButtonItemZulassung.Name = "barButtonItemZulassung";
            this.barButtonItemZulassung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZulassung_ItemClick);
            // 
            // barButtonItemHelpAbout
            // 
            resources.ApplyResources(this.barButtonItemHelpAbout, "barButtonItemHelpAbout");
            this.barButtonItemHelpAbout.Id = 8;
            this.barButtonItemHelpAbout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpAbout.ImageOptions.Image")));
            this.barButtonItemHelpAbout.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHelpAbout.ImageOptions.ImageIndex")));
            this.barButtonItemHelpAbout.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpAbout.ImageOptions.LargeImage")));
            this.barButtonItemHelpAbout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelpAbout.ImageOptions.SvgImage")));
            this.barButtonItemHelpAbout.Name = "barButtonItemHelpAbout";
            this.barButtonItemHelpAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelpAbout_ItemClick);
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlTop.Appearance.FontSizeDelta")));
            this.barDockControlTop.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlTop.Appearance.FontStyleDelta")));
            this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
            this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManagerMain;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlBottom.Appearance.FontSizeDelta")));
            this.barDockControlBottom.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlBottom.Appearance.FontStyleDelta")));
            this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
            this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManagerMain;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlLeft.Appearance.FontSizeDelta")));
            this.barDockControlLeft.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlLeft.Appearance.FontStyleDelta")));
            this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
            this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManagerMain;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlRight.Appearance.FontSizeDelta")));
            this.barDockControlRight.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlRight.Appearance.FontStyleDelta")));
            this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
            this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManagerMain;
            // 
            // labelControlBottomDesc
            // 
            resources.ApplyResources(this.labelControlBottomDesc, "labelControlBottomDesc");
            this.labelControlBottomDesc.Name = "labelControlBottomDesc";
            // 
            // pictureEditBottom
            // 
            resources.ApplyResources(this.pictureEditBottom, "pictureEditBottom");
            this.pictureEditBottom.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditBottom.MenuManager = this.barManagerMain;
            this.pictureEditBottom.Name = "pictureEditBottom";
            this.pictureEditBottom.Properties.AccessibleDescription = ((string)(resources.GetObject("pictureEditBottom.Properties.AccessibleDescription")));
            this.pictureEditBottom.Properties.AccessibleName = ((string)(resources.GetObject("pictureEditBottom.Properties.AccessibleName")));
            this.pictureEditBottom.Properties.ReadOnly = true;
            this.pictureEditBottom.Properties.ShowMenu = false;
            this.pictureEditBottom.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditBottom.Resize += new System.EventHandler(this.pictureEditBottom_Resize);
            // 
            // navBarControlInput
            // 
            resources.ApplyResources(this.navBarControlInput, "navBarControlInput");
            this.navBarControlInput.ActiveGroup = this.navBarGroupWallProfile;
            this.navBarControlInput.Appearance.GroupHeader.BackColor = ((System.Drawing.Color)(resources.GetObject("navBarControlInput.Appearance.GroupHeader.BackColor")));
            this.navBarControlInput.Appearance.GroupHeader.FontSizeDelta = ((int)(resources.GetObject("navBarControlInput.Appearance.GroupHeader.FontSizeDelta")));
            this.navBarControlInput.Appearance.GroupHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("navBarControlInput.Appearance.GroupHeader.FontStyleDelta")));
            this.navBarControlInput.Appearance.GroupHeader.ForeColor = ((System.Drawing.Color)(resources.GetObject("navBarControlInput.Appearance.GroupHeader.ForeColor")));
            this.navBarControlInput.Appearance.GroupHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("navBarControlInput.Appearance.GroupHeader.GradientMode")));
            this.navBarControlInput.Appearance.GroupHeader.Image = ((System.Drawing.Image)(resources.GetObject("navBarControlInput.Appearance.GroupHeader.Image")));
            this.navBarControlInput.Appearance.GroupHeader.Options.UseBackColor = true;
            this.navBarControlInput.Appearance.GroupHeader.Options.UseForeColor = true;
            this.navBarControlInput.Appearance.GroupHeaderActive.BackColor = ((System.Drawing.Color)(resources.GetObject("navBarControlInput.Appearance.GroupHeaderActive.BackColor")));
            this.navBarControlInput.Appearance.GroupHeaderActive.FontSizeDelta = ((int)(resources.GetObject("navBarControlInput.Appearance.GroupHeaderActive.FontSizeDelta")));
            this.navBarControlInput.Appearance.GroupHeaderActive.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("navBarControlInput.Appearance.GroupHeaderActive.FontStyleDelta")));
            this.navBarControlInput.Appearance.GroupHeaderActive.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("navBarControlInput.Appearance.GroupHeaderActive.GradientMode")));
            this.navBarControlInput.Appearance.GroupHeaderActive.Image = ((System.Drawing.Image)(resources.GetObject("navBarControlInput.Appearance.GroupHeaderActive.Image")));
            this.navBarControlInput.Appearance.GroupHeaderActive.Options.UseBackColor = true;
            this.navBarControlInput.Appearance.GroupHeaderHotTracked.BackColor = ((System.Drawing.Color)(resources.GetObject("navBarControlInput.Appearance.GroupHeaderHotTracked.BackColor")));
            this.navBarControlInput.Appearance.GroupHeaderHotTracked.FontSizeDelta = ((int)(resources.GetObject("navBarControlInput.Appearance.GroupHeaderHotTracked.FontSizeDelta")));
            this.navBarControlInput.Appearance.GroupHeaderHotTracked.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("navBarControlInput.Appearance.GroupHeaderHotTracked.FontStyleDelta")));
            this.navBarControlInput.Appearance.GroupHeaderHotTracked.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("navBarControlInput.Appearance.GroupHeaderHotTracked.GradientMode")));
            this.navBarControlInput.Appearance.GroupHeaderHotTracked.Image = ((System.Drawing.Image)(resources.GetObject("navBarControlInput.Appearance.GroupHeaderHotTracked.Image")));
            this.navBarControlInput.Appearance.GroupHeaderHotTracked.Options.UseBackColor = true;
            this.navBarControlInput.Controls.Add(this.navBarGroupControlContainerProjectData);
            this.navBarControlInput.Controls.Add(this.navBarGroupControlContainerWallProfile);
            this.navBarControlInput.Controls.Add(this.navBarGroupControlContainerSystemData);
            this.navBarControlInput.Controls.Add(this.navBarGroupControlContainerLoads);
            this.navBarControlInput.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupProjectData,
            this.navBarGroupWallProfile,
            this.navBarGroupSystemData,
            this.navBarGroupLoad});
            this.navBarControlInput.Name = "navBarControlInput";
            this.navBarControlInput.OptionsNavPane.CollapsedWidth = ((int)(resources.GetObject("resource.CollapsedWidth")));
            this.navBarControlInput.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
            this.navBarControlInput.View = new DevExpress.XtraNavBar.ViewInfo.Office3ViewInfoRegistrator();
            this.navBarControlInput.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControlInput_ActiveGroupChanged);
            // 
            // navBarGroupWallProfile
            // 
            resources.ApplyResources(this.navBarGroupWallProfile, "navBarGroupWallProfile");
            this.navBarGroupWallProfile.ControlContainer = this.navBarGroupControlContainerWallProfile;
            this.navBarGroupWallProfile.Expanded = true;
            this.navBarGroupWallProfile.GroupClientHeight = 423;
            this.navBarGroupWallProfile.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupWallProfile.Name = "navBarGroupWallProfile";
            // 
            // navBarGroupControlContainerWallProfile
            // 
            resources.ApplyResources(this.navBarGroupControlContainerWallProfile, "navBarGroupControlContainerWallProfile");
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.simpleButtonPropertiesInfo);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlProperties);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.pictureEditWallPicture);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlW);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.textEditW);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlA);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.textEditA);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlt_W);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.textEditt_W);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlh);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.textEdith);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlt_F);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.textEditt_F);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlB);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.textEditB);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlProfileData);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.labelControlProfileForm);
            this.navBarGroupControlContainerWallProfile.Controls.Add(this.comboBoxEditProfileForm);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
