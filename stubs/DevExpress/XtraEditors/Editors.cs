// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// the editors do their work with real Windows Forms controls hosted inside (TextBox,
// ComboBox, NumericUpDown, CheckBox, RadioButtons, Buttons) and raise the DevExpress-named
// events (EditValueChanged, SelectedIndexChanged, CheckedChanged, ButtonClick) when the
// user or the code changes the value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseStyleControl : Control
    {
        BorderStyles borderStyle;

        public BaseStyleControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { ApplyAppearance(); };
        }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// In this stub the border style is only stored and the control is redrawn, so no border is
        /// ever painted from it; DevExpress draws the chosen border style.
        /// </summary>
        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        protected virtual void ApplyAppearance()
        {
            if (!Appearance.BackColor.IsEmpty)
                BackColor = Appearance.BackColor;
            if (!Appearance.ForeColor.IsEmpty)
                ForeColor = Appearance.ForeColor;
            if (Appearance.Font != null)
                Font = Appearance.Font;
            Invalidate();
        }
    }

    /// <summary>
    /// An editor: a Control around one inner Windows Forms control, with its settings in
    /// Properties (a repository item) and its value in EditValue.
    /// </summary>
    public abstract class BaseEdit : Control
    {
        readonly RepositoryItem properties;

        protected BaseEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += delegate { OnPropertiesChanged(); };
        }

        protected abstract RepositoryItem CreateProperties();

        public RepositoryItem Properties
        {
            get { return properties; }
        }

        public IDXMenuManager MenuManager { get; set; }

        public abstract object EditValue { get; set; }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged()
        {
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Re-reads Properties into the inner control.</summary>
        protected virtual void OnPropertiesChanged()
        {
            if (!properties.Appearance.BackColor.IsEmpty)
                BackColor = properties.Appearance.BackColor;
            if (!properties.Appearance.ForeColor.IsEmpty)
                ForeColor = properties.Appearance.ForeColor;
            if (properties.Appearance.Font != null)
                Font = properties.Appearance.Font;
        }

        /// <summary>The inner control that takes the focus and the keyboard.</summary>
        protected abstract Control InnerControl { get; }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (InnerControl != null && InnerControl.CanFocus)
                InnerControl.Focus();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (InnerControl != null)
                InnerControl.BackColor = BackColor;
        }

        protected void HostInner(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
        }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox textBox;

        public TextEdit()
        {
            textBox = new TextBox();
            textBox.TextChanged += delegate { base.OnTextChanged(EventArgs.Empty); OnEditValueChanged(); };
            HostInner(textBox);
            Size = new Size(100, 20);
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        protected override Control InnerControl
        {
            get { return textBox; }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        /// <summary>
        /// In this stub EditValue always reads back as the text box's string, so a null that was
        /// set reads back as an empty string and a number reads back as its text. A DevExpress
        /// TextEdit keeps the object that was assigned, null included.
        /// </summary>
        public override object EditValue
        {
            get { return textBox.Text; }
            set { textBox.Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            textBox.ReadOnly = Properties.ReadOnly;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            textBox.Multiline = true;
            textBox.AutoSize = false;
            textBox.WordWrap = true;
            textBox.ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }

        /// <summary>Mono sizes a multiline text box to one line until its handle exists, so lay out again then.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            textBox.ScrollBars = Properties.ScrollBars;
        }
    }

    /// <summary>A text box with a button per Properties.Buttons; HideTextEditor leaves only the buttons.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel;

        public ButtonEdit()
        {
            buttonPanel = new Panel();
            buttonPanel.Dock = DockStyle.Right;
            buttonPanel.Width = 0;
            Controls.Add(buttonPanel);
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick;

        protected virtual void OnButtonClick(EditorButton button)
        {
            // The pressed EditorButton passed in here is not put into the event arguments, so a
            // handler cannot learn from them which button was clicked. DevExpress hands the
            // clicked button to handlers as e.Button.
            if (ButtonClick != null)
                ButtonClick(this, new ButtonPressedEventArgs());
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            bool hideText = Properties.TextEditStyle == TextEditStyles.HideTextEditor;
            textBox.Visible = !hideText;
            textBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
            buttonPanel.Controls.Clear();
            buttonPanel.Dock = hideText ? DockStyle.Fill : DockStyle.Right;
            int count = Properties.Buttons.Count;
            int width = hideText ? Width : 0;
            for (int i = count - 1; i >= 0; i--)
            {
                EditorButton editorButton = Properties.Buttons[i];
                Button button = new Button();
                button.Text = editorButton.Glyph;
                button.Font = new Font(button.Font.FontFamily, 7f);
                button.TabStop = false;
                button.Dock = hideText && count == 1 ? DockStyle.Fill : DockStyle.Left;
                button.Width = hideText ? Math.Max(Width / count, 16) : Math.Max(Height, 20);
                button.Click += delegate { OnButtonClick(editorButton); };
                buttonPanel.Controls.Add(button);
                if (!hideText)
                    width += button.Width;
            }
            if (!hideText)
                buttonPanel.Width = width;
        }
    }

    /// <summary>A ComboBox over Properties.Items; a hidden or disabled text editor gives a drop-down list.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        protected readonly ComboBox comboBox;
        bool syncing;
        object lastSelected;

        public ComboBoxEdit()
        {
            comboBox = new ComboBox();
            comboBox.DropDownStyle = ComboBoxStyle.DropDown;
            comboBox.SelectedIndexChanged += delegate
            {
                if (syncing)
                    return;
                lastSelected = comboBox.SelectedItem;
                OnSelectedIndexChanged();
                OnEditValueChanged();
            };
            comboBox.TextChanged += delegate
            {
                if (!syncing && comboBox.DropDownStyle == ComboBoxStyle.DropDown && comboBox.SelectedIndex < 0)
                    OnEditValueChanged();
            };
            HostInner(comboBox);
            Properties.Items.Changed += delegate { SyncItems(); };
            Size = new Size(100, 20);
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemComboBox();
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        protected override Control InnerControl
        {
            get { return comboBox; }
        }

        public event EventHandler SelectedIndexChanged;

        protected virtual void OnSelectedIndexChanged()
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, EventArgs.Empty);
        }

        public int SelectedIndex
        {
            get { return comboBox.SelectedIndex; }
            set { comboBox.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return comboBox.SelectedItem; }
            set { comboBox.SelectedItem = value; }
        }

        /// <summary>The selected item, or the typed text when no item matches.</summary>
        public override object EditValue
        {
            get { return comboBox.SelectedIndex >= 0 ? comboBox.SelectedItem : (comboBox.Text.Length > 0 ? comboBox.Text : null); }
            set
            {
                int index = value == null ? -1 : Properties.Items.IndexOf(value);
                if (index < 0 && value != null)
                {
                    for (int i = 0; i < Properties.Items.Count; i++)
                    {
                        if (Convert.ToString(Properties.Items[i]) == Convert.ToString(value))
                            index = i;
                    }
                }
                if (index >= 0 || comboBox.DropDownStyle == ComboBoxStyle.DropDownList)
                    comboBox.SelectedIndex = index;
                else
                    comboBox.Text = Convert.ToString(value);
            }
        }

        public override string Text
        {
            get { return comboBox.Text; }
            set { EditValue = value; }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            // ReadOnly only switches the stub to a drop-down list, which stops typing but still
            // lets the user open the list and pick another item. In DevExpress a read-only editor
            // does not let the user change its value at all.
            comboBox.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly
                ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        }

            void SyncItems()
        {
            object keep = comboBox.SelectedItem ?? lastSelected;
            syncing = true;
            try
            {
                comboBox.BeginUpdate();
                comboBox.Items.Clear();
                foreach (object item in Properties.Items)
                    comboBox.Items.Add(item);
                comboBox.EndUpdate();
                if (keep != null)
                    comboBox.SelectedIndex = comboBox.Items.IndexOf(keep);
                lastSelected = keep;
            }
            finally
            {
                syncing = false;
            }
        }
    }

    /// <summary>A ComboBoxEdit listing the installed font families; EditValue is the family name.</summary>
    public class FontEdit : ComboBoxEdit
    {
        public FontEdit()
        {
            foreach (FontFamily family in FontFamily.Families)
                Properties.Items.Add(family.Name);
        }
    }

    /// <summary>A button showing the colour; a click opens a ColorDialog.</summary>
    public class ColorPickEdit : BaseEdit
    {
        readonly Button button;
        Color color = Color.Empty;

        public ColorPickEdit()
        {
            button = new Button();
            button.FlatStyle = FlatStyle.Flat;
            // A click here opens the Windows Forms ColorDialog, whereas a DevExpress ColorPickEdit
            // opens its own drop-down colour palette.
            button.Click += delegate
            {
                if (Properties.ReadOnly)
                    return;
                using (ColorDialog dialog = new ColorDialog())
                {
                    dialog.Color = color;
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                        Color = dialog.Color;
                }
            };
            HostInner(button);
            Size = new Size(100, 20);
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemColorPickEdit();
        }

        public new RepositoryItemColorPickEdit Properties
        {
            get { return (RepositoryItemColorPickEdit)base.Properties; }
        }

        protected override Control InnerControl
        {
            get { return button; }
        }

        public Color Color
        {
            get { return color; }
            set
            {
                if (color == value)
                    return;
                color = value;
                button.BackColor = value.IsEmpty ? SystemColors.Control : value;
                button.Text = value.IsEmpty ? "" : (value.IsNamedColor ? value.Name : "#" + value.R.ToString("X2") + value.G.ToString("X2") + value.B.ToString("X2"));
                button.ForeColor = value.GetBrightness() < 0.5f ? Color.White : Color.Black;
                OnEditValueChanged();
            }
        }

        public override object EditValue
        {
            get { return color; }
            set { Color = value is Color ? (Color)value : Color.Empty; }
        }
    }

    /// <summary>
    /// A NumericUpDown. Value is a decimal; what the user enters is held within
    /// Properties.MinValue/MaxValue (both 0: no limits; MaxValue not above MinValue: no upper
    /// limit). IsFloatValue shows decimals.
    /// </summary>
    public class SpinEdit : BaseEdit
    {
        readonly UserRangeUpDown numeric;

        public SpinEdit()
        {
            numeric = new UserRangeUpDown();
            numeric.Minimum = decimal.MinValue;
            numeric.Maximum = decimal.MaxValue;
            numeric.ValueChanged += delegate
            {
                UpdateDecimalPlaces();
                OnEditValueChanged();
            };
            HostInner(numeric);
            Size = new Size(100, 20);
            UpdateDecimalPlaces();
        }

        /// <summary>
        /// Holds within MinValue/MaxValue only what the user enters (spin buttons, arrow keys,
        /// typed text once it is read or the field is left); a value that code sets is kept as given.
        /// </summary>
        class UserRangeUpDown : NumericUpDown
        {
            public decimal Low = decimal.MinValue, High = decimal.MaxValue;

            public override void UpButton() { base.UpButton(); Hold(); }

            public override void DownButton() { base.DownButton(); Hold(); }

            protected override void ValidateEditText() { base.ValidateEditText(); Hold(); }

            protected override void OnLostFocus(EventArgs e)
            {
                if (UserEdit)
                    ValidateEditText();
                base.OnLostFocus(e);
            }

            // Mono keeps ChangingText set when the shown text did not change, and then takes the
            // user's next change for its own; clearing it lets that change count as user input.
            protected override void UpdateEditText() { base.UpdateEditText(); ChangingText = false; }

            void Hold()
            {
                decimal v = Math.Max(Low, Math.Min(High, Value));
                if (v != Value)
                    Value = v;
            }
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemSpinEdit();
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        protected override Control InnerControl
        {
            get { return numeric; }
        }

        public decimal Value
        {
            get { return numeric.Value; }
            set { numeric.Value = Properties.IsFloatValue ? value : Math.Round(value); }
        }

        public override object EditValue
        {
            get { return numeric.Value; }
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }

        public override string Text
        {
            get { return numeric.Text; }
            set { EditValue = value; }
        }

        /// <summary>MinValue/MaxValue (both 0: no range) bound what the user enters; the value stays.</summary>
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            numeric.ReadOnly = Properties.ReadOnly;
            numeric.Increment = 1m;
            decimal min = Properties.MinValue, max = Properties.MaxValue;
            bool none = min == 0m && max == 0m;
            numeric.Low = none ? decimal.MinValue : min;
            numeric.High = none || max <= min ? decimal.MaxValue : max;
            UpdateDecimalPlaces();
        }

        void UpdateDecimalPlaces()
        {
            if (!Properties.IsFloatValue)
            {
                numeric.DecimalPlaces = 0;
                return;
            }
            int scale = (decimal.GetBits(numeric.Value)[3] >> 16) & 0xFF;
            scale = Math.Min(Math.Max(scale, 1), 6);
            if (numeric.DecimalPlaces != scale)
                numeric.DecimalPlaces = scale;
        }
    }

    /// <summary>A CheckBox; Properties.Caption is its text.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox checkBox;

        public CheckEdit()
        {
            checkBox = new CheckBox();
            checkBox.CheckedChanged += delegate
            {
                OnCheckedChanged();
                OnEditValueChanged();
            };
            HostInner(checkBox);
            Size = new Size(75, 19);
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemCheckEdit();
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        protected override Control InnerControl
        {
            get { return checkBox; }
        }

        public event EventHandler CheckedChanged;

        protected virtual void OnCheckedChanged()
        {
            if (CheckedChanged != null)
                CheckedChanged(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
        }

        public bool Checked
        {
            get { return checkBox.Checked; }
            set { checkBox.Checked = value; }
        }

        public override object EditValue
        {
            get { return checkBox.Checked; }
            set { checkBox.Checked = value is bool && (bool)value; }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            checkBox.Text = Properties.Caption;
            checkBox.AutoCheck = !Properties.ReadOnly;
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly Panel panel;
        int selectedIndex = -1;
        bool building;

        public RadioGroup()
        {
            panel = new Panel();
            HostInner(panel);
            Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemRadioGroup();
        }

        public new RepositoryItemRadioGroup Properties
        {
            get { return (RepositoryItemRadioGroup)base.Properties; }
        }

        protected override Control InnerControl
        {
            get { return panel; }
        }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count)
                    value = -1;
                if (selectedIndex == value)
                    return;
                selectedIndex = value;
                UpdateChecks();
                if (SelectedIndexChanged != null)
                    SelectedIndexChanged(this, EventArgs.Empty);
                OnEditValueChanged();
            }
        }

        public override object EditValue
        {
            get { return selectedIndex >= 0 ? Properties.Items[selectedIndex].Value : null; }
            set
            {
                int index = -1;
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (Equals(Properties.Items[i].Value, value))
                    {
                        index = i;
                        break;
                    }
                }
                SelectedIndex = index;
            }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            building = true;
            panel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton radio = new RadioButton();
                radio.Text = Properties.Items[i].Description;
                radio.AutoCheck = false;
                radio.Click += delegate
                {
                    if (!Properties.ReadOnly)
                        SelectedIndex = index;
                };
                panel.Controls.Add(radio);
            }
            building = false;
            if (selectedIndex >= Properties.Items.Count)
                selectedIndex = -1;
            LayoutItems();
            UpdateChecks();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutItems();
        }

        /// <summary>Stacks the items when the height allows, otherwise places them side by side.</summary>
        void LayoutItems()
        {
            int count = panel.Controls.Count;
            if (count == 0 || building)
                return;
            Rectangle area = panel.ClientRectangle;
            bool vertical = area.Height >= count * 20;
            for (int i = 0; i < count; i++)
            {
                Control radio = panel.Controls[i];
                if (vertical)
                    radio.Bounds = new Rectangle(4, area.Height * i / count, Math.Max(area.Width - 8, 10), area.Height / count);
                else
                    radio.Bounds = new Rectangle(area.Width * i / count + 4, 0, Math.Max(area.Width / count - 4, 10), area.Height);
            }
        }

        void UpdateChecks()
        {
            for (int i = 0; i < panel.Controls.Count; i++)
                ((RadioButton)panel.Controls[i]).Checked = i == selectedIndex;
        }
    }

    /// <summary>Draws Image (or EditValue) by Properties.SizeMode; NullText when there is none.</summary>
    public class PictureEdit : BaseEdit
    {
        Image image;

        public PictureEdit()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemPictureEdit();
        }

        public new RepositoryItemPictureEdit Properties
        {
            get { return (RepositoryItemPictureEdit)base.Properties; }
        }

        protected override Control InnerControl
        {
            get { return null; }
        }

        public Image Image
        {
            get { return image; }
            set
            {
                if (image == value)
                    return;
                image = value;
                Invalidate();
                OnEditValueChanged();
            }
        }

        public override object EditValue
        {
            get { return image; }
            set { Image = value as Image; }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = ClientRectangle;
            if (image == null)
            {
                if (!string.IsNullOrEmpty(Properties.NullText))
                    TextRenderer.DrawText(e.Graphics, Properties.NullText, Font, area, SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
            else
            {
                e.Graphics.DrawImage(image, ImageBounds(area, image.Size, Properties.SizeMode));
            }
            if (Properties.BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, area, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        static Rectangle ImageBounds(Rectangle area, Size size, PictureSizeMode mode)
        {
            if (size.Width <= 0 || size.Height <= 0)
                return area;
            switch (mode)
            {
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze:
                    float scale = Math.Min((float)area.Width / size.Width, (float)area.Height / size.Height);
                    if (mode == PictureSizeMode.Squeeze)
                        scale = Math.Min(scale, 1f);
                    int w = (int)(size.Width * scale), h = (int)(size.Height * scale);
                    return new Rectangle(area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h);
                // In this stub every size mode except Zoom and Squeeze draws the image at its own
                // size from the top-left corner. So Stretch does not fill the area as it does in
                // DevExpress.
                default:
                    return new Rectangle(area.Location, size);
            }
        }
    }

    /// <summary>A marquee-style ProgressBar.</summary>
    public class MarqueeProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;

        public MarqueeProgressBarControl()
        {
            bar = new ProgressBar();
            bar.Style = ProgressBarStyle.Marquee;
            HostInner(bar);
        }

        protected override RepositoryItem CreateProperties()
        {
            return new RepositoryItemMarqueeProgressBar();
        }

        public new RepositoryItemMarqueeProgressBar Properties
        {
            get { return (RepositoryItemMarqueeProgressBar)base.Properties; }
        }

        protected override Control InnerControl
        {
            get { return bar; }
        }

        public override object EditValue { get; set; }
    }
}
