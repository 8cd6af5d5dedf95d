/*
 * Drives ReportContentControl the way a host application would: it builds the available and chosen
 * section lists, shows the control on a form, and presses its buttons or calls its handlers, then
 * reads the chosen list back. Private controls are reached by name through the Field helper, which
 * LibraryTests also imports. Init must run before the control is used, and the chosen list passed
 * by ref is the one the control edits. Test parallelization is turned off for the whole assembly,
 * because these tests open real forms and the report tests set static state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace reportGeneration.Tests
{
    public class ReportContentControlTests
    {
        /// <summary>
        /// Walks from the runtime type up through each base type. GetField on a type does not
        /// return private fields declared on a base class, so each level is checked in turn. The
        /// first match is cast to T. If no level has the field, it throws MissingFieldException.
        /// </summary>
        internal static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        // The host side as VLoad sets it up (MainForm.ReportSections.cs, MainForm.cs:229): the library's layout
        // entries plus two own sections whose generators add a label each.
        private class Host
        {
            public List<ReportGenerationSetting> avail = new List<ReportGenerationSetting>(), sel = new List<ReportGenerationSetting>();
            public List<string> excl = new List<string>(), allowed = new List<string>();
            public Dictionary<string, GenerateSubreport> gen = new Dictionary<string, GenerateSubreport>();
            public Dictionary<string, EditSubreportOptions> edit = new Dictionary<string, EditSubreportOptions>();
            public Dictionary<string, VerifySubreportOptions> verify = new Dictionary<string, VerifySubreportOptions>();
            /// <summary>
            /// Each Host owns its own control and form, so the tests do not share control state.
            /// </summary>
            public ReportContentControl c = new ReportContentControl();
            public Form form = new Form();

            public Host()
            {
                // The library fills the lists first, so avail[0] is its layout group. The two host
                // sections added below follow it, as avail[1] "Project" and avail[2] "Loads".
                c.FillReportAvailableSettings(ref avail, ref sel, ref excl, ref gen, ref edit, ref verify);
                foreach (string id in new[] { "Project", "Loads" })
                {
                    avail.Add(new ReportGenerationSetting { id = id, shortDescription = id });
                    // Each generator adds a label holding the section id, so "Project" and "Loads"
                    // show up by name in the generated document lines.
                    gen.Add(id, (br, rgs) => br.AddCustomControl(new XRLabel { Text = rgs.id }, BaseReport.controlDistance));
                }
            }

            public void Show()
            {
                // Init runs before the control is placed on the form. UpdateControls runs after
                // the form is shown, so the tree lists are filled once the window exists.
                c.Init(ref avail, ref sel, ref excl, ref allowed, ref gen, ref edit, ref verify);
                c.Dock = DockStyle.Fill;
                form.Controls.Add(c);
                form.Show();
                c.UpdateControls();
            }

            public TreeList Tree(string name) { return Field<TreeList>(c, name); }
            public string Ids() { return string.Join(",", sel.Select(s => s.id)); }

            public void Click(string button, int selectedIndex)
            {
                // Focuses the chosen entry at selectedIndex first, because the button acts on the
                // focused node of treeListSelected.
                Tree("treeListSelected").FocusedNode = Tree("treeListSelected").Nodes[selectedIndex];
                Field<SimpleButton>(c, button).PerformClick();
            }
        }

        /// <summary>
        /// Builds an OwnText option value: the plain text goes through a RichTextBox to get RTF,
        /// which is then stored as Base64 of its UTF-8 bytes. The edit test decodes it the same
        /// way.
        /// </summary>
        private static string OwnText(string plain)
        {
            using (var rtb = new RichTextBox { Text = plain })
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(rtb.Rtf));
        }

        [Fact]
        public void ButtonsChangeTheChosenList()
        {
            var h = new Host();
            h.Show();
            // Defaults are the host's own sections, without the layout entries.
            Assert.Equal("Project,Loads", h.Ids());
            // Insert puts the focused available entry (Layout > TextBlock) after the focused chosen one.
            var avail = h.Tree("treeListAvailable");
            // Nodes[0].Nodes[2] is the third child of the layout group, the TextBlock entry.
            avail.FocusedNode = avail.Nodes[0].Nodes[2];
            h.Click("simpleButtonInsert", 0);
            Assert.Equal("Project,TextBlock,Loads", h.Ids());
            // Up on index 1 moves TextBlock above Project. Down on index 0 then moves it back.
            h.Click("simpleButtonUp", 1);
            Assert.Equal("TextBlock,Project,Loads", h.Ids());
            h.Click("simpleButtonDown", 0);
            Assert.Equal("Project,TextBlock,Loads", h.Ids());
            h.Click("simpleButtonDel", 2);
            Assert.Equal("Project,TextBlock", h.Ids());
            // Standard throws away the edits and restores the default list.
            Field<SimpleButton>(h.c, "simpleButtonStandard").PerformClick();
            Assert.Equal("Project,Loads", h.Ids());
            h.form.Close();
        }

        [Fact]
        public void DoubleClickOnATextBlockEditsItAndCancelLeavesItUnchanged()
        {
            var h = new Host();
            // Takes a copy of the TextBlock template before Show, so the chosen tree holds it as
            // its only node.
            h.sel.Add(new ReportGenerationSetting(h.avail[0].settings[2]));
            h.Show();
            h.Tree("treeListSelected").FocusedNode = h.Tree("treeListSelected").Nodes[0];
            // The dialog is modal: a timer fills it in and presses the button.
            Action<string> edit = button =>
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // The timer polls every 100 ms until the modal text dialog is open, then stops
                    // itself so it fills in and presses only once.
                    var f = Application.OpenForms.OfType<Report_TextEdit>().FirstOrDefault();
                    if (f == null) return;
                    timer.Stop();
                    Field<RichTextBox>(f, "richTextBoxText").Text = "Hello report";
                    Field<TextBox>(f, "textBoxBookmark").Text = "My text";
                    Field<SimpleButton>(f, button).PerformClick();
                };
                timer.Start();
                // The private double-click handler is called through reflection with a null
                // sender. It blocks while the dialog is modal, and the timer above closes it.
                typeof(ReportContentControl).GetMethod("treeListSelected_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(h.c, new object[] { null, EventArgs.Empty });
            };

            string before = h.sel[0].options.First(o => o.description == "OwnBookmark").value;
            edit("simpleButtonCancel");
            Assert.Equal(before, h.sel[0].options.First(o => o.description == "OwnBookmark").value);
            edit("simpleButtonOk");
            h.form.Close();

            var options = h.sel[0].options;
            string rtf = Encoding.UTF8.GetString(Convert.FromBase64String(options.First(o => o.description == "OwnText").value));
            Assert.Contains("Hello report", rtf);
            Assert.Equal("My text", options.First(o => o.description == "OwnBookmark").value);
            // OK also stores OwnHeight, which the dialog leaves at "0" here.
            Assert.Equal("0", options.First(o => o.description == "OwnHeight").value);
        }

        [Fact]
        public void CreateCustomSubReportsBuildsTheChosenSections()
        {
            var h = new Host();
            var text = new ReportGenerationSetting(h.avail[0].settings[2]);
            // options[0] holds the RTF text and options[1] the bookmark, as the assertions below
            // read them.
            text.options[0].value = OwnText("Own words");
            text.options[1].value = "Intro";
            // The chosen order is Project, the text block, the first layout entry, then Loads. The
            // first layout entry appears in the output as a page break line.
            h.sel.AddRange(new[] { new ReportGenerationSetting(h.avail[1]), text, new ReportGenerationSetting(h.avail[0].settings[0]), new ReportGenerationSetting(h.avail[2]) });
            h.c.Init(ref h.avail, ref h.sel, ref h.excl, ref h.allowed, ref h.gen, ref h.edit, ref h.verify);

            var br = new BaseReport();
            h.c.CreateCustomSubReports(br);
            br.CreateDocument();
            Assert.Equal(new[] { "Project", "Own words", XtraReport.PageBreakLine, "Loads" }, br.DocumentLines);
            var rich = br.Detail.Controls.OfType<XRRichText>().Single();
            Assert.Equal("Intro", rich.Bookmark);
            // Each part is stacked below the one before.
            var controls = br.Detail.Controls.Cast<XRControl>().ToList();
            for (int i = 1; i < controls.Count; i++)
                Assert.True(controls[i].TopF >= controls[i - 1].BottomF, "part " + i);
        }

        [Fact]
        public void StoredSelectionDropsVanishedAndRejectedEntries()
        {
            var h = new Host();
            var loads = new ReportGenerationSetting(h.avail[2]);
            // Loads gets an extra option, and its verifier below also rejects it. "Gone" matches
            // no available entry.
            loads.options.Add(new RepGenOption { description = "x", typ = "string" });
            h.sel.AddRange(new[] { new ReportGenerationSetting(h.avail[1]), new ReportGenerationSetting { id = "Gone" }, loads });
            h.verify.Add("Loads", rgs => false);
            bool saveAsked = false;
            h.c.NeedSaveHandler += (s, e) => saveAsked = true;
            h.c.Init(ref h.avail, ref h.sel, ref h.excl, ref h.allowed, ref h.gen, ref h.edit, ref h.verify);
            Assert.Equal("Project", h.Ids());
            // Dropping entries while loading raises NeedSaveHandler, so the host is told to save
            // the cleaned list.
            Assert.True(saveAsked);
        }
    }
}
