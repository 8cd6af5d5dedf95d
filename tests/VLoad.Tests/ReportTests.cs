/*
 * Tests the Report tab once an evidence run has finished. Compute starts a new project and sets
 * Global.project to Ui.Valid's project. It then runs the evidence, opens the Report tab and
 * inserts the DimensioningDetail section after the last selected one. Each test then builds the
 * report and checks its DocumentLines. All flattens a tree depth first, so the id lists compare in
 * tree order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using reportGeneration;
using VLoad;
using Xunit;

namespace VLoad.Tests
{
    /// <summary>The Report tab after an evidence run, and the report built from it.</summary>
    [Collection("VLoad UI")]
    public class ReportTests
    {
        /// <summary>
        /// Pre-order: each node is yielded before its children, recursing through every level.
        /// </summary>
        static IEnumerable<TreeListNode> All(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                yield return n;
                foreach (TreeListNode c in All(n.Nodes)) yield return c;
            }
        }

        /// <summary>
        /// Column 0 of each node holds a ReportGenerationSetting; its id names the section.
        /// </summary>
        static string Id(TreeListNode n) { return ((ReportGenerationSetting)n.GetValue(0)).id; }

        /// <summary>Enters a project, runs the evidence, inserts the dimensioning details after the last chosen section.</summary>
        static void Compute(Ui ui, bool fixing)
        {
            ui.F<BarItem>("barButtonItemFileNew").PerformClick();
            // With fixing, Valid sets Le 18 and a load eccentricity of 10, which brings moments
            // into the details.
            Global.project = Ui.Valid(fixing);
            Global.project.projectName = "Hall 7";
            // Call finds MainForm's UpdateProject by reflection; with no arguments it looks up the
            // overload taking none.
            ui.Call("UpdateProject");
            ui.F<BarItem>("barLargeButtonItemEvidence").PerformClick();
            ui.F<XtraTabControl>("xtraTabControlLeftMenu").SelectedTabPage = ui.F<XtraTabPage>("xtraTabPageReport");
            var rcc = ui.F<ReportContentControl>("reportContentControl");
            TreeList available = Ui.F<TreeList>(rcc, "treeListAvailable"), selected = Ui.F<TreeList>(rcc, "treeListSelected");
            // Single fails the test if the id is missing or occurs twice.
            available.FocusedNode = All(available.Nodes).Single(n => Id(n) == "DimensioningDetail");
            // The last selected node is focused, so Insert places the new section at the end of
            // the selected list.
            selected.FocusedNode = selected.Nodes[selected.Nodes.Count - 1];
            Ui.F<SimpleButton>(rcc, "simpleButtonInsert").PerformClick();
        }

        static IList<string> Lines(Ui ui)
        {
            // The preview window has the plain type name Form and is the last dialog recorded;
            // Ui's timer cancels it.
            Assert.StartsWith("Form|", ui.Seen.Last());   // the preview was shown
            // MainForm's rep field holds the report just built.
            return ui.F<Report>("rep").DocumentLines;
        }

        [Fact]
        public void ReportTabListsTheSectionsAndTheReportHoldsTheComputedValues()
        {
            Ui.Run(ui =>
            {
                Compute(ui, false);
                Assert.True(ui.F<XtraTabPage>("xtraTabPageReport").PageVisible);
                var rcc = ui.F<ReportContentControl>("reportContentControl");
                // The available list has fourteen ids; the selected list below holds eight of them
                // plus the inserted DimensioningDetail at the end.
                Assert.Equal(new[] { "Layout", "PageBreak", "BlankPage", "TextBlock", "Project", "Help", "SystemData", "Loads", "LoadCase", "EvidenceDetail", "Evidence", "DimensioningDetail", "Dimensioning", "DimensioningChoise" },
                    All(Ui.F<TreeList>(rcc, "treeListAvailable").Nodes).Select(Id).ToArray());
                Assert.Equal(new[] { "Project", "Help", "SystemData", "Loads", "EvidenceDetail", "Evidence", "Dimensioning", "DimensioningChoise", "DimensioningDetail" },
                    All(Ui.F<TreeList>(rcc, "treeListSelected").Nodes).Select(Id).ToArray());
                ui.F<SimpleButton>("simpleButtonCreateReport").PerformClick();
                IList<string> lines = Lines(ui);
                Assert.Contains(lines, l => l.EndsWith("Hall 7"));
                // Width 80 comes from Ui.Valid.
                Assert.Contains("b [cm] | 80", lines);
                Assert.Contains("G | 100.0", lines);
                // The Q row repeats Valid's q 50 and psi values 0.7, 0.5 and 0.3.
                Assert.Contains("Q | 50.0 | 0.0 | 0.7 | 0.5 | 0.3", lines);
                // The report carries the same value the evidence text box shows.
                Assert.Contains(lines, l => l.EndsWith("  " + ui.F<TextEdit>("textEditEvidenceFd").Text));
                Assert.Contains("Pos. 1 [cm²/m] | 5.24 | Ø10/15 | 5.24 | 12.7", lines);
                // the details without fixing: only F_Rd,m and the k values of forces
                Assert.Contains("FRd,m = 1450.0 kN/m", lines);
                Assert.Contains("kLF = 6.80 cm²/(MN/m)  kQF = 3.40 (cm²/m)/(MN/m)", lines);
                Assert.DoesNotContain(lines, l => l.Contains("MRd,S =") || l.Contains("kQH ="));
                Assert.Equal(9, lines.Count(l => l == DevExpress.XtraReports.UI.XtraReport.PageBreakLine));
            });
        }

        [Fact]
        public void DetailSectionsWithFixingShowMomentsAndAllCoefficients()
        {
            Ui.Run(ui =>
            {
                Compute(ui, true);
                // This time the report is started from the ribbon button instead of the tab's
                // button.
                ui.F<BarItem>("barLargeButtonItemReport").PerformClick();
                IList<string> lines = Lines(ui);
                Assert.Contains("FRd,m = 1450.0 kN/m  MRd,S = 62.0 kNm/m", lines);
                Assert.Contains("0008 | 230.3 | 13.5 | 122.0 | 19.7 | 141.7 | 0.10", lines);   // Md = 1.35 * 100 * 10 / 100
                Assert.Contains("kQH = 0.023 (cm²/m)/(kN/m)  kQM = 0.085 (cm²/m)/(kNm/m)", lines);
                Assert.Contains("Pos. 2 (transverse reinforcement):  min. 5.24 cm²/m (Ø10/15)", lines);   // moved up with its value
                Assert.Contains(lines, l => l.EndsWith("  " + ui.F<TextEdit>("textEditEvidenceMd").Text));
            });
        }

        [Fact]
        public void AnInvalidDimensioningIsReportedOnlyAfterYes()
        {
            Ui.Run(ui =>
            {
                Compute(ui, false);
                // Setting the Pos. 3 combo to index 2 makes the dimensioning invalid, which the
                // next line asserts.
                Ui.F<ComboBoxEdit>(ui.F<DimensioningControl>("dimensioningControl1"), "comboBoxEditPos3d").SelectedIndex = 2;
                Assert.False(Global.dimensioningOk);
                // No answer is queued, so Ui's timer cancels the question and no report is built;
                // rep stays null.
                ui.F<SimpleButton>("simpleButtonCreateReport").PerformClick();   // question cancelled
                Assert.Null(ui.F<Report>("rep"));
                Assert.Equal("MessageBoxForm|" + Ui.Txt("DimensioningErrorQuestion"), ui.Seen.Last());
                // The queued Yes answers the question on the second click, and the report is built
                // despite the error.
                ui.Answer(DialogResult.Yes);
                ui.F<SimpleButton>("simpleButtonCreateReport").PerformClick();
                IList<string> lines = Lines(ui);
                Assert.Contains("Pos. 3 [cm²] | 2.36 | 4 Ø 14 | 6.16 | 4.8", lines);
                Assert.Contains(lines, l => l.EndsWith(Global.dimensioningErrorText));   // the choice section names the error
            });
        }
    }
}
