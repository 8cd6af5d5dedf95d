/*
 * Starts the program in two ways and checks what shows. ShowMainForm builds a MainForm directly,
 * while Start invokes the assembly's entry point. Each runs on an STA thread of its own with a
 * WinForms timer created there that deals with the open windows. The caller joins the thread with
 * a 60 s limit and rethrows on the test thread any error the UI thread caught. profileDb.vdb is
 * copied beside the program by Ui.PutDb and deleted afterwards only if this copy was made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace VLoad.Tests
{
    /// <summary>The start: the start screen, then the main window, which reads profileDb.vdb from the program's folder.</summary>
    [Collection("VLoad UI")]
    public class StartTests
    {
        /// <summary>
        /// The path beside the program where MainForm looks for the database.
        /// </summary>
        static readonly string db = Ui.Db;

        // Shows a MainForm on an STA thread, runs check on it and returns the captions of the
        // modal windows that opened meanwhile (each is answered with OK).
        static List<string> ShowMainForm(Action<MainForm> check)
        {
            var boxes = new List<string>();
            Exception err = null;
            var t = new Thread(() =>
            {
                // A Forms timer raises Tick on the thread that created it, so it must be made
                // inside the UI thread.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // The topmost visible modal window has its caption recorded and is closed with
                    // OK.
                    Form m = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                    if (m != null) { boxes.Add(m.Text); m.DialogResult = DialogResult.OK; }
                };
                timer.Start();
                MainForm f = null;
                try
                {
                    // Globals are shared between tests and are reset before each form is built.
                    Global.project = null;
                    Global.needSave = false;
                    Global.cdb = new DBEdit.ProfileDb();
                    f = new MainForm("");
                    f.Show();
                    // Pumping messages for about 200 ms lets the Shown handler load the database
                    // before check runs.
                    for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
                    check(f);
                }
                catch (Exception e) { err = e; }
                finally
                {
                    timer.Stop();
                    // The form may already have disposed itself, as it does when the database is
                    // missing.
                    if (f != null && !f.IsDisposed) f.Dispose();
                }
            });
            // WinForms and its dialogs need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // The timeout turns a dialog left open into a failure instead of a hung run.
            Assert.True(t.Join(TimeSpan.FromSeconds(60)), "the UI thread blocked");
            if (err != null) throw err;
            return boxes;
        }

        // Runs the program's entry point as a start does, presses the start screen's button and closes
        // the main window once it shows; returns the windows that followed the start screen.
        static List<string> Start(string button)
        {
            var windows = new List<string>();
            string settings = Global.settingsPath;
            UserOptions options = Global.options;
            // put is true only if the copy was made here, so only that copy is deleted.
            bool put = Ui.PutDb();
            var t = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible).ToList())
                    {
                        // The start screen gets the chosen button pressed; every other visible
                        // form is recorded by type and closed, which ends the program's message
                        // loop.
                        if (f is StartForm) { Ui.Press(Ui.F<Control>(f, button)); continue; }
                        windows.Add(f.GetType().Name);
                        f.Close();
                    }
                };
                timer.Start();
                // The entry point takes a string array and returns only when the program's message
                // loop ends.
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
                timer.Stop();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            try
            {
                Assert.True(t.Join(TimeSpan.FromSeconds(60)), "the UI thread blocked");
            }
            finally
            {
                // The entry point may change the settings path and options, so both are restored.
                Global.settingsPath = settings;
                Global.options = options;
                if (put) File.Delete(db);
            }
            return windows;
        }

        [Fact]
        public void AcceptOpensTheMainWindowAndDeclineEndsWithoutIt()
        {
            Assert.Equal(new[] { "MainForm" }, Start("simpleButtonYes"));
            // Declining leaves no window after the start screen.
            Assert.Empty(Start("simpleButtonNo"));
        }

        [Fact]
        public void ShownMainFormLoadsTheDatabaseBesideTheProgramAndListsItsTypes()
        {
            bool put = Ui.PutDb();
            try
            {
                string[] types = null;
                bool visible = false;
                List<string> boxes = ShowMainForm(f =>
                {
                    var combo = Ui.F<ComboBoxEdit>(f, "comboBoxEditProfileType");
                    types = Enumerable.Range(0, combo.Properties.Items.Count).Select(i => (string)combo.Properties.Items[i]).ToArray();
                    visible = f.Visible;
                });
                Assert.Empty(boxes);
                Assert.True(visible);
                // The profile types and the six entries come from the database file copied beside
                // the program.
                Assert.Equal(new[] { "U-profile", "Z-profile" }, types);
                Assert.Equal(6, Global.cdb.entryList.Count);
            }
            finally
            {
                if (put) File.Delete(db);
            }
        }

        [Fact]
        public void WithoutTheDatabaseTheErrorIsShownAndTheWindowCloses()
        {
            bool moved = File.Exists(db);
            // Renaming hides the database from MainForm; finally moves it back.
            if (moved) File.Move(db, db + ".h5");
            try
            {
                bool visible = true;
                List<string> boxes = ShowMainForm(f => visible = f.Visible);
                // The only dialog is the error header, and the form is no longer visible once it
                // has closed.
                Assert.Equal(new[] { Ui.Txt("Header_error") }, boxes);
                Assert.False(visible);
            }
            finally
            {
                if (moved) File.Move(db + ".h5", db);
            }
        }
    }
}
