// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// XtraTabControl is a TabControl and XtraTabPage a TabPage (Text is the tab caption).
// PageVisible false takes a page out of the tabs and true puts it back at its place;
// ShowTabHeader False hides the tab strip, leaving page changes to the code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// TabPageChangedEventArgs carries nothing in this stub, unlike DevExpress, whose arguments
    /// give the newly selected Page and the PrevPage.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;

        internal XtraTabControl Owner { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value)
                    return;
                pageVisible = value;
                if (Owner != null)
                    Owner.UpdatePageVisibility(this);
            }
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>Every page ever added, in tab order, hidden ones included.</summary>
        readonly List<XtraTabPage> allPages = new List<XtraTabPage>();
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        XtraTabPage lastPage;
        bool changingVisibility;

        public XtraTabControl()
        {
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && value.PageVisible)
                    SelectedTab = value;
            }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    Appearance = TabAppearance.FlatButtons;
                    SizeMode = TabSizeMode.Fixed;
                    ItemSize = new Size(0, 1);
                }
                else
                {
                    Appearance = TabAppearance.Normal;
                    SizeMode = TabSizeMode.Normal;
                }
                PerformLayout();
                Invalidate();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get { return showTabHeader == DefaultBoolean.False ? ClientRectangle : base.DisplayRectangle; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (page != null && !changingVisibility && !allPages.Contains(page))
            {
                allPages.Add(page);
                page.Owner = this;
            }
            if (lastPage == null)
                lastPage = SelectedTabPage;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            if (page == lastPage)
                return;
            lastPage = page;
            if (SelectedPageChanged != null)
                SelectedPageChanged(this, new TabPageChangedEventArgs());
        }

        internal void UpdatePageVisibility(XtraTabPage page)
        {
            changingVisibility = true;
            try
            {
                if (!page.PageVisible)
                {
                    TabPages.Remove(page);
                }
                else if (!TabPages.Contains(page))
                {
                    int index = 0;
                    foreach (XtraTabPage other in allPages)
                    {
                        if (other == page)
                            break;
                        if (TabPages.Contains(other))
                            index++;
                    }
                    TabPages.Insert(index, page);
                }
            }
            finally
            {
                changingVisibility = false;
            }
        }
    }
}
