/*
 * Fills six of the form's text boxes from the database entry for the project's selected profile.
 * profileForm indexes the names of entries whose profileType matches the project's, and that name
 * is then looked up in the full list. Any exception, such as profileForm outside that filtered
 * list, is swallowed and leaves the boxes unfilled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace VLoad
{
    public partial class ProfileInfoForm : XtraForm
    {
        public ProfileInfoForm()
        {
            InitializeComponent();

            try
            {
                List<string> names = new List<string>();
                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                {
                    if (entry.profileType == Global.project.profileType)
                        names.Add(entry.profileName);
                }

                DBEdit.DbEntry ent = null;
                // Matches on name alone, so the first entry with that name wins whatever its type.
                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                {
                    if (entry.profileName == names[Global.project.profileForm])
                    {
                        ent = entry;
                        break;
                    }
                }

                if (ent != null)
                {
                    // The first three values show one decimal and the k values three, e.g. 2.71828
                    // becomes "2.718".
                    this.textEditF_Rdm.Text = ent.F_Rdm.ToString("f1");
                    this.textEditM_Rdk.Text = ent.M_RdK.ToString("f1");
                    this.textEditM_Rds.Text = ent.M_RdS.ToString("f1");
                    this.textEditk_lf.Text = ent.k_LF.ToString("f3");
                    this.textEditk_qf.Text = ent.k_QF.ToString("f3");
                    this.textEditk_qm.Text = ent.k_QM.ToString("f3");
                }
            }
            catch (Exception) { }
        }
    }
}
