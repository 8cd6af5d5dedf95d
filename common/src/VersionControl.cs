/*
 * Keeps the running program's version (curVer) and the newest published version (webVer) in static
 * state and reports on them in the UI. InitVersion records the program name, the version numbers,
 * the address of the version file and its password; InitForm records the form and label to update.
 * StartTask then loads the version file on a background task through VersionInfo.WebLoad. When
 * curVer.IsNewer finds webVer greater, it shows an alert and writes link text into the label;
 * otherwise the label reports that the program is current. All UI work is moved onto the form's
 * thread with Invoke, and the init, update and alert methods swallow exceptions.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace common
{
    public static class VersionControl
    {
        /// <summary>
        /// Both start as empty VersionInfo objects with version 0.0.0, so the comparisons do not
        /// see null unless a caller assigns it. Until a load succeeds, webVer is not newer than any
        /// curVer with non-negative numbers.
        /// </summary>
        public static VersionInfo curVer = new VersionInfo();
        public static VersionInfo webVer = new VersionInfo();

        public static bool showInfo = true;
        public static bool showChangelog = true;

        /// <summary>
        /// Set by InitForm; Alert needs form, and the private UpdateLabel needs both form and
        /// label.
        /// </summary>
        private static Form form = null;
        private static LabelControl label = null;
        /// <summary>
        /// Address and password handed to VersionInfo.WebLoad; with the empty defaults the load
        /// fails, so InitVersion has to run before StartTask.
        /// </summary>
        private static string versionPath = "";
        private static string versionPass = "";

        /// <summary>
        /// Holds the running task; UpdateTask resets it to null when it finishes without an
        /// exception.
        /// </summary>
        private static Task updateTask = null;

        #region init
        public static void InitVersion(string progName, int mainVersion, int subVersion, int minorVersion,
            string path, string pass)

        {
            try
            {
                // Replaces curVer entirely, so links and notes on an earlier curVer are discarded.
                curVer = new VersionInfo(progName, mainVersion, subVersion, minorVersion);

                versionPath = path;
                versionPass = pass;
            }
            catch (Exception)
            {
            }
        }
        
        public static void InitForm(Form form, LabelControl label)
        {
            try
            {
                VersionControl.form = form;
                VersionControl.label = label;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region update
        /// <summary>
        /// start update task
        /// </summary>
        public static void StartTask()
        {
            try
            {
                // The task runs UpdateTask on the thread pool, so the network load does not block
                // the calling thread.
                updateTask = new Task(UpdateTask);
                updateTask.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// update task
        /// </summary>
        private static void UpdateTask()
        {
            try
            {
                // This local variable shadows the static webVer; WebLoad fills it, and it is
                // copied into the static field only after a successful load.
                VersionInfo webVer = null;

                if (VersionInfo.WebLoad(versionPath,
                    versionPass, ref webVer))
                {
                    if (webVer != null)
                    {
                        // The copy constructor leaves out fileSize and sha1, so the static webVer
                        // holds zero and an empty string for them.
                        VersionControl.webVer = new VersionInfo(webVer);
                    }

                    Alert();
                }
                // Runs whether or not the load succeeded. After a failure the previous webVer is
                // kept, and with the initial 0.0.0 value the label shows the up-to-date text.
                UpdateLabel();

                updateTask = null;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        public static string Version()
        {
            if (curVer != null)
            {
                return curVer.Version();
            }

            return "";
        }

        #region label
        /// <summary>
        /// updates info label
        /// </summary>
        private static void UpdateLabel()
        {
            try
            {
                if (form != null && label != null &&
                    webVer != null &&
                    curVer != null)
                {
                    Action action = () =>
                    {
                        // Example: curVer 1.2.3 and webVer 1.3.0 give true through the sub
                        // version, so the link text is built; a webVer of 1.2.3 gives false and
                        // the up-to-date text.
                        if (curVer.IsNewer(webVer))
                        {
                            string ret = "";

                            string changelog = Common.fromBase64(webVer.notes);

                            if (webVer.downloadLink != "")
                            {
                                // Format texts come from the CommonText resources; the
                                // download-link variant receives the link as {0} and the version
                                // text as {1}.
                                ret = String.Format(Properties.CommonText.VersionControl_availFormatLink, webVer.downloadLink, webVer.Version());
                            }
                            else
                            {
                                ret = String.Format(Properties.CommonText.VersionControl_availFormat, webVer.Version());
                            }

                            if (webVer.infoLink != "" && showInfo)
                            {
                                ret += String.Format(Properties.CommonText.VersionControl_infoFormatLink, webVer.infoLink);
                            }

                            if (changelog != "" && showChangelog)
                            {
                                ret += String.Format(Properties.CommonText.VersionControl_changelogFormat);
                            }

                            label.Text = ret;

                            label.HyperlinkClick += label_HyperlinkClick;
                        }
                        else
                        {
                            label.Text = String.Format(Properties.CommonText.VersionControl_uptodateFormat, curVer.progName);
                        }
                    };

                    form.Invoke(action);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// updates the info label
        /// </summary>
        /// <param name="f"></param>
        /// <param name="l"></param>
        public static void UpdateLabel(Form f, LabelControl l)
        {
            try
            {
                // Works with the form and label passed in instead of the stored ones, so any
                // window can show the status.
                if (f != null && l != null &&
                    webVer != null &&
                    curVer != null)
                {
                    Action action = () =>
                    {
                        // Unlike the private overload, this one turns on HTML handling for the
                        // given label, which lets its link markup raise HyperlinkClick.
                        l.AllowHtmlString = true;

                        if (curVer.IsNewer(webVer))
                        {
                            string ret = "";

                            string changelog = Common.fromBase64(webVer.notes);

                            if (webVer.downloadLink != "")
                            {
                                ret = String.Format(Properties.CommonText.VersionControl_availFormatLink, webVer.downloadLink, webVer.Version());
                            }
                            else
                            {
                                ret = String.Format(Properties.CommonText.VersionControl_availFormat, webVer.Version());
                            }

                            if (webVer.infoLink != "" && showInfo)
                            {
                                ret += String.Format(Properties.CommonText.VersionControl_infoFormatLink, webVer.infoLink);
                            }

                            if (changelog != "" && showChangelog)
                            {
                                ret += String.Format(Properties.CommonText.VersionControl_changelogFormat);
                            }

                            l.Text = ret;

                            l.HyperlinkClick += label_HyperlinkClick;
                        }
                        else
                        {
                            l.Text = String.Format(Properties.CommonText.VersionControl_uptodateFormat, curVer.progName);
                        }
                    };

                    f.Invoke(action);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region alert
        /// <summary>
        /// displays the alert window
        /// </summary>
        public static void Alert()
        {
            try
            {
                if (form != null && webVer != null && curVer != null)
                {
                    Action action = () =>
                    {
                        if (curVer.IsNewer(webVer))
                        {
                            // The alert appears only when the web version is newer; the decoded
                            // notes, if any, follow the message after a blank line.
                            string note = String.Format(Properties.CommonText.VersionControl_alertMsgFormat, webVer.Version());

                            string changelog = Common.fromBase64(webVer.notes);

                            if (changelog != "")
                            {
                                note += "\r\n\r\n" + changelog;
                            }

                            AlertInfo info = new AlertInfo(Properties.CommonText.VersionControl_alertCaption, note);

                            AlertControl control = new AlertControl();

                            control.AlertClick += control_AlertClick;
                            // AutoHeight lets the alert window grow to fit the appended changelog.
                            control.AutoHeight = true;

                            control.FormLocation = AlertFormLocation.BottomLeft;

                            control.Show(form, info);
                        }


                    };

                    form.Invoke(action);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region events
        /// <summary>
        /// hyperlink clicks
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void label_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            try
            {
                // The link text is compared with its quote marks included; any other link goes to
                // OpenLink, which trims such quotes.
                if (e.Link == @"""Changelog""")
                {
                    string changelog = Common.fromBase64(webVer.notes);

                    if (changelog != "")
                    {
                        Common.Info(changelog, @"Changelog");
                    }
                }
                else
                {
                    OpenLink(e.Link);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// opens a web link in the default browser
        /// </summary>
        /// <param name="link"></param>
        private static void OpenLink(string link)
        {
            if (link == null)
            {
                return;
            }

            Uri uri;

            // Only absolute http or https addresses are started with the default handler; other
            // schemes and relative paths are ignored.
            if (Uri.TryCreate(link.Trim().Trim('"'), UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(uri.AbsoluteUri);
            }
        }

        /// <summary>
        /// alert clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void control_AlertClick(object sender, AlertClickEventArgs e)
        {
            try
            {
                if (webVer != null)
                {
                    // The download link is preferred; the info link is the fallback when no
                    // download link is set.
                    if (webVer.downloadLink != "")
                    {
                        OpenLink(webVer.downloadLink);
                    }
                    else if (webVer.infoLink != "")
                    {
                        OpenLink(webVer.infoLink);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
