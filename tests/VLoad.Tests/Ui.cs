using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using common;
using VLoad;
using Xunit;

namespace VLoad.Tests
{
    /// <summary>
    /// Runs VLoad's MainForm on an STA thread of its own. Modal dialogs (message boxes, ErrorBox,
    /// file dialogs, VLoad's own dialogs) are answered from a timer in the order queued with Answer;
    /// a dialog with nothing queued is cancelled. Every answered dialog is listed in Seen.
    /// </summary>
    internal sealed class Ui
    {
        public MainForm mf;
        public readonly List<string> Seen = new List<string>();
        readonly Queue<Func<Form, DialogResult>> answers = new Queue<Func<Form, DialogResult>>();
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static string Txt(string key, CultureInfo culture = null)
        {
            return new ResourceManager("VLoad.Properties.Common", typeof(MainForm).Assembly).GetString(key, culture ?? CultureInfo.InvariantCulture);
        }

        public static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), "project_" + Guid.NewGuid().ToString("N") + ".vld");
        }

        public static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public T F<T>(string name) { return F<T>(mf, name); }

        public object Call(string method, params object[] args)
        {
            return typeof(MainForm).GetMethod(method, All, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(mf, args);
        }

        /// <summary>Clicks a button, or the first button inside a control (the ButtonEdit add/delete
        /// buttons), also when its group is collapsed (PerformClick needs a visible button).</summary>
        public static void Press(Control c)
        {
            if (c is Button) { typeof(Button).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty }); return; }
            foreach (Control x in c.Controls)
            {
                if (x is Button || x.Controls.Count > 0) { Press(x); return; }
            }
        }

        public void Answer(DialogResult r, Action<Form> fill = null)
        {
            answers.Enqueue(f => { if (fill != null) fill(f); return r; });
        }

        /// <summary>Queues a file dialog answer: the path is typed in and Open/Save is pressed.</summary>
        public void AnswerFile(string path)
        {
            answers.Enqueue(f =>
            {
                object fd = F<object>(f, "owner");
                F<ComboBox>(fd, "fileNameComboBox").Text = path;
                F<Button>(fd, "openSaveButton").PerformClick();
                return DialogResult.None;
            });
        }

        void Tick()
        {
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !x.IsDisposed);
            if (f == null) return;
            FieldInfo msg = f.GetType().GetField("msgbox_text", All);
            Seen.Add(f.GetType().Name + "|" + (msg != null ? (string)msg.GetValue(f) : string.Join("|", Texts(f))));
            DialogResult r = answers.Count > 0 ? answers.Dequeue()(f) : DialogResult.Cancel;
            if (r != DialogResult.None) f.DialogResult = r;
        }

        static IEnumerable<string> Texts(Control c)
        {
            foreach (Control x in c.Controls)
            {
                if (x.Text != "") yield return x.Text;
                foreach (string s in Texts(x)) yield return s;
            }
        }

        /// <summary>A project the checks accept: U 603 (h 310 mm, so b at least 75), b 80, h 75, Le 5.</summary>
        public static Project Valid(bool fixing)
        {
            var p = new Project { fileVersion = 2, profileType = 0, profileForm = 0, profileName = "U 603", b = 80, h = 75, Le = fixing ? 18 : 5, fixing = fixing };
            p.alwaysVert.Add(new AlwaysLoad { desc = "G", g = 100, e = fixing ? 10 : 0 });
            p.variableVert.Add(new VariableLoad { desc = "Q", q = 50, psi0 = 0.7, psi1 = 0.5, psi2 = 0.3 });
            return p;
        }

        /// <summary>The database MainForm_Shown reads beside the program. Under the test host the
        /// program's folder is the host's, so PutDb copies the database there; true when it did.</summary>
        public static readonly string Db = Path.Combine(Application.StartupPath, "profileDb.vdb");

        public static bool PutDb()
        {
            if (File.Exists(Db)) return false;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "profileDb.vdb"), Db);
            return true;
        }

        public static void LoadDb()
        {
            Global.cdb = new DBEdit.ProfileDb();
            string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "profileDb.vdb");
            Assert.True(BaseConfigFile.Load(db, Global.cdb), db + " / " + Application.StartupPath);
        }

        /// <summary>Shows a MainForm (started with startFile as its command-line file) and runs body.</summary>
        public static Ui Run(Action<Ui> body, string startFile = "")
        {
            Exception err = null;
            var ui = new Ui();
            bool put = false;
            var t = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => ui.Tick();
                timer.Start();
                try
                {
                    Global.project = null;
                    Global.filename = "";
                    Global.needSave = false;
                    Global.evidence = new Evidence(null);
                    put = PutDb();
                    Global.cdb = new DBEdit.ProfileDb();
                    ui.mf = new MainForm(startFile);
                    ui.mf.Show();
                    for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
                    body(ui);
                }
                catch (Exception e)
                {
                    err = e;
                }
                finally
                {
                    Global.needSave = false;
                    if (ui.mf != null && !ui.mf.IsDisposed) ui.mf.Dispose();
                    timer.Stop();
                    if (put) File.Delete(Db);
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Assert.True(t.Join(TimeSpan.FromSeconds(120)), "the UI thread blocked");
            if (err != null) throw new Exception("dialogs: " + string.Join(" || ", ui.Seen), err is TargetInvocationException ? err.InnerException : err);
            return ui;
        }
    }
}
