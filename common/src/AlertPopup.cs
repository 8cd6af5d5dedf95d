/*
 * Shows DevExpress alert popups on a host form and keeps a history, so the latest alert can be
 * shown again from a status bar item. Init must run first, because until it stores the form both
 * Alert overloads do nothing. The string overload builds the icon and text, records an
 * AlertInfoMsg, shows the popup and updates the status bar. Clicking the status bar item replays
 * the last record through the AlertInfoMsg overload, which appends its time and records nothing.
 * All UI work runs through form.Invoke, and every exception is swallowed.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace common
{
    public static class AlertPopup
    {
        /// <summary>
        /// Host form for all popups, set by Init; while it is null, both Alert overloads return
        /// without doing anything.
        /// </summary>
        static Form form = null;
        static AlertFormLocation location = AlertFormLocation.BottomRight;
        /// <summary>
        /// Only the string overload of Alert adds to this history, and entries are never removed;
        /// only the last entry is read, by the status bar click.
        /// </summary>
        static List<AlertInfoMsg> lastMessages = new List<AlertInfoMsg>();

        static BarStaticItem statusBar = null;
        /// <summary>
        /// Caption template for the status bar; the short message of the latest alert replaces {0}.
        /// </summary>
        static string statusBarFormat = "Letzte Meldung: {0}";

        /// <summary>
        /// Each call adds StatusBar_ItemClick to the item again, so if two calls pass the same
        /// item, the handler runs twice per click.
        /// </summary>
        public static void Init(Form form, BarStaticItem statusBar = null, AlertFormLocation location = AlertFormLocation.BottomRight)
        {
            try
            {
                AlertPopup.form = form;
                AlertPopup.location = location;

                AlertPopup.statusBar = statusBar;
                if (statusBar != null)
                {
                    statusBar.ItemClick += StatusBar_ItemClick;
                }
            }
            catch (Exception) { }
        }

        private static void StatusBar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // With an empty history, a click does nothing.
                if (lastMessages.Count > 0)
                {
                    Alert(lastMessages[lastMessages.Count-1]);
                }
            }
            catch (Exception) { }
        }

        public static void Alert(string caption, string msg, string shortMsg, string exception, AlertIcon alertIcon = AlertIcon.Information)
        {
            try
            {
                if (form != null)
                {
                    // Wrapped in a delegate so that Invoke can run it on the form's UI thread;
                    // Invoke blocks until it finishes, so a caller on a worker thread waits until
                    // the popup has been created.
                    Action myDelegate = () =>
                    {
                        Bitmap icon = null;

                        // An alertIcon value with no case here leaves icon null; that selects the
                        // AlertInfo constructor without an image and clears the status bar image.
                        switch (alertIcon)
                        {
                            case AlertIcon.Error:
                                icon = Bitmap.FromHicon(SystemIcons.Error.Handle);
                                break;
                            case AlertIcon.Exclamation:
                                icon = Bitmap.FromHicon(SystemIcons.Exclamation.Handle);
                                break;
                            case AlertIcon.Information:
                                icon = Bitmap.FromHicon(SystemIcons.Information.Handle);
                                break;
                            case AlertIcon.Question:
                                icon = Bitmap.FromHicon(SystemIcons.Question.Handle);
                                break;
                            case AlertIcon.Warning:
                                icon = Bitmap.FromHicon(SystemIcons.Warning.Handle);
                                break;
                        }

                        string text = msg;
                        // An empty exception string adds nothing; for example, msg "Save failed"
                        // with exception "IOException" gives "Save failed", a blank line, then
                        // "(IOException)".
                        if (exception != "")
                        {
                            text += "\r\n\r\n(" + exception + ")";
                        }

                        AlertInfo info;
                        if (icon == null)
                        {
                            info = new AlertInfo(caption, text);
                        }
                        else
                        {
                            info = new AlertInfo(caption, text, icon);
                        }

                        // The stored text already includes the exception part, and the entry's
                        // time is taken now, when it is constructed.
                        lastMessages.Add(new AlertInfoMsg(caption, text, shortMsg, icon));

                        // A new AlertControl is created for each alert, placed at the location
                        // passed to Init and sized to its text.
                        AlertControl alertControl = new AlertControl
                        {
                            AutoHeight = true,
                            FormLocation = location
                        };

                        alertControl.Show(form, info);

                        if (statusBar != null)
                        {
                            statusBar.Caption = string.Format(statusBarFormat, shortMsg);
                            statusBar.ImageOptions.Image = icon;
                            statusBar.ImageOptions.LargeImage = icon;
                        }
                    };
                    form.Invoke(myDelegate);
                }
            }
            catch (Exception) { }
        }

        public static void Alert(AlertInfoMsg msg)
        {
            try
            {
                if (form != null)
                {
                    Action myDelegate = () =>
                    {
                        AlertInfo info;
                        string text = msg.msg;
                        // The time is formatted with the current culture's default DateTime
                        // format.
                        text += "\r\n\r\nUhrzeit: " + msg.time.ToString();
                        if (msg.icon == null)
                        {
                            info = new AlertInfo(msg.caption, text);
                        }
                        else
                        {
                            info = new AlertInfo(msg.caption, text, msg.icon);
                        }

                        AlertControl alertControl = new AlertControl
                        {
                            AutoHeight = true,
                            FormLocation = location
                        };

                        alertControl.Show(form, info);
                    };
                    form.Invoke(myDelegate);
                }
            }
            catch (Exception) { }
        }
    }

    /// <summary>
    /// One recorded alert: caption, full text, status bar text and icon, stamped with the moment
    /// either constructor created it.
    /// </summary>
    public class AlertInfoMsg
    {
        public string caption = "";
        public string msg = "";
        public string shortMsg = "";
        public Bitmap icon;
        public DateTime time = DateTime.Now;

        public AlertInfoMsg()
        {

        }

        public AlertInfoMsg(string caption, string msg, string shortMsg, Bitmap icon)
        {
            this.caption = caption;
            this.msg = msg;
            this.shortMsg = shortMsg;
            this.icon = icon;
        }
    }
}
