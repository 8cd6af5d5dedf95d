/*
 * Drives MainForm through its own controls, from a new project to the choice of reinforcement, and
 * asserts on three things: the static Global fields (project, filename, needSave, evidenceOk,
 * dimensioningOk), on control texts, and on the dialog records in ui.Seen, which the tests compare
 * as "FormName|text". Dialog answers are queued with Answer or AnswerFile before the click that
 * opens the dialog. Where none is queued, the tests' own comments treat the question as cancelled.
 * The tests read and replace the shared static Global state, so the class sits in one xUnit
 * collection, which runs its tests one after another rather than in parallel.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using VLoad;
using Xunit;

namespace VLoad.Tests
{
    /// <summary>One test per job, from a new project to the choice of reinforcement, driven through MainForm's own controls.</summary>
    [Collection("VLoad UI")]
    public class MainFormJobTests
    {
        /// <summary>
        /// PerformClick raises the bar item's click as a menu or ribbon click would, so the form's
        /// real handler runs.
        /// </summary>
        static void Click(Ui ui, string item) { ui.F<BarItem>(item).PerformClick(); }

        /// <summary>
        /// Encodes a sketch as PNG bytes so that two renderings can be compared by content; xUnit
        /// compares the byte arrays element by element, while comparing Image references would not
        /// show a redraw.
        /// </summary>
        static byte[] Png(Image image)
        {
            using (var m = new MemoryStream())
            {
                image.Save(m, System.Drawing.Imaging.ImageFormat.Png);
                // ToArray copies the written bytes out, so the array stays valid after the using
                // block disposes the stream.
                return m.ToArray();
            }
        }

        [Fact]
        public void NewCreatesAnUnsavedProjectAndCancelKeepsIt()
        {
            Ui.Run(ui =>
            {
                Click(ui, "barButtonItemFileNew");
                // The reference is kept so that Assert.Same can later prove a cancelled New left
                // this very instance in place.
                Project p = Global.project;
                Assert.NotNull(p);
                Assert.True(ui.F<PanelControl>("panelControlLeft").Enabled);
                // A "(*" in the window title marks unsaved changes.
                Assert.Contains("(*", ui.mf.Text);
                Click(ui, "barLargeButtonItemNew");   // save question: cancelled
                Assert.Same(p, Global.project);
                Assert.Equal("MessageBoxForm|" + Ui.Txt("Question_save"), ui.Seen.Single());
                // Yes is queued but no file name is, so the save dialog that follows is cancelled
                // and the project must stay.
                ui.Answer(DialogResult.Yes);
                Click(ui, "barLargeButtonItemNew");   // save: yes, then the file dialog is cancelled
                Assert.StartsWith("DialogForm|", ui.Seen.Last());
                Assert.Same(p, Global.project);
            });
        }

        [Fact]
        public void OpenThroughTheDialogAndFromTheCommandLineKeepsTheStoredValues()
        {
            string file = Ui.TempFile(), fixedFile = Ui.TempFile();
            Project p = Ui.Valid(true);
            p.projectName = "Wall A";
            p.pos1s = 1;
            // Save reports success as a bool; a failed write would make the later open
            // meaningless, so it is asserted here.
            Assert.True(Project.Save(file, p));
            Project z = Ui.Valid(true);   // Z 18 needs b >= 82: b 80 is kept and flagged
            z.profileType = 1;
            z.profileForm = 1;
            z.profileName = "Z 18";
            z.Le = 20;
            z.pos1s = 2;
            Assert.True(Project.Save(fixedFile, z));
            Ui.Run(ui =>
            {
                ui.AnswerFile(file);
                Click(ui, "barButtonItemFileOpen");
                Assert.Equal(file, Global.filename);
                Assert.Equal("Wall A", ui.F<TextEdit>("textEditProjectName").Text);
                Assert.Equal("U 603", ui.F<ComboBoxEdit>("comboBoxEditProfileForm").SelectedItem);
                // The spacing combo lives inside the DimensioningControl, so it is found in two
                // steps.
                var spacing = Ui.F<ComboBoxEdit>(ui.F<DimensioningControl>("dimensioningControl1"), "comboBoxEditPos1s");
                // The combo shows the entry of Global.s_list2 at the stored index, here pos1s 1.
                Assert.Equal(Global.s_list2[1], spacing.SelectedItem);
                ui.AnswerFile(fixedFile);
                Click(ui, "barButtonItemFileOpen");
                // The out-of-range b is loaded unchanged rather than raised to the minimum, and Le
                // keeps its stored 20.
                Assert.Equal(new[] { 80.0, 20.0 }, new[] { Global.project.b, Global.project.Le });
                Assert.Equal(20m, ui.F<SpinEdit>("spinEditGeometry_Le").Value);
                Assert.Equal(Global.s_list2[2], spacing.SelectedItem);   // the stored index in the fixing list
                Assert.Equal(2, Global.project.pos1s);
                // The status line names the b value in the InputCheck_Wrong text, so the open runs
                // the input check.
                Assert.Equal(string.Format(Ui.Txt("InputCheck_Wrong"), Ui.Txt("InputCheck_b_value")), Ui.F<LabelControl>(ui.F<StatusControl>("statusControl1"), "labelControlMsg").Text);
            });
            // The second session gets the file at start-up; it must come up with that file loaded
            // and not marked as needing a save.
            Ui.Run(ui =>
            {
                Assert.Equal(fixedFile, Global.filename);
                Assert.False(Global.needSave);
                Assert.Equal(20.0, Global.project.Le);
            }, fixedFile);
        }

        [Fact]
        public void SaveAsThenSaveAndTheFileReopensWithTheSameInput()
        {
            string first = Ui.TempFile(), second = Ui.TempFile();
            Project p = Ui.Valid(true);
            // A load list, an exposition class and a base64 address are added so the round trip
            // covers more than plain fields.
            p.alwaysHor.Add(new AlwaysLoad { desc = "H", g = 20, e = 5 });
            p.expClass.Add(3);
            p.concrete = 3;
            p.cnom = 45;
            p.clientAddress = common.Common.toBase64("Street 1\r\nTown");
            Assert.True(Project.Save(first, p));
            Ui.Run(ui =>
            {
                ui.AnswerFile(first);
                Click(ui, "barLargeButtonItemOpen");
                ui.AnswerFile(second);
                Click(ui, "barButtonItemFileSaveAs");
                Assert.Equal(second, Global.filename);
                Assert.DoesNotContain("*", ui.mf.Text);
                // Save As must write exactly the text the first save wrote, so opening and saving
                // loses nothing.
                Assert.Equal(File.ReadAllText(first), File.ReadAllText(second));
                ui.F<TextEdit>("textEditProjectNr").Text = "42";
                Assert.Contains("(*", ui.mf.Text);
                // Global.filename is already set, so Save writes straight to it.
                Click(ui, "barLargeButtonItemSave");   // named file: no dialog
                // The file is XML, so the edited project number shows up as its element.
                Assert.Contains("<projectNr>42</projectNr>", File.ReadAllText(second));
                // Only file and save dialogs may appear; any message or error box would fail here.
                Assert.Empty(ui.Seen.Where(s => !s.StartsWith("FileDialog") && !s.StartsWith("DialogForm")));
            });
        }

        [Fact]
        public void ExitAsksToSaveAndCancelKeepsTheWindow()
        {
            Ui.Run(ui =>
            {
                Click(ui, "barButtonItemFileNew");
                Click(ui, "barButtonItemFileExit");   // question cancelled
                // After the question is cancelled the form must be neither disposed nor hidden.
                Assert.False(ui.mf.IsDisposed);
                Assert.True(ui.mf.Visible);
                // No means leave without saving, so the second exit closes the window.
                ui.Answer(DialogResult.No);
                Click(ui, "barButtonItemFileExit");
                Assert.True(ui.mf.IsDisposed || !ui.mf.Visible);
                // Both exits asked the save question, once cancelled and once answered No.
                Assert.Equal(2, ui.Seen.Count(s => s.EndsWith(Ui.Txt("Question_save"))));
            });
        }

        [Fact]
        public void ProjectDataIsWrittenToTheProjectWithTheAddressInBase64()
        {
            Ui.Run(ui =>
            {
                Click(ui, "barButtonItemFileNew");
                ui.F<TextEdit>("textEditProjectName").Text = "Hall";
                ui.F<TextEdit>("textEditClientEmail").Text = "a@b.c";
                ui.F<TextEdit>("textEditContractorPhone").Text = "123";
                ui.F<MemoEdit>("memoEditClientAddress").Text = "Road 5";
                Assert.Equal("Hall", Global.project.projectName);
                Assert.Equal("a@b.c", Global.project.clientEmail);
                Assert.Equal("123", Global.project.contractorPhone);
                // The memo text is stored as base64 of its UTF-8 bytes, e.g. "Road 5" becomes
                // "Um9hZCA1", while the other fields are stored as typed.
                Assert.Equal(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("Road 5")), Global.project.clientAddress);
            });
        }

        [Fact]
        public void ProfileTypeAndFormFillTheValuesAndThePropertiesWindow()
        {
            Ui.Run(ui =>
            {
                Click(ui, "barButtonItemFileNew");
                // Index 1 of the profile type switches the form list to the three Z forms checked
                // below.
                ui.F<ComboBoxEdit>("comboBoxEditProfileType").SelectedIndex = 1;
                var form = ui.F<ComboBoxEdit>("comboBoxEditProfileForm");
                Assert.Equal(new object[] { "Z 13", "Z 18", "Z 26" }, form.Properties.Items.Cast<object>().ToArray());
                form.SelectedIndex = 1;
                Assert.Equal("Z 18", Global.project.profileName);
                // The profile height is shown with one decimal.
                Assert.Equal("380.0", ui.F<TextEdit>("textEdith").Text);
                Assert.Equal(82m, ui.F<SpinEdit>("spinEditGeometry_b").Properties.MinValue);   // 44 + 38
                string shown = null;
                // The callback reads the field while the properties window is open, before the
                // queued OK closes it.
                ui.Answer(DialogResult.OK, f => shown = Ui.F<TextEdit>(f, "textEditF_Rdm").Text);
                Ui.Press(ui.F<SimpleButton>("simpleButtonPropertiesInfo"));
                Assert.Equal("1750.0", shown);
            });
        }

        [Fact]
        public void FixingRaisesLeAndSwitchingItOffDropsHorizontalLoads()
        {
            Ui.Run(ui =>
            {
                Click(ui, "barButtonItemFileNew");
                var fixing = ui.F<RadioGroup>("radioGroupFixing");
                // Switching fixing on must raise Le to 18.
                fixing.EditValue = true;
                Assert.True(Global.project.fixing);
                Assert.Equal(18, Global.project.Le);
                // Loads are added straight to the project lists so that switching fixing off has
                // something to drop or change.
                Global.project.alwaysHor.Add(new AlwaysLoad { g = 5 });
                Global.project.alwaysVert.Add(new AlwaysLoad { g = 5, e = 3 });
                fixing.EditValue = false;
                Assert.False(Global.project.fixing);
                Assert.Empty(Global.project.alwaysHor);
                // The vertical load stays but its e is reset to 0, while every horizontal load is
                // removed.
                Assert.Equal(0, Global.project.alwaysVert[0].e);
                // Without fixing the lower limit of Le falls back to 5.
                Assert.Equal(5m, ui.F<SpinEdit>("spinEditGeometry_Le").Properties.MinValue);
            });
        }

        [Fact]
        public void GeometryEditsWriteBHAndLe()
        {
            Ui.Run(ui =>
            {
                Click(ui, "barButtonItemFileNew");
                ui.F<SpinEdit>("spinEditGeometry_b").EditValue = 90m;
                ui.F<SpinEdit>("spinEditGeometry_h").EditValue = 100m;
                ui.F<SpinEdit>("spinEditGeometry_Le").EditValue = 20m;
                // The decimal editor values arrive in the project as doubles.
                Assert.Equal(new[] { 90.0, 100.0, 20.0 }, new[] { Global.project.b, Global.project.h, Global.project.Le });
                Assert.True(Global.needSave);
            });
        }

        [Fact]
        public void ConcreteShowsFckRefusesTooLowGradesAndOpensTheInfoBox()
        {
            Ui.Run(ui =>
            {
                Click(ui, "barButtonItemFileNew");
                var concrete = ui.F<ComboBoxEdit>("comboBoxEditConcrete");
                // Concrete index 3 shows fck 35.
                concrete.SelectedIndex = 3;
                Assert.Equal("35", ui.F<TextEdit>("textEditfck").Text);
                // When the exposition window opens, the callback ticks XD1 alone in the static
                // list.
                ui.Answer(DialogResult.OK, f => { foreach (var x in ExpositionClass.expositionList) x.selected = x.expClass == "XD1"; });
                Ui.Press(ui.F<SimpleButton>("simpleButtonExpClass"));   // XD1 needs C30/37 (index 2)
                // Index 0 is below the minimum that XD1 sets, so it is refused: both the project
                // and the combo go back to 2 and a message is shown.
                concrete.SelectedIndex = 0;
                Assert.Equal(2, Global.project.concrete);
                Assert.Equal(2, concrete.SelectedIndex);
                Assert.Equal("MessageBoxForm|" + Ui.Txt("Info_concrete_not_allowed"), ui.Seen.Last());
                // The info button opens an InfoBox that carries the concrete info text.
                Ui.Press(ui.F<SimpleButton>("infoButton"));
                Assert.StartsWith("InfoBox|", ui.Seen.Last());
                Assert.Contains(Ui.Txt("Concrete_info"), ui.Seen.Last());
            });
        }

        [Fact]
        public void ExpositionClassesSetCnomAndTheMinimumConcrete()
        {
            Ui.Run(ui =>
            {
                Click(ui, "barButtonItemFileNew");
                int rows = 0;
                string note = null;
                ui.Answer(DialogResult.OK, f =>
                {
                    rows = ExpositionClass.expositionList.Count;
                    note = Ui.F<MemoEdit>(f, "memoEditNote").Text;
                    // ticked as a click does (focus the row, check it, the check box's handler runs):
                    // a class clears the others of its group, so XF4 clears XF1 and XA2 leaves XF4
                    foreach (string cls in new[] { "XC4", "XF1", "XF4", "XA2" })
                    {
                        // Each class is looked up by name, so the test does not depend on its row
                        // position.
                        int row = ExpositionClass.expositionList.FindIndex(x => x.expClass == cls);
                        Ui.F<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewMain").FocusedRowHandle = row;
                        ExpositionClass.expositionList[row].Selected = true;
                        // The private handler is found by name with reflection; if it is renamed,
                        // GetMethod returns null and Invoke throws, failing the test.
                        f.GetType().GetMethod("repositoryItemCheckEditSelected_CheckedChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    }
                });
                Ui.Press(ui.F<SimpleButton>("simpleButtonExpClass"));
                // The window listed 17 classes and showed the note from the resources.
                Assert.Equal(17, rows);
                Assert.Equal(VLoad.Properties.MaterialDesc.ExpClassNote, note);
                // Only the three classes left after the group rules are kept, stored as their
                // indices in the list.
                Assert.Equal(new[] { 3, 13, 15 }, Global.project.expClass);
                // The chosen classes are shown joined with " / ".
                Assert.Equal("XC4 / XF4 / XA2", ui.F<TextEdit>("textEditExpClass").Text);
                Assert.Equal(40.0, Global.project.cnom);   // XC4: cnom 40
                Assert.Equal(4, Global.project.concrete);  // XF4: C30/37 b) c) C40/50d)
                // cnom can still be overridden by hand after the classes have set it.
                ui.F<SpinEdit>("spinEditCnom").EditValue = 50m;
                Assert.Equal(50.0, Global.project.cnom);
            });
        }

        [Fact]
        public void LoadsAreAddedEditedDeletedAfterTheQuestionAndLimitedTo20()
        {
            Ui.Run(ui =>
            {
                Click(ui, "barButtonItemFileNew");
                var lc = ui.F<LoadControl>("loadControlMain");
                var add = Ui.F<Control>(lc, "buttonEditVariableVertAdd");
                // Twenty-one presses: the 21st is refused with one message that names the limit of
                // 20.
                for (int i = 0; i < 21; i++) Ui.Press(add);
                Assert.Equal(20, Global.project.variableVert.Count);
                Assert.Equal("MessageBoxForm|" + string.Format(Ui.Txt("Info_maxLoads"), 20), ui.Seen.Single());
                // The first row is edited through the DataGridView found among the grid control's
                // children, in the column bound to Q.
                var grid = Ui.F<Control>(lc, "gridControlVariableVert").Controls.OfType<DataGridView>().Single();
                grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "Q").Value = 7.5;
                Assert.Equal(7.5, Global.project.variableVert[0].q);
                // The row is focused so that the delete button removes row 0.
                Ui.F<DevExpress.XtraGrid.Views.Grid.GridView>(lc, "gridViewVariableVert").FocusedRowHandle = 0;
                Ui.Press(Ui.F<Control>(lc, "buttonEditVariableVertDel"));   // question cancelled
                Assert.Equal(20, Global.project.variableVert.Count);
                ui.Answer(DialogResult.Yes);
                Ui.Press(Ui.F<Control>(lc, "buttonEditVariableVertDel"));
                Assert.Equal(19, Global.project.variableVert.Count);
                // The new first row has q 0, so the edited row was the one removed.
                Assert.Equal(0, Global.project.variableVert[0].q);
            });
        }

        [Fact]
        public void StatusLineAndSketchesFollowTheInput()
        {
            Ui.Run(ui =>
            {
                Click(ui, "barButtonItemFileNew");
                var status = ui.F<StatusControl>("statusControl1");
                Func<string> msg = () => Ui.F<LabelControl>(status, "labelControlMsg").Text;
                // With no concrete chosen, the status line reports missing input.
                ui.F<ComboBoxEdit>("comboBoxEditConcrete").SelectedIndex = -1;
                Assert.Equal(Ui.Txt("InputCheck_Missing"), msg());
                ui.F<ComboBoxEdit>("comboBoxEditProfileType").SelectedIndex = 0;
                ui.F<ComboBoxEdit>("comboBoxEditConcrete").SelectedIndex = 2;
                // Valid input turns the status line light green with the OK text.
                Assert.Equal(Color.LightGreen, status.BackColor);
                Assert.Equal(Ui.Txt("InputCheck_OK"), msg());
                var top = ui.F<PictureEdit>("pictureEditTop");
                // The top sketch is captured before h and Le change so that the redraw can be
                // detected.
                byte[] before = Png(top.Image);
                ui.F<SpinEdit>("spinEditGeometry_Le").EditValue = 10m;
                ui.F<SpinEdit>("spinEditGeometry_h").EditValue = 50m;
                // With h 50 and Le 10, the status line flags h.
                Assert.Equal(string.Format(Ui.Txt("InputCheck_Wrong"), Ui.Txt("InputCheck_h_value")), msg());
                byte[] system = Png(top.Image);
                Assert.NotEqual(before, system);   // the cross-section is drawn with the new h and Le
                ui.F<NavBarGroup>("navBarGroupLoad").Expanded = true;
                // The redraw for the expanded load group is triggered explicitly by calling
                // SetImage.
                ui.Call("SetImage");
                Assert.NotEqual(system, Png(top.Image));   // the load group shows the loads
            });
        }

        [Fact]
        public void EvidenceFillsTheResultsAndARejectedInputShowsTheMessage()
        {
            Ui.Run(ui =>
            {
                Click(ui, "barButtonItemFileNew");
                // With both vertical load lists emptied, the evidence is refused with the no-load
                // error.
                Global.project.variableVert.Clear();
                Global.project.alwaysVert.Clear();
                Click(ui, "barLargeButtonItemEvidence");
                Assert.StartsWith("ErrorBox|", ui.Seen.Last());
                Assert.Contains(Ui.Txt("Plausible_no_load"), ui.Seen.Last());
                // The project is replaced directly, so UpdateProject must run to bring the
                // controls in line with it.
                Global.project = Ui.Valid(false);
                ui.Call("UpdateProject");
                Click(ui, "barLargeButtonItemEvidence");
                var fd = ui.F<TextEdit>("textEditEvidenceFd");
                // The result is shown as value ≤ limit with two decimals and turns light green
                // when it holds.
                Assert.Equal("230.25 ≤ 1450.00", fd.Text);
                Assert.Equal(Color.LightGreen, fd.BackColor);
                Assert.True(Global.evidenceOk);
                Assert.True(ui.F<DimensioningControl>("dimensioningControl1").Enabled);
                // A passed evidence enables dimensioning and the report.
                Assert.True(ui.F<BarItem>("barLargeButtonItemReport").Enabled);
            });
        }

        [Fact]
        public void DimensioningAutoChoiceAndTheCheckOfAChangedChoice()
        {
            Ui.Run(ui =>
            {
                Click(ui, "barButtonItemFileNew");
                Global.project = Ui.Valid(false);
                ui.Call("UpdateProject");
                Click(ui, "barLargeButtonItemEvidence");   // runs the auto choice
                // The evidence also runs the automatic choice and stores these list indices and
                // noPos2.
                Assert.Equal(new[] { 0, 6, 0, 1, 0 }, new[] { Global.project.pos1d, Global.project.pos1s, Global.project.pos3d, Global.project.pos3n, Global.project.pos4d });
                Assert.True(Global.project.noPos2);
                Assert.True(Global.dimensioningOk);
                var dc = ui.F<DimensioningControl>("dimensioningControl1");
                // The second argument is π·0.25/0.15 ≈ 5.236, which rounds to the first, 5.24.
                Assert.Equal(string.Format(Ui.Txt("Dimensioining_selected_format"), 5.24, Math.PI * 0.25 / 0.15), dc.labelControlPos1selected.Text);
                Ui.F<ComboBoxEdit>(dc, "comboBoxEditPos3d").SelectedIndex = 2;   // 10 and 14 mm differ by two steps
                Assert.False(Global.dimensioningOk);
                // The error names positions 1 and 3 as the pair whose diameters no longer fit.
                Assert.Equal(string.Format(Ui.Txt("DimensioningError_durchmesser"), "1", "3"), Global.dimensioningErrorText);
                // The auto button restores the chosen pos3d index 0 and clears the error.
                Ui.Press(Ui.F<SimpleButton>(dc, "simpleButtonDimensioningAuto"));
                Assert.True(Global.dimensioningOk);
                Assert.Equal(0, Global.project.pos3d);
            });
        }
    }
}
