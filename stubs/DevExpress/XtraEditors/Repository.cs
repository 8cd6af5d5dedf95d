// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// repository items hold an editor's settings (its Properties) and the in-place editors of
// grid columns. The owning editor re-reads them when they change.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        string nullText;

        /// <summary>Raised when a setting that changes the editor's look or value changes.</summary>
        internal event EventHandler PropertiesChanged;

        public RepositoryItem()
        {
            AutoHeight = true;
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            Appearance.Changed += delegate { OnPropertiesChanged(); };
        }

        public string Name { get; set; }
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public bool AutoHeight { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// The stub's editors read only Appearance. The disabled, focused and read-only appearances
        /// are stored but never applied, while DevExpress uses them in those states.
        /// </summary>
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public BorderStyles BorderStyle { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        /// <summary>Text shown while the editor has no value.</summary>
        public string NullText
        {
            get { return nullText; }
            set { nullText = value; OnPropertiesChanged(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnPropertiesChanged();
        }

        protected void OnPropertiesChanged()
        {
            if (PropertiesChanged != null)
                PropertiesChanged(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
        }

        /// <summary>
        /// Mask and the null-value prompt settings are only stored. The stub's TextEdit neither
        /// limits input by the mask nor shows a prompt in an empty editor, as DevExpress does.
        /// </summary>
        public MaskProperties Mask { get; private set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;

        public ScrollBars ScrollBars
        {
            get { return scrollBars; }
            set { scrollBars = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += delegate { OnPropertiesChanged(); };
        }

        public EditorButtonCollection Buttons { get; private set; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
        }

        public ComboBoxItemCollection Items { get; private set; }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>In a grid column it shows DisplayMember of the DataSource row whose ValueMember equals the cell value.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue;
        decimal maxValue;
        bool isFloatValue = true;

        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; OnPropertiesChanged(); }
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnPropertiesChanged(); }
        }

        public bool IsFloatValue
        {
            get { return isFloatValue; }
            set { isFloatValue = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnPropertiesChanged(); }
        }

        public object DisplayValueChecked { get; set; }
        public object DisplayValueGrayed { get; set; }
        public object DisplayValueUnchecked { get; set; }

        /// <summary>Raised by the editor (or grid cell) using this item when it is toggled.</summary>
        public event EventHandler CheckedChanged;

        internal void RaiseCheckedChanged(object sender)
        {
            if (CheckedChanged != null)
                CheckedChanged(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Changed += delegate { OnPropertiesChanged(); };
        }

        public RadioGroupItemCollection Items { get; private set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;

        /// <summary>
        /// ShowMenu is only stored, because the stub's PictureEdit has no context menu; DevExpress
        /// shows one for editing and loading the image.
        /// </summary>
        public bool ShowMenu { get; set; }

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set { sizeMode = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
                List.Add(item);
        }
    }
}
