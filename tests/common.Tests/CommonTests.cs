/*
 * Tests the shared library: config files with and without a key, version files loaded from disk
 * and over HTTP, the version label, the alert popup, box layout and two edit forms. Answer<F>
 * starts a Forms timer before the call that shows a modal form, because the timer keeps ticking
 * inside the modal message loop. Parallel runs are disabled for the whole assembly because the
 * tests share static state and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace common.Tests
{
    /// <summary>
    /// A minimal config type for the file tests. Update copies both fields from the instance handed
    /// in, and the list is taken by reference.
    /// </summary>
    public class TestConfig : BaseConfigFile
    {
        public string name = "";
        public List<int> values = new List<int>();

        protected override void Update(BaseConfigFile orig)
        {
            name = ((TestConfig)orig).name;
            values = ((TestConfig)orig).values;
        }
    }

    public class CommonTests
    {
        private static Control Find(Control c, string name)
        {
            // Searches all descendants; Single throws when the name matches none or more than one.
            return c.Controls.Find(name, true).Single();
        }

        // Answers the next modal dialog of type F from a timer: fill edits it, then it closes with result.
        // After 5 s any modal dialog is cancelled instead, so a test never blocks.
        private static void Answer<F>(Action<F> fill, DialogResult result) where F : Form
        {
            // Timer here resolves to System.Windows.Forms.Timer, so Tick runs on this thread's
            // message loop, including the modal loop.
            var t = new Timer { Interval = 50 };
            int ticks = 0;
            t.Tick += (s, e) =>
            {
                F f = Application.OpenForms.OfType<F>().FirstOrDefault(x => x.Visible && x.Modal);
                // 100 ticks of 50 ms make 5 s; after that the first modal form of any type is
                // cancelled.
                Form other = ++ticks > 100 ? Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal) : null;
                if (f == null && other == null) return;
                // The timer stops at the first dialog it handles, so each Answer call answers
                // exactly one dialog.
                t.Stop();
                t.Dispose();
                if (f == null) { other.DialogResult = DialogResult.Cancel; return; }
                fill(f);
                f.DialogResult = result;
            };
            t.Start();
        }

        [Fact]
        public void DiagramConfigEditFormHandsBackTheEditedSettings()
        {
            // yType, seriesThickness and xLinMax are set here so the test can check they come back
            // unchanged.
            var dc = new DiagramConfig("t", "y", true) { yType = AxisType.Log, seriesThickness = 3, xLinMax = 5 };
            using (var f = new DiagramConfigEditForm(dc, System.Drawing.SystemIcons.Application))
            {
                Answer<DiagramConfigEditForm>(d =>
                {
                    Find(d, "textEditAxisXTitle").Text = "Zeit";
                    ((ComboBoxEdit)Find(d, "comboBoxEditAxisXType")).SelectedIndex = 1;
                    ((CheckEdit)Find(d, "checkEditShowLegend")).Checked = false;
                    ((SpinEdit)Find(d, "spinEditXLinMin")).Value = 2;
                }, DialogResult.OK);
                // ShowDialog blocks while the timer fills the form and closes it with OK.
                Assert.Equal(DialogResult.OK, f.ShowDialog());
                Assert.Equal("Zeit", f.dc.xTitle);
                Assert.Equal(AxisType.Log, f.dc.xType);
                Assert.False(f.dc.showLegend);
                Assert.Equal(2.0, f.dc.xLinMin);
                // untouched settings come back as they went in; the argument itself is not changed
                Assert.Equal(AxisType.Log, f.dc.yType);
                Assert.Equal(3, f.dc.seriesThickness);
                Assert.Equal(5.0, f.dc.xLinMax);
                Assert.Equal("y", f.dc.yTitle);
                Assert.Equal("t", dc.xTitle);
            }
        }

        [Fact]
        public void ListEditAddsEditsAndDeletesThroughItsEditForm()
        {
            using (var host = new Form())
            {
                // The control sits in a shown form because PerformClick does nothing on a button
                // that cannot be selected.
                var le = new MyStringListEdit();
                host.Controls.Add(le);
                host.Show();
                var box = (ListBox)Find(le, "listBoxItems");
                string seen = null;

                // Each answer is queued just before its click. The cancelled third edit adds
                // nothing, so only a and b remain.
                Answer<StringEditForm>(f => Find(f, "textEditValue").Text = "a", DialogResult.OK);
                ((Button)Find(le, "simpleButtonAdd")).PerformClick();
                Answer<StringEditForm>(f => Find(f, "textEditValue").Text = "b", DialogResult.OK);
                ((Button)Find(le, "simpleButtonAdd")).PerformClick();
                Answer<StringEditForm>(f => Find(f, "textEditValue").Text = "x", DialogResult.Cancel);
                ((Button)Find(le, "simpleButtonAdd")).PerformClick();
                Assert.Equal(new[] { "a", "b" }, le.Items);

                // With the first item selected, Edit opens the form on a; seen records the value
                // the form received.
                box.SelectedIndex = 0;
                Answer<StringEditForm>(f => { seen = f.s; Find(f, "textEditValue").Text = "c"; }, DialogResult.OK);
                ((Button)Find(le, "simpleButtonEdit")).PerformClick();
                Assert.Equal("a", seen);
                Assert.Equal(new[] { "c", "b" }, le.Items);

                ((Button)Find(le, "simpleButtonDelete")).PerformClick();
                Assert.Equal(new[] { "b" }, le.Items);
            }
        }

        [Fact]
        public void ConfigFileSavesAndLoadsPlainAndWithKey()
        {
            string p = Path.GetTempFileName();
            var c = new TestConfig { name = "Stütze", values = { 1, 2 } };

            Assert.True(BaseConfigFile.Save(p, c));
            var plain = new TestConfig();
            Assert.True(BaseConfigFile.Load(p, plain));
            Assert.Equal("Stütze", plain.name);
            Assert.Equal(new[] { 1, 2 }, plain.values);

            // The keyed save overwrites the same file, and loading it needs the same key and iv.
            Assert.True(BaseConfigFile.Save(p, c, "key", "iv"));
            var keyed = new TestConfig();
            Assert.True(BaseConfigFile.Load(p, keyed, "key", "iv"));
            Assert.Equal("Stütze", keyed.name);
            Assert.Equal(new[] { 1, 2 }, keyed.values);
            File.Delete(p);
        }

        [Fact]
        public void ConfigFileWithWrongKeyFailsAndLeavesTheDataAlone()
        {
            string p = Path.GetTempFileName();
            Assert.True(BaseConfigFile.Save(p, new TestConfig { name = "geheim" }, "key", "iv"));
            var wrong = new TestConfig();
            // With the wrong key the load fails and the target keeps its initial empty name.
            Assert.False(BaseConfigFile.Load(p, wrong, "other", "iv"));
            Assert.Equal("", wrong.name);
            File.Delete(p);
        }

        [Fact]
        public void VersionInfoSavesAndLoadsWithPassword()
        {
            string p = Path.GetTempFileName();
            // Version() formats the name and the three numbers as name v main.sub.minor.
            var v = new VersionInfo("VLoad", 2, 1, 7) { downloadLink = "http://x/dl" };
            Assert.True(VersionInfo.Save(p, "pw", v));
            VersionInfo r = null;
            Assert.True(VersionInfo.Load(p, "pw", ref r));
            Assert.Equal("VLoad v2.1.7", r.Version());
            Assert.Equal("http://x/dl", r.downloadLink);
            File.Delete(p);
        }

        [Fact]
        public void WebLoadReadsAVersionFileFromAUrl()
        {
            string p = Path.GetTempFileName();
            Assert.True(VersionInfo.Save(p, "", new VersionInfo("VLoad", 3, 0, 1)));
            byte[] file = File.ReadAllBytes(p);
            File.Delete(p);

            // Binding to port 0 gets a free port from the system; the probe is stopped so
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            try
            {
                // The background task serves exactly one request with the saved bytes, then closes
                // the response.
                Task.Run(() =>
                {
                    HttpListenerContext ctx = http.GetContext();
                    ctx.Response.ContentLength64 = file.Length;
                    ctx.Response.OutputStream.Write(file, 0, file.Length);
                    ctx.Response.Close();
                });
                // Without a proxy the request to loopback goes straight to the listener.
                WebRequest.DefaultWebProxy = null;
                VersionInfo r = null;
                Assert.True(VersionInfo.WebLoad("http://127.0.0.1:" + port + "/version.xml", "", ref r));
                Assert.Equal("VLoad v3.0.1", r.Version());
            }
            finally
            {
                http.Close();
            }
        }

        [Fact]
        public void IsNewerComparesMainThenSubThenMinor()
        {
            var cur = new VersionInfo("V", 2, 3, 4);
            // IsNewer is true when the argument is higher. Main is compared first, then sub if
            // main is equal, then minor; an equal version is not newer.
            Assert.True(cur.IsNewer(new VersionInfo("V", 3, 0, 0)));
            Assert.True(cur.IsNewer(new VersionInfo("V", 2, 4, 0)));
            Assert.True(cur.IsNewer(new VersionInfo("V", 2, 3, 5)));
            Assert.False(cur.IsNewer(new VersionInfo("V", 2, 3, 4)));
            Assert.False(cur.IsNewer(new VersionInfo("V", 2, 2, 9)));
            Assert.False(cur.IsNewer(new VersionInfo("V", 1, 9, 9)));
        }

        [Fact]
        public void VersionLabelOffersTheNewerWebVersion()
        {
            using (var f = new Form())
            {
                var l = new LabelControl();
                f.Controls.Add(l);
                f.Show();
                // The current version is 1.5.0. A web version of 2.0.0 gives a link label, and an
                // equal 1.5.0 gives the up-to-date text.
                VersionControl.InitVersion("VLoad", 1, 5, 0, "", "");
                VersionControl.webVer = new VersionInfo("VLoad", 2, 0, 0) { downloadLink = "http://dl" };
                VersionControl.UpdateLabel(f, l);
                Assert.Equal("<href=\"http://dl\">VLoad v2.0.0</href> available.", l.Text);
                VersionControl.webVer = new VersionInfo("VLoad", 1, 5, 0);
                VersionControl.UpdateLabel(f, l);
                Assert.Equal("VLoad is up to date.", l.Text);
            }
        }

        [Fact]
        public void AlertPopupPutsTheShortMessageInTheStatusBar()
        {
            using (var f = new Form())
            {
                f.Show();
                var bar = new BarStaticItem();
                AlertPopup.Init(f, bar);
                // The third argument is the short text; the status bar shows it after a fixed
                // prefix. Popups are found by caption and closed.
                AlertPopup.Alert("Achtung", "Wand zu dünn", "dünn", "", AlertIcon.Warning);
                Assert.Equal("Letzte Meldung: dünn", bar.Caption);
                foreach (Form popup in Application.OpenForms.Cast<Form>().Where(x => x.Text == "Achtung").ToList())
                    popup.Close();
            }
        }

        [Fact]
        public void ErrorBoxGrowsWithItsTextAndKeepsTheButtonBelowIt()
        {
            // Eight repeats make a text far longer than the short box's text.
            string longText = string.Concat(Enumerable.Repeat("Die Wandstärke ist zu klein für die gewählte Bewehrung. ", 8));
            using (var small = new ErrorBox("Fehler", "Kurz."))
            using (var large = new InfoBox("Info", longText))
            {
                small.Show();
                large.Show();
                var label = Find(large, "labelControlText");
                Assert.True(large.Height > small.Height);
                // The text label must end above the OK button and inside the client area.
                Assert.True(label.Bottom <= Find(large, "simpleButtonOk").Top && label.Bottom <= large.ClientSize.Height);
            }
        }
    }
}
