using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace VLoad.Tests
{
    /// <summary>J21 (About and the liability window) and J22 (language) of shared/notes/jobs.md.</summary>
    [Collection("VLoad UI")]
    public class LanguageTests
    {
        [Fact]
        public void J21_AboutShowsTheProgramAndItsDisclaimerButtonOpensTheLiabilityWindow()
        {
            Ui ui = Ui.Run(u =>
            {
                // The disclaimer is pressed after the answering tick has returned, so its own dialog can be answered.
                u.Answer(DialogResult.None, f => f.BeginInvoke((Action)(() => Ui.Press(Ui.F<Control>(f, "simpleButtonHaftung")))));
                u.Answer(DialogResult.OK);
                u.Answer(DialogResult.OK);
                u.F<BarItem>("barButtonItemHelpAbout").PerformClick();
            });
            Assert.StartsWith("AboutForm|", ui.Seen[0]);
            Assert.StartsWith("InfoForm|", ui.Seen[1]);
            Assert.All(ui.Seen, s => Assert.Contains(Global.version, s));
        }

        [Fact]
        public void J22_GermanChosenInTheMenuIsSavedOnExitAndLoadedAgain()
        {
            string file = Path.Combine(Path.GetTempPath(), "h11_" + Guid.NewGuid().ToString("N") + ".xml");
            Global.settingsPath = file;
            Global.options = new UserOptions();
            Ui ui = Ui.Run(u =>
            {
                u.F<BarItem>("barCheckItemGerman").PerformClick();
                u.mf.Close();
            });
            Global.options = new UserOptions();
            Assert.Equal("MessageBoxForm|" + Ui.Txt("Language_changed"), string.Join(" || ", ui.Seen));
            var loaded = new UserOptions();
            Assert.True(UserOptions.LoadSettingsFile(ref loaded, file));
            Assert.Equal("de", loaded.language);
        }

        [Theory]
        [InlineData("VLoad.Properties.Common", "Language_changed", "Die Sprache wird nach einem Neustart des Programms umgestellt.")]
        [InlineData("VLoad.Properties.MaterialDesc", "Influence_desc", "Umgebung")]
        [InlineData("VLoad.Properties.ReportText", "Bemessungskennwerte", "Bemessungskennwerte")]
        [InlineData("reportGeneration.Properties.ReportText", "rgs_BlankPage_shortDescr", "Leerseite")]
        public void UnderGermanTheStringTablesGiveGermanTexts(string table, string key, string german)
        {
            Type t = typeof(MainForm).Assembly.GetType(table) ?? typeof(reportGeneration.ReportContentControl).Assembly.GetType(table);
            PropertyInfo p = t.GetProperty(key, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                Assert.Equal(german, p.GetValue(null));
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                Assert.NotEqual(german, p.GetValue(null));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = old;
            }
        }
    }
}
