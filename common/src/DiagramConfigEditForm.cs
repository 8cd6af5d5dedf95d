/*
 * Lets a user edit chart settings in a dialog. The constructor builds a new DiagramConfig from the
 * one passed in, and Init copies each of its values into the DevExpress editors. Every editor has
 * a change handler, hooked up in InitializeComponent, that writes its value straight back into
 * that same dc object, so dc tracks the controls with no separate save step. The OK and Cancel
 * buttons only set DialogResult, and the edited settings stay in the public dc field. Each method
 * wraps its work in a try with an empty catch, so an exception ends that method and leaves any
 * earlier assignments in place.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

#endregion

namespace common
{
    /// <summary>
    /// The dialog's only state of its own is the dc field; every other field is a designer-created
    /// control.
    /// </summary>
    public class DiagramConfigEditForm : XtraForm
    {
        #region Fields

        /// <summary>
        /// The object all handlers write into. It is public so code outside the form can read the
        /// edited values.
        /// </summary>
        public DiagramConfig dc;
        private IContainer components = null;
        private GroupControl groupControlAxisX;
        private LabelControl labelControlXMinorCount;
        private SpinEdit spinEditXMinorCount;
        /// <summary>
        /// The Log and Lin groups each hold their own min/max pair, and both pairs are stored in dc
        /// whatever axis type is selected, so switching the type keeps the other range.
        /// </summary>
        private GroupControl groupControlXLog;
        private LabelControl labelControlXLogMax;
        private SpinEdit spinEditXLogMax;
        private LabelControl labelControlXLogMin;
        private SpinEdit spinEditXLogMin;
        private GroupControl groupControlXLin;
        private LabelControl labelControlXLinMax;
        private SpinEdit spinEditXLinMax;
        private LabelControl labelControlXLinMin;
        private SpinEdit spinEditXLinMin;
        private CheckEdit checkEditXAutoRange;
        private LabelControl labelControlAxisXType;
        /// <summary>
        /// Holds two items: index 0 stands for Linear and index 1 for Log. Text entry is disabled,
        /// so only a listed item can be chosen.
        /// </summary>
        private ComboBoxEdit comboBoxEditAxisXType;
        private CheckEdit checkEditShowAxisXTitle;
        private TextEdit textEditAxisXTitle;
        private LabelControl labelControlAxisXTitle;
        private SimpleButton simpleButtonOk;
        private SimpleButton simpleButtonCancel;
        private GroupControl groupControlAxisY;
        private LabelControl labelControlYMinorCount;
        private SpinEdit spinEditYMinorCount;
        private GroupControl groupControlYLog;
        private LabelControl labelControlYLogMax;
        private SpinEdit spinEditYLogMax;
        private LabelControl labelControlYLogMin;
        private SpinEdit spinEditYLogMin;
        private GroupControl groupControlYLin;
        private LabelControl labelControlYLinMax;
        private SpinEdit spinEditYLinMax;
        private LabelControl labelControlYLinMin;
        private SpinEdit spinEditYLinMin;
        private CheckEdit checkEditYAutoRange;
        private LabelControl labelControlAxisYType;
        private ComboBoxEdit comboBoxEditAxisYType;
        private CheckEdit checkEditShowAxisYTitle;
        private TextEdit textEditAxisYTitle;
        private LabelControl labelControlAxisYTitle;
        private GroupControl groupControlCommon;
        private CheckEdit checkEditShowLegend;
        private CheckEdit checkEditShowDiagramTitle;
        private TextEdit textEditDiagramTitle;
        private LabelControl labelControlDiagramTitle;
        private TextEdit textEditxPattern;
        private LabelControl labelControlxPattern;
        private LabelControl labelControlxMargin;
        private SpinEdit spinEditxMargin;
        private TextEdit textEdityPattern;
        private LabelControl labelControlyPattern;
        private LabelControl labelControlyMargin;
        private SpinEdit spinEdityMargin;
        private GroupControl groupControlSeries;
        /// <summary>
        /// Integer-only spin limited to 1..10 in InitializeComponent.
        /// </summary>
        private SpinEdit spinEditSeriesThickness;
        private LabelControl labelControlSeriesThickness;
        private GroupControl groupControlCustomLegend;
        private CheckEdit checkEditUseCustomLegendHeight;
        /// <summary>
        /// Integer-only spin limited to 1..16 in InitializeComponent.
        /// </summary>
        private SpinEdit spinEditCustomLegendHeight;
        private LabelControl labelControlCustomLegendHeight;

        #endregion

        #region Constructors

        /// <summary>
        /// The passed Icon is applied to the form after the controls exist.
        /// </summary>
        public DiagramConfigEditForm(DiagramConfig dc, Icon i)
        {
            // Must run first, because it creates the controls and attaches every change handler
            // that Init and the user edits depend on.
            InitializeComponent();
            try
            {
                // Assigned before Init, so handlers that fire while Init fills the controls write
                // into this new object and not into a null field; the caller's object is not the
                // one the handlers edit.
                this.dc = new DiagramConfig(dc);
                Icon = i;
                Init();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies dc into the controls. The handlers are already attached, so each assignment that
        /// changes a control raises its handler, which writes the same value back into dc.
        /// </summary>
        private void Init()
        {
            try
            {
                // The show flags and title texts are set separately, so a hidden title still keeps
                // its text.
                checkEditShowAxisXTitle.Checked = dc.showTitleX;
                checkEditShowAxisYTitle.Checked = dc.showTitleY;
                textEditAxisXTitle.Text = dc.xTitle;
                textEditAxisYTitle.Text = dc.yTitle;

                // Only Linear maps to index 0; any other AxisType value selects index 1, which the
                // combo handler reads back as Log.
                if (dc.xType == AxisType.Linear)
                {
                    comboBoxEditAxisXType.SelectedIndex = 0;
                }
                else
                {
                    comboBoxEditAxisXType.SelectedIndex = 1;
                }
                if (dc.yType == AxisType.Linear)
                {
                    comboBoxEditAxisYType.SelectedIndex = 0;
                }
                else
                {
                    comboBoxEditAxisYType.SelectedIndex = 1;
                }
                checkEditXAutoRange.Checked = dc.xAutoRange;
                checkEditYAutoRange.Checked = dc.yAutoRange;

                // Casting a double to decimal throws OverflowException for NaN, infinity or values
                // beyond decimal's range. The catch then skips every remaining line, so the later
                // controls keep their designer defaults.
                spinEditXLinMax.Value = (decimal)dc.xLinMax;
                spinEditXLinMin.Value = (decimal)dc.xLinMin;
                spinEditXLogMax.Value = (decimal)dc.xLogMax;
                spinEditXLogMin.Value = (decimal)dc.xLogMin;

                spinEditYLinMax.Value = (decimal)dc.yLinMax;
                spinEditYLinMin.Value = (decimal)dc.yLinMin;
                spinEditYLogMax.Value = (decimal)dc.yLogMax;
                spinEditYLogMin.Value = (decimal)dc.yLogMin;

                spinEditXMinorCount.Value = (decimal)dc.xMinor;
                spinEditYMinorCount.Value = (decimal)dc.yMinor;

                checkEditShowDiagramTitle.Checked = dc.showDiagramTitle;
                textEditDiagramTitle.Text = dc.diagramTitle;
                checkEditShowLegend.Checked = dc.showLegend;

                spinEditxMargin.Value = (decimal)dc.xMargin;
                spinEdityMargin.Value = (decimal)dc.yMargin;

                textEditxPattern.Text = dc.xPattern;
                textEdityPattern.Text = dc.yPattern;

                // The thickness spin is set up with a 1..10 range in InitializeComponent.
                spinEditSeriesThickness.Value = (decimal)dc.seriesThickness;

                checkEditUseCustomLegendHeight.Checked = dc.useCustomLegendHeight;
                // The legend height spin is set up with a 1..16 range in InitializeComponent.
                spinEditCustomLegendHeight.Value = (decimal)dc.customLegendHeight;
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Like every handler below, this copies one control's value straight into dc with no
        /// cross-field checks.
        /// </summary>
        private void checkEditShowAxisXTitle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dc.showTitleX = checkEditShowAxisXTitle.Checked;
            }
            catch (Exception ex)
            {
            }
        }

        private void textEditAxisXTitle_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                dc.xTitle = textEditAxisXTitle.Text;
            }
            catch (Exception ex)
            {
            }
        }

        private void comboBoxEditAxisXType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex 0 gives Linear; any other index, including -1 when nothing is
                // selected, gives Log.
                if (comboBoxEditAxisXType.SelectedIndex == 0)
                {
                    dc.xType = AxisType.Linear;
                }
                else
                {
                    dc.xType = AxisType.Log;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void checkEditXAutoRange_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dc.xAutoRange = checkEditXAutoRange.Checked;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditXLinMin_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The decimal value is converted to double and stored as entered; nothing here
                // compares it with xLinMax, so a min above the max is kept.
                dc.xLinMin = (double)spinEditXLinMin.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditXLinMax_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                dc.xLinMax = (double)spinEditXLinMax.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditXLogMin_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Stored as entered; nothing here keeps it positive or below xLogMax.
                dc.xLogMin = (double)spinEditXLogMin.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditXLogMax_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                dc.xLogMax = (double)spinEditXLogMax.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditXMinorCount_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The explicit cast truncates toward zero, so 4.9 would become 4. The spin is
                // integer-only, so its value is normally already whole.
                dc.xMinor = (int)spinEditXMinorCount.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void checkEditShowAxisYTitle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dc.showTitleY = checkEditShowAxisYTitle.Checked;
            }
            catch (Exception ex)
            {
            }
        }

        private void textEditAxisYTitle_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                dc.yTitle = textEditAxisYTitle.Text;
            }
            catch (Exception ex)
            {
            }
        }

        private void comboBoxEditAxisYType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same mapping as the X combo: index 0 gives Linear, anything else gives Log.
                if (comboBoxEditAxisYType.SelectedIndex == 0)
                {
                    dc.yType = AxisType.Linear;
                }
                else
                {
                    dc.yType = AxisType.Log;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void checkEditYAutoRange_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dc.yAutoRange = checkEditYAutoRange.Checked;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditYLinMin_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Stored without comparing against yLinMax.
                dc.yLinMin = (double)spinEditYLinMin.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditYLinMax_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                dc.yLinMax = (double)spinEditYLinMax.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditYLogMin_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                dc.yLogMin = (double)spinEditYLogMin.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditYLogMax_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                dc.yLogMax = (double)spinEditYLogMax.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditYMinorCount_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Truncating cast, as for the X minor count; the spin is integer-only.
                dc.yMinor = (int)spinEditYMinorCount.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void checkEditShowDiagramTitle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dc.showDiagramTitle = checkEditShowDiagramTitle.Checked;
            }
            catch (Exception ex)
            {
            }
        }

        private void textEditDiagramTitle_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                dc.diagramTitle = textEditDiagramTitle.Text;
            }
            catch (Exception ex)
            {
            }
        }

        private void checkEditShowLegend_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dc.showLegend = checkEditShowLegend.Checked;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditxMargin_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The margin is kept as a double, so fractional spin values pass through
                // unchanged.
                dc.xMargin = (double)spinEditxMargin.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void textEditxPattern_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Text is stored exactly as typed, including an empty string.
                dc.xPattern = textEditxPattern.Text;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEdityMargin_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                dc.yMargin = (double)spinEdityMargin.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void textEdityPattern_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                dc.yPattern = textEdityPattern.Text;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditSeriesThickness_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Edits here stay within the spin's 1..10 limits, and the cast drops any fraction.
                dc.seriesThickness = (int)spinEditSeriesThickness.Value;
            }
            catch (Exception ex)
            {
            }
        }

        private void checkEditUseCustomLegendHeight_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Toggling this box does not enable or disable the height spin; the flag and the
                // height are stored independently.
                dc.useCustomLegendHeight = checkEditUseCustomLegendHeight.Checked;
            }
            catch (Exception ex)
            {
            }
        }

        private void spinEditCustomLegendHeight_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Edits stay within the spin's 1..16 limits before the truncating cast to int.
                dc.customLegendHeight = (int)spinEditCustomLegendHeight.Value;
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is false when called from a finalizer; in that case only the base
            // cleanup below runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagramConfigEditForm));
            this.groupControlAxisX = new DevExpress.XtraEditors.GroupControl();
            this.textEditxPattern = new DevExpress.XtraEditors.TextEdit();
            this.labelControlxPattern = new DevExpress.XtraEditors.LabelControl();
            this.labelControlxMargin = new DevExpress.XtraEditors.LabelControl();
            this.spinEditxMargin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlXMinorCount = new DevExpress.XtraEditors.LabelControl();
            this.spinEditXMinorCount = new DevExpress.XtraEditors.SpinEdit();
            this.groupControlXLog = new DevExpress.XtraEditors.GroupControl();
            this.labelControlXLogMax = new DevExpress.XtraEditors.LabelControl();
            this.spinEditXLogMax = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlXLogMin = new DevExpress.XtraEditors.LabelControl();
            this.spinEditXLogMin = new DevExpress.XtraEditors.SpinEdit();
            this.groupControlXLin = new DevExpress.XtraEditors.GroupControl();
            this.labelControlXLinMax = new DevExpress.XtraEditors.LabelControl();
            this.spinEditXLinMax = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlXLinMin = new DevExpress.XtraEditors.LabelControl();
            this.spinEditXLinMin = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditXAutoRange = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAxisXType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditAxisXType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditShowAxisXTitle = new DevExpress.XtraEditors.CheckEdit();
            this.textEditAxisXTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAxisXTitle = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlAxisY = new DevExpress.XtraEditors.GroupControl();
            this.textEdityPattern = new DevExpress.XtraEditors.TextEdit();
            this.labelControlyPattern = new DevExpress.XtraEditors.LabelControl();
            this.labelControlyMargin = new DevExpress.XtraEditors.LabelControl();
            this.spinEdityMargin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlYMinorCount = new DevExpress.XtraEditors.LabelControl();
            this.spinEditYMinorCount = new DevExpress.XtraEditors.SpinEdit();
            this.groupControlYLog = new DevExpress.XtraEditors.GroupControl();
            this.labelControlYLogMax = new DevExpress.XtraEditors.LabelControl();
            this.spinEditYLogMax = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlYLogMin = new DevExpress.XtraEditors.LabelControl();
            this.spinEditYLogMin = new DevExpress.XtraEditors.SpinEdit();
            this.groupControlYLin = new DevExpress.XtraEditors.GroupControl();
            this.labelControlYLinMax = new DevExpress.XtraEditors.LabelControl();
            this.spinEditYLinMax = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlYLinMin = new DevExpress.XtraEditors.LabelControl();
            this.spinEditYLinMin = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditYAutoRange = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAxisYType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditAxisYType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditShowAxisYTitle = new DevExpress.XtraEditors.CheckEdit();
            this.textEditAxisYTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAxisYTitle = new DevExpress.XtraEditors.LabelControl();
            this.groupControlCommon = new DevExpress.XtraEditors.GroupControl();
            this.checkEditShowLegend = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowDiagramTitle = new DevExpress.XtraEditors.CheckEdit();
            this.textEditDiagramTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDiagramTitle = new DevExpress.XtraEditors.LabelControl();
            this.groupControlSeries = new DevExpress.XtraEditors.GroupControl();
            this.spinEditSeriesThickness = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlSeriesThickness = new DevExpress.XtraEditors.LabelControl();
            this.groupControlCustomLegend = new DevExpress.XtraEditors.GroupControl();
            this.checkEditUseCustomLegendHeight = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditCustomLegendHeight = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlCustomLegendHeight = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAxisX)).BeginInit();
            this.groupControlAxisX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditxPattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditxMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXMinorCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlXLog)).BeginInit();
            this.groupControlXLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXLogMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXLogMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlXLin)).BeginInit();
            this.groupControlXLin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXLinMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXLinMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditXAutoRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAxisXType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAxisXTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAxisXTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAxisY)).BeginInit();
            this.groupControlAxisY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdityPattern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdityMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYMinorCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlYLog)).BeginInit();
            this.groupControlYLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYLogMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYLogMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlYLin)).BeginInit();
            this.groupControlYLin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYLinMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYLinMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditYAutoRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAxisYType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAxisYTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAxisYTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCommon)).BeginInit();
            this.groupControlCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowLegend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDiagramTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiagramTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSeries)).BeginInit();
            this.groupControlSeries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSeriesThickness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCustomLegend)).BeginInit();
            this.groupControlCustomLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCustomLegendHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCustomLegendHeight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlAxisX
            // 
            resources.ApplyResources(this.groupControlAxisX, "groupControlAxisX");
            this.groupControlAxisX.Controls.Add(this.textEditxPattern);
            this.groupControlAxisX.Controls.Add(this.labelControlxPattern);
            this.groupControlAxisX.Controls.Add(this.labelControlxMargin);
            this.groupControlAxisX.Controls.Add(this.spinEditxMargin);
            this.groupControlAxisX.Controls.Add(this.labelControlXMinorCount);
            this.groupControlAxisX.Controls.Add(this.spinEditXMinorCount);
            this.groupControlAxisX.Controls.Add(this.groupControlXLog);
            this.groupControlAxisX.Controls.Add(this.groupControlXLin);
            this.groupControlAxisX.Controls.Add(this.checkEditXAutoRange);
            this.groupControlAxisX.Controls.Add(this.labelControlAxisXType);
            this.groupControlAxisX.Controls.Add(this.comboBoxEditAxisXType);
            this.groupControlAxisX.Controls.Add(this.checkEditShowAxisXTitle);
            this.groupControlAxisX.Controls.Add(this.textEditAxisXTitle);
            this.groupControlAxisX.Controls.Add(this.labelControlAxisXTitle);
            this.groupControlAxisX.Name = "groupControlAxisX";
            // 
            // textEditxPattern
            // 
            resources.ApplyResources(this.textEditxPattern, "textEditxPattern");
            this.textEditxPattern.Name = "textEditxPattern";
            this.textEditxPattern.Properties.AccessibleDescription = resources.GetString("textEditxPattern.Properties.AccessibleDescription");
            this.textEditxPattern.Properties.AccessibleName = resources.GetString("textEditxPattern.Properties.AccessibleName");
            this.textEditxPattern.Properties.AutoHeight = ((bool)(resources.GetObject("textEditxPattern.Properties.AutoHeight")));
            this.textEditxPattern.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditxPattern.Properties.Mask.AutoComplete")));
            this.textEditxPattern.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditxPattern.Properties.Mask.BeepOnError")));
            this.textEditxPattern.Properties.Mask.EditMask = resources.GetString("textEditxPattern.Properties.Mask.EditMask");
            this.textEditxPattern.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditxPattern.Properties.Mask.IgnoreMaskBlank")));
            this.textEditxPattern.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditxPattern.Properties.Mask.MaskType")));
            this.textEditxPattern.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditxPattern.Properties.Mask.PlaceHolder")));
            this.textEditxPattern.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditxPattern.Properties.Mask.SaveLiteral")));
            this.textEditxPattern.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditxPattern.Properties.Mask.ShowPlaceHolders")));
            this.textEditxPattern.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditxPattern.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditxPattern.Properties.NullValuePrompt = resources.GetString("textEditxPattern.Properties.NullValuePrompt");
            this.textEditxPattern.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditxPattern.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditxPattern.EditValueChanged += new System.EventHandler(this.textEditxPattern_EditValueChanged);
            // 
            // labelControlxPattern
            // 
            resources.ApplyResources(this.labelControlxPattern, "labelControlxPattern");
            this.labelControlxPattern.Name = "labelControlxPattern";
            // 
            // labelControlxMargin
            // 
            resources.ApplyResources(this.labelControlxMargin, "labelControlxMargin");
            this.labelControlxMargin.Name = "labelControlxMargin";
            // 
            // spinEditxMargin
            // 
            resources.ApplyResources(this.spinEditxMargin, "spinEditxMargin");
            this.spinEditxMargin.Name = "spinEditxMargin";
            this.spinEditxMargin.Properties.AccessibleDescription = resources.GetString("spinEditxMargin.Properties.AccessibleDescription");
            this.spinEditxMargin.Properties.AccessibleName = resources.GetString("spinEditxMargin.Properties.AccessibleName");
            this.spinEditxMargin.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditxMargin.Properties.AutoHeight")));
            this.spinEditxMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditxMargin.Properties.Buttons"))))});
            this.spinEditxMargin.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditxMargin.Properties.Mask.AutoComplete")));
            this.spinEditxMargin.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditxMargin.Properties.Mask.BeepOnError")));
            this.spinEditxMargin.Properties.Mask.EditMask = resources.GetString("spinEditxMargin.Properties.Mask.EditMask");
            this.spinEditxMargin.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditxMargin.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditxMargin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditxMargin.Properties.Mask.MaskType")));
            this.spinEditxMargin.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditxMargin.Properties.Mask.PlaceHolder")));
            this.spinEditxMargin.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditxMargin.Properties.Mask.SaveLiteral")));
            this.spinEditxMargin.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditxMargin.Properties.Mask.ShowPlaceHolders")));
            this.spinEditxMargin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditxMargin.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditxMargin.Properties.NullValuePrompt = resources.GetString("spinEditxMargin.Properties.NullValuePrompt");
            this.spinEditxMargin.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditxMargin.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditxMargin.EditValueChanged += new System.EventHandler(this.spinEditxMargin_EditValueChanged);
            // 
            // labelControlXMinorCount
            // 
            resources.ApplyResources(this.labelControlXMinorCount, "labelControlXMinorCount");
            this.labelControlXMinorCount.Name = "labelControlXMinorCount";
            // 
            // spinEditXMinorCount
            // 
            resources.ApplyResources(this.spinEditXMinorCount, "spinEditXMinorCount");
            this.spinEditXMinorCount.Name = "spinEditXMinorCount";
            this.spinEditXMinorCount.Properties.AccessibleDescription = resources.GetString("spinEditXMinorCount.Properties.AccessibleDescription");
            this.spinEditXMinorCount.Properties.AccessibleName = resources.GetString("spinEditXMinorCount.Properties.AccessibleName");
            this.spinEditXMinorCount.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditXMinorCount.Properties.AutoHeight")));
            this.spinEditXMinorCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditXMinorCount.Properties.Buttons"))))});
            this.spinEditXMinorCount.Properties.IsFloatValue = false;
            this.spinEditXMinorCount.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditXMinorCount.Properties.Mask.AutoComplete")));
            this.spinEditXMinorCount.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditXMinorCount.Properties.Mask.BeepOnError")));
            this.spinEditXMinorCount.Properties.Mask.EditMask = resources.GetString("spinEditXMinorCount.Properties.Mask.EditMask");
            this.spinEditXMinorCount.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditXMinorCount.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditXMinorCount.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditXMinorCount.Properties.Mask.MaskType")));
            this.spinEditXMinorCount.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditXMinorCount.Properties.Mask.PlaceHolder")));
            this.spinEditXMinorCount.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditXMinorCount.Properties.Mask.SaveLiteral")));
            this.spinEditXMinorCount.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditXMinorCount.Properties.Mask.ShowPlaceHolders")));
            this.spinEditXMinorCount.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditXMinorCount.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditXMinorCount.Properties.NullValuePrompt = resources.GetString("spinEditXMinorCount.Properties.NullValuePrompt");
            this.spinEditXMinorCount.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditXMinorCount.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditXMinorCount.EditValueChanged += new System.EventHandler(this.spinEditXMinorCount_EditValueChanged);
            // 
            // groupControlXLog
            // 
            resources.ApplyResources(this.groupControlXLog, "groupControlXLog");
            this.groupControlXLog.Controls.Add(this.labelControlXLogMax);
            this.groupControlXLog.Controls.Add(this.spinEditXLogMax);
            this.groupControlXLog.Controls.Add(this.labelControlXLogMin);
            this.groupControlXLog.Controls.Add(this.spinEditXLogMin);
            this.groupControlXLog.Name = "groupControlXLog";
            // 
            // labelControlXLogMax
            // 
            resources.ApplyResources(this.labelControlXLogMax, "labelControlXLogMax");
            this.labelControlXLogMax.Name = "labelControlXLogMax";
            // 
            // spinEditXLogMax
            // 
            resources.ApplyResources(this.spinEditXLogMax, "spinEditXLogMax");
            this.spinEditXLogMax.Name = "spinEditXLogMax";
            this.spinEditXLogMax.Properties.AccessibleDescription = resources.GetString("spinEditXLogMax.Properties.AccessibleDescription");
            this.spinEditXLogMax.Properties.AccessibleName = resources.GetString("spinEditXLogMax.Properties.AccessibleName");
            this.spinEditXLogMax.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditXLogMax.Properties.AutoHeight")));
            this.spinEditXLogMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditXLogMax.Properties.Buttons"))))});
            this.spinEditXLogMax.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditXLogMax.Properties.Mask.AutoComplete")));
            this.spinEditXLogMax.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditXLogMax.Properties.Mask.BeepOnError")));
            this.spinEditXLogMax.Properties.Mask.EditMask = resources.GetString("spinEditXLogMax.Properties.Mask.EditMask");
            this.spinEditXLogMax.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditXLogMax.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditXLogMax.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditXLogMax.Properties.Mask.MaskType")));
            this.spinEditXLogMax.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditXLogMax.Properties.Mask.PlaceHolder")));
            this.spinEditXLogMax.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditXLogMax.Properties.Mask.SaveLiteral")));
            this.spinEditXLogMax.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditXLogMax.Properties.Mask.ShowPlaceHolders")));
            this.spinEditXLogMax.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditXLogMax.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditXLogMax.Properties.NullValuePrompt = resources.GetString("spinEditXLogMax.Properties.NullValuePrompt");
            this.spinEditXLogMax.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditXLogMax.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditXLogMax.EditValueChanged += new System.EventHandler(this.spinEditXLogMax_EditValueChanged);
            // 
            // labelControlXLogMin
            // 
            resources.ApplyResources(this.labelControlXLogMin, "labelControlXLogMin");
            this.labelControlXLogMin.Name = "labelControlXLogMin";
            // 
            // spinEditXLogMin
            // 
            resources.ApplyResources(this.spinEditXLogMin, "spinEditXLogMin");
            this.spinEditXLogMin.Name = "spinEditXLogMin";
            this.spinEditXLogMin.Properties.AccessibleDescription = resources.GetString("spinEditXLogMin.Properties.AccessibleDescription");
            this.spinEditXLogMin.Properties.AccessibleName = resources.GetString("spinEditXLogMin.Properties.AccessibleName");
            this.spinEditXLogMin.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditXLogMin.Properties.AutoHeight")));
            this.spinEditXLogMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditXLogMin.Properties.Buttons"))))});
            this.spinEditXLogMin.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditXLogMin.Properties.Mask.AutoComplete")));
            this.spinEditXLogMin.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditXLogMin.Properties.Mask.BeepOnError")));
            this.spinEditXLogMin.Properties.Mask.EditMask = resources.GetString("spinEditXLogMin.Properties.Mask.EditMask");
            this.spinEditXLogMin.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditXLogMin.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditXLogMin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditXLogMin.Properties.Mask.MaskType")));
            this.spinEditXLogMin.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditXLogMin.Properties.Mask.PlaceHolder")));
            this.spinEditXLogMin.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditXLogMin.Properties.Mask.SaveLiteral")));
            this.spinEditXLogMin.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditXLogMin.Properties.Mask.ShowPlaceHolders")));
            this.spinEditXLogMin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditXLogMin.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditXLogMin.Properties.NullValuePrompt = resources.GetString("spinEditXLogMin.Properties.NullValuePrompt");
            this.spinEditXLogMin.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditXLogMin.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditXLogMin.EditValueChanged += new System.EventHandler(this.spinEditXLogMin_EditValueChanged);
            // 
            // groupControlXLin
            // 
            resources.ApplyResources(this.groupControlXLin, "groupControlXLin");
            this.groupControlXLin.Controls.Add(this.labelControlXLinMax);
            this.groupControlXLin.Controls.Add(this.spinEditXLinMax);
            this.groupControlXLin.Controls.Add(this.labelControlXLinMin);
            this.groupControlXLin.Controls.Add(this.spinEditXLinMin);
            this.groupControlXLin.Name = "groupControlXLin";
            // 
            // labelControlXLinMax
            // 
            resources.ApplyResources(this.labelControlXLinMax, "labelControlXLinMax");
            this.labelControlXLinMax.Name = "labelControlXLinMax";
            // 
            // spinEditXLinMax
            // 
            resources.ApplyResources(this.spinEditXLinMax, "spinEditXLinMax");
            this.spinEditXLinMax.Name = "spinEditXLinMax";
            this.spinEditXLinMax.Properties.AccessibleDescription = resources.GetString("spinEditXLinMax.Properties.AccessibleDescription");
            this.spinEditXLinMax.Properties.AccessibleName = resources.GetString("spinEditXLinMax.Properties.AccessibleName");
            this.spinEditXLinMax.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditXLinMax.Properties.AutoHeight")));
            this.spinEditXLinMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditXLinMax.Properties.Buttons"))))});
            this.spinEditXLinMax.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditXLinMax.Properties.Mask.AutoComplete")));
            this.spinEditXLinMax.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditXLinMax.Properties.Mask.BeepOnError")));
            this.spinEditXLinMax.Properties.Mask.EditMask = resources.GetString("spinEditXLinMax.Properties.Mask.EditMask");
            this.spinEditXLinMax.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditXLinMax.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditXLinMax.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditXLinMax.Properties.Mask.MaskType")));
            this.spinEditXLinMax.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditXLinMax.Properties.Mask.PlaceHolder")));
            this.spinEditXLinMax.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditXLinMax.Properties.Mask.SaveLiteral")));
            this.spinEditXLinMax.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditXLinMax.Properties.Mask.ShowPlaceHolders")));
            this.spinEditXLinMax.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditXLinMax.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditXLinMax.Properties.NullValuePrompt = resources.GetString("spinEditXLinMax.Properties.NullValuePrompt");
            this.spinEditXLinMax.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditXLinMax.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditXLinMax.EditValueChanged += new System.EventHandler(this.spinEditXLinMax_EditValueChanged);
            // 
            // labelControlXLinMin
            // 
            resources.ApplyResources(this.labelControlXLinMin, "labelControlXLinMin");
            this.labelControlXLinMin.Name = "labelControlXLinMin";
            // 
            // spinEditXLinMin
            // 
            resources.ApplyResources(this.spinEditXLinMin, "spinEditXLinMin");
            this.spinEditXLinMin.Name = "spinEditXLinMin";
            this.spinEditXLinMin.Properties.AccessibleDescription = resources.GetString("spinEditXLinMin.Properties.AccessibleDescription");
            this.spinEditXLinMin.Properties.AccessibleName = resources.GetString("spinEditXLinMin.Properties.AccessibleName");
            this.spinEditXLinMin.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditXLinMin.Properties.AutoHeight")));
            this.spinEditXLinMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditXLinMin.Properties.Buttons"))))});
            this.spinEditXLinMin.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditXLinMin.Properties.Mask.AutoComplete")));
            this.spinEditXLinMin.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditXLinMin.Properties.Mask.BeepOnError")));
            this.spinEditXLinMin.Properties.Mask.EditMask = resources.GetString("spinEditXLinMin.Properties.Mask.EditMask");
            this.spinEditXLinMin.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditXLinMin.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditXLinMin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditXLinMin.Properties.Mask.MaskType")));
            this.spinEditXLinMin.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditXLinMin.Properties.Mask.PlaceHolder")));
            this.spinEditXLinMin.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditXLinMin.Properties.Mask.SaveLiteral")));
            this.spinEditXLinMin.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditXLinMin.Properties.Mask.ShowPlaceHolders")));
            this.spinEditXLinMin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditXLinMin.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditXLinMin.Properties.NullValuePrompt = resources.GetString("spinEditXLinMin.Properties.NullValuePrompt");
            this.spinEditXLinMin.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditXLinMin.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditXLinMin.EditValueChanged += new System.EventHandler(this.spinEditXLinMin_EditValueChanged);
            // 
            // checkEditXAutoRange
            // 
            resources.ApplyResources(this.checkEditXAutoRange, "checkEditXAutoRange");
            this.checkEditXAutoRange.Name = "checkEditXAutoRange";
            this.checkEditXAutoRange.Properties.AccessibleDescription = resources.GetString("checkEditXAutoRange.Properties.AccessibleDescription");
            this.checkEditXAutoRange.Properties.AccessibleName = resources.GetString("checkEditXAutoRange.Properties.AccessibleName");
            this.checkEditXAutoRange.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditXAutoRange.Properties.AutoHeight")));
            this.checkEditXAutoRange.Properties.Caption = resources.GetString("checkEditXAutoRange.Properties.Caption");
            this.checkEditXAutoRange.Properties.DisplayValueChecked = resources.GetString("checkEditXAutoRange.Properties.DisplayValueChecked");
            this.checkEditXAutoRange.Properties.DisplayValueGrayed = resources.GetString("checkEditXAutoRange.Properties.DisplayValueGrayed");
            this.checkEditXAutoRange.Properties.DisplayValueUnchecked = resources.GetString("checkEditXAutoRange.Properties.DisplayValueUnchecked");
            this.checkEditXAutoRange.CheckedChanged += new System.EventHandler(this.checkEditXAutoRange_CheckedChanged);
            // 
            // labelControlAxisXType
            // 
            resources.ApplyResources(this.labelControlAxisXType, "labelControlAxisXType");
            this.labelControlAxisXType.Name = "labelControlAxisXType";
            // 
            // comboBoxEditAxisXType
            // 
            resources.ApplyResources(this.comboBoxEditAxisXType, "comboBoxEditAxisXType");
            this.comboBoxEditAxisXType.Name = "comboBoxEditAxisXType";
            this.comboBoxEditAxisXType.Properties.AccessibleDescription = resources.GetString("comboBoxEditAxisXType.Properties.AccessibleDescription");
            this.comboBoxEditAxisXType.Properties.AccessibleName = resources.GetString("comboBoxEditAxisXType.Properties.AccessibleName");
            this.comboBoxEditAxisXType.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditAxisXType.Properties.AutoHeight")));
            this.comboBoxEditAxisXType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAxisXType.Properties.Buttons"))))});
            this.comboBoxEditAxisXType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditAxisXType.Properties.Items"),
            resources.GetString("comboBoxEditAxisXType.Properties.Items1")});
            this.comboBoxEditAxisXType.Properties.NullValuePrompt = resources.GetString("comboBoxEditAxisXType.Properties.NullValuePrompt");
            this.comboBoxEditAxisXType.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditAxisXType.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditAxisXType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAxisXType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditAxisXType_SelectedIndexChanged);
            // 
            // checkEditShowAxisXTitle
            // 
            resources.ApplyResources(this.checkEditShowAxisXTitle, "checkEditShowAxisXTitle");
            this.checkEditShowAxisXTitle.Name = "checkEditShowAxisXTitle";
            this.checkEditShowAxisXTitle.Properties.AccessibleDescription = resources.GetString("checkEditShowAxisXTitle.Properties.AccessibleDescription");
            this.checkEditShowAxisXTitle.Properties.AccessibleName = resources.GetString("checkEditShowAxisXTitle.Properties.AccessibleName");
            this.checkEditShowAxisXTitle.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditShowAxisXTitle.Properties.AutoHeight")));
            this.checkEditShowAxisXTitle.Properties.Caption = resources.GetString("checkEditShowAxisXTitle.Properties.Caption");
            this.checkEditShowAxisXTitle.Properties.DisplayValueChecked = resources.GetString("checkEditShowAxisXTitle.Properties.DisplayValueChecked");
            this.checkEditShowAxisXTitle.Properties.DisplayValueGrayed = resources.GetString("checkEditShowAxisXTitle.Properties.DisplayValueGrayed");
            this.checkEditShowAxisXTitle.Properties.DisplayValueUnchecked = resources.GetString("checkEditShowAxisXTitle.Properties.DisplayValueUnchecked");
            this.checkEditShowAxisXTitle.CheckedChanged += new System.EventHandler(this.checkEditShowAxisXTitle_CheckedChanged);
            // 
            // textEditAxisXTitle
            // 
            resources.ApplyResources(this.textEditAxisXTitle, "textEditAxisXTitle");
            this.textEditAxisXTitle.Name = "textEditAxisXTitle";
            this.textEditAxisXTitle.Properties.AccessibleDescription = resources.GetString("textEditAxisXTitle.Properties.AccessibleDescription");
            this.textEditAxisXTitle.Properties.AccessibleName = resources.GetString("textEditAxisXTitle.Properties.AccessibleName");
            this.textEditAxisXTitle.Properties.AutoHeight = ((bool)(resources.GetObject("textEditAxisXTitle.Properties.AutoHeight")));
            this.textEditAxisXTitle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditAxisXTitle.Properties.Mask.AutoComplete")));
            this.textEditAxisXTitle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditAxisXTitle.Properties.Mask.BeepOnError")));
            this.textEditAxisXTitle.Properties.Mask.EditMask = resources.GetString("textEditAxisXTitle.Properties.Mask.EditMask");
            this.textEditAxisXTitle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditAxisXTitle.Properties.Mask.IgnoreMaskBlank")));
            this.textEditAxisXTitle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditAxisXTitle.Properties.Mask.MaskType")));
            this.textEditAxisXTitle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditAxisXTitle.Properties.Mask.PlaceHolder")));
            this.textEditAxisXTitle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditAxisXTitle.Properties.Mask.SaveLiteral")));
            this.textEditAxisXTitle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditAxisXTitle.Properties.Mask.ShowPlaceHolders")));
            this.textEditAxisXTitle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditAxisXTitle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditAxisXTitle.Properties.NullValuePrompt = resources.GetString("textEditAxisXTitle.Properties.NullValuePrompt");
            this.textEditAxisXTitle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditAxisXTitle.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditAxisXTitle.EditValueChanged += new System.EventHandler(this.textEditAxisXTitle_EditValueChanged);
            // 
            // labelControlAxisXTitle
            // 
            resources.ApplyResources(this.labelControlAxisXTitle, "labelControlAxisXTitle");
            this.labelControlAxisXTitle.Name = "labelControlAxisXTitle";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // groupControlAxisY
            // 
            resources.ApplyResources(this.groupControlAxisY, "groupControlAxisY");
            this.groupControlAxisY.Controls.Add(this.textEdityPattern);
            this.groupControlAxisY.Controls.Add(this.labelControlyPattern);
            this.groupControlAxisY.Controls.Add(this.labelControlyMargin);
            this.groupControlAxisY.Controls.Add(this.spinEdityMargin);
            this.groupControlAxisY.Controls.Add(this.labelControlYMinorCount);
            this.groupControlAxisY.Controls.Add(this.spinEditYMinorCount);
            this.groupControlAxisY.Controls.Add(this.groupControlYLog);
            this.groupControlAxisY.Controls.Add(this.groupControlYLin);
            this.groupControlAxisY.Controls.Add(this.checkEditYAutoRange);
            this.groupControlAxisY.Controls.Add(this.labelControlAxisYType);
            this.groupControlAxisY.Controls.Add(this.comboBoxEditAxisYType);
            this.groupControlAxisY.Controls.Add(this.checkEditShowAxisYTitle);
            this.groupControlAxisY.Controls.Add(this.textEditAxisYTitle);
            this.groupControlAxisY.Controls.Add(this.labelControlAxisYTitle);
            this.groupControlAxisY.Name = "groupControlAxisY";
            // 
            // textEdityPattern
            // 
            resources.ApplyResources(this.textEdityPattern, "textEdityPattern");
            this.textEdityPattern.Name = "textEdityPattern";
            this.textEdityPattern.Properties.AccessibleDescription = resources.GetString("textEdityPattern.Properties.AccessibleDescription");
            this.textEdityPattern.Properties.AccessibleName = resources.GetString("textEdityPattern.Properties.AccessibleName");
            this.textEdityPattern.Properties.AutoHeight = ((bool)(resources.GetObject("textEdityPattern.Properties.AutoHeight")));
            this.textEdityPattern.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdityPattern.Properties.Mask.AutoComplete")));
            this.textEdityPattern.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdityPattern.Properties.Mask.BeepOnError")));
            this.textEdityPattern.Properties.Mask.EditMask = resources.GetString("textEdityPattern.Properties.Mask.EditMask");
            this.textEdityPattern.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdityPattern.Properties.Mask.IgnoreMaskBlank")));
            this.textEdityPattern.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdityPattern.Properties.Mask.MaskType")));
            this.textEdityPattern.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdityPattern.Properties.Mask.PlaceHolder")));
            this.textEdityPattern.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdityPattern.Properties.Mask.SaveLiteral")));
            this.textEdityPattern.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdityPattern.Properties.Mask.ShowPlaceHolders")));
            this.textEdityPattern.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdityPattern.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdityPattern.Properties.NullValuePrompt = resources.GetString("textEdityPattern.Properties.NullValuePrompt");
            this.textEdityPattern.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEdityPattern.Properties.NullValuePromptShowForEmptyValue")));
            this.textEdityPattern.EditValueChanged += new System.EventHandler(this.textEdityPattern_EditValueChanged);
            // 
            // labelControlyPattern
            // 
            resources.ApplyResources(this.labelControlyPattern, "labelControlyPattern");
            this.labelControlyPattern.Name = "labelControlyPattern";
            // 
            // labelControlyMargin
            // 
            resources.ApplyResources(this.labelControlyMargin, "labelControlyMargin");
            this.labelControlyMargin.Name = "labelControlyMargin";
            // 
            // spinEdityMargin
            // 
            resources.ApplyResources(this.spinEdityMargin, "spinEdityMargin");
            this.spinEdityMargin.Name = "spinEdityMargin";
            this.spinEdityMargin.Properties.AccessibleDescription = resources.GetString("spinEdityMargin.Properties.AccessibleDescription");
            this.spinEdityMargin.Properties.AccessibleName = resources.GetString("spinEdityMargin.Properties.AccessibleName");
            this.spinEdityMargin.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdityMargin.Properties.AutoHeight")));
            this.spinEdityMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdityMargin.Properties.Buttons"))))});
            this.spinEdityMargin.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEdityMargin.Properties.Mask.AutoComplete")));
            this.spinEdityMargin.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEdityMargin.Properties.Mask.BeepOnError")));
            this.spinEdityMargin.Properties.Mask.EditMask = resources.GetString("spinEdityMargin.Properties.Mask.EditMask");
            this.spinEdityMargin.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdityMargin.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdityMargin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdityMargin.Properties.Mask.MaskType")));
            this.spinEdityMargin.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEdityMargin.Properties.Mask.PlaceHolder")));
            this.spinEdityMargin.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdityMargin.Properties.Mask.SaveLiteral")));
            this.spinEdityMargin.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdityMargin.Properties.Mask.ShowPlaceHolders")));
            this.spinEdityMargin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEdityMargin.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEdityMargin.Properties.NullValuePrompt = resources.GetString("spinEdityMargin.Properties.NullValuePrompt");
            this.spinEdityMargin.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEdityMargin.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEdityMargin.EditValueChanged += new System.EventHandler(this.spinEdityMargin_EditValueChanged);
            // 
            // labelControlYMinorCount
            // 
            resources.ApplyResources(this.labelControlYMinorCount, "labelControlYMinorCount");
            this.labelControlYMinorCount.Name = "labelControlYMinorCount";
            // 
            // spinEditYMinorCount
            // 
            resources.ApplyResources(this.spinEditYMinorCount, "spinEditYMinorCount");
            this.spinEditYMinorCount.Name = "spinEditYMinorCount";
            this.spinEditYMinorCount.Properties.AccessibleDescription = resources.GetString("spinEditYMinorCount.Properties.AccessibleDescription");
            this.spinEditYMinorCount.Properties.AccessibleName = resources.GetString("spinEditYMinorCount.Properties.AccessibleName");
            this.spinEditYMinorCount.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditYMinorCount.Properties.AutoHeight")));
            this.spinEditYMinorCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditYMinorCount.Properties.Buttons"))))});
            this.spinEditYMinorCount.Properties.IsFloatValue = false;
            this.spinEditYMinorCount.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditYMinorCount.Properties.Mask.AutoComplete")));
            this.spinEditYMinorCount.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditYMinorCount.Properties.Mask.BeepOnError")));
            this.spinEditYMinorCount.Properties.Mask.EditMask = resources.GetString("spinEditYMinorCount.Properties.Mask.EditMask");
            this.spinEditYMinorCount.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditYMinorCount.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditYMinorCount.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditYMinorCount.Properties.Mask.MaskType")));
            this.spinEditYMinorCount.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditYMinorCount.Properties.Mask.PlaceHolder")));
            this.spinEditYMinorCount.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditYMinorCount.Properties.Mask.SaveLiteral")));
            this.spinEditYMinorCount.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditYMinorCount.Properties.Mask.ShowPlaceHolders")));
            this.spinEditYMinorCount.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditYMinorCount.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditYMinorCount.Properties.NullValuePrompt = resources.GetString("spinEditYMinorCount.Properties.NullValuePrompt");
            this.spinEditYMinorCount.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditYMinorCount.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditYMinorCount.EditValueChanged += new System.EventHandler(this.spinEditYMinorCount_EditValueChanged);
            // 
            // groupControlYLog
            // 
            resources.ApplyResources(this.groupControlYLog, "groupControlYLog");
            this.groupControlYLog.Controls.Add(this.labelControlYLogMax);
            this.groupControlYLog.Controls.Add(this.spinEditYLogMax);
            this.groupControlYLog.Controls.Add(this.labelControlYLogMin);
            this.groupControlYLog.Controls.Add(this.spinEditYLogMin);
            this.groupControlYLog.Name = "groupControlYLog";
            // 
            // labelControlYLogMax
            // 
            resources.ApplyResources(this.labelControlYLogMax, "labelControlYLogMax");
            this.labelControlYLogMax.Name = "labelControlYLogMax";
            // 
            // spinEditYLogMax
            // 
            resources.ApplyResources(this.spinEditYLogMax, "spinEditYLogMax");
            this.spinEditYLogMax.Name = "spinEditYLogMax";
            this.spinEditYLogMax.Properties.AccessibleDescription = resources.GetString("spinEditYLogMax.Properties.AccessibleDescription");
            this.spinEditYLogMax.Properties.AccessibleName = resources.GetString("spinEditYLogMax.Properties.AccessibleName");
            this.spinEditYLogMax.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditYLogMax.Properties.AutoHeight")));
            this.spinEditYLogMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditYLogMax.Properties.Buttons"))))});
            this.spinEditYLogMax.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditYLogMax.Properties.Mask.AutoComplete")));
            this.spinEditYLogMax.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditYLogMax.Properties.Mask.BeepOnError")));
            this.spinEditYLogMax.Properties.Mask.EditMask = resources.GetString("spinEditYLogMax.Properties.Mask.EditMask");
            this.spinEditYLogMax.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditYLogMax.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditYLogMax.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditYLogMax.Properties.Mask.MaskType")));
            this.spinEditYLogMax.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditYLogMax.Properties.Mask.PlaceHolder")));
            this.spinEditYLogMax.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditYLogMax.Properties.Mask.SaveLiteral")));
            this.spinEditYLogMax.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditYLogMax.Properties.Mask.ShowPlaceHolders")));
            this.spinEditYLogMax.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditYLogMax.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditYLogMax.Properties.NullValuePrompt = resources.GetString("spinEditYLogMax.Properties.NullValuePrompt");
            this.spinEditYLogMax.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditYLogMax.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditYLogMax.EditValueChanged += new System.EventHandler(this.spinEditYLogMax_EditValueChanged);
            // 
            // labelControlYLogMin
            // 
            resources.ApplyResources(this.labelControlYLogMin, "labelControlYLogMin");
            this.labelControlYLogMin.Name = "labelControlYLogMin";
            // 
            // spinEditYLogMin
            // 
            resources.ApplyResources(this.spinEditYLogMin, "spinEditYLogMin");
            this.spinEditYLogMin.Name = "spinEditYLogMin";
            this.spinEditYLogMin.Properties.AccessibleDescription = resources.GetString("spinEditYLogMin.Properties.AccessibleDescription");
            this.spinEditYLogMin.Properties.AccessibleName = resources.GetString("spinEditYLogMin.Properties.AccessibleName");
            this.spinEditYLogMin.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditYLogMin.Properties.AutoHeight")));
            this.spinEditYLogMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditYLogMin.Properties.Buttons"))))});
            this.spinEditYLogMin.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditYLogMin.Properties.Mask.AutoComplete")));
            this.spinEditYLogMin.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditYLogMin.Properties.Mask.BeepOnError")));
            this.spinEditYLogMin.Properties.Mask.EditMask = resources.GetString("spinEditYLogMin.Properties.Mask.EditMask");
            this.spinEditYLogMin.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditYLogMin.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditYLogMin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditYLogMin.Properties.Mask.MaskType")));
            this.spinEditYLogMin.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditYLogMin.Properties.Mask.PlaceHolder")));
            this.spinEditYLogMin.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditYLogMin.Properties.Mask.SaveLiteral")));
            this.spinEditYLogMin.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditYLogMin.Properties.Mask.ShowPlaceHolders")));
            this.spinEditYLogMin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditYLogMin.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditYLogMin.Properties.NullValuePrompt = resources.GetString("spinEditYLogMin.Properties.NullValuePrompt");
            this.spinEditYLogMin.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditYLogMin.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditYLogMin.EditValueChanged += new System.EventHandler(this.spinEditYLogMin_EditValueChanged);
            // 
            // groupControlYLin
            // 
            resources.ApplyResources(this.groupControlYLin, "groupControlYLin");
            this.groupControlYLin.Controls.Add(this.labelControlYLinMax);
            this.groupControlYLin.Controls.Add(this.spinEditYLinMax);
            this.groupControlYLin.Controls.Add(this.labelControlYLinMin);
            this.groupControlYLin.Controls.Add(this.spinEditYLinMin);
            this.groupControlYLin.Name = "groupControlYLin";
            // 
            // labelControlYLinMax
            // 
            resources.ApplyResources(this.labelControlYLinMax, "labelControlYLinMax");
            this.labelControlYLinMax.Name = "labelControlYLinMax";
            // 
            // spinEditYLinMax
            // 
            resources.ApplyResources(this.spinEditYLinMax, "spinEditYLinMax");
            this.spinEditYLinMax.Name = "spinEditYLinMax";
            this.spinEditYLinMax.Properties.AccessibleDescription = resources.GetString("spinEditYLinMax.Properties.AccessibleDescription");
            this.spinEditYLinMax.Properties.AccessibleName = resources.GetString("spinEditYLinMax.Properties.AccessibleName");
            this.spinEditYLinMax.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditYLinMax.Properties.AutoHeight")));
            this.spinEditYLinMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditYLinMax.Properties.Buttons"))))});
            this.spinEditYLinMax.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditYLinMax.Properties.Mask.AutoComplete")));
            this.spinEditYLinMax.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditYLinMax.Properties.Mask.BeepOnError")));
            this.spinEditYLinMax.Properties.Mask.EditMask = resources.GetString("spinEditYLinMax.Properties.Mask.EditMask");
            this.spinEditYLinMax.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditYLinMax.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditYLinMax.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditYLinMax.Properties.Mask.MaskType")));
            this.spinEditYLinMax.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditYLinMax.Properties.Mask.PlaceHolder")));
            this.spinEditYLinMax.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditYLinMax.Properties.Mask.SaveLiteral")));
            this.spinEditYLinMax.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditYLinMax.Properties.Mask.ShowPlaceHolders")));
            this.spinEditYLinMax.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditYLinMax.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditYLinMax.Properties.NullValuePrompt = resources.GetString("spinEditYLinMax.Properties.NullValuePrompt");
            this.spinEditYLinMax.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditYLinMax.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditYLinMax.EditValueChanged += new System.EventHandler(this.spinEditYLinMax_EditValueChanged);
            // 
            // labelControlYLinMin
            // 
            resources.ApplyResources(this.labelControlYLinMin, "labelControlYLinMin");
            this.labelControlYLinMin.Name = "labelControlYLinMin";
            // 
            // spinEditYLinMin
            // 
            resources.ApplyResources(this.spinEditYLinMin, "spinEditYLinMin");
            this.spinEditYLinMin.Name = "spinEditYLinMin";
            this.spinEditYLinMin.Properties.AccessibleDescription = resources.GetString("spinEditYLinMin.Properties.AccessibleDescription");
            this.spinEditYLinMin.Properties.AccessibleName = resources.GetString("spinEditYLinMin.Properties.AccessibleName");
            this.spinEditYLinMin.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditYLinMin.Properties.AutoHeight")));
            this.spinEditYLinMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditYLinMin.Properties.Buttons"))))});
            this.spinEditYLinMin.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditYLinMin.Properties.Mask.AutoComplete")));
            this.spinEditYLinMin.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditYLinMin.Properties.Mask.BeepOnError")));
            this.spinEditYLinMin.Properties.Mask.EditMask = resources.GetString("spinEditYLinMin.Properties.Mask.EditMask");
            this.spinEditYLinMin.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditYLinMin.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditYLinMin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditYLinMin.Properties.Mask.MaskType")));
            this.spinEditYLinMin.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditYLinMin.Properties.Mask.PlaceHolder")));
            this.spinEditYLinMin.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditYLinMin.Properties.Mask.SaveLiteral")));
            this.spinEditYLinMin.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditYLinMin.Properties.Mask.ShowPlaceHolders")));
            this.spinEditYLinMin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditYLinMin.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditYLinMin.Properties.NullValuePrompt = resources.GetString("spinEditYLinMin.Properties.NullValuePrompt");
            this.spinEditYLinMin.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditYLinMin.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditYLinMin.EditValueChanged += new System.EventHandler(this.spinEditYLinMin_EditValueChanged);
            // 
            // checkEditYAutoRange
            // 
            resources.ApplyResources(this.checkEditYAutoRange, "checkEditYAutoRange");
            this.checkEditYAutoRange.Name = "checkEditYAutoRange";
            this.checkEditYAutoRange.Properties.AccessibleDescription = resources.GetString("checkEditYAutoRange.Properties.AccessibleDescription");
            this.checkEditYAutoRange.Properties.AccessibleName = resources.GetString("checkEditYAutoRange.Properties.AccessibleName");
            this.checkEditYAutoRange.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditYAutoRange.Properties.AutoHeight")));
            this.checkEditYAutoRange.Properties.Caption = resources.GetString("checkEditYAutoRange.Properties.Caption");
            this.checkEditYAutoRange.Properties.DisplayValueChecked = resources.GetString("checkEditYAutoRange.Properties.DisplayValueChecked");
            this.checkEditYAutoRange.Properties.DisplayValueGrayed = resources.GetString("checkEditYAutoRange.Properties.DisplayValueGrayed");
            this.checkEditYAutoRange.Properties.DisplayValueUnchecked = resources.GetString("checkEditYAutoRange.Properties.DisplayValueUnchecked");
            this.checkEditYAutoRange.CheckedChanged += new System.EventHandler(this.checkEditYAutoRange_CheckedChanged);
            // 
            // labelControlAxisYType
            // 
            resources.ApplyResources(this.labelControlAxisYType, "labelControlAxisYType");
            this.labelControlAxisYType.Name = "labelControlAxisYType";
            // 
            // comboBoxEditAxisYType
            // 
            resources.ApplyResources(this.comboBoxEditAxisYType, "comboBoxEditAxisYType");
            this.comboBoxEditAxisYType.Name = "comboBoxEditAxisYType";
            this.comboBoxEditAxisYType.Properties.AccessibleDescription = resources.GetString("comboBoxEditAxisYType.Properties.AccessibleDescription");
            this.comboBoxEditAxisYType.Properties.AccessibleName = resources.GetString("comboBoxEditAxisYType.Properties.AccessibleName");
            this.comboBoxEditAxisYType.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditAxisYType.Properties.AutoHeight")));
            this.comboBoxEditAxisYType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditAxisYType.Properties.Buttons"))))});
            this.comboBoxEditAxisYType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditAxisYType.Properties.Items"),
            resources.GetString("comboBoxEditAxisYType.Properties.Items1")});
            this.comboBoxEditAxisYType.Properties.NullValuePrompt = resources.GetString("comboBoxEditAxisYType.Properties.NullValuePrompt");
            this.comboBoxEditAxisYType.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditAxisYType.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditAxisYType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAxisYType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditAxisYType_SelectedIndexChanged);
            // 
            // checkEditShowAxisYTitle
            // 
            resources.ApplyResources(this.checkEditShowAxisYTitle, "checkEditShowAxisYTitle");
            this.checkEditShowAxisYTitle.Name = "checkEditShowAxisYTitle";
            this.checkEditShowAxisYTitle.Properties.AccessibleDescription = resources.GetString("checkEditShowAxisYTitle.Properties.AccessibleDescription");
            this.checkEditShowAxisYTitle.Properties.AccessibleName = resources.GetString("checkEditShowAxisYTitle.Properties.AccessibleName");
            this.checkEditShowAxisYTitle.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditShowAxisYTitle.Properties.AutoHeight")));
            this.checkEditShowAxisYTitle.Properties.Caption = resources.GetString("checkEditShowAxisYTitle.Properties.Caption");
            this.checkEditShowAxisYTitle.Properties.DisplayValueChecked = resources.GetString("checkEditShowAxisYTitle.Properties.DisplayValueChecked");
            this.checkEditShowAxisYTitle.Properties.DisplayValueGrayed = resources.GetString("checkEditShowAxisYTitle.Properties.DisplayValueGrayed");
            this.checkEditShowAxisYTitle.Properties.DisplayValueUnchecked = resources.GetString("checkEditShowAxisYTitle.Properties.DisplayValueUnchecked");
            this.checkEditShowAxisYTitle.CheckedChanged += new System.EventHandler(this.checkEditShowAxisYTitle_CheckedChanged);
            // 
            // textEditAxisYTitle
            // 
            resources.ApplyResources(this.textEditAxisYTitle, "textEditAxisYTitle");
            this.textEditAxisYTitle.Name = "textEditAxisYTitle";
            this.textEditAxisYTitle.Properties.AccessibleDescription = resources.GetString("textEditAxisYTitle.Properties.AccessibleDescription");
            this.textEditAxisYTitle.Properties.AccessibleName = resources.GetString("textEditAxisYTitle.Properties.AccessibleName");
            this.textEditAxisYTitle.Properties.AutoHeight = ((bool)(resources.GetObject("textEditAxisYTitle.Properties.AutoHeight")));
            this.textEditAxisYTitle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditAxisYTitle.Properties.Mask.AutoComplete")));
            this.textEditAxisYTitle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditAxisYTitle.Properties.Mask.BeepOnError")));
            this.textEditAxisYTitle.Properties.Mask.EditMask = resources.GetString("textEditAxisYTitle.Properties.Mask.EditMask");
            this.textEditAxisYTitle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditAxisYTitle.Properties.Mask.IgnoreMaskBlank")));
            this.textEditAxisYTitle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditAxisYTitle.Properties.Mask.MaskType")));
            this.textEditAxisYTitle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditAxisYTitle.Properties.Mask.PlaceHolder")));
            this.textEditAxisYTitle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditAxisYTitle.Properties.Mask.SaveLiteral")));
            this.textEditAxisYTitle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditAxisYTitle.Properties.Mask.ShowPlaceHolders")));
            this.textEditAxisYTitle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditAxisYTitle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditAxisYTitle.Properties.NullValuePrompt = resources.GetString("textEditAxisYTitle.Properties.NullValuePrompt");
            this.textEditAxisYTitle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditAxisYTitle.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditAxisYTitle.EditValueChanged += new System.EventHandler(this.textEditAxisYTitle_EditValueChanged);
            // 
            // labelControlAxisYTitle
            // 
            resources.ApplyResources(this.labelControlAxisYTitle, "labelControlAxisYTitle");
            this.labelControlAxisYTitle.Name = "labelControlAxisYTitle";
            // 
            // groupControlCommon
            // 
            resources.ApplyResources(this.groupControlCommon, "groupControlCommon");
            this.groupControlCommon.Controls.Add(this.checkEditShowLegend);
            this.groupControlCommon.Controls.Add(this.checkEditShowDiagramTitle);
            this.groupControlCommon.Controls.Add(this.textEditDiagramTitle);
            this.groupControlCommon.Controls.Add(this.labelControlDiagramTitle);
            this.groupControlCommon.Name = "groupControlCommon";
            // 
            // checkEditShowLegend
            // 
            resources.ApplyResources(this.checkEditShowLegend, "checkEditShowLegend");
            this.checkEditShowLegend.Name = "checkEditShowLegend";
            this.checkEditShowLegend.Properties.AccessibleDescription = resources.GetString("checkEditShowLegend.Properties.AccessibleDescription");
            this.checkEditShowLegend.Properties.AccessibleName = resources.GetString("checkEditShowLegend.Properties.AccessibleName");
            this.checkEditShowLegend.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditShowLegend.Properties.AutoHeight")));
            this.checkEditShowLegend.Properties.Caption = resources.GetString("checkEditShowLegend.Properties.Caption");
            this.checkEditShowLegend.Properties.DisplayValueChecked = resources.GetString("checkEditShowLegend.Properties.DisplayValueChecked");
            this.checkEditShowLegend.Properties.DisplayValueGrayed = resources.GetString("checkEditShowLegend.Properties.DisplayValueGrayed");
            this.checkEditShowLegend.Properties.DisplayValueUnchecked = resources.GetString("checkEditShowLegend.Properties.DisplayValueUnchecked");
            this.checkEditShowLegend.CheckedChanged += new System.EventHandler(this.checkEditShowLegend_CheckedChanged);
            // 
            // checkEditShowDiagramTitle
            // 
            resources.ApplyResources(this.checkEditShowDiagramTitle, "checkEditShowDiagramTitle");
            this.checkEditShowDiagramTitle.Name = "checkEditShowDiagramTitle";
            this.checkEditShowDiagramTitle.Properties.AccessibleDescription = resources.GetString("checkEditShowDiagramTitle.Properties.AccessibleDescription");
            this.checkEditShowDiagramTitle.Properties.AccessibleName = resources.GetString("checkEditShowDiagramTitle.Properties.AccessibleName");
            this.checkEditShowDiagramTitle.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditShowDiagramTitle.Properties.AutoHeight")));
            this.checkEditShowDiagramTitle.Properties.Caption = resources.GetString("checkEditShowDiagramTitle.Properties.Caption");
            this.checkEditShowDiagramTitle.Properties.DisplayValueChecked = resources.GetString("checkEditShowDiagramTitle.Properties.DisplayValueChecked");
            this.checkEditShowDiagramTitle.Properties.DisplayValueGrayed = resources.GetString("checkEditShowDiagramTitle.Properties.DisplayValueGrayed");
            this.checkEditShowDiagramTitle.Properties.DisplayValueUnchecked = resources.GetString("checkEditShowDiagramTitle.Properties.DisplayValueUnchecked");
            this.checkEditShowDiagramTitle.CheckedChanged += new System.EventHandler(this.checkEditShowDiagramTitle_CheckedChanged);
            // 
            // textEditDiagramTitle
            // 
            resources.ApplyResources(this.textEditDiagramTitle, "textEditDiagramTitle");
            this.textEditDiagramTitle.Name = "textEditDiagramTitle";
            this.textEditDiagramTitle.Properties.AccessibleDescription = resources.GetString("textEditDiagramTitle.Properties.AccessibleDescription");
            this.textEditDiagramTitle.Properties.AccessibleName = resources.GetString("textEditDiagramTitle.Properties.AccessibleName");
            this.textEditDiagramTitle.Properties.AutoHeight = ((bool)(resources.GetObject("textEditDiagramTitle.Properties.AutoHeight")));
            this.textEditDiagramTitle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditDiagramTitle.Properties.Mask.AutoComplete")));
            this.textEditDiagramTitle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditDiagramTitle.Properties.Mask.BeepOnError")));
            this.textEditDiagramTitle.Properties.Mask.EditMask = resources.GetString("textEditDiagramTitle.Properties.Mask.EditMask");
            this.textEditDiagramTitle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditDiagramTitle.Properties.Mask.IgnoreMaskBlank")));
            this.textEditDiagramTitle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDiagramTitle.Properties.Mask.MaskType")));
            this.textEditDiagramTitle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditDiagramTitle.Properties.Mask.PlaceHolder")));
            this.textEditDiagramTitle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditDiagramTitle.Properties.Mask.SaveLiteral")));
            this.textEditDiagramTitle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditDiagramTitle.Properties.Mask.ShowPlaceHolders")));
            this.textEditDiagramTitle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditDiagramTitle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditDiagramTitle.Properties.NullValuePrompt = resources.GetString("textEditDiagramTitle.Properties.NullValuePrompt");
            this.textEditDiagramTitle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditDiagramTitle.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditDiagramTitle.EditValueChanged += new System.EventHandler(this.textEditDiagramTitle_EditValueChanged);
            // 
            // labelControlDiagramTitle
            // 
            resources.ApplyResources(this.labelControlDiagramTitle, "labelControlDiagramTitle");
            this.labelControlDiagramTitle.Name = "labelControlDiagramTitle";
            // 
            // groupControlSeries
            // 
            resources.ApplyResources(this.groupControlSeries, "groupControlSeries");
            this.groupControlSeries.Controls.Add(this.spinEditSeriesThickness);
            this.groupControlSeries.Controls.Add(this.labelControlSeriesThickness);
            this.groupControlSeries.Name = "groupControlSeries";
            // 
            // spinEditSeriesThickness
            // 
            resources.ApplyResources(this.spinEditSeriesThickness, "spinEditSeriesThickness");
            this.spinEditSeriesThickness.Name = "spinEditSeriesThickness";
            this.spinEditSeriesThickness.Properties.AccessibleDescription = resources.GetString("spinEditSeriesThickness.Properties.AccessibleDescription");
            this.spinEditSeriesThickness.Properties.AccessibleName = resources.GetString("spinEditSeriesThickness.Properties.AccessibleName");
            this.spinEditSeriesThickness.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditSeriesThickness.Properties.AutoHeight")));
            this.spinEditSeriesThickness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditSeriesThickness.Properties.Buttons"))))});
            this.spinEditSeriesThickness.Properties.IsFloatValue = false;
            this.spinEditSeriesThickness.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditSeriesThickness.Properties.Mask.AutoComplete")));
            this.spinEditSeriesThickness.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditSeriesThickness.Properties.Mask.BeepOnError")));
            this.spinEditSeriesThickness.Properties.Mask.EditMask = resources.GetString("spinEditSeriesThickness.Properties.Mask.EditMask");
            this.spinEditSeriesThickness.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditSeriesThickness.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditSeriesThickness.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditSeriesThickness.Properties.Mask.MaskType")));
            this.spinEditSeriesThickness.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditSeriesThickness.Properties.Mask.PlaceHolder")));
            this.spinEditSeriesThickness.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditSeriesThickness.Properties.Mask.SaveLiteral")));
            this.spinEditSeriesThickness.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditSeriesThickness.Properties.Mask.ShowPlaceHolders")));
            this.spinEditSeriesThickness.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditSeriesThickness.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditSeriesThickness.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditSeriesThickness.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditSeriesThickness.Properties.NullValuePrompt = resources.GetString("spinEditSeriesThickness.Properties.NullValuePrompt");
            this.spinEditSeriesThickness.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditSeriesThickness.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditSeriesThickness.EditValueChanged += new System.EventHandler(this.spinEditSeriesThickness_EditValueChanged);
            // 
            // labelControlSeriesThickness
            // 
            resources.ApplyResources(this.labelControlSeriesThickness, "labelControlSeriesThickness");
            this.labelControlSeriesThickness.Name = "labelControlSeriesThickness";
            // 
            // groupControlCustomLegend
            // 
            resources.ApplyResources(this.groupControlCustomLegend, "groupControlCustomLegend");
            this.groupControlCustomLegend.Controls.Add(this.checkEditUseCustomLegendHeight);
            this.groupControlCustomLegend.Controls.Add(this.spinEditCustomLegendHeight);
            this.groupControlCustomLegend.Controls.Add(this.labelControlCustomLegendHeight);
            this.groupControlCustomLegend.Name = "groupControlCustomLegend";
            // 
            // checkEditUseCustomLegendHeight
            // 
            resources.ApplyResources(this.checkEditUseCustomLegendHeight, "checkEditUseCustomLegendHeight");
            this.checkEditUseCustomLegendHeight.Name = "checkEditUseCustomLegendHeight";
            this.checkEditUseCustomLegendHeight.Properties.AccessibleDescription = resources.GetString("checkEditUseCustomLegendHeight.Properties.AccessibleDescription");
            this.checkEditUseCustomLegendHeight.Properties.AccessibleName = resources.GetString("checkEditUseCustomLegendHeight.Properties.AccessibleName");
            this.checkEditUseCustomLegendHeight.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditUseCustomLegendHeight.Properties.AutoHeight")));
            this.checkEditUseCustomLegendHeight.Properties.Caption = resources.GetString("checkEditUseCustomLegendHeight.Properties.Caption");
            this.checkEditUseCustomLegendHeight.Properties.DisplayValueChecked = resources.GetString("checkEditUseCustomLegendHeight.Properties.DisplayValueChecked");
            this.checkEditUseCustomLegendHeight.Properties.DisplayValueGrayed = resources.GetString("checkEditUseCustomLegendHeight.Properties.DisplayValueGrayed");
            this.checkEditUseCustomLegendHeight.Properties.DisplayValueUnchecked = resources.GetString("checkEditUseCustomLegendHeight.Properties.DisplayValueUnchecked");
            this.checkEditUseCustomLegendHeight.CheckedChanged += new System.EventHandler(this.checkEditUseCustomLegendHeight_CheckedChanged);
            // 
            // spinEditCustomLegendHeight
            // 
            resources.ApplyResources(this.spinEditCustomLegendHeight, "spinEditCustomLegendHeight");
            this.spinEditCustomLegendHeight.Name = "spinEditCustomLegendHeight";
            this.spinEditCustomLegendHeight.Properties.AccessibleDescription = resources.GetString("spinEditCustomLegendHeight.Properties.AccessibleDescription");
            this.spinEditCustomLegendHeight.Properties.AccessibleName = resources.GetString("spinEditCustomLegendHeight.Properties.AccessibleName");
            this.spinEditCustomLegendHeight.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditCustomLegendHeight.Properties.AutoHeight")));
            this.spinEditCustomLegendHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditCustomLegendHeight.Properties.Buttons"))))});
            this.spinEditCustomLegendHeight.Properties.IsFloatValue = false;
            this.spinEditCustomLegendHeight.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditCustomLegendHeight.Properties.Mask.AutoComplete")));
            this.spinEditCustomLegendHeight.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditCustomLegendHeight.Properties.Mask.BeepOnError")));
            this.spinEditCustomLegendHeight.Properties.Mask.EditMask = resources.GetString("spinEditCustomLegendHeight.Properties.Mask.EditMask");
            this.spinEditCustomLegendHeight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditCustomLegendHeight.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditCustomLegendHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditCustomLegendHeight.Properties.Mask.MaskType")));
            this.spinEditCustomLegendHeight.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditCustomLegendHeight.Properties.Mask.PlaceHolder")));
            this.spinEditCustomLegendHeight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditCustomLegendHeight.Properties.Mask.SaveLiteral")));
            this.spinEditCustomLegendHeight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditCustomLegendHeight.Properties.Mask.ShowPlaceHolders")));
            this.spinEditCustomLegendHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditCustomLegendHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditCustomLegendHeight.Properties.MaxValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.spinEditCustomLegendHeight.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCustomLegendHeight.Properties.NullValuePrompt = resources.GetString("spinEditCustomLegendHeight.Properties.NullValuePrompt");
            this.spinEditCustomLegendHeight.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditCustomLegendHeight.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditCustomLegendHeight.EditValueChanged += new System.EventHandler(this.spinEditCustomLegendHeight_EditValueChanged);
            // 
            // labelControlCustomLegendHeight
            // 
            resources.ApplyResources(this.labelControlCustomLegendHeight, "labelControlCustomLegendHeight");
            this.labelControlCustomLegendHeight.Name = "labelControlCustomLegendHeight";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlCustomLegend);
            this.Controls.Add(this.groupControlSeries);
            this.Controls.Add(this.groupControlCommon);
            this.Controls.Add(this.groupControlAxisY);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.groupControlAxisX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagramConfigEditForm";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAxisX)).EndInit();
            this.groupControlAxisX.ResumeLayout(false);
            this.groupControlAxisX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditxPattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditxMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXMinorCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlXLog)).EndInit();
            this.groupControlXLog.ResumeLayout(false);
            this.groupControlXLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXLogMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXLogMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlXLin)).EndInit();
            this.groupControlXLin.ResumeLayout(false);
            this.groupControlXLin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXLinMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXLinMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditXAutoRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAxisXType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAxisXTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAxisXTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAxisY)).EndInit();
            this.groupControlAxisY.ResumeLayout(false);
            this.groupControlAxisY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdityPattern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdityMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYMinorCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlYLog)).EndInit();
            this.groupControlYLog.ResumeLayout(false);
            this.groupControlYLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYLogMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYLogMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlYLin)).EndInit();
            this.groupControlYLin.ResumeLayout(false);
            this.groupControlYLin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYLinMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYLinMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditYAutoRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAxisYType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAxisYTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAxisYTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCommon)).EndInit();
            this.groupControlCommon.ResumeLayout(false);
            this.groupControlCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowLegend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDiagramTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiagramTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSeries)).EndInit();
            this.groupControlSeries.ResumeLayout(false);
            this.groupControlSeries.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSeriesThickness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCustomLegend)).EndInit();
            this.groupControlCustomLegend.ResumeLayout(false);
            this.groupControlCustomLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseCustomLegendHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCustomLegendHeight.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
