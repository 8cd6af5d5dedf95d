using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace common
{
    /// <summary>
    /// List editor base: a list box showing each item through Desc, with buttons to add, edit and
    /// delete. A subclass supplies the item handling: GetNew gives the start value of a new item,
    /// Edit opens the item's edit form, GetCopy copies an item so that an edit that is cancelled
    /// leaves the list untouched.
    /// </summary>
    public abstract class GenericListEditControl<T> : XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        protected ListBox listBoxItems;
        protected SimpleButton simpleButtonAdd;
        protected SimpleButton simpleButtonEdit;
        protected SimpleButton simpleButtonDelete;

        /// <summary>
        /// Holds the control's own copies. Items never hands out these instances and never stores
        /// the caller's.
        /// </summary>
        private List<T> items = new List<T>();

        /// <summary>
        /// string.Format format of a list line, {0} is the item.
        /// </summary>
        public string DescFormat { get; set; }

        /// <summary>
        /// caption and description passed to the edit form
        /// </summary>
        public string ValueHeader { get; set; }
        public string ValueDesc { get; set; }

        /// <summary>
        /// The items as copies: setting copies the given items in, getting hands out copies.
        /// </summary>
        public List<T> Items
        {
            get
            {
                List<T> ret = new List<T>();
                foreach (T item in items)
                {
                    // Every read copies all items, so a change to a returned item reaches the list
                    // only when Items is set again.
                    ret.Add(GetCopy(item));
                }
                return ret;
            }
            set
            {
                items = new List<T>();
                if (value != null)
                {
                    foreach (T item in value)
                    {
                        items.Add(GetCopy(item));
                    }
                }
                // Selects the first line. An empty list clamps this to -1, which leaves nothing
                // selected and Edit and Delete disabled.
                UpdateList(0);
            }
        }

        public GenericListEditControl()
        {
            DescFormat = "{0}";
            ValueHeader = "";
            ValueDesc = "";

            InitializeComponent();

            // If one resource fails, the button texts after it are not set.
            try
            {
                simpleButtonAdd.Text = Properties.CommonText.GenericListEdit_Add;
                simpleButtonEdit.Text = Properties.CommonText.GenericListEdit_Edit;
                simpleButtonDelete.Text = Properties.CommonText.GenericListEdit_Delete;
            }
            catch (Exception)
            {
            }
        }

        protected abstract string Desc(T item);

        protected abstract T GetNew();

        /// <summary>
        /// Edits item in place and returns true on OK; false leaves item untouched.
        /// </summary>
        protected abstract bool Edit(ref T item);

        protected abstract T GetCopy(T item);

        /// <summary>
        /// Refills the list box and selects the line index (clamped to the list).
        /// </summary>
        private void UpdateList(int index)
        {
            try
            {
                listBoxItems.BeginUpdate();
                listBoxItems.Items.Clear();
                foreach (T item in items)
                {
                    listBoxItems.Items.Add(Desc(item));
                }
                listBoxItems.EndUpdate();

                // The clamp covers deleting the last line. With 3 items, deleting index 2 leaves 2
                // items and selects index 1.
                if (index >= items.Count)
                {
                    index = items.Count - 1;
                }
                listBoxItems.SelectedIndex = index;
                // Called here as well as from SelectedIndexChanged, so the buttons match the
                // selection even when the index does not change.
                UpdateButtons();
            }
            catch (Exception)
            {
            }
        }

        private void UpdateButtons()
        {
            simpleButtonEdit.Enabled = listBoxItems.SelectedIndex >= 0;
            simpleButtonDelete.Enabled = listBoxItems.SelectedIndex >= 0;
        }

        /// <summary>
        /// A new item starts from GetNew and is added only when its edit returns OK.
        /// </summary>
        private void AddItem()
        {
            try
            {
                T item = GetNew();
                // GetNew's value goes to Edit directly. On cancel it is dropped.
                if (Edit(ref item))
                {
                    items.Add(item);
                    UpdateList(items.Count - 1);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Edits a copy of the selected item, which replaces the item only on OK.
        /// </summary>
        private void EditItem()
        {
            try
            {
                int i = listBoxItems.SelectedIndex;
                // Also catches the case of no selection, where SelectedIndex is -1.
                if (i < 0 || i >= items.Count)
                {
                    return;
                }

                // Because Edit works on a copy, the stored item stays unchanged when the edit is
                // cancelled, even if Edit changed it before returning false.
                T item = GetCopy(items[i]);
                if (Edit(ref item))
                {
                    items[i] = item;
                    UpdateList(i);
                }
            }
            catch (Exception)
            {
            }
        }

        private void DeleteItem()
        {
            try
            {
                int i = listBoxItems.SelectedIndex;
                if (i < 0 || i >= items.Count)
                {
                    return;
                }

                items.RemoveAt(i);
                // Keeping the index selects the item that followed the deleted one.
                UpdateList(i);
            }
            catch (Exception)
            {
            }
        }

        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            AddItem();
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            EditItem();
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            DeleteItem();
        }

        private void listBoxItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listBoxItems = new System.Windows.Forms.ListBox();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // listBoxItems
            // 
            this.listBoxItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxItems.IntegralHeight = false;
            this.listBoxItems.Location = new System.Drawing.Point(3, 3);
            this.listBoxItems.Name = "listBoxItems";
            this.listBoxItems.Size = new System.Drawing.Size(163, 144);
            this.listBoxItems.TabIndex = 0;
            this.listBoxItems.SelectedIndexChanged += new System.EventHandler(this.listBoxItems_SelectedIndexChanged);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAdd.Location = new System.Drawing.Point(172, 3);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAdd.TabIndex = 1;
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonEdit
            // 
            this.simpleButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonEdit.Location = new System.Drawing.Point(172, 32);
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonEdit.TabIndex = 2;
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonDelete.Location = new System.Drawing.Point(172, 61);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonDelete.TabIndex = 3;
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // GenericListEditControl
            // 
            this.Controls.Add(this.simpleButtonDelete);
            this.Controls.Add(this.simpleButtonEdit);
            this.Controls.Add(this.simpleButtonAdd);
            this.Controls.Add(this.listBoxItems);
            this.Name = "GenericListEditControl";
            this.Size = new System.Drawing.Size(250, 150);
            this.ResumeLayout(false);
        }
    }
}
