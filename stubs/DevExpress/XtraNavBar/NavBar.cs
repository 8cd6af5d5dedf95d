// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// the nav bar is a plain accordion. Each visible group shows a header button with its
// Caption; the active group's ControlContainer (or a list of its item links) fills the space
// between the headers above and below it. A group is Expanded when it is the ActiveGroup.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        ControlContainer = 5
    }

    /// <summary>
    /// Empty here, whereas the DevExpress arguments carry the Group that became active.
    /// </summary>
    public class NavBarGroupEventArgs : EventArgs
    {
    }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    /// <summary>
    /// Empty here; the DevExpress arguments carry the clicked Link, so a LinkClicked handler cannot
    /// tell which link fired it.
    /// </summary>
    public class NavBarLinkEventArgs : EventArgs
    {
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavElementImageOptions
    {
        /// <summary>
        /// Not read, so links show no image, unlike DevExpress, which draws the image at this index
        /// from the nav bar's large image list.
        /// </summary>
        public int LargeImageIndex { get; set; }
    }

    public class NavBarAppearances
    {
        public NavBarAppearances()
        {
            ButtonHotTracked = new AppearanceObject();
            GroupHeader = new AppearanceObject();
            GroupHeaderActive = new AppearanceObject();
            GroupHeaderHotTracked = new AppearanceObject();
            ItemHotTracked = new AppearanceObject();
        }

        public AppearanceObject ButtonHotTracked { get; private set; }
        public AppearanceObject GroupHeader { get; private set; }
        public AppearanceObject GroupHeaderActive { get; private set; }
        public AppearanceObject GroupHeaderHotTracked { get; private set; }
        public AppearanceObject ItemHotTracked { get; private set; }
    }

    public class OptionsNavPane
    {
        /// <summary>
        /// Neither width is read, so the bar never collapses to a narrow strip as the DevExpress
        /// navigation pane can; it keeps the size its parent gives it.
        /// </summary>
        public int CollapsedWidth { get; set; }
        public int ExpandedWidth { get; set; }
    }

    /// <summary>A command shown as a link in the groups that hold a NavBarItemLink to it.</summary>
    public class NavBarItem : Component
    {
        string caption = "";

        public NavBarItem()
        {
            AppearanceHotTracked = new AppearanceObject();
            ImageOptions = new NavElementImageOptions();
        }

        public string Name { get; set; }
        public AppearanceObject AppearanceHotTracked { get; private set; }
        public NavElementImageOptions ImageOptions { get; private set; }
        internal event EventHandler CaptionChanged;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                if (CaptionChanged != null)
                    CaptionChanged(this, EventArgs.Empty);
            }
        }

        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            if (LinkClicked != null)
                LinkClicked(this, new NavBarLinkEventArgs());
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
    }

    public class NavLinkCollection : CollectionBase
    {
        internal event EventHandler Changed;

        protected override void OnInsertComplete(int index, object value)
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        public void AddRange(NavBarItemLink[] links)
        {
            foreach (NavBarItemLink link in links)
                List.Add(link);
        }
    }

    public class NavBarItemCollection : CollectionBase
    {
        public void AddRange(NavBarItem[] items)
        {
            foreach (NavBarItem item in items)
                List.Add(item);
        }
    }

    /// <summary>The panel a ControlContainer group shows when it is active.</summary>
    public class NavBarGroupControlContainer : ScrollableControl
    {
    }

    public class NavBarGroup : Component
    {
        string caption = "";
        bool visible = true;
        bool expanded;
        NavBarGroupControlContainer controlContainer;

        public NavBarGroup()
        {
            ItemLinks = new NavLinkCollection();
            ItemLinks.Changed += delegate { Changed(); };
        }

        public string Name { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavLinkCollection ItemLinks { get; private set; }
        internal NavBarControl NavBar { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public NavBarGroupControlContainer ControlContainer
        {
            get { return controlContainer; }
            set { controlContainer = value; Changed(); }
        }

        /// <summary>True when this is the nav bar's active group; setting true activates it.</summary>
        public bool Expanded
        {
            get { return NavBar != null ? NavBar.ActiveGroup == this : expanded; }
            set
            {
                expanded = value;
                if (value && NavBar != null)
                    NavBar.ActiveGroup = this;
            }
        }

        void Changed()
        {
            if (NavBar != null)
                NavBar.GroupChanged(this);
        }
    }

    public class NavBarGroupCollection : CollectionBase
    {
        readonly NavBarControl owner;

        internal NavBarGroupCollection(NavBarControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup group in groups)
                List.Add(group);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            owner.GroupAdded((NavBarGroup)value);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            owner.GroupRemoved((NavBarGroup)value);
        }

        protected override void OnClearComplete()
        {
            owner.GroupRemoved(null);
        }
    }

    public class NavBarControl : Control, ISupportInitialize
    {
        const int HeaderHeight = 26;
        readonly Dictionary<NavBarGroup, Button> headers = new Dictionary<NavBarGroup, Button>();
        readonly Dictionary<NavBarGroup, Panel> linkPanels = new Dictionary<NavBarGroup, Panel>();
        NavBarGroup activeGroup;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection();
            Appearance = new NavBarAppearances();
            OptionsNavPane = new OptionsNavPane();
            Size = new Size(140, 300);
        }

        public NavBarGroupCollection Groups { get; private set; }
        public NavBarItemCollection Items { get; private set; }
        public NavBarAppearances Appearance { get; private set; }
        public OptionsNavPane OptionsNavPane { get; private set; }
        public Office3ViewInfoRegistrator View { get; set; }

        public event NavBarGroupEventHandler ActiveGroupChanged;

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                if (activeGroup == value)
                    return;
                activeGroup = value;
                UpdateHeaders();
                PerformLayout();
                if (ActiveGroupChanged != null)
                    ActiveGroupChanged(this, new NavBarGroupEventArgs());
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        internal void GroupAdded(NavBarGroup group)
        {
            group.NavBar = this;
            Button header = new Button();
            header.FlatStyle = FlatStyle.Flat;
            header.TextAlign = ContentAlignment.MiddleLeft;
            header.TabStop = false;
            header.Click += delegate { ActiveGroup = group; };
            Panel panel = new Panel();
            panel.AutoScroll = true;
            panel.Visible = false;
            headers[group] = header;
            linkPanels[group] = panel;
            Controls.Add(header);
            Controls.Add(panel);
            if (activeGroup == null)
                activeGroup = group;
            GroupChanged(group);
        }

        internal void GroupRemoved(NavBarGroup group)
        {
            List<NavBarGroup> gone = new List<NavBarGroup>();
            foreach (NavBarGroup known in headers.Keys)
            {
                if (group == null ? true : known == group)
                    gone.Add(known);
            }
            foreach (NavBarGroup known in gone)
            {
                if (((IList)Groups).Contains(known))
                    continue;
                Controls.Remove(headers[known]);
                headers.Remove(known);
                if (linkPanels.ContainsKey(known))
                {
                    Controls.Remove(linkPanels[known]);
                    linkPanels.Remove(known);
                }
                known.NavBar = null;
                if (activeGroup == known)
                    activeGroup = null;
            }
            PerformLayout();
        }

        internal void GroupChanged(NavBarGroup group)
        {
            if (!headers.ContainsKey(group))
                return;
            headers[group].Text = group.Caption;
            if (group.ControlContainer != null && group.ControlContainer.Parent != this)
                Controls.Add(group.ControlContainer);
            if (linkPanels.ContainsKey(group))
                FillLinks(group, linkPanels[group]);
            UpdateHeaders();
            PerformLayout();
        }

        void FillLinks(NavBarGroup group, Panel panel)
        {
            panel.Controls.Clear();
            int top = 6;
            foreach (NavBarItemLink link in group.ItemLinks)
            {
                NavBarItemLink current = link;
                LinkLabel label = new LinkLabel();
                label.Text = link.Item.Caption;
                label.AutoSize = true;
                label.Location = new Point(12, top);
                label.LinkClicked += delegate { current.Item.RaiseLinkClicked(current); };
                link.Item.CaptionChanged += delegate { label.Text = current.Item.Caption; };
                panel.Controls.Add(label);
                top += 24;
            }
        }

        void UpdateHeaders()
        {
            foreach (KeyValuePair<NavBarGroup, Button> pair in headers)
            {
                AppearanceObject look = pair.Key == activeGroup && !Appearance.GroupHeaderActive.BackColor.IsEmpty
                    ? Appearance.GroupHeaderActive : Appearance.GroupHeader;
                pair.Value.BackColor = !look.BackColor.IsEmpty ? look.BackColor
                    : pair.Key == activeGroup ? SystemColors.ControlDark : SystemColors.ControlLight;
                pair.Value.ForeColor = !Appearance.GroupHeader.ForeColor.IsEmpty ? Appearance.GroupHeader.ForeColor : SystemColors.ControlText;
                pair.Value.Font = new Font(Font, pair.Key == activeGroup ? FontStyle.Bold : FontStyle.Regular);
            }
        }

        Control Content(NavBarGroup group)
        {
            if (group.ControlContainer != null)
                return group.ControlContainer;
            Panel panel;
            return linkPanels.TryGetValue(group, out panel) ? panel : null;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            List<NavBarGroup> shown = new List<NavBarGroup>();
            foreach (NavBarGroup group in Groups)
            {
                Button header;
                if (!headers.TryGetValue(group, out header))
                    continue;
                header.Visible = group.Visible;
                Control content = Content(group);
                Panel links;
                if (linkPanels.TryGetValue(group, out links) && links != content)
                    links.Visible = false;
                if (content != null)
                    content.Visible = group.Visible && group == activeGroup;
                if (group.Visible)
                    shown.Add(group);
            }
            int width = ClientSize.Width;
            int contentHeight = Math.Max(0, ClientSize.Height - shown.Count * HeaderHeight);
            int y = 0;
            foreach (NavBarGroup group in shown)
            {
                headers[group].SetBounds(0, y, width, HeaderHeight);
                y += HeaderHeight;
                if (group == activeGroup)
                {
                    Control content = Content(group);
                    if (content != null)
                        content.SetBounds(0, y, width, contentHeight);
                    y += contentHeight;
                }
            }
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class Office3ViewInfoRegistrator
    {
    }
}
