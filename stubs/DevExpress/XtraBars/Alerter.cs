// Stand-in for DevExpress (no registry serves it), written from the project's callers:
// an alert is a small borderless top-most window with caption, text and image in a screen
// corner that closes itself after a few seconds; clicking it raises AlertClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>
    /// Only the two bottom corners exist in this stub; the DevExpress enum also has top-left and
    /// top-right positions.
    /// </summary>
    public enum AlertFormLocation
    {
        BottomLeft = 2,
        BottomRight = 3
    }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text)
            : this(caption, text, null)
        {
        }

        public AlertInfo(string caption, string text, Image image)
        {
            Caption = caption;
            Text = text;
            Image = image;
        }

        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>
    /// Carries nothing here, while the DevExpress arguments expose the clicked alert's info.
    /// </summary>
    public class AlertClickEventArgs : EventArgs
    {
    }

    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertControl : Component
    {
        const int PopupWidth = 320;

        public AlertControl()
        {
            FormLocation = AlertFormLocation.BottomRight;
            AutoHeight = false;
        }

        public AlertControl(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public bool AutoHeight { get; set; }
        public AlertFormLocation FormLocation { get; set; }

        public event AlertClickEventHandler AlertClick;

        /// <summary>
        /// The popup is a plain WinForms tool window here, not the skinned, animated alert form
        /// that DevExpress shows.
        /// </summary>
        public void Show(Form owner, AlertInfo info)
        {
            Form popup = new Form();
            popup.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            popup.ShowInTaskbar = false;
            popup.TopMost = true;
            popup.StartPosition = FormStartPosition.Manual;
            popup.Text = info.Caption;
            popup.BackColor = SystemColors.Info;

            Label text = new Label();
            text.Text = info.Text;
            text.ForeColor = SystemColors.InfoText;
            text.Location = new Point(info.Image != null ? 48 : 8, 8);
            Size wrapped = TextRenderer.MeasureText(info.Text, text.Font, new Size(PopupWidth - text.Left - 8, int.MaxValue), TextFormatFlags.WordBreak);
            // With AutoHeight off, this stub cuts the text to at most 120 pixels; DevExpress keeps
            // a fixed-size window instead.
            text.Size = new Size(PopupWidth - text.Left - 8, AutoHeight ? wrapped.Height : Math.Min(wrapped.Height, 120));
            popup.Controls.Add(text);
            if (info.Image != null)
            {
                PictureBox picture = new PictureBox();
                picture.Image = info.Image;
                picture.SizeMode = PictureBoxSizeMode.Zoom;
                picture.Bounds = new Rectangle(8, 8, 32, 32);
                popup.Controls.Add(picture);
            }
            popup.ClientSize = new Size(PopupWidth, Math.Max(text.Height, 40) + 16);

            Rectangle area = Screen.FromControl(owner ?? popup).WorkingArea;
            int x = FormLocation == AlertFormLocation.BottomLeft ? area.Left + 8 : area.Right - popup.Width - 8;
            int y = area.Bottom - popup.Height - 8;
            popup.Location = new Point(x, y);

            EventHandler click = delegate
            {
                if (AlertClick != null)
                    AlertClick(this, new AlertClickEventArgs());
                popup.Close();
            };
            popup.Click += click;
            text.Click += click;

            Timer timer = new Timer();
            // The delay is fixed at six seconds in this stub; the DevExpress control takes it from
            // its AutoFormDelay property.
            timer.Interval = 6000;
            timer.Tick += delegate
            {
                timer.Stop();
                timer.Dispose();
                popup.Close();
            };
            popup.FormClosed += delegate { timer.Dispose(); };
            timer.Start();
            if (owner != null)
                popup.Show(owner);
            else
                popup.Show();
        }
    }
}
