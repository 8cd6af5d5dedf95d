// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// the bar manager builds a MenuStrip (its MainMenu bar) and ToolStrips (the other bars) from
// each Bar's LinksPersistInfo and hosts them in the top BarDockControl. BarSubItem is a
// drop-down menu; the items raise ItemClick, BarCheckItem keeps Checked (one per GroupIndex).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Only Top exists in this stub; DevExpress also docks bars at the bottom, left and right, and
    /// lets them float.
    /// </summary>
    public enum BarDockStyle
    {
        Top = 2
    }

    /// <summary>
    /// Empty in this stub, while the DevExpress arguments give the clicked Item and its Link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        internal event EventHandler Changed;
        Image image;
        Image largeImage;

        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }

        public Image LargeImage
        {
            get { return largeImage; }
            set { largeImage = value; OnChanged(); }
        }

        /// <summary>
        /// ImageIndex and SvgImage are only stored here and never reach a link, because UpdateLink
        /// reads only Image and LargeImage; DevExpress draws an item from either one.
        /// </summary>
        public int ImageIndex { get; set; }
        public SvgImage SvgImage { get; set; }

        void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class MenuAppearance
    {
        public MenuAppearance()
        {
            HeaderItemAppearance = new AppearanceObject();
        }

        public AppearanceObject HeaderItemAppearance { get; private set; }
    }

    /// <summary>
    /// These options are only stored; the ToolStrips built by this stub ignore them, unlike
    /// DevExpress bars, which follow them.
    /// </summary>
    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// A command. Each link of it on a bar or in a menu is a ToolStripItem that follows
    /// Caption, Enabled, Checked and the images.
    /// </summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        internal readonly List<ToolStripItem> links = new List<ToolStripItem>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
            ImageOptions.Changed += delegate { UpdateLinks(); };
        }

        public string Name { get; set; }
        public int Id { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }
        internal BarManager Manager { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; UpdateLinks(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateLinks(); }
        }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            OnClick();
        }

        internal virtual void OnClick()
        {
            if (enabled && ItemClick != null)
                ItemClick(this, new ItemClickEventArgs());
        }

        /// <summary>Creates the ToolStripItem that shows this item in a menu or on a toolbar.</summary>
        internal virtual ToolStripItem CreateLink(bool inMenu)
        {
            // Links are standard WinForms ToolStrip items in this stub, whereas DevExpress paints
            // its own bar links.
            ToolStripItem link = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            link.Click += delegate { OnClick(); };
            AddLink(link);
            return link;
        }

        internal void AddLink(ToolStripItem link)
        {
            links.Add(link);
            UpdateLink(link);
        }

        internal void UpdateLinks()
        {
            foreach (ToolStripItem link in links)
                UpdateLink(link);
        }

        internal virtual void UpdateLink(ToolStripItem link)
        {
            link.Text = caption;
            link.Enabled = enabled;
            link.ToolTipText = caption;
            bool inMenu = link.Owner is ToolStripDropDown || link is ToolStripMenuItem;
            Image image = inMenu ? (ImageOptions.Image ?? ImageOptions.LargeImage) : (ImageOptions.LargeImage ?? ImageOptions.Image);
            link.Image = image;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>Shows only its image on a toolbar when ShowCaptionOnBar is false and it has one.</summary>
    public class BarLargeButtonItem : BarButtonItem
    {
        bool showCaptionOnBar = true;

        public bool ShowCaptionOnBar
        {
            get { return showCaptionOnBar; }
            set { showCaptionOnBar = value; UpdateLinks(); }
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            if (link is ToolStripButton)
            {
                link.ImageScaling = ToolStripItemImageScaling.None;
                link.TextImageRelation = TextImageRelation.ImageAboveText;
                link.DisplayStyle = !showCaptionOnBar && link.Image != null ? ToolStripItemDisplayStyle.Image
                    : link.Image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            }
        }
    }

    /// <summary>A check mark; items sharing a GroupIndex above 0 behave as radio items.</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;

        public int GroupIndex { get; set; }
        public bool BindableChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                UpdateLinks();
                if (value && GroupIndex > 0 && Manager != null)
                {
                    foreach (BarItem item in Manager.Items)
                    {
                        BarCheckItem other = item as BarCheckItem;
                        if (other != null && other != this && other.GroupIndex == GroupIndex)
                            other.Checked = false;
                    }
                }
                if (CheckedChanged != null)
                    CheckedChanged(this, new ItemClickEventArgs());
            }
        }

        internal override void OnClick()
        {
            if (!Enabled)
                return;
            Checked = GroupIndex > 0 ? true : !Checked;
            base.OnClick();
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            ToolStripMenuItem menuItem = link as ToolStripMenuItem;
            if (menuItem != null)
                menuItem.Checked = isChecked;
            ToolStripButton button = link as ToolStripButton;
            if (button != null)
                button.Checked = isChecked;
        }
    }

    /// <summary>A text (and image) on a bar; clicking it raises ItemClick.</summary>
    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripItem link = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripLabel();
            link.Click += delegate { OnClick(); };
            AddLink(link);
            return link;
        }
    }

    /// <summary>A drop-down menu of its LinksPersistInfo.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new LinksInfo();
            MenuAppearance = new MenuAppearance();
        }

        public LinksInfo LinksPersistInfo { get; private set; }

        public MenuAppearance MenuAppearance { get; private set; }

        internal override ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripDropDownItem link = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            BarManager.AddLinks(link.DropDownItems, LinksPersistInfo, true);
            link.Click += delegate { OnClick(); };
            AddLink(link);
            return link;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class LinksInfo : CollectionBase
    {
        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
                List.Add(info);
        }
    }

    /// <summary>A menu bar or toolbar; Text is its name.</summary>
    public class Bar : Component
    {
        public Bar()
        {
            LinksPersistInfo = new LinksInfo();
            OptionsBar = new OptionsBar();
            DockStyle = BarDockStyle.Top;
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public OptionsBar OptionsBar { get; private set; }
    }

    public class BarsCollection : CollectionBase
    {
        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars)
                List.Add(bar);
        }
    }

    public class BarItems : CollectionBase
    {
        readonly BarManager manager;

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
                List.Add(item);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((BarItem)value).Manager = manager;
        }
    }

    public class BarDockControlsCollection : CollectionBase
    {
        public BarDockControl this[int index]
        {
            get { return (BarDockControl)List[index]; }
        }

        public int Add(BarDockControl control)
        {
            return List.Add(control);
        }
    }

    /// <summary>The strip of the form's edge where the bars show; the top one hosts menu and toolbars.</summary>
    public class BarDockControl : Control
    {
        BarManager manager;

        public BarDockControl()
        {
            Appearance = new AppearanceObject();
            TabStop = false;
        }

        /// <summary>
        /// Appearance is kept here but never applied to the dock control, unlike DevExpress, which
        /// paints the dock area from it.
        /// </summary>
        public AppearanceObject Appearance { get; private set; }

        public BarManager Manager
        {
            get { return manager; }
            set { manager = value; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (manager != null)
                manager.BuildBars();
        }
    }

    public class BarManager : Component, IDXMenuManager, ISupportInitialize
    {
        bool initializing;
        BarDockControl builtInto;

        public BarManager()
        {
            Bars = new BarsCollection();
            DockControls = new BarDockControlsCollection();
            Items = new BarItems(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public BarsCollection Bars { get; private set; }
        public BarDockControlsCollection DockControls { get; private set; }
        public BarItems Items { get; private set; }
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            BuildBars();
        }

        /// <summary>
        /// In this stub, bars go into a single dock control: the first one docked to the top, or
        /// else the first one added. DevExpress fills the dock controls on every edge.
        /// </summary>
        BarDockControl TopDockControl
        {
            get
            {
                foreach (BarDockControl control in DockControls)
                {
                    if (control.Dock == DockStyle.Top)
                        return control;
                }
                return DockControls.Count > 0 ? DockControls[0] : null;
            }
        }

        /// <summary>(Re)builds the menu strip and toolbars into the top dock control.</summary>
        internal void BuildBars()
        {
            BarDockControl top = TopDockControl;
            if (initializing || top == null || (builtInto == top && top.Controls.Count > 0))
                return;
            builtInto = top;
            foreach (BarItem item in Items)
                item.links.Clear();
            top.SuspendLayout();
            top.Controls.Clear();
            top.Dock = DockStyle.Top;
            List<Bar> bars = new List<Bar>();
            foreach (Bar bar in Bars)
            {
                if (bar.DockStyle == BarDockStyle.Top)
                    bars.Add(bar);
            }
            bars.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
            int height = 0;
            // Docked controls stack in reverse order of addition, so the last bar is added first.
            for (int i = bars.Count - 1; i >= 0; i--)
            {
                Bar bar = bars[i];
                // The main menu becomes a MenuStrip and every other bar a ToolStrip with a hidden
                // grip, so the bars can't be dragged or customized as they can in DevExpress.
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : new ToolStrip();
                strip.Text = bar.Text ?? bar.BarName;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Dock = DockStyle.Top;
                AddLinks(strip.Items, bar.LinksPersistInfo, bar == MainMenu);
                top.Controls.Add(strip);
                height += strip.PreferredSize.Height;
                if (bar == MainMenu)
                {
                    Form form = Form as Form;
                    if (form != null && form.MainMenuStrip == null)
                        form.MainMenuStrip = (MenuStrip)strip;
                }
            }
            top.Height = height;
            top.ResumeLayout(true);
        }

        internal static void AddLinks(ToolStripItemCollection target, LinksInfo links, bool inMenu)
        {
            foreach (LinkPersistInfo info in links)
            {
                if (info.Item == null)
                    continue;
                if (info.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(info.Item.CreateLink(inMenu));
            }
        }
    }
}
