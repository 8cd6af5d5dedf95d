/*
 * Checks the VLoad evidence calculation against hand-worked numbers, the order of the plausibility
 * checks, the automatic dimensioning choice with its error texts, and the loading of files from an
 * older version. The tests read and write the static Global.project, Global.evidence and
 * Global.dimensioning state. That is why the class sits in an xUnit collection: tests of one
 * collection never run in parallel. Results are read from Evidence fields after DoCalc, and
 * outcomes meant for the user are read from the entries of Seen.
 */
using System;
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
    /// <summary>The rules the jobs rest on: evidence branches, plausibility, dimensioning, old files.</summary>
    [Collection("VLoad UI")]
    public class EvidenceTests
    {
        /// <summary>
        /// Runs one full calculation on the given project through the static Global.project.
        /// newCalcNeeded must end false, which the negative-force test shows is not the case when
        /// the calculation stops.
        /// </summary>
        static Evidence Calc(Project p)
        {
            Ui.LoadDb();
            Global.project = p;
            var ev = new Evidence(null);
            ev.DoCalc();
            Assert.False(ev.newCalcNeeded);
            return ev;
        }

        [Fact]
        public void WithoutFixingOnlyForcesCountAndLowConcreteReducesTheCapacity()
        {
            Project p = Ui.Valid(false);
            p.concrete = 0;   // C20/25: 20/30 of the capacity
            Evidence ev = Calc(p);
            Assert.Equal(230.25, ev.F_d_max, 6);   // 1.35 * (15 + 100) + 1.5 * 50
            // C20/25 scales the capacity of 1450 down to about 966.67.
            Assert.Equal(1450 * 20 / 30.0, ev.F_Rd_m, 6);
            Assert.Equal(5.24, ev.a_Bue_K);
            // 0.23025 is F_d_max / 1000, so a_SpQ is expected at 0.78285 and A_SpL at twice that,
            // 1.5657.
            Assert.Equal(3.4 * 0.23025, ev.a_SpQ, 6);
            Assert.Equal(6.8 * 0.23025, ev.A_SpL, 6);
            Assert.False(ev.ErmuedungsEvidence());
            Assert.Empty(ev.combListFreq);
        }

        [Fact]
        public void WithFixingMomentsHorizontalForceAndLeFactorAreChecked()
        {
            Project p = Ui.Valid(true);
            p.alwaysHor.Add(new AlwaysLoad { g = 20 });
            Evidence ev = Calc(p);
            // 27 is 1.35 times the horizontal permanent load of 20.
            Assert.Equal(27, ev.H_d, 6);
            Assert.Equal(222, ev.H_Rdk);
            Assert.Equal(145, ev.M_Rd_K, 6);   // (18 - 3) / 15 = 1
            Assert.Equal(13.5, ev.M_d_max, 6);   // 1.35 * 100 * 10 / 100
            // 230.25 / 1450 is about 0.1588, so the expected value is about 121.97 + 19.69 =
            // 141.67.
            Assert.Equal(145 * (1 - 230.25 / 1450) + 2 * 62 * 230.25 / 1450, ev.M_Rd_Fd_max, 6);
            p.Le = 40;
            Assert.Equal(290, Calc(p).M_Rd_K, 6);   // doubled above Le 33
        }

        [Fact]
        public void FrequentLoadsGiveTheFatigueCheck()
        {
            Project p = Ui.Valid(false);
            p.variableVert[0].qNr = 10;
            Evidence ev = Calc(p);
            Assert.True(ev.ErmuedungsEvidence());
            Assert.Equal(145, ev.F_d_freq_max, 6);   // 15 + 100 + 0.5 * 60
            // r = 0.98 / (1.22 + 0.0345) is about 0.7812, which gives a fatigue capacity near
            // 1132.7.
            double r = 0.98 / (1.22 + 5 / 145.0);
            Assert.Equal(r * 1450, ev.F_Rd_m_fat, 6);
        }

        [Fact]
        public void ANegativeDesignForceStopsTheCalculationWithAMessage()
        {
            Ui ui = Ui.Run(u =>
            {
                Project p = Ui.Valid(false);
                // The large negative variable load is meant to push the design force below zero.
                // DoCalc then stops, leaves newCalcNeeded set, and exactly one entry is seen.
                p.variableVert[0].q = -500;
                Global.project = p;
                var ev = new Evidence(null);
                ev.DoCalc();
                Assert.True(ev.newCalcNeeded);
            });
            Assert.Contains(Ui.Txt("EvidenceError_Fd_neg"), ui.Seen.Single());
        }

        [Fact]
        public void PlausibilityChecksRejectInTheirOrder()
        {
            // Each case breaks one rule of a fresh valid project, and the cases are listed in the
            // order the checks run, so the last entry seen must be that rule's text. The last case
            // makes qNr negative as well, so the sign check passes and the check for negative-only
            // loads is reached; qNr -1 on its own is rejected by the sign check.
            var cases = new Tuple<Action<Project>, string>[]
            {
                Tuple.Create<Action<Project>, string>(p => p.profileForm = -1, "Plausible_no_profileForm"),
                Tuple.Create<Action<Project>, string>(p => p.concrete = -1, "Plausible_no_concrete"),
                Tuple.Create<Action<Project>, string>(p => p.b = 70, "Plausible_b_value"),
                Tuple.Create<Action<Project>, string>(p => p.h = 40, "Plausible_h_value"),
                Tuple.Create<Action<Project>, string>(p => { p.fixing = true; p.Le = 10; }, "Plausible_Le_18"),
                Tuple.Create<Action<Project>, string>(p => p.alwaysVert[0].g = -1, "Plausible_alwaysPos"),
                Tuple.Create<Action<Project>, string>(p => p.variableVert[0].qNr = -1, "Plausible_sameSign"),
                Tuple.Create<Action<Project>, string>(p => p.variableVert[0].psi1 = -1, "Plausible_psiPos"),
                Tuple.Create<Action<Project>, string>(p => { p.variableVert[0].q = -5; p.variableVert[0].qNr = -1; }, "Plausible_onlyNeg"),
            };
            Ui.Run(ui =>
            {
                foreach (var c in cases)
                {
                    Global.project = Ui.Valid(false);
                    c.Item1(Global.project);
                    Assert.False((bool)ui.Call("CheckPlausibility"));
                    Assert.Contains(Ui.Txt(c.Item2), ui.Seen.Last());
                }
                Global.project = Ui.Valid(false);
                Assert.True((bool)ui.Call("CheckPlausibility"));
                // One entry is expected per rejected case, and none for the valid project.
                Assert.Equal(cases.Length, ui.Seen.Count);
            });
        }

        [Fact]
        public void DimensioningChoiceAndItsErrorTexts()
        {
            Ui ui = Ui.Run(u =>
            {
                u.F<BarItem>("barButtonItemFileNew").PerformClick();
                Global.project = Ui.Valid(true);
                u.Call("UpdateProject");
                u.F<BarItem>("barLargeButtonItemEvidence").PerformClick();
                Project p = Global.project;
                // fixing: s_list2 of U 603 is 10, 12, 15 cm; 10 mm at 12 cm is the first to give 5.24
                Assert.Equal(new[] { 0, 1, 0, 0, 0, 1, 0, 0 }, new[] { p.pos1d, p.pos1s, p.pos2d, p.pos2n, p.pos3d, p.pos3n, p.pos4d, p.pos5d });
                Assert.True(Global.dimensioningOk);
                // Each check applies one change, reruns CheckDimensioningData and expects failure
                // with exactly that text. It then restores the automatic choice asserted above and
                // zeroes the required values, so the next case starts from that same choice.
                Action<Action, string> check = (change, text) =>
                {
                    change();
                    u.mf.CheckDimensioningData();
                    Assert.False(Global.dimensioningOk);
                    Assert.Equal(text, Global.dimensioningErrorText);
                    p.pos1d = p.pos2d = p.pos3d = p.pos4d = p.pos5d = 0; p.pos1s = 1; p.pos2n = 0; p.pos3n = 1;
                    Global.evidence.a_SpQ = Global.evidence.delta_a_SpQ = Global.evidence.a_Bue_K = 0;
                };
                check(() => Global.evidence.a_Bue_K = 7, string.Format(Ui.Txt("DimensioningError_too_small"), "1"));
                check(() => Global.evidence.a_SpQ = 11, Ui.Txt("DimensioningError_pos2_2_layer"));
                check(() => p.pos5d = 3, string.Format(Ui.Txt("DimensioningError_durchmesser_neben"), "5", "1"));
                check(() => p.pos3n = 0, Ui.Txt("DimensioningError_pos3_dist_big"));
                check(() => p.pos3n = 7, Ui.Txt("DimensioningError_pos3_dist_small"));
                check(() => p.pos4d = -1, Ui.Txt("DimensioningError_missing"));
                // The last check runs without fixing and with noPos2 set, the state in which a
                // required a_SpQ yields the pos2_required text.
                p.fixing = false;
                p.noPos2 = true;
                check(() => Global.evidence.a_SpQ = 20, Ui.Txt("DimensioningError_pos2_required"));
                Global.evidence.A_SpL = 100;   // no bar count of n_list is enough
                u.F<DimensioningControl>("dimensioningControl1").CalcDimensioning();
            });
            Assert.Equal("MessageBoxForm|Automatische Wahl nicht möglich", ui.Seen.Last());
        }

        [Fact]
        public void OlderFileVersionsDropTheProfileAndSayWhy()
        {
            string file = Ui.TempFile();
            Project old = Ui.Valid(false);
            old.profileType = 1;
            Assert.True(Project.Save(file, old));
            // The saved XML is rewritten to file version 1, so loading it goes through the
            // handling for old files.
            File.WriteAllText(file, File.ReadAllText(file).Replace("<fileVersion>2<", "<fileVersion>1<"));
            Ui ui = Ui.Run(u =>
            {
                // After loading, the profile type is dropped to -1 with no combo entry selected, b
                // is 80, the profile group is open and the status shows the missing-input text; a
                // single message box names the version.
                Assert.Equal(-1, Global.project.profileType);
                Assert.Equal(-1, u.F<ComboBoxEdit>("comboBoxEditProfileType").SelectedIndex);
                Assert.Equal(80, Global.project.b);
                Assert.True(u.F<NavBarGroup>("navBarGroupWallProfile").Expanded);
                Assert.Equal(Ui.Txt("InputCheck_Missing"), Ui.F<LabelControl>(u.F<StatusControl>("statusControl1"), "labelControlMsg").Text);
            }, file);
            Assert.Equal("MessageBoxForm|" + string.Format(Ui.Txt("DatabaseChanged_Message"), "VLoad 2.0"), ui.Seen.Single());
        }
    }
}
