/*
 * Shows a pop-up alert on a form for the version held in vi, writes a matching status line into a
 * label, and reacts to clicks on either. Init stores the form and label. Alert acts only when both
 * the form and vi are set, and it does its work through form.Invoke on the form's UI thread. The
 * status line is built from the public format strings, and clicks on its links arrive in
 * label_HyperlinkClick: the Changelog link shows the decoded notes, and any other link is opened
 * in the browser.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace common
{
    /// <summary>
    /// displays an alert for new versions
    /// </summary>
    public class VersionAlert
    {
        // define alert formats
        public string availFormatLink = "<href=\"{0}\">{1}</href> verfügbar.";
        /// <summary>
        /// Used instead of availFormatLink when vi has no download link; it takes only the version
        /// text, so "Tool v1.2.3" becomes "Tool v1.2.3 verfügbar.".
        /// </summary>
        public string availFormat = "{0} verfügbar.";
        public string infoFormatLink = " (<href=\"{0}\">Mehr Infos</href>)";
        /// <summary>
        /// The href value "Changelog" is not a web address; label_HyperlinkClick recognises it and
        /// shows the notes instead of opening a browser.
        /// </summary>
        public string changelogFormat = " (<href=\"Changelog\">Changelog</href>)";
        public string uptodateFormat = "{0} ist aktuell.";

        /// <summary>
        /// When false, the info link or the changelog link is left out of the label text even if vi
        /// has one.
        /// </summary>
        public bool showInfo = true;
        public bool showChangelog = true;

        private Form form;
        private VersionInfo vi;
        private LabelControl label;

        public VersionAlert()
        {

        }

        /// <summary>
        /// initializes the alert
        /// </summary>
        /// <param name="form"></param>
        /// <param name="label"></param>
        public void Init(Form form, LabelControl label)
        {
            try
            {
                this.form = form;
                this.label = label;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// displays the alert window
        /// </summary>
        public void Alert()
        {
            try
            {
                if (form != null && vi != null)
                {
                    Action action = () =>
                    {
                        // Common.fromBase64 decodes vi.notes, and an empty result means the alert
                        // shows only the version line.
                        string note = vi.Version() + " ist jetzt verfügbar.";

                        string changelog = Common.fromBase64(vi.notes);

                        if (changelog != "")
                        {
                            note += "\r\n\r\n" + changelog;
                        }

                        AlertInfo info = new AlertInfo("Neue Version verfügbar", note);

                        AlertControl control = new AlertControl();

                        control.AlertClick += control_AlertClick;

                        control.FormLocation = AlertFormLocation.BottomLeft;

                        control.Show(form, info);
                        
                        if (label != null)
                        {
                            string ret = "";

                            if (vi.downloadLink != "")
                            {
                                // availFormatLink receives the download link as {0} and the
                                // version text as {1}, so the version text itself becomes the
                                // clickable link.
                                ret = String.Format(availFormatLink, vi.downloadLink, vi.Version());
                            }
                            else
                            {
                                ret = String.Format(availFormat, vi.Version());
                            }

                            if (vi.infoLink != "" && showInfo)
                            {
                                ret += String.Format(infoFormatLink, vi.infoLink);
                            }

                            if (changelog != "" && showChangelog)
                            {
                                ret += String.Format(changelogFormat);
                            }

                            label.Text = ret;

                            label.HyperlinkClick += label_HyperlinkClick;
                        }
                    };

                    // Invoke runs the action synchronously on the thread that owns the form, which
                    // the alert control and the label require; any exception, such as one from a
                    // form without a window handle, is swallowed by the catch below.
                    form.Invoke(action);
                }
            }
            catch (Exception)
            {
            }
        }

        #region events
        /// <summary>
        /// hyperlink clicks
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            try
            {
                // The comparison includes the quote marks around Changelog, matching the href
                // value exactly as written in changelogFormat.
                if (e.Link == @"""Changelog""")
                {
                    string changelog = Common.fromBase64(vi.notes);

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

            // Surrounding whitespace and double quotes are trimmed, and only absolute http or
            // https addresses are started; anything else, including relative paths, is ignored.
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
        private void control_AlertClick(object sender, AlertClickEventArgs e)
        {
            try
            {
                if (vi != null)
                {
                    // The download link takes precedence; the info link is opened only when there
                    // is no download link.
                    if (vi.downloadLink != "")
                    {
                        OpenLink(vi.downloadLink);
                    }
                    else if (vi.infoLink != "")
                    {
                        OpenLink(vi.infoLink);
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
