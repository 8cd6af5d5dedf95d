// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// editor buttons, radio items, combo items and the enums the designers set.
using System;
using System.Collections;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        NoBorder = 1,
        Simple = 2
    }

    /// <summary>Zero is Combo; resx stores these numbers for EditorButton kinds.</summary>
    public enum ButtonPredefines
    {
        Combo = 0,
        Ellipsis,
        Plus,
        Minus
    }

    public enum PictureSizeMode
    {
        Zoom = 2,
        Squeeze = 3
    }

    public enum TextEditStyles
    {
        Standard = 0,
        DisableTextEditor = 1,
        HideTextEditor = 2
    }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }

        /// <summary>The text the stand-in button shows for its kind.</summary>
        internal string Glyph
        {
            get
            {
                switch (Kind)
                {
                    case ButtonPredefines.Combo: return "\u25BE";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "\u2212";
                    default: return "...";
                }
            }
        }
    }

    /// <summary>Base of the stand-in's editor collections: raises Changed after each edit.</summary>
    public abstract class NotifyingCollection : CollectionBase
    {
        internal event EventHandler Changed;

        protected void AddItems(IEnumerable items)
        {
            foreach (object item in items)
                InnerList.Add(item);
            RaiseChanged();
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RaiseChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RaiseChanged();
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            RaiseChanged();
        }

        protected override void OnClearComplete()
        {
            RaiseChanged();
        }

        internal void RaiseChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class EditorButtonCollection : NotifyingCollection
    {
        public EditorButton this[int index]
        {
            get { return (EditorButton)List[index]; }
        }

        public void AddRange(EditorButton[] buttons)
        {
            AddItems(buttons);
        }
    }

    public class ComboBoxItemCollection : NotifyingCollection
    {
        public object this[int index]
        {
            get { return List[index]; }
            set { List[index] = value; }
        }

        public int Add(object item)
        {
            return List.Add(item);
        }

        public void AddRange(object[] items)
        {
            AddItems(items);
        }

        public int IndexOf(object item)
        {
            return List.IndexOf(item);
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : NotifyingCollection
    {
        public RadioGroupItem this[int index]
        {
            get { return (RadioGroupItem)List[index]; }
        }

        public void AddRange(RadioGroupItem[] items)
        {
            AddItems(items);
        }
    }

    /// <summary>
    /// This is empty in the stub; the library's arguments carry the pressed EditorButton in a
    /// Button property.
    /// </summary>
    public class ButtonPressedEventArgs : EventArgs
    {
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>Zero is None: no mask.</summary>
    public enum MaskType
    {
        None = 0
    }

    /// <summary>Zero is Default.</summary>
    public enum AutoCompleteType
    {
        Default = 0
    }

    /// <summary>Masks are stored only: the stand-in edits accept any text.</summary>
    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
