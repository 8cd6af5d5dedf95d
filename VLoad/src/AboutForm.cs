/*
 * Shows an about dialog that titles itself with the given name and opens each link or email
 * label's text through the shell when clicked. The constructor stores the name so the Haftung
 * button can pass it on to InfoForm. Every handler swallows exceptions, so a failed launch leaves
 * the dialog open and shows no message.
 */
using System;
using System.Diagnostics;
using System.Drawing.Text;
using System.Windows.Forms;

namespace VLoad
{
    public partial class AboutForm : DevExpress.XtraEditors.XtraForm
    {
        private string name = "";

        public AboutForm(string name)
        {
            InitializeComponent();
            try
            {
                labelControlName.Text = name;
                this.name = name;

                // Index 2 is read only when at least three families are loaded; with fewer, the
                // designer font stays.
                if (Global.pfc.Families.Length > 2)
                {
                    labelControlName.Font = new System.Drawing.Font(Global.pfc.Families[2], 22);
                }
            }
            catch (Exception)
            {
            }
        }

        private void labelControlLinkMelvolin_Click(object sender, EventArgs e)
        {
            try
            {
                // The label's own text is the launch target, so editing its resource text changes
                // where the click leads.
                Process.Start(labelControlLinkMelvolin.Text);
            }
            catch (Exception)
            {
            }
        }

        private void labelControlLinkFenlevik_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(labelControlLinkFenlevik.Text);
            }
            catch (Exception)
            {
            }
        }
  
        private void labelControlMelvolinEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // The "mailto:" prefix makes the shell open the default mail client with the label
                // text as the recipient.
                Process.Start("mailto:" + labelControlMelvolinEmail.Text);
            }
            catch (Exception)
            {
            }
        }

        private void labelControlSpundwandEmail_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("mailto:" + labelControlSpundwandEmail.Text);
            }
            catch (Exception)
            {
            }
        }

        private void labelControlSpundwandLink_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(labelControlSpundwandLink.Text);
            }
            catch (Exception)
            {
            }
        }

        private void simpleButtonHaftung_Click(object sender, EventArgs e)
        {
            try
            {
                new InfoForm(name).ShowDialog(this);
                // The designer gives this button DialogResult OK, which would close the form;
                // resetting it to None after InfoForm returns keeps the about dialog open.
                this.DialogResult = DialogResult.None;
            }
            catch (Exception)
            {
            }
        }

        private void AboutForm_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
