/*
 * Checks the Help menu, About and the language switch through Ui.Run, which shows MainForm on its
 * own STA thread. A timer in Ui.Run answers modal dialogs in the order queued with Answer and
 * records each one in Seen. The language, the settings path and the thread's UI culture are shared
 * state, so each test that changes them sets them and later restores them.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace VLoad.Tests
{
    /// <summary>The Help menu: the documents, About with its liability window, and the language switch.</summary>
    [Collection("VLoad UI")]
    public class LanguageTests
    {
        // The Help menu hands a document from the program's folder to the desktop's viewer, which
        // shows no window of the program's own; the document must lie beside VLoad.exe.
        static void HelpDocument(string item, string language, string document)
        {
            // The language is global. It is restored in finally so later tests in the shared
            // collection start from the old value even when an assertion fails.
            string old = Global.options.language;
            Global.options.language = language;
            try
            {
                // Ui's timer records every modal window it finds, so an empty Seen shows the click
                // opened no window of the program's own.
                Ui ui = Ui.Run(u => u.F<BarItem>(item).PerformClick());
                Assert.Empty(ui.Seen);
                // CodeBase is a URI; LocalPath turns it into a file path, and the document is
                // looked for in that folder.
                string file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath), document);
                // ReadAllText throws when the file is missing, and the first four characters must
                // be the PDF signature.
                Assert.Equal("%PDF", new string(File.ReadAllText(file).Take(4).ToArray()));
            }
            finally
            {
                Global.options.language = old;
            }
        }

        [Fact]
        public void HelpFindsTheProgramDescriptionOfTheLanguageBesideTheProgram()
        {
            // The same menu item picks a different document for each language.
            HelpDocument("barButtonItemHelpShow", "de", "PROGRAMMBESCHREIBUNG.pdf");
            HelpDocument("barButtonItemHelpShow", "en", "PROGRAM DESCRIPTION.pdf");
        }

        [Fact]
        public void HelpFindsTheApprovalDocumentBesideTheProgram()
        {
            HelpDocument("barButtonItemZulassung", "en", "Bauartgenehmigung.pdf");
        }

        [Fact]
        public void AboutShowsTheProgramAndItsDisclaimerButtonOpensTheLiabilityWindow()
        {
            // Answers are used in the order dialogs appear: About gets None and stays open while
            // its fill queues the disclaimer press; the liability window takes the first OK;
            // About, found again, takes the second.
            Ui ui = Ui.Run(u =>
            {
                // The disclaimer is pressed after the answering tick has returned, so its own dialog can be answered.
                u.Answer(DialogResult.None, f => f.BeginInvoke((Action)(() => Ui.Press(Ui.F<Control>(f, "simpleButtonHaftung")))));
                u.Answer(DialogResult.OK);
                u.Answer(DialogResult.OK);
                u.F<BarItem>("barButtonItemHelpAbout").PerformClick();
            });
            // The first two recorded dialogs are About and the liability window; About is recorded
            // again when it is closed.
            Assert.StartsWith("AboutForm|", ui.Seen[0]);
            Assert.StartsWith("InfoForm|", ui.Seen[1]);
            Assert.All(ui.Seen, s => Assert.Contains(Global.version, s));
        }

        [Fact]
        public void GermanChosenInTheMenuIsSavedOnExitAndLoadedAgain()
        {
            // A unique temp file keeps the real settings file untouched.
            string file = Path.Combine(Path.GetTempPath(), "settings_" + Guid.NewGuid().ToString("N") + ".xml");
            Global.settingsPath = file;
            // Fresh options make sure the language starts from its default, not from an earlier
            // test.
            Global.options = new UserOptions();
            Ui ui = Ui.Run(u =>
            {
                u.F<BarItem>("barCheckItemGerman").PerformClick();
                u.mf.Close();
            });
            // Reset after the run so later tests do not inherit German; the check below reads only
            // the file.
            Global.options = new UserOptions();
            // The only dialog is the notice that the language changes after a restart.
            Assert.Equal("MessageBoxForm|" + Ui.Txt("Language_changed"), string.Join(" || ", ui.Seen));
            var loaded = new UserOptions();
            // LoadSettingsFile fills the instance passed by ref and returns true on success.
            Assert.True(UserOptions.LoadSettingsFile(ref loaded, file));
            Assert.Equal("de", loaded.language);
        }

        [Fact]
        public void UnderGermanTheStringTablesGiveGermanTexts()
        {
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // Under a German UI culture the resource manager picks the German table, so the
                // same key yields the German sentence.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                Assert.Equal("Die Sprache wird nach einem Neustart des Programms umgestellt.", Ui.Txt("Language_changed", CultureInfo.CurrentUICulture));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = old;
            }
        }
    }
}
