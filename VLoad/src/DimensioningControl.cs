/*
 * Shows and edits the dimensioning choices for five positions. Each position has a diameter chosen
 * from Global.d_list; position 1 also has a spacing, position 2 a single- or two-layer choice, and
 * position 3 a count from Global.n_list. Global.project stores each choice as a list index:
 * UpdateData copies those indices into the combo boxes, and the change handlers copy the boxes'
 * indices back unless Global.loading is set. CalcDimensioning chooses values by setting
 * SelectedIndex in code, so its result reaches Global.project through those same handlers.
 * UpdateData must run before CalcDimensioning, because the spacing list for position 1 depends on
 * Global.project.fixing.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace VLoad
{
    public partial class DimensioningControl : XtraUserControl
    {
        /// <summary>
        /// Fills every combo box from the Global lists once. The lists are filled in a fixed order,
        /// so a stored index only has meaning against these lists. If a list throws while being
        /// read, the empty catch leaves the remaining boxes only partly filled.
        /// </summary>
        public DimensioningControl()
        {
            InitializeComponent();

            try
            {
                //The second position is processed separately
                comboBoxEditPos2n.Properties.Items.Clear();
                // Position 2 gets exactly two text items: index 0 is single layer and index 1 is
                // two layers. CalcDimensioning and Global.project.pos2n use these same two
                // indices.
                comboBoxEditPos2n.Properties.Items.Add(Properties.Common.dimensioning_1lagig);
                comboBoxEditPos2n.Properties.Items.Add(Properties.Common.dimensioning_2lagig);

                comboBoxEditPos1d.Properties.Items.Clear();
                comboBoxEditPos2d.Properties.Items.Clear();
                comboBoxEditPos3d.Properties.Items.Clear();
                comboBoxEditPos4d.Properties.Items.Clear();
                comboBoxEditPos5d.Properties.Items.Clear();
                // All five diameter boxes receive the same items in the same order, so one index i
                // stands for the same diameter in every row. CalcDimensioning depends on this when
                // it writes i, or i - 1, into several boxes at once.
                foreach (double d in Global.d_list)
                {
                    comboBoxEditPos1d.Properties.Items.Add(d);
                    comboBoxEditPos2d.Properties.Items.Add(d);
                    comboBoxEditPos3d.Properties.Items.Add(d);
                    comboBoxEditPos4d.Properties.Items.Add(d);
                    comboBoxEditPos5d.Properties.Items.Add(d);
                }

                comboBoxEditPos1s.Properties.Items.Clear();
                // The spacing box starts out with Global.s_list, and UpdateData later replaces
                // that list with Global.s_list2 when the project uses fixing.
                foreach (double s in Global.s_list)
                {
                    comboBoxEditPos1s.Properties.Items.Add(s);
                }

                comboBoxEditPos3n.Properties.Items.Clear();
                foreach (int n in Global.n_list)
                {
                    comboBoxEditPos3n.Properties.Items.Add(n);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Clears every selection except position 2's layer choice. Unless Global.loading is set,
        /// each reset fires its change handler, which writes -1 into the matching Global.project
        /// field.
        /// </summary>
        public void Clear()
        {
            try
            {
                comboBoxEditPos1d.SelectedIndex = -1;

                comboBoxEditPos2d.SelectedIndex = -1;

                comboBoxEditPos3d.SelectedIndex = -1;

                comboBoxEditPos4d.SelectedIndex = -1;

                comboBoxEditPos5d.SelectedIndex = -1;

                comboBoxEditPos1s.SelectedIndex = -1;

                comboBoxEditPos3n.SelectedIndex = -1;

                // Unchecking fires checkEditNoPos2_CheckedChanged only if the box was checked.
                // That handler then enables the position 2 boxes again.
                checkEditNoPos2.Checked = false;
                Global.dimensioningOk = false;
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Copies the stored indices from Global.project into the boxes. Set Global.loading first,
        /// or each assignment fires a handler that writes back into the project and calls
        /// setNeedSave. A stored index outside a box's item range throws, and the empty catch skips
        /// every step after it.
        /// </summary>
        public void UpdateData()
        {
            try
            {
                comboBoxEditPos1d.SelectedIndex = Global.project.pos1d;

                comboBoxEditPos2d.SelectedIndex = Global.project.pos2d;

                comboBoxEditPos3d.SelectedIndex = Global.project.pos3d;

                comboBoxEditPos4d.SelectedIndex = Global.project.pos4d;

                comboBoxEditPos5d.SelectedIndex = Global.project.pos5d;

                comboBoxEditPos2n.SelectedIndex = Global.project.pos2n;

                comboBoxEditPos3n.SelectedIndex = Global.project.pos3n;

                // With fixing, the "no position 2" option is forced off and locked, position 1
                // spacings come from s_list2, and position 5 is shown. Without fixing, the stored
                // option is restored, s_list is used, and position 5 is hidden.
                if (Global.project.fixing)
                {
                    checkEditNoPos2.Checked = false;
                    checkEditNoPos2.Enabled = false;

                    comboBoxEditPos1s.Properties.Items.Clear();
                    foreach (double s in Global.s_list2)
                    {
                        comboBoxEditPos1s.Properties.Items.Add(s);
                    }

                    labelControlPos5.Visible = true;

                    comboBoxEditPos5d.Visible = true;
                }
                else
                {
                    checkEditNoPos2.Checked = Global.project.noPos2;
                    checkEditNoPos2.Enabled = true;

                    comboBoxEditPos1s.Properties.Items.Clear();
                    foreach (double s in Global.s_list)
                    {
                        comboBoxEditPos1s.Properties.Items.Add(s);
                    }

                    labelControlPos5.Visible = false;

                    comboBoxEditPos5d.Visible = false;
                }
                // The stored spacing index is applied once the matching list is loaded.
                comboBoxEditPos1s.SelectedIndex = Global.project.pos1s;
                // Called directly because CheckedChanged does not fire when Checked keeps its
                // value. The position 2 boxes' Enabled state must still match the checkbox after a
                // load.
                checkEditNoPos2_CheckedChanged(null, null);
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Stores the selected diameter index, or -1 when cleared, in Global.project.pos1d. Both
        /// the store and the setNeedSave call are skipped while Global.loading is set, so
        /// UpdateData does not echo values back or mark the project changed.
        /// </summary>
        private void comboBoxEditPos1d_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos1d = comboBoxEditPos1d.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Same pattern as the position 1 diameter handler, storing into Global.project.pos2d.
        /// </summary>
        private void comboBoxEditPos2d_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos2d = comboBoxEditPos2d.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Same pattern, storing into Global.project.pos3d.
        /// </summary>
        private void comboBoxEditPos3d_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos3d = comboBoxEditPos3d.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Same pattern, storing into Global.project.pos4d.
        /// </summary>
        private void comboBoxEditPos4d_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos4d = comboBoxEditPos4d.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Same pattern, storing into Global.project.pos5d, whose box is only visible when fixing
        /// is on.
        /// </summary>
        private void comboBoxEditPos5d_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos5d = comboBoxEditPos5d.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Same pattern, storing into Global.project.pos1s. The stored value is an index into
        /// whichever spacing list (s_list or s_list2) the box currently holds.
        /// </summary>
        private void comboBoxEditPos1s_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos1s = comboBoxEditPos1s.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Same pattern, storing into Global.project.pos3n as an index into Global.n_list.
        /// </summary>
        private void comboBoxEditPos3n_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos3n = comboBoxEditPos3n.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Stores the "no position 2" flag and keeps the position 2 diameter and layer boxes
        /// enabled only while the box is unchecked. Code calls this handler too, with null
        /// arguments, so it must not use sender or e.
        /// </summary>
        private void checkEditNoPos2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.noPos2 = checkEditNoPos2.Checked;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
                if (checkEditNoPos2.Checked)
                {
                    comboBoxEditPos2d.Enabled = false;
                    comboBoxEditPos2n.Enabled =false;
                }
                else
                {
                    comboBoxEditPos2d.Enabled = true;
                    comboBoxEditPos2n.Enabled = true;
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// The button only starts the automatic selection.
        /// </summary>
        private void simpleButtonDimensioningAuto_Click(object sender, EventArgs e)
        {
            CalcDimensioning();
        }

        /// <summary>
        /// Bemessung berechnen.
        /// </summary>
        public void CalcDimensioning()
        {
            try
            {
                // Collects the names of all database entries whose profile type matches the
                // project, in list order. Global.project.profileForm indexes into this filtered
                // list. An index out of range throws, and the catch then ends the method without
                // an error message.
                List<string> search_profiles = new List<string>();
                foreach (DBEdit.DbEntry e in Global.cdb.entryList)
                {
                    if (e.profileType == Global.project.profileType)
                    {
                        search_profiles.Add(e.profileName);
                    }
                }

                DBEdit.DbEntry search_DbEntry = null;

                // Picks the first entry with the chosen profile name; its height h sets the number
                // of spacings below. If no entry matches, search_DbEntry stays null and the first
                // use of h throws into the catch.
                foreach (DBEdit.DbEntry e in Global.cdb.entryList)
                {
                    if (e.profileName == search_profiles[Global.project.profileForm])
                    {
                        search_DbEntry = e;
                        break;
                    }
                }

                // Set only when a diameter passes every check. If it stays false, the error
                // message at the end is shown.
                bool found = false;

                if (Global.project.fixing)
                {
                    // Mindestabstand bei SpaxQ
                    double spax_abst = Global.evidence.a_SpQ + Global.evidence.delta_a_SpQ;
                    // The required value for position 2 has a floor of 5.24; a larger evidence
                    // value raises it. In the same way, the required value for position 3 has a
                    // floor of 2.36.
                    spax_abst = Math.Max(spax_abst, 5.24);

                    // Mindestabstand bei SpaxL
                    double max_spax_abst = Global.evidence.A_SpL;
                    max_spax_abst = Math.Max(max_spax_abst, 2.36);

                    // Tries the diameters in d_list order and stops at the first one that passes.
                    // That choice then fills all positions.
                    for (int i = 0; i < Global.d_list.Count; i++)
                    {
                        // TAB is pi times (d / 10 / 2) squared. For d = 10 that is 0.25 * pi,
                        // about 0.785.
                        double TAB = Math.Pow(Global.d_list[i] / 10.0 / 2.0, 2) * Math.PI;

                        int position = -1;
                        int one_lagig_zweilagig = 0;
                        // Up to 10, a single layer is searched. Above 10, the two-layer search
                        // doubles the value for each spacing.
                        if (spax_abst <= 10)
                        {
                            //Position 2 - Einlagig
                            //Suche nach dem 1. Element in der Liste mit einem Abstand größer der "spax_abst"
                            for (int j = Global.s_list2.Count - 1; j >= 0; j--)
                            {
                                // Scans s_list2 from its last index down and keeps the first
                                // spacing where TAB / (s / 100) reaches spax_abst. For TAB 0.785
                                // and s = 10 that gives 7.85, which passes if spax_abst is 5.24.
                                // When no spacing passes, position stays -1 and this diameter is
                                // skipped.
                                if ((TAB / (Global.s_list2[j] / 100)) >= spax_abst)
                                {
                                    position = j;
                                    break;
                                }
                            }
                            one_lagig_zweilagig = 0;
                        }//Position 2 - Zweilagig
                        else
                        {
                            //Suche nach dem 1. Element in der Liste mit einem Abstand größer der "spax_abst"
                            for (int j = Global.s_list2.Count - 1; j >= 0; j--)
                            {
                                if (2 * (TAB / (Global.s_list2[j] / 100)) >= spax_abst)
                                {
                                    position = j;
                                    break;
                                }
                            }
                            one_lagig_zweilagig = 1;
                        }
                        if (position != -1)
                         {
                            // The count is the truncated quotient plus one, with a minimum of 3.
                            // For 2.36 and TAB 0.785 the quotient is about 3.005, which truncates
                            // to 3, so n = 4.
                            int n = (int)(max_spax_abst / TAB);
                            n++;
                            if (n < 3)
                            {
                                n = 3;
                            }

                            if (Global.n_list.Contains(n))
                            {
                                //Anzahl der Abstände
                                double d = search_DbEntry.h / 10.0 / (n - 1);
                                // The spacing is h / 10 / (n - 1). For h = 300 and n = 4 that is
                                // 10. A diameter giving less than 4.5 is skipped. Above 15, n
                                // grows until the spacing is at most 15 or n reaches the last
                                // value of n_list.
                                if (d < 4.5)
                                {
                                    continue;
                                }

                                //kleinerer Abstand bei langen Durchlauflänge
                                while (d  > 15 && n < Global.n_list[Global.n_list.Count - 1])
                                {
                                    n++;
                                    d = search_DbEntry.h / 10.0 / (n - 1);
                                }

                                // Here the spacing index refers to s_list2, which matches the box
                                // only after UpdateData has loaded that list for a fixing project.
                                comboBoxEditPos1s.SelectedIndex = position; //s_list2
                                comboBoxEditPos1d.SelectedIndex = i;

                                comboBoxEditPos2d.SelectedIndex = i;
                                comboBoxEditPos2n.SelectedIndex = one_lagig_zweilagig; //2. Position   m=1→ zweilagig; m=0→ einlagig

                                comboBoxEditPos3d.SelectedIndex = i;
                                comboBoxEditPos3n.SelectedIndex = Global.n_list.IndexOf(n); 

                                // Positions 4 and 5 take the next lower entry of d_list, or the
                                // same entry when the first diameter was chosen.
                                if (i > 0)
                                {
                                    comboBoxEditPos4d.SelectedIndex = i - 1;
                                }
                                else
                                {
                                    comboBoxEditPos4d.SelectedIndex = i;
                                }

                                if (i > 0)
                                {
                                    comboBoxEditPos5d.SelectedIndex = i - 1;
                                }
                                else
                                {
                                    comboBoxEditPos5d.SelectedIndex = i;
                                }
                                found = true;
                                break;
                            }
                         }
                    }
                }
                else
                {
                    // Mindestabstand bei SpaxL
                    double max_spax_abst = Global.evidence.A_SpL;
                    max_spax_abst = Math.Max(max_spax_abst, 2.36);
                    for (int i = 0; i < Global.d_list.Count; i++)
                    {
                        // The count n and its spacing check work the same way as in the fixing
                        // branch. The position 2 choice, though, depends on a_SpQ without a delta
                        // or a floor.
                        double TAB = Math.Pow(Global.d_list[i] / 10.0 / 2.0, 2) * Math.PI;

                        //Mindestanzahl der Dübel
                        int n = (int)(max_spax_abst / TAB);
                        n++;
                        if (n < 3)
                            n = 3;

                        if (Global.n_list.Contains(n))
                        {
                            //Anzahl der Abstände
                            double d = search_DbEntry.h / 10.0 / (n - 1);
                            if (d < 4.5)
                            {
                                continue;
                            }

                            //kleinerer Abstand bei langen Durchlauflänge
                            while (d > 15 && n < Global.n_list[Global.n_list.Count - 1])
                            {
                                n++;
                                d = search_DbEntry.h / 10.0 / (n - 1);
                            }

                            double spax_abst = Global.evidence.a_SpQ;
                            // Below 5.24, position 2 is switched off and position 1 gets the
                            // spacing 15 from s_list. Checking the box disables the position 2
                            // boxes through their handler.
                            if (spax_abst < 5.24)
                            {
                                //Spaxschraube quer erforderlich
                                checkEditNoPos2.Checked = true;
                                comboBoxEditPos2d.SelectedIndex = -1;
                                comboBoxEditPos2n.SelectedIndex = 0;

                                comboBoxEditPos1d.SelectedIndex = i;
                                comboBoxEditPos1s.SelectedIndex = Global.s_list.IndexOf(15);

                                comboBoxEditPos3d.SelectedIndex = i;
                                comboBoxEditPos3n.SelectedIndex = Global.n_list.IndexOf(n);
                            }
                            else
                            {
                                //Erster Versuch - 1-lagig Spaxschraube quer
                                double s_value = Math.Pow(Global.d_list[i] / 10.0 / 2.0, 2) * Math.PI * 100 / spax_abst;
                                // First try, single layer: s = trunc(2 * TAB * 100 / spax_abst),
                                // capped at 15. For TAB 0.785 and spax_abst 6: 78.5 / 6 = 13.09,
                                // doubled to 26.18, truncated to 26, capped to 15. A value missing
                                // from s_list skips this diameter.
                                s_value *= 2.0;
                                s_value = Math.Truncate(s_value);
                                s_value = Math.Min(s_value, 15);
                                if (Global.s_list.Contains(s_value) == false)
                                    continue;

                                //Anzahl der Spaxschrauben quer
                                double Nsq = Math.Pow(Global.d_list[i] / 10.0 / 2.0, 2) * Math.PI / (s_value / 100);
                                //Löcher
                                double nocheinlage = spax_abst - Nsq;
                                // The remainder is spax_abst minus TAB / (s / 100). For the
                                // example, 6 - 5.236 = 0.764, which lies in [0, 10], so position 2
                                // gets this diameter as a single layer. A negative remainder turns
                                // position 2 off, and a remainder above 10 moves on to the
                                // two-layer try.
                                if (nocheinlage <= 10.0)
                                {
                                    if (nocheinlage < 0)
                                    {
                                        checkEditNoPos2.Checked = true;
                                        comboBoxEditPos2d.SelectedIndex = -1;
                                        comboBoxEditPos2n.SelectedIndex = -1;
                                    }
                                    else
                                    {
                                        checkEditNoPos2.Checked = false;
                                        comboBoxEditPos2d.SelectedIndex = i;
                                        comboBoxEditPos2n.SelectedIndex = 0;
                                    }
                                    //erster Versuch - 1-lagig Spax
                                    comboBoxEditPos1d.SelectedIndex = i;
                                    comboBoxEditPos1s.SelectedIndex = Global.s_list.IndexOf(s_value);
                                }
                                else
                                {
                                    //Zweiter Versuch - 2-lagig Spaxschraube quer
                                    s_value = Math.Pow(Global.d_list[i] / 10.0 / 2.0, 2) * Math.PI * 100 / spax_abst;
                                    // Second try, two layers: the same quotient is multiplied by
                                    // 1.5 and then by 2, so by 3 in total, before truncating and
                                    // capping at 15.
                                    s_value *= 1.5;
                                    s_value *= 2.0;
                                    s_value = Math.Truncate(s_value);
                                    s_value = Math.Min(s_value, 15);
                                    if (Global.s_list.Contains(s_value) == false)
                                        continue;

                                    //Anzahl der Spaxschrauben quer
                                    Nsq = Math.Pow(Global.d_list[i] / 10.0 / 2.0, 2) * Math.PI / (s_value / 100);
                                    //Löcher
                                    nocheinlage = spax_abst - Nsq;

                                    //Zweilagige Spaxschraube quer
                                    checkEditNoPos2.Checked = false;
                                    // Position 2 is switched on with the same diameter and layer
                                    // index 1 (two layers), and position 1 takes the spacing from
                                    // this second try.
                                    comboBoxEditPos2d.SelectedIndex = i;
                                    comboBoxEditPos2n.SelectedIndex = 1;

                                    comboBoxEditPos1d.SelectedIndex = i;
                                    comboBoxEditPos1s.SelectedIndex = Global.s_list.IndexOf(s_value);
                                }
                            }

                            // Position 3 gets the same diameter and the adjusted count in every
                            // non-fixing case. Position 5 is not set in this branch because its
                            // box is hidden.
                            comboBoxEditPos3d.SelectedIndex = i;
                            comboBoxEditPos3n.SelectedIndex = Global.n_list.IndexOf(n);

                            if (i > 0)
                            {
                                comboBoxEditPos4d.SelectedIndex = i - 1;
                            }
                            else
                            {
                                comboBoxEditPos4d.SelectedIndex = i;
                            }
                            found = true;
                            break;
                        }
                    }
                }

                // The message appears only after every diameter has been tried without success. An
                // exception anywhere above goes to the empty catch instead, so no message is
                // shown.
                if (found == false)
                {
                    Global.Error("Automatische Wahl nicht möglich", Properties.Common.Header_error);
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Same pattern as the other handlers, storing the layer index (0 single, 1 two layers, -1
        /// none) in Global.project.pos2n.
        /// </summary>
        private void comboBoxEditPos2n_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!Global.loading)
                {
                    Global.project.pos2n = comboBoxEditPos2n.SelectedIndex;
                }
                if (!Global.loading)
                {
                    Global.setNeedSave(false);
                }
            }
            catch (Exception) {
            }
        }
    }
}
