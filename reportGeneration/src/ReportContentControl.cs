/*
 * Keeps an ordered list of report settings that the user picks from a catalog of available
 * settings, and later turns that list into report content. The full constructor or Init stores the
 * host's lists and dictionaries; an empty selection is filled with defaults, and a nonempty one is
 * pruned against the catalog and the verify delegates. FillReportAvailableSettings builds the
 * catalog and registers generate and edit delegates keyed by setting id. UpdateControls then
 * mirrors the catalog into the left tree and the selection into the right tree. The insert,
 * delete, move, drag and edit handlers change reportSettings, rebuild the right tree from it, and
 * raise NeedSaveHandler so the host can persist the result; CreateCustomSubReports finally walks
 * the selection in order and calls the generate delegate for each id.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using reportGeneration.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace reportGeneration
{
    /// <summary>
    /// user control to define all report contents
    /// </summary>
    public partial class ReportContentControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Maps a setting id to the delegate that writes that setting's content into a report;
        /// CreateCustomSubReports looks up each selected id here, so a selected id without an entry
        /// adds nothing.
        /// </summary>
        public Dictionary<string, GenerateSubreport> genSubDict = new Dictionary<string, GenerateSubreport>();
        /// <summary>
        /// Maps an id to a delegate that edits a setting through a ref parameter and returns true
        /// on success; the double-click handler looks it up by the setting's own id or by the first
        /// backslash-separated segment of that id.
        /// </summary>
        public Dictionary<string, EditSubreportOptions> editSubDict = new Dictionary<string, EditSubreportOptions>();
        /// <summary>
        /// Maps an id to a check that returns false when a stored setting's options no longer hold;
        /// UpdateUserSettings drops such settings, and ids without a check are kept unverified.
        /// </summary>
        public Dictionary<string, VerifySubreportOptions> verifySubDict = new Dictionary<string, VerifySubreportOptions>();
        /// <summary>
        /// Catalog shown in the left tree; entries can hold child settings in their settings list,
        /// and those become subnodes.
        /// </summary>
        protected List<ReportGenerationSetting> availableReportSettings;
        /// <summary>
        /// The user's ordered selection; its order is the order in which CreateCustomSubReports
        /// generates content, and the right tree is rebuilt from it after each change.
        /// </summary>
        protected List<ReportGenerationSetting> reportSettings;
        /// <summary>
        /// Ids that FillReportStandardSettings leaves out of the default selection.
        /// </summary>
        protected List<string> excludeReportGenerationSettingsIds;
        /// <summary>
        /// Ids that UpdateUserSettings keeps even when SearchRgs finds them nowhere in the catalog.
        /// </summary>
        protected List<string> allowedReportGenerationSettingsIds;
        /// <summary>
        /// Leaves the four list fields null; Init must run before any method that reads them.
        /// </summary>
        public ReportContentControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// store the settings and check, if there are any report settings
        /// if none, fill it with standard setting
        /// if some, updates them to the current available settings and deleting vanished options
        /// </summary>
        /// <param name="availableReportSettings"></param>
        /// <param name="reportSettings"></param>
        public ReportContentControl(ref List<ReportGenerationSetting> availableReportSettings, ref List<ReportGenerationSetting> reportSettings, ref List<string> excludeReportGenerationSettingsIds, ref List<string> allowedReportGenerationSettingsIds, ref Dictionary<string, GenerateSubreport> genSubDict, ref Dictionary<string, EditSubreportOptions> editSubDict, ref Dictionary<string, VerifySubreportOptions> verifySubDict)
        {
            InitializeComponent();
            try
            {
            // The fields take the caller's objects, not new collections, so the Clear, Add, Insert
            // and Remove calls in this class act directly on the host's lists and dictionaries.
            this.availableReportSettings = availableReportSettings;
            this.reportSettings = reportSettings;
            this.excludeReportGenerationSettingsIds = excludeReportGenerationSettingsIds;
            this.allowedReportGenerationSettingsIds = allowedReportGenerationSettingsIds;
            this.genSubDict = genSubDict;
            this.editSubDict = editSubDict;
            this.verifySubDict = verifySubDict;
            // No stored selection means defaults are built from the catalog and the host is asked
            // to save them; otherwise the stored selection is checked. Both paths read
            // availableReportSettings, so the catalog has to be filled before this point.
            if (reportSettings.Count == 0)
            {
                FillReportStandardSettings();
                NeedSave();
            }
            else UpdateUserSettings();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// same as the constructor just to be used by the user control host
        /// </summary>
        /// <param name="availableReportSettings"></param>
        /// <param name="reportSettings"></param>
        /// <returns></returns>
        public void Init(ref List<ReportGenerationSetting> availableReportSettings, ref List<ReportGenerationSetting> reportSettings, ref List<string> excludeReportGenerationSettingsIds, ref List<string> allowedReportGenerationSettingsIds, ref Dictionary<string, GenerateSubreport> genSubDict, ref Dictionary<string, EditSubreportOptions> editSubDict, ref Dictionary<string, VerifySubreportOptions> verifySubDict)
        {
            // Runs the same steps as the full constructor, for an instance created through the
            // parameterless one.
            try
            {
            this.availableReportSettings = availableReportSettings;
            this.reportSettings = reportSettings;
            this.excludeReportGenerationSettingsIds = excludeReportGenerationSettingsIds;
            this.allowedReportGenerationSettingsIds = allowedReportGenerationSettingsIds;
            this.genSubDict = genSubDict;
            this.editSubDict = editSubDict;
            this.verifySubDict = verifySubDict;
            if (reportSettings.Count == 0)
            {
                FillReportStandardSettings();
                NeedSave();
            }
            else UpdateUserSettings();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Signature of the notification raised whenever the selection changes or defaults are
        /// created.
        /// </summary>
        public delegate void NeedSaveEvent(object sender, EventArgs e);
        public event NeedSaveEvent NeedSaveHandler;
        /// <summary>
        /// invokes the NeedSave event
        /// </summary>
        public void NeedSave()
        {
            try
            {
            // Handlers run synchronously on the calling thread; with no subscriber the call does
            // nothing.
            if (NeedSaveHandler != null) NeedSaveHandler(this, new EventArgs());
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Defines the available report settings
        /// GenerateSubreport Method: Empty for plain settings, delegate to external subreport creation
        /// EditSubreportOptions Method: Undef for plain settings, delegate to editing the subreport options, true if OK pressed, otherwise false
        /// VerifySubreportOptions Method: Undef for plain settings, delegate to verify the subreport options, true if valid, otherwise false
        /// </summary>
        public virtual void FillReportAvailableSettings(ref List<ReportGenerationSetting> availableReportSettings, ref List<ReportGenerationSetting> reportSettings, ref List<string> excludeReportGenerationSettingsIds, ref Dictionary<string, GenerateSubreport> genSubDict, ref Dictionary<string, EditSubreportOptions> editSubDict, ref Dictionary<string, VerifySubreportOptions> verifySubDict)
        {
            // Builds the base catalog. Every collection is cleared first because Dictionary.Add
            // throws on an existing key, so a second call without the clears would fail on the
            // first registration.
            try
            {
            availableReportSettings.Clear();
            genSubDict.Clear();
            editSubDict.Clear();
            verifySubDict.Clear();
            excludeReportGenerationSettingsIds.Clear();
            ReportGenerationSetting rgs = null;
            ReportGenerationSetting child = null;

            // Only TextBlock gets an edit delegate here, and no verify delegates are registered,
            // so UpdateUserSettings keeps the base entries without checking their options.
            editSubDict.Add("TextBlock", new EditSubreportOptions(EditReportTextblock));

            // Layout is a group root holding the three children below; it has no generate
            // delegate, and the insert handler refuses to insert it.
            rgs = new ReportGenerationSetting();
            rgs.longDescription = ReportText.rgs_Layout_longDescr;
            rgs.shortDescription = ReportText.rgs_Layout_shortDescr;
            rgs.id = "Layout";
            availableReportSettings.Add(rgs);

            child = new ReportGenerationSetting();
            child.longDescription = ReportText.rgs_PageBreak_longDescr;
            child.shortDescription = ReportText.rgs_PageBreak_shortDescr;
            child.id = "PageBreak";

            // Each child goes into the parent's settings list, and its generate delegate is
            // registered under the child's id.
            rgs.settings.Add(child);
            genSubDict.Add(child.id, CreatePageBreak);
            
            child = new ReportGenerationSetting();
            child.longDescription = ReportText.rgs_BlankPage_longDescr;
            child.shortDescription = ReportText.rgs_BlankPage_shortDescr;
            child.id = "BlankPage";

            rgs.settings.Add(child);
            genSubDict.Add(child.id, CreateBlankPage);

            child = new ReportGenerationSetting();
            child.longDescription = ReportText.rgs_TextBlock_longDescr;
            child.shortDescription = ReportText.rgs_TextBlock_shortDescr;
            child.id = "TextBlock";

            // TextBlock carries three options matched by description and typ: OwnText starts
            // unset, OwnBookmark takes a resource string, and OwnHeight starts at "0"; of these,
            // CreateTextPage reads only OwnText.
            genSubDict.Add(child.id, CreateTextPage);
            RepGenOption rgo = new RepGenOption();
            rgo.description = "OwnText";
            rgo.typ = "string";
            child.options.Add(rgo);
            rgo = new RepGenOption();
            rgo.description = "OwnBookmark";
            rgo.typ = "string";
            rgo.value = ReportText.rgo_OwnBookmark_Value;
            child.options.Add(rgo);
            rgo = new RepGenOption();
            rgo.description = "OwnHeight";
            rgo.typ = "int";
            rgo.value = "0";
            child.options.Add(rgo);

            rgs.settings.Add(child);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows Report_TextEdit modally for the given setting, using the shared form icon when one
        /// is set. On OK the caller's variable is replaced through the ref parameter and true is
        /// returned; Cancel or an exception returns false and leaves the variable as it was.
        /// </summary>
        private bool EditReportTextblock(ref ReportGenerationSetting rgs)
        {
            try
            {
            Report_TextEdit f = new Report_TextEdit(rgs);
            if (ReportGeneration.formIcon != null)
            {
                f.Icon = ReportGeneration.formIcon;
            }

            if (f.ShowDialog() == DialogResult.OK)
            {
                // The ref assignment is how the double-click handler receives the edited setting
                // before storing it in reportSettings.
                rgs = new ReportGenerationSetting(f.rgs);
                return true;
            }
            else return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public void CreatePageBreak(BaseReport cr, ReportGenerationSetting rgs)
        {
            try
            {
            // Adds one page break control to the report; the setting argument is not read.
            var xrPageBreak = new DevExpress.XtraReports.UI.XRPageBreak();
            cr.AddCustomControl(xrPageBreak, 5);
            }
            catch (Exception ex)
            {
            }
        }
        public void CreateBlankPage(BaseReport cr, ReportGenerationSetting rgs)
        {
            try
            {
            // Emits a break, an empty label, then another break, so the page between the two
            // breaks holds only the empty label.
            var xrPageBreak = new DevExpress.XtraReports.UI.XRPageBreak();
            cr.AddCustomControl(xrPageBreak, 5);
            var xrBlank = new DevExpress.XtraReports.UI.XRLabel();
            cr.AddCustomControl(xrBlank, 5);
            xrPageBreak = new DevExpress.XtraReports.UI.XRPageBreak();
            cr.AddCustomControl(xrPageBreak, 5);
            }
            catch (Exception ex)
            {
            }
        }

        public void CreateTextPage(BaseReport cr, ReportGenerationSetting rgs)
        {
            try
            {
            // Takes the value of the first option whose description is OwnText and whose typ is
            // string; later matches are ignored because of the break.
            string reportText = "";
            foreach (RepGenOption rgo in rgs.options)
            {
                if (rgo.description == "OwnText" && rgo.typ == "string")
                {
                    reportText = rgo.value;
                    break;
                }
            }
            // Example: a TextBlock whose OwnText still has no text adds nothing to the report, so
            // no empty rich-text control is created.
            if (reportText != "")
                try
                {
                    cr.AddRichTextControl(reportText, rgs);
                }
                catch (Exception ex)
                {
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// fill the report generation settings with all available standard settings, update not existing options
        /// </summary>
        public virtual void FillReportStandardSettings()
        {
            try
            {
            // Clears the selection first, so the standard button replaces the user's list instead
            // of appending to it.
            reportSettings.Clear();

            foreach (var rgs in availableReportSettings)
            {
                // Top-level entries with these three ids are skipped. In the base catalog only
                // Layout is top-level, so the PageBreak and TextBlock checks take effect only when
                // a catalog has them at the top level.
                if (rgs.id != "PageBreak" && rgs.id != "TextBlock" && rgs.id != "Layout")
                {
                    // Without addAllChildren the entry itself is added; with it, each direct child
                    // is added and the parent is not. The exclusion list is checked against the id
                    // of whatever is actually added.
                    if (rgs.addAllChildren == false)
                    {
                        if (excludeReportGenerationSettingsIds.Contains(rgs.id) == false)
                        {
                            // A new ReportGenerationSetting built from the catalog entry is added,
                            // not the catalog object itself.
                            reportSettings.Add(new ReportGenerationSetting(rgs));
                        }
                    }
                    else
                    {
                        for (int i = 0; i < rgs.settings.Count; i++)
                        {
                            if (excludeReportGenerationSettingsIds.Contains(rgs.settings[i].id) == false)
                            {
                                reportSettings.Add(new ReportGenerationSetting(rgs.settings[i]));
                            }
                        }
                    }
                }
            }
            // Marks TitlePage as non-deletable, so the delete handlers show a message instead of
            // removing it. This happens only when defaults are built; settings inserted or loaded
            // in other ways keep their own flag.
            foreach (var rgs in reportSettings)
            {
                if (rgs.id == "TitlePage")
                {
                    rgs.allowDelete = false;
                }
            }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Appends each setting and then its children depth-first under parentNode, with the
        /// setting object itself as the node value, so handlers get it back through GetValue(0).
        /// </summary>
        private void AddSubNodes(List<ReportGenerationSetting> subNodes, TreeListNode parentNode)
        {
            try
            {
            foreach (var rgSeting in subNodes)
            {
                var nd = treeListAvailable.AppendNode(new object[] { rgSeting }, parentNode);
                if (rgSeting.settings.Count > 0)
                {
                    AddSubNodes(rgSeting.settings, nd);
                }
            }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// searches in the complete StandardeSettings, for a given id.
        /// Used to verify even subsettings 
        /// </summary>
        /// <param name="rgsList"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool SearchRgs(List<ReportGenerationSetting> rgsList, string id)
        {
            try
            {
            // Depth-first search that returns true if any setting at any depth has the given id.
            // Once a match is found, no deeper recursion happens, but the loop still visits the
            // remaining siblings. Example: searching "PageBreak" in the base catalog fails on
            // Layout itself, then recursion into Layout's children finds it.
            bool result = false;
            foreach (var rgs in rgsList)
            {
                if (rgs.id == id)
                {
                    result = true;
                }
                if (rgs.settings.Count > 0 && !result)
                {
                    if (SearchRgs(rgs.settings, id)) result = true;
                }
            }
            return result;
            }
            catch (Exception ex)
            {
                // An exception counts as not found, so UpdateUserSettings then drops the setting
                // unless its id is in the allowed list.
                return false;
            }
        }

        /// <summary>
        /// update the user report settings to fit with the standard settings. Deletes vanished options 
        /// </summary>
        public void UpdateUserSettings()
        {
            try
            {
            // Removals are collected and applied after the loop, because removing from a List
            // while a foreach runs over it throws InvalidOperationException.
            List<ReportGenerationSetting> vanishedRgs = new List<ReportGenerationSetting>();

            foreach (var rgs in reportSettings)
            {
                // A setting survives if its id occurs anywhere in the catalog or is explicitly
                // allowed; otherwise it is dropped. Survivors that have options are also run
                // through their verify delegate, if one is registered.
                if (SearchRgs(availableReportSettings, rgs.id) || allowedReportGenerationSettingsIds.Contains(rgs.id))
                {
                    if (rgs.options.Count > 0)
                    {
                        if (!rgs.useRootForVerifyEdit)
                        {
                            if (verifySubDict.ContainsKey(rgs.id) && verifySubDict[rgs.id].Invoke(rgs) == false)
                            {
                                vanishedRgs.Add(rgs);
                            }
                        }
                        else
                        {
                            // Despite its name, lastNode[0] is the first segment of the id split
                            // on backslashes, with empty segments dropped; example: "A\B" and
                            // "\A\B" both check with the delegate under "A".
                            string[] lastNode = rgs.id.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                            // An id made only of backslashes yields no segment, and the setting is
                            // kept unverified.
                            if (lastNode.Length == 0) continue;
                            if (verifySubDict.ContainsKey(lastNode[0]) && verifySubDict[lastNode[0]].Invoke(rgs) == false)
                            {
                                vanishedRgs.Add(rgs);
                            }
                        }
                    }
                }
                else
                {
                    vanishedRgs.Add(rgs);
                }
            }
            // The host is notified only when at least one setting is removed.
            if (vanishedRgs.Count > 0) NeedSave();
            foreach (var rgs in vanishedRgs)
            {
                reportSettings.Remove(rgs);
            }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Update the user controls to the current settings
        /// </summary>
        public void UpdateControls()
        {
            try
            {
            // Rebuilds the catalog tree from scratch; BeginUpdate and EndUpdate stop the tree from
            // redrawing after each append.
            treeListAvailable.ClearNodes();
            treeListAvailable.BeginUpdate();
            foreach (ReportGenerationSetting rgs in availableReportSettings)
            {
                var nd = treeListAvailable.AppendNode(new object[] { rgs }, null);
                if (rgs.settings.Count > 0)
                {
                    AddSubNodes(rgs.settings, nd); //add childen
                }
            }
            treeListAvailable.EndUpdate();

            // Expands the first root so its children are visible, and rebuilds the selection tree
            // before focus is set.
            treeListAvailable.Nodes[0].Expanded = true; // expand first node to view
            UpdateSelectionTree();

            // Setting FocusedNode raises FocusedNodeChanged, which fills the description box.
            treeListAvailable.FocusedNode = treeListAvailable.Nodes[1];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// update init report content of the selected list
        /// </summary>
        public void UpdateSelectionTree()
        {
            try
            {
            // Builds a flat tree with one root node per selected setting in list order, so a
            // node's position among the roots equals the setting's index in reportSettings; the
            // move and delete handlers rely on this when they refocus Nodes[position].
            treeListSelected.ClearNodes();

            treeListSelected.BeginUpdate();
            foreach (ReportGenerationSetting rgs in reportSettings)
            {
                treeListSelected.AppendNode(new object[] { rgs }, null);
            }
            treeListSelected.EndUpdate();

            }
            catch (Exception ex)
            {
            }
        }


        private void treeListAvailable_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
            // Tints every node whose root node holds Layout, except the focused one.
            if (e.Node != null && "Layout" == ((ReportGenerationSetting)e.Node.RootNode.GetValue(0)).id && e.Node != treeListAvailable.FocusedNode)
            {
                e.Appearance.BackColor = Color.LightSkyBlue;
            }
            }
            catch (Exception ex)
            {
            }
        }

        private void treeListAvailable_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
            if (e.Node == null) return;
            // Builds the description from the focused setting up through its parent chain, placing
            // each parent's text above the earlier text. Example: a setting with one parent gives
            // the parent's long description, a line break, and then its own.
            var rgs = ((ReportGenerationSetting)e.Node.GetValue(0));
            string longdescr = rgs.longDescription;

            while (rgs.parent != null)
            {
                rgs = rgs.parent;
                longdescr = rgs.longDescription + "\r\n" + longdescr;
            }
            memoEditlongDesc.Text = longdescr;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copies the focused catalog entry into the selection directly after the focused selected
        /// entry, or at the end when nothing on the right is focused.
        /// </summary>
        private void simpleButtonInsert_Click(object sender, EventArgs e)
        {
            try
            {
            var nodeInsert = treeListAvailable.FocusedNode;
            var nodeDelete = treeListSelected.FocusedNode;


            if (nodeInsert != null)
            {
                int position = -1;
                ReportGenerationSetting rgs = ((ReportGenerationSetting)nodeInsert.GetValue(0));
                if (rgs.id == "Layout") return; //cannot insert layout!
                ReportGenerationSetting copyRgs = new ReportGenerationSetting(rgs);

                if (nodeDelete != null)
                {
                    // Example: with the focused selected entry at index 2 and addAllChildren set
                    // on an entry with three children, the children are inserted at 3, 4 and 5 in
                    // catalog order, and the parent itself is not inserted.
                    position = reportSettings.IndexOf(((ReportGenerationSetting)nodeDelete.GetValue(0)));
                    if (copyRgs.addAllChildren == false)
                        reportSettings.Insert(position + 1, copyRgs);
                    else
                    {
                        for (int i = 0; i < rgs.settings.Count; i++)
                        {
                            ReportGenerationSetting subcopyRgs = new ReportGenerationSetting(rgs.settings[i]);
                            reportSettings.Insert(position + 1 + i, subcopyRgs);
                        }
                    }
                }
                else
                {
                    if (copyRgs.addAllChildren == false)
                        reportSettings.Add(copyRgs);
                    else
                    {
                        for (int i = 0; i < rgs.settings.Count; i++)
                        {
                            ReportGenerationSetting subcopyRgs = new ReportGenerationSetting(rgs.settings[i]);
                            reportSettings.Add(subcopyRgs);
                        }
                    }
                }

                UpdateSelectionTree();
                // Refocuses Nodes[position], the entry that was focused before the insert; when
                // position is 0 or -1, focus is left to the tree.
                if (position > 0)
                    treeListSelected.FocusedNode = treeListSelected.Nodes[position];
                NeedSave();
            }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Removes the focused selected entry when allowDelete is set, then refocuses the entry
        /// that moved up into its slot; after deleting the last entry there is nothing to refocus.
        /// A non-deletable entry only produces a message. NeedSave is raised in either case.
        /// </summary>
        private void buttonEditDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
            var nodeDelete = treeListSelected.FocusedNode;
            if (nodeDelete != null)
            {
                ReportGenerationSetting rgs = ((ReportGenerationSetting)nodeDelete.GetValue(0));
                if (rgs.allowDelete)
                {
                    int position = reportSettings.IndexOf(rgs);
                    reportSettings.Remove(rgs);
                    UpdateSelectionTree();
                    if (position < reportSettings.Count)
                        treeListSelected.FocusedNode = treeListSelected.Nodes[position];
                }
                else DevExpress.XtraEditors.XtraMessageBox.Show(ReportText.ReportContentControlInfoMsg_Element_nicht_loeschbar, ReportText.ReportContentControlInfoHeader_Element_nicht_loeschbar, MessageBoxButtons.OK, MessageBoxIcon.Information);
                NeedSave();
            }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Moves the focused entry one place down by removing it and inserting it at position + 1.
        /// Example: with four entries, the one at index 1 moves to index 2; the last entry stays
        /// where it is.
        /// </summary>
        private void buttonEditDown_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
            var nodeDown = treeListSelected.FocusedNode;
            if (nodeDown != null)
            {
                ReportGenerationSetting rgs = ((ReportGenerationSetting)nodeDown.GetValue(0));
                int position = reportSettings.IndexOf(rgs);
                if (position < reportSettings.Count - 1)
                {
                    reportSettings.Remove(rgs);
                    reportSettings.Insert(position + 1, rgs);
                    UpdateSelectionTree();
                    treeListSelected.FocusedNode = treeListSelected.Nodes[position + 1];
                }
                NeedSave();
            }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Moves the focused entry one place up by removing it and inserting it at position - 1;
        /// the first entry stays where it is.
        /// </summary>
        private void buttonEditUp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
            var nodeUp = treeListSelected.FocusedNode;

            if (nodeUp != null)
            {
                ReportGenerationSetting rgs = ((ReportGenerationSetting)nodeUp.GetValue(0));
                int position = reportSettings.IndexOf(rgs);
                if (position > 0)
                {
                    reportSettings.Remove(rgs);
                    reportSettings.Insert(position - 1, rgs);
                    UpdateSelectionTree();
                    treeListSelected.FocusedNode = treeListSelected.Nodes[position - 1];
                }
                NeedSave();
            }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Discards the user's selection, rebuilds the defaults from the catalog, and shows them.
        /// </summary>
        private void simpleButtonStandard_Click(object sender, EventArgs e)
        {
            try
            {
            FillReportStandardSettings();
            UpdateSelectionTree();
            NeedSave();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The tree has already moved the node on screen with SetNodeIndex. The list is then
        /// reordered to match: the dragged setting is removed from its old index and inserted at
        /// the target's index. Example: with five entries, dragging index 1 onto index 3 puts it at
        /// 3, and the former target moves to 2. The tree is rebuilt from the list at the end.
        /// </summary>
        private void treeListSelected_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
            Point pt = treeListSelected.PointToClient(new Point(e.X, e.Y));
            TreeListNode droppedNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            TreeListNode dragdropnode = treeListSelected.CalcHitInfo(pt).Node;
            treeListSelected.SetNodeIndex(droppedNode, treeListSelected.GetNodeIndex(dragdropnode));
            // CanCloneNodesOnDrop is enabled on this tree, so the effect is set here to keep the
            // drop as a move.
            e.Effect = DragDropEffects.None;  //removes the +
            int initPosition = reportSettings.IndexOf((ReportGenerationSetting)droppedNode.GetValue(0));
            int endPosition = reportSettings.IndexOf((ReportGenerationSetting)dragdropnode.GetValue(0));
            // A drop onto the node's own position changes nothing and raises no NeedSave.
            if (endPosition > initPosition)
            {
                ReportGenerationSetting node = reportSettings[initPosition];
                reportSettings.RemoveAt(initPosition);
                reportSettings.Insert(endPosition, node);
                NeedSave();
            }
            else if (endPosition < initPosition)
            {
                ReportGenerationSetting node = reportSettings[initPosition];
                reportSettings.RemoveAt(initPosition);
                reportSettings.Insert(endPosition, node);
                NeedSave();
            }

            UpdateSelectionTree();
            }
            catch (Exception ex)
            {
            }
        }

        private void treeListSelected_DoubleClick(object sender, EventArgs e)
        {
            try
            {
            var nodeEdit = treeListSelected.FocusedNode;
            if (nodeEdit != null)
            {
                // The node's Id is used directly as the index into reportSettings.
                ReportGenerationSetting rgs = reportSettings[nodeEdit.Id];
                // The edit delegate is chosen by the setting's own id or, with
                // useRootForVerifyEdit, by the first backslash segment, the same way as in
                // UpdateUserSettings. On true, the slot gets a new setting built from the edited
                // one and the host is notified; the tree is not rebuilt here.
                if (!rgs.useRootForVerifyEdit)
                {
                    if ((editSubDict.ContainsKey(rgs.id) && editSubDict[rgs.id].Invoke(ref rgs)))
                    {
                        reportSettings[nodeEdit.Id] = new ReportGenerationSetting(rgs);
                        NeedSave();
                    }
                }
                else
                {
                    string[] lastNode = rgs.id.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                    if (lastNode.Length == 0) return;
                    if ((editSubDict.ContainsKey(lastNode[0]) && editSubDict[lastNode[0]].Invoke(ref rgs)))
                    {
                        reportSettings[nodeEdit.Id] = new ReportGenerationSetting(rgs);
                        NeedSave();
                    }
                }
            }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// call to create all subreports defined by the user control host
        /// </summary>
        /// <param name="br"></param>
        public virtual void CreateCustomSubReports(BaseReport br)
        {
            try
            {
            // Calls the generate delegates in selection order. Example: the list [TextBlock,
            // PageBreak] writes the text first and then the break; entries without a delegate are
            // skipped.
            foreach (var rgs in reportSettings)
            {
                if (genSubDict.ContainsKey(rgs.id))
                    genSubDict[rgs.id].Invoke(br, rgs); //generate the subreport
            }
            }
            catch (Exception ex)
            {
            }
        }

        private void treeListAvailable_DoubleClick(object sender, EventArgs e)
        {
            // A double-click in the catalog does the same as the insert button.
            simpleButtonInsert.PerformClick();
        }

        /// <summary>
        /// Repeats buttonEditUp_ButtonClick for the up button, including NeedSave when the entry is
        /// already first.
        /// </summary>
        private void simpleButtonUp_Click(object sender, EventArgs e)
        {
            try
            {
                var nodeUp = treeListSelected.FocusedNode;
                if (nodeUp != null)
                {
                    ReportGenerationSetting rgs = ((ReportGenerationSetting)nodeUp.GetValue(0));
                    int position = reportSettings.IndexOf(rgs);
                    if (position > 0)
                    {
                        reportSettings.Remove(rgs);
                        reportSettings.Insert(position - 1, rgs);
                        UpdateSelectionTree();
                        treeListSelected.FocusedNode = treeListSelected.Nodes[position - 1];
                    }
                    NeedSave();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Repeats buttonEditDown_ButtonClick for the down button.
        /// </summary>
        private void simpleButtonDown_Click(object sender, EventArgs e)
        {
            try
            {
                var nodeDown = treeListSelected.FocusedNode;
                if (nodeDown != null)
                {
                    ReportGenerationSetting rgs = ((ReportGenerationSetting)nodeDown.GetValue(0));
                    int position = reportSettings.IndexOf(rgs);
                    if (position < reportSettings.Count - 1)
                    {
                        reportSettings.Remove(rgs);
                        reportSettings.Insert(position + 1, rgs);
                        UpdateSelectionTree();
                        treeListSelected.FocusedNode = treeListSelected.Nodes[position + 1];
                    }
                    NeedSave();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Repeats buttonEditDelete_ButtonClick for the delete button, including the message for a
        /// non-deletable entry.
        /// </summary>
        private void simpleButtonDel_Click(object sender, EventArgs e)
        {
            try
            {
                var nodeDelete = treeListSelected.FocusedNode;
                if (nodeDelete != null)
                {
                    ReportGenerationSetting rgs = ((ReportGenerationSetting)nodeDelete.GetValue(0));
                    if (rgs.allowDelete)
                    {
                        int position = reportSettings.IndexOf(rgs);
                        reportSettings.Remove(rgs);
                        UpdateSelectionTree();
                        if (position < reportSettings.Count)
                            treeListSelected.FocusedNode = treeListSelected.Nodes[position];
                    }
                    else DevExpress.XtraEditors.XtraMessageBox.Show(ReportText.ReportContentControlInfoMsg_Element_nicht_loeschbar, ReportText.ReportContentControlInfoHeader_Element_nicht_loeschbar, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    NeedSave();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void ReportContentControl_Resize(object sender, EventArgs e)
        {
            try
            {
                // Keeps the insert button at half the height of the catalog tree whenever the
                // control is resized.
                simpleButtonInsert.Top = treeListAvailable.Height / 2;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
