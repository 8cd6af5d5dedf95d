/*
 * Starts the application. It registers skins, loads embedded fonts, prepares the per-user settings
 * file and sets the thread culture from the stored language. It then shows StartForm and runs
 * MainForm with the first command-line argument only if the dialog returns Yes. Any exception that
 * escapes these steps ends the program after its message is shown in a message box.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;
using DevExpress.UserSkins;

namespace VLoad
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                BonusSkins.Register();

                // Font loading has its own catch, so a failure there does not stop startup.
                try
                {
                    AddFont("VAGRounded-Black.ttf");
                    AddFont("VAGRounded-Bold.ttf");
                    AddFont("VAGRounded-Light.ttf");
                    AddFont("VAGRounded-Thin.ttf");
                }
                catch (Exception)
                { }

                //===================================================================
                //Übergabeparameter aktueller Pfad
                string argument = "";
                if (args.Length > 0)
                {
                    argument = args[0];
                }

                // These two calls must come before any window is created, because
                // SetCompatibleTextRenderingDefault throws InvalidOperationException once a window
                // exists; StartForm is therefore built only afterwards.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                string tmpDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                if (!Directory.Exists(tmpDir + "\\VLoad"))
                {
                    Directory.CreateDirectory(tmpDir + "\\VLoad");
                }
                Global.settingsPath = tmpDir + "\\VLoad\\settings.xml";
                // On first run the current Global.options are written out, so the load below finds
                // a file unless that write failed.
                if (!File.Exists(Global.settingsPath))
                {
                    UserOptions.SaveSettingsFile(Global.options, Global.settingsPath);
                }

                UserOptions.LoadSettingsFile(ref Global.options, Global.settingsPath);

                // Any language value other than exactly "de", including null, selects en-US for
                // both formatting and resource lookup.
                if (Global.options.language == "de")
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                }
                else
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                }

                //==================================================================
                //Programm starten
                StartForm sf = new StartForm();
                if (sf.ShowDialog() != DialogResult.Yes)
                {
                    return;
                }
                Application.Run(new MainForm(argument));

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Reads an embedded font resource whose name is the namespace plus the file name, such as
        /// VLoad.VAGRounded-Bold.ttf. It copies the font into unmanaged memory and adds it to
        /// Global.pfc. A missing resource gives a null stream and is skipped; any other failure is
        /// swallowed.
        /// </summary>
        static void AddFont(string name)
        {
            try
            {
                Stream fontStream = Assembly.GetExecutingAssembly()
                                  .GetManifestResourceStream(typeof(Program).Namespace + "." + name);
                if (fontStream != null)
                {
                    IntPtr fontMemPointer = Marshal.AllocCoTaskMem((Int32)fontStream.Length);
                    byte[] fontdata = new byte[fontStream.Length];
                    fontStream.Read(fontdata, 0, (Int32)fontStream.Length);
                    Marshal.Copy(fontdata, 0, fontMemPointer, (Int32)fontStream.Length);

                    Global.pfc.AddMemoryFont(fontMemPointer, (Int32)fontStream.Length);
                    fontStream.Close();
                    // The unmanaged buffer is kept for the lifetime of the font collection.
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
