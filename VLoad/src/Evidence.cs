/*
 * Builds factored load combinations for the project in Global.project and compares them with
 * resistance values from a Global.cdb profile entry, storing every intermediate and governing
 * value in public fields. DoCalc runs in stages: it builds design combinations, then, if some
 * vertical variable load has a nonzero qNr, frequent combinations plus a matching list built only
 * from qNr parts, then picks the profile entry and evaluates the combinations against it.
 * combListFreq and combListFreqNr come from the same loops and skip rule, so later stages read
 * them by a shared index. A negative vertical force closes the wait form, shows an error and stops
 * the run; other exceptions are swallowed, and only a run that reaches the end clears
 * newCalcNeeded.
 */
using System;
using DBEdit;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VLoad
{
    /// <summary>
    /// Holds the results of the last DoCalc run as public fields; newCalcNeeded shows whether they
    /// come from a run that finished.
    /// </summary>
    public class Evidence
    {
        /// <summary>
        /// Design combinations from DoCalc's first stage; F_d_max, H_d and the moment checks all
        /// scan this list, and M_Rd_m_Fd gets one entry per element in the same order.
        /// </summary>
        public List<LoadCase> combList = new List<LoadCase>();
        public List<LoadCase> combListZus = new List<LoadCase>();
        /// <summary>
        /// Frequent combinations, each containing its leading variable load; filled only when some
        /// vertical variable load has a nonzero qNr.
        /// </summary>
        public List<LoadCase> combListFreq = new List<LoadCase>();
        /// <summary>
        /// Filled by the same loops and skip rule as combListFreq, so element i here pairs with
        /// element i there; it holds only qNr parts and no permanent loads.
        /// </summary>
        public List<LoadCase> combListFreqNr = new List<LoadCase>();

        public double F_Rd_m;
        public double M_Rd_K;
        public double M_Rd_S;

        public double F_d_max;
        public double M_d_max;
        public double M_Rd_Fd_max;

        /// <summary>
        /// Start at Double.MinValue so the first combination always replaces them; DoCalc resets
        /// them the same way before each run.
        /// </summary>
        public double F_d_freq_NR_max = Double.MinValue;
        public double M_d_freq_NR_max = Double.MinValue;

        public double F_d_freq_max = Double.MinValue;
        public double M_d_freq_max = Double.MinValue;

        /// <summary>
        /// Description of the design combination that gave F_d_max.
        /// </summary>
        public string F_d_max_LC = "";

        /// <summary>
        /// One summed moment resistance per element of combList, in list order; rebuilt only in the
        /// fixing branch.
        /// </summary>
        public List<double> M_Rd_m_Fd = new List<double>();

        public double fck;

        public double M_Rd_m_Fd_min;
        public double H_Rdk;
        public double k_c;
        public double n_NR_FM;
        public double r_fat_FM;
        public double F_Rd_m_fat;

        public double F_d_stern2;
        public double F_d_stern3;
        public double M_d_stern;

        public double M_Rd_S_Fd_min;

        public double M_d_K1;
        public double M_d_K2;

        public double M_d_S1;
        public double M_d_S2;

        public double M_d_S_stern1;
        public double M_d_S_stern2;

        public double M_d_K_stern1;
        public double M_d_K_stern2;

        public double F_d2;
        public double F_d3;

        public double M_Rd_S_fat_Fd_freq_min;

        /// <summary>
        /// One fatigue moment resistance per element of combListFreq, in list order.
        /// </summary>
        public List<double> M_Rd_fat_Fd_freq = new List<double>();

        public double a_Bue_K;

        public double k_BM;
        public double k_BH;

        public double H_d;
        public double H_d1;
        public double H_d2;

        public double a_SpQ;
        public double k_QF;
        public double k_QM;

        public double delta_a_SpQ;
        public double k_QK;
        public double k_QH;

        public double A_SpL;
        public double k_LF;

        /// <summary>
        /// Starts true and is set false only when DoCalc reaches its last statement; an
        /// error-message return or a swallowed exception leaves it unchanged.
        /// </summary>
        public bool newCalcNeeded = true;

        /// <summary>
        /// Description of the design combination with the largest absolute horizontal force.
        /// </summary>
        public string H_d_LC = "";

        /// <summary>
        /// Wait form hidden before error dialogs are shown; Hide checks it for null.
        /// </summary>
        common.WaitForm wf;

        public Evidence(common.WaitForm wf)
        {
            try
            {
                this.wf = wf;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hides the wait form from any thread; exceptions are swallowed so a failing hide never
        /// stops the error report that follows.
        /// </summary>
        void Hide()
        {
            try
            {
                if (wf != null)
                {
                    // When called off the thread that owns the form, Hide re-enters itself through
                    // Invoke so wf.Hide runs on the owning thread.
                    if (wf.InvokeRequired)
                        wf.Invoke(new MethodInvoker(Hide));
                    else
                        wf.Hide();
                }
            }
            catch (Exception)
            {
            }
        } 

        /// <summary>
        /// Rebuilds all combination lists and result fields from Global.project and Global.cdb.
        /// Stages run in a fixed order, because later stages read the maxima and lists of earlier
        /// ones.
        /// </summary>
        public void DoCalc()
        {
            try
            {
                // Self-weight case: the vertical force is b/100 * h/100 * 25, with no horizontal
                // force and no moment. For example, b=40 and h=60 give 0.4*0.6*25=6.0. Judging by
                // later reads, the arguments after the description fill F, H and M.
                LoadCase EG = new LoadCase("EG", Global.project.b / 100.0 * Global.project.h / 100.0 * 25, 0, 0);
                combList = new List<LoadCase>();
                combListZus = new List<LoadCase>();
                combListFreq = new List<LoadCase>();
                combListFreqNr = new List<LoadCase>();
                // Each load owns one bit of the combination index i, and bit 0 picks the
                // self-weight factor, so maxVar is 2^(1 + total load count). For example, one
                // alwaysVert and one variableVert load give 2*1*2*1*2=8. The count doubles with
                // each added load and is held in an int.
                int numAlwaysVert = (int)Math.Pow(2, Global.project.alwaysVert.Count);
                int numAlwaysHor = (int)Math.Pow(2, Global.project.alwaysHor.Count);
                int numVariableVert = (int)Math.Pow(2, Global.project.variableVert.Count);
                int numVariableHor = (int)Math.Pow(2, Global.project.variableHor.Count);
                int maxVariableLoad = Global.project.variableHor.Count + Global.project.variableVert.Count;
                int maxVar = numAlwaysVert * numAlwaysHor * numVariableVert * numVariableHor * 2;
                // Keeps the outer loop running once when there are no variable loads; actVar=0
                // then matches no variable load index.
                if (maxVariableLoad == 0)
                    maxVariableLoad = 1;
                string LC_desc = "";
                int num = 0;
                // actVar chooses the leading variable load, which keeps its full factor. All
                // maxVar bit patterns are repeated for each choice, so combList gets
                // maxVariableLoad*maxVar entries.
                for (int actVar = 0; actVar < maxVariableLoad; actVar++)
                {
                    for (int i = 0; i < maxVar; i++)
                    {
                        LoadCase LC = new LoadCase();
                        LC_desc = "";
                        // Bit 0 clear gives factor 1.0 and bit 0 set gives 1.35. For example, with
                        // the 8-case layout above, i=5 (binary 101) gives 1.35*EG, 1.0 for the
                        // permanent load on bit 1, and the variable load on bit 2 included at 1.5.
                        if ((i & 1) == 0)
                        {
                            LC += 1.0 * EG;
                            LC_desc += " 1.0 * " + VLoad.Properties.Common.LC_EG + " ";
                        }
                        else
                        {
                            LC += 1.35 * EG;
                            LC_desc += " 1.35 * " + VLoad.Properties.Common.LC_EG + " ";
                        }
                        for (int i1 = 0; i1 < Global.project.alwaysVert.Count; i1++)
                        {
                            // A permanent vertical load uses bit 1+i1; unlike variable loads, it
                            // is always added, at 1.0 or 1.35.
                            int state = i & (1 << (2 + i1 - 1));
                            LoadCase temp = new LoadCase("", Global.project.alwaysVert[i1].g, 0, 0);
                            // The moment is taken from eccentricity only when fixing is set;
                            // otherwise the case keeps M=0.
                            if (Global.project.fixing)
                            {
                                temp.M = temp.F * Global.project.alwaysVert[i1].e / 100.0;
                            }
                            if (state == 0)
                            {
                                LC += 1.0 * temp;
                                LC_desc += " + 1.0 * " + Global.project.alwaysVert[i1].desc;
                            }
                            else
                            {
                                LC += 1.35 * temp;
                                LC_desc += " + 1.35 * " + Global.project.alwaysVert[i1].desc;
                            }
                        }
                        // Offset past the permanent vertical bits, so permanent horizontal load i1
                        // uses bit 1 + alwaysVert.Count + i1.
                        int i1alwaysHorStart = Global.project.alwaysVert.Count;
                        for (int i1 = 0; i1 < Global.project.alwaysHor.Count; i1++)
                        {
                            int state = i & (1 << (2 + i1 + i1alwaysHorStart - 1));
                            LoadCase temp = new LoadCase("", 0, Global.project.alwaysHor[i1].g, 0);
                            if (Global.project.fixing)
                            {
                                temp.M = temp.H * Global.project.alwaysHor[i1].e / 100.0;
                            }
                            if (state == 0)
                            {
                                LC += 1.0 * temp;
                                LC_desc += " + 1.0 * " + Global.project.alwaysHor[i1].desc;
                            }
                            else
                            {
                                LC += 1.35 * temp;
                                LC_desc += " + 1.35 * " + Global.project.alwaysHor[i1].desc;
                            }
                        }
                        // Holds alwaysHor.Count and is used only as a further bit offset.
                        int i1variableVertStart = Global.project.alwaysHor.Count;
                        for (int i1 = 0; i1 < Global.project.variableVert.Count; i1++)
                        {
                            // Additive operators bind tighter than <<, so this tests bit 1 +
                            // alwaysVert.Count + alwaysHor.Count + i1.
                            int state = i & (1 << (2 + i1 + i1alwaysHorStart + i1variableVertStart) - 1);
                            // The design vertical variable load is the sum of q and qNr.
                            LoadCase temp = new LoadCase("", Global.project.variableVert[i1].q + Global.project.variableVert[i1].qNr, 0, 0);
                            if (Global.project.fixing)
                            {
                                temp.M = temp.F * Global.project.variableVert[i1].e / 100.0;
                            }
                            double multiplier = 1.5;
                            string LC_descNoZus = " + 1.5 * ";
                            // The leading load keeps 1.5, and every other load is scaled by its
                            // psi0. For example, psi0=0.7 gives 1.05.
                            if (i1 != actVar)
                            {
                                multiplier *= Global.project.variableVert[i1].psi0;
                                LC_descNoZus += String.Format("{0:f2} * ",Global.project.variableVert[i1].psi0);
                            }
                            // A variable load is added only when its bit is set; there is no 1.0
                            // fallback as there is for permanent loads.
                            if (state != 0)
                            {
                                LC += multiplier * temp;
                                LC_desc += LC_descNoZus + Global.project.variableVert[i1].desc;
                            }
                        }
                        int i1variableHorStart = Global.project.variableVert.Count;
                        for (int i1 = 0; i1 < Global.project.variableHor.Count; i1++)
                        {
                            // Horizontal variable loads take the highest bits, after all vertical
                            // variable loads.
                            int state = i & (1 << (2 + i1 + i1alwaysHorStart + i1variableVertStart + i1variableHorStart) - 1);
                            LoadCase temp = new LoadCase("", 0, Global.project.variableHor[i1].q, 0);
                            if (Global.project.fixing)
                            {
                                temp.M = temp.H * Global.project.variableHor[i1].e / 100.0;
                            }
                            double multiplier = 1.5;
                            string LC_descNoZus = " + 1.5 * ";
                            // A horizontal variable load counts as leading when actVar equals
                            // variableVert.Count + i1, continuing the numbering of the vertical
                            // ones.
                            if (i1 + Global.project.variableVert.Count != actVar)
                            {
                                multiplier *= Global.project.variableHor[i1].psi0;
                                LC_descNoZus += String.Format("{0:f2} * ", Global.project.variableHor[i1].psi0);
                            }
                            if (state != 0)
                            {
                                LC += multiplier * temp;
                                LC_desc += LC_descNoZus + Global.project.variableHor[i1].desc;
                            }
                        }
                        // Running number in four digits, for example 7 becomes "0007". num is
                        // shared with the later lists, so frequent combinations continue the
                        // numbering.
                        LC.desc = (++num).ToString("d4");
                        LC.desc += LC_desc;
                        combList.Add(LC);
                    }
                }
                // Any design combination with a negative vertical force aborts the run before
                // results are touched, leaving newCalcNeeded unchanged.
                foreach (var LC in combList)
                {
                    if (LC.F < 0)
                    {
                        Hide();
                        Global.ErrorForm(VLoad.Properties.Common.EvidenceError_Fd_neg, VLoad.Properties.Common.EvidenceError_Header);
                        return;
                    }
                }


                // Largest absolute horizontal force over all design combinations, together with
                // the description of its combination.
                H_d = Double.MinValue;
                foreach (var LC in combList)
                    if (Math.Abs(LC.H) > H_d) {
                        H_d = Math.Abs(LC.H);
                        H_d_LC = LC.desc;
                    }

                // The same qNr test that ErmuedungsEvidence uses; it decides whether both frequent
                // lists are built.
                bool hasVZ = false;
                foreach (var vload in Global.project.variableVert)
                {
                    if (vload.qNr != 0)
                    {
                        hasVZ = true;
                        break;
                    }
                }

                F_d_freq_NR_max = Double.MinValue;
                M_d_freq_NR_max = Double.MinValue;
                F_d_freq_max = Double.MinValue;
                M_d_freq_max = Double.MinValue;
                if (hasVZ)
                {
                    // Base of each frequent combination: self-weight plus every permanent load at
                    // factor 1.0. Here the moment g*e/100 is added whatever the fixing setting is.
                    LoadCase LC_GK = new LoadCase(EG);
                    foreach (var load in Global.project.alwaysVert)
                    {
                        LoadCase temp = new LoadCase("", load.g, 0, load.g * load.e / 100);
                        LC_GK += temp;
                    }
                    foreach (var load in Global.project.alwaysHor)
                    {
                        LoadCase temp = new LoadCase("", 0, load.g, load.g * load.e / 100);
                        LC_GK += temp;
                    }
                    int maxVarLoad = Global.project.variableVert.Count + Global.project.variableHor.Count;
                    // In this enumeration, vertical variable load i1 uses bit i1 and horizontal
                    // load i1 uses bit variableVert.Count+i1; there is no self-weight bit.
                    int maxVarPut = (int)Math.Pow(2, maxVarLoad);
                    for (int actVar = 0; actVar < maxVarLoad; actVar++)
                    {
                        for (int i = 0; i < maxVarPut; i++)
                        {
                            LoadCase LC = new LoadCase(LC_GK);
                            // The number is num+1 because num only advances when the combination
                            // is kept.
                            LC_desc = (num + 1).ToString("d4") + " " + VLoad.Properties.Common.LC_GK;
                            bool actsmall = false;
                            for (int i1 = 0; i1 < Global.project.variableVert.Count; i1++)
                            {
                                int state = i & (1 << (1 + i1 - 1));
                                LoadCase temp = new LoadCase("", Global.project.variableVert[i1].q + Global.project.variableVert[i1].qNr, 0, 0);
                                if (Global.project.fixing)
                                {
                                    temp.M = temp.F * Global.project.variableVert[i1].e / 100.0;
                                }
                                double multiplier = 1.0;
                                string LC_descNoZus = " + 1.0 * ";
                                // The leading load is scaled by psi1 and all others by psi2.
                                if (i1 == actVar)
                                {
                                    multiplier *= Global.project.variableVert[i1].psi1;
                                    LC_descNoZus += String.Format("{0:f2} * ", Global.project.variableVert[i1].psi1);
                                }
                                else
                                {
                                    multiplier *= Global.project.variableVert[i1].psi2;
                                    LC_descNoZus += String.Format("{0:f2} * ",Global.project.variableVert[i1].psi2);
                                }

                                // A clear bit on the leading load marks the combination for
                                // dropping. For example, with two variable loads, actVar=0 keeps
                                // i=1 and i=3, and actVar=1 keeps i=2 and i=3, so four
                                // combinations result.
                                if (state == 0)
                                {
                                    if (i1 == actVar)
                                    {
                                        actsmall = true;
                                    }
                                }
                                else
                                {
                                    LC += multiplier * temp;
                                    LC_desc += LC_descNoZus + Global.project.variableVert[i1].desc;
                                }
                            }
                            for (int i1 = 0; i1 < Global.project.variableHor.Count; i1++)
                            {
                                int state = i & (1 << (1 + Global.project.variableVert.Count + i1 - 1));
                                // Horizontal variable loads add no horizontal force here, only the
                                // moment q*e/100 when fixing is set.
                                LoadCase temp = new LoadCase("", 0, 0, 0);
                                if (Global.project.fixing)
                                {
                                    temp.M = Global.project.variableHor[i1].q * Global.project.variableHor[i1].e / 100.0;
                                }
                                double multiplier = 1.0;
                                string LC_descNoZus = " + 1.0 * ";
                                if (i1 + Global.project.variableVert.Count == actVar)
                                {
                                    multiplier *= Global.project.variableHor[i1].psi1;
                                    LC_descNoZus += String.Format("{0:f2} * ", Global.project.variableHor[i1].psi1);
                                }
                                else
                                {
                                    multiplier *= Global.project.variableHor[i1].psi2;
                                    LC_descNoZus += String.Format("{0:f2} * ", Global.project.variableHor[i1].psi2);
                                }

                                if (state == 0)
                                {
                                    if (i1 + Global.project.variableVert.Count == actVar)
                                    {
                                        actsmall = true;
                                    }
                                }
                                else
                                {
                                    LC += multiplier * temp;
                                    LC_desc += LC_descNoZus + Global.project.variableHor[i1].desc;
                                }
                            }
                            // Only kept combinations advance num and update the running maxima of
                            // F and |M|.
                            if (!actsmall)
                            {
                                num++;
                                LC.desc = LC_desc;
                                combListFreq.Add(LC);
                                if (LC.F > F_d_freq_max)
                                    F_d_freq_max = LC.F;
                                if (Math.Abs(LC.M) > M_d_freq_max)
                                    M_d_freq_max = Math.Abs(LC.M);
                            }
                        }
                    }

                    // A negative vertical force in any frequent combination aborts the run the
                    // same way as for the design combinations.
                    foreach (var LC in combListFreq)
                    {
                        if (LC.F < 0)
                        {
                            Hide();
                            Global.ErrorForm(VLoad.Properties.Common.EvidenceError_Fd_freq_neg, VLoad.Properties.Common.EvidenceError_Header);
                            return;
                        }
                    }

                    maxVarLoad = Global.project.variableVert.Count + Global.project.variableHor.Count;
                    maxVarPut = (int)Math.Pow(2, maxVarLoad);
                    for (int actVar = 0; actVar < maxVarLoad; actVar++)
                    {
                        for (int i = 0; i < maxVarPut; i++)
                        {
                            // Starts from an empty case, so these combinations carry no
                            // self-weight or permanent loads.
                            LoadCase LC = new LoadCase();
                            LC_desc = (num + 1).ToString("d4");
                            bool actsmall = false;

                            for (int i1 = 0; i1 < Global.project.variableVert.Count; i1++)
                            {
                                int state = i & (1 << (1 + i1 - 1));
                                // Only the qNr part of each vertical variable load enters this
                                // list.
                                LoadCase temp = new LoadCase("", Global.project.variableVert[i1].qNr, 0, 0);
                                if (Global.project.fixing)
                                {
                                    temp.M = temp.F * Global.project.variableVert[i1].e / 100.0;
                                }
                                double multiplier = 1.0;
                                string LC_descNoZus = " 1.0 * ";
                                if (i1 == actVar)
                                {
                                    LC_descNoZus += String.Format("{0:f2} * ", Global.project.variableVert[i1].psi1);
                                    multiplier *= Global.project.variableVert[i1].psi1;
                                }
                                else
                                {
                                    LC_descNoZus += String.Format("{0:f2} * ", Global.project.variableVert[i1].psi2);
                                    multiplier *= Global.project.variableVert[i1].psi2;
                                }

                                if (state == 0)
                                {
                                    if (i1 == actVar)
                                    {
                                        actsmall = true;
                                    }
                                }
                                else
                                {                                    
                                    LC += multiplier * temp;
                                    // A description longer than its four-digit number already
                                    // names a load, so a " +" joiner is needed. For example, "0005
                                    // 1.0 * 0.50 * A" grows to "0005 1.0 * 0.50 * A + 1.0 * 0.30 *
                                    // B".
                                    if (LC_desc.Length > 4)
                                        LC_desc += " +" + LC_descNoZus + Global.project.variableVert[i1].desc;
                                    else
                                        LC_desc += LC_descNoZus + Global.project.variableVert[i1].desc;
                                }
                            }
                            for (int i1 = 0; i1 < Global.project.variableHor.Count; i1++)
                            {
                                int state = i & (1 << (1 + Global.project.variableVert.Count + i1 - 1));
                                // Horizontal variable loads add a zero case here; their only
                                // effect is setting ignore on the combination.
                                LoadCase temp = new LoadCase("", 0, 0, 0);
                                double multiplier = 1.0;
                                string LC_descNoZus = " 1.0 * ";
                                if (i1 + Global.project.variableVert.Count == actVar)
                                {
                                    LC_descNoZus += String.Format("{0:f2} * ", Global.project.variableHor[i1].psi1);
                                    multiplier *= Global.project.variableHor[i1].psi1;
                                }
                                else
                                {
                                    LC_descNoZus += String.Format("{0:f2} * ", Global.project.variableHor[i1].psi2);
                                    multiplier *= Global.project.variableHor[i1].psi2;
                                }

                                if (state == 0)
                                {
                                    if (i1 + Global.project.variableVert.Count == actVar)
                                    {
                                        actsmall = true;
                                    }
                                }
                                else
                                {
                                    LC += multiplier * temp;
                                    if (LC_desc.Length > 4)
                                        LC_desc += " +" + LC_descNoZus + Global.project.variableHor[i1].desc;
                                    else
                                        LC_desc += LC_descNoZus + Global.project.variableHor[i1].desc;
                                    LC.ignore = true;
                                }
                            }
                            // The same keep rule and order as the combListFreq loops, which keeps
                            // both lists the same length with index-aligned entries.
                            if (!actsmall)
                            {
                                num++;
                                LC.desc = LC_desc;
                                combListFreqNr.Add(LC);
                                if (LC.F > F_d_freq_NR_max)
                                    F_d_freq_NR_max = LC.F;
                                if (Math.Abs(LC.M) > M_d_freq_NR_max)
                                    M_d_freq_NR_max = Math.Abs(LC.M);
                            }
                        }
                    }
                }
                // Names of all database entries of the project's profile type, in database order.
                List<string> allProfiles = new List<string>();
                foreach (var entry in Global.cdb.entryList)
                {
                    if (entry.profileType == Global.project.profileType)
                    {
                        allProfiles.Add(entry.profileName);
                    }
                }

                DbEntry project = null;
                // profileForm indexes the filtered list, and the first entry with that name is
                // used. An index out of range throws, and the catch below ends the run silently.
                foreach (var entry in Global.cdb.entryList)
                {
                    if (entry.profileName == allProfiles[Global.project.profileForm])
                    {
                        project = entry;
                        break;
                    }                    
                } 
                // Largest design vertical force and the description of its combination.
                F_d_max = Double.MinValue;
                foreach (var LC in combList)
                    if (LC.F > F_d_max)
                    {
                        F_d_max = LC.F;
                        F_d_max_LC = LC.desc;
                    }
                if (Global.project.fixing)
                {
                    F_Rd_m = project._F_Rdm;
                    M_Rd_K = project._M_RdK;
                    M_Rd_S = project._M_RdS;

                    // fck is capped at 30, so the scaling factors below never exceed 1.
                    fck = Concrete.GetFckVal(Global.project.concrete);
                    if (fck > 30)
                        fck = 30;

                    // For concrete index 0 or 1, F and M_S scale linearly with fck/30 and M_K with
                    // (fck/30)^(2/3). For example, fck=20 gives factors 0.667 and about 0.763.
                    if (Global.project.concrete < 2)
                    {
                        F_Rd_m *= fck / 30;
                        M_Rd_S *= fck / 30;
                        M_Rd_K *= Math.Pow(fck / 30, 2.0 / 3.0);
                    }

                    // M_Rd_K is scaled by (Le-3)/15 up to Le=33, where this equals 2, and by 2
                    // above that. For example, Le=18 gives 1.0.
                    if (Global.project.Le > 33)
                    {
                        M_Rd_K *= 2;
                    }
                    else
                    {
                        M_Rd_K *= (Global.project.Le - 3) / 15;
                    }

                    M_Rd_S_Fd_min = Double.MaxValue;

                    M_Rd_m_Fd = new List<double>();
                    M_d_max = 0;
                    M_Rd_Fd_max = 0;
                    double biggest = Double.MinValue;
                    foreach (var LC in combList)
                    {
                        double M_Rd_S = 0;
                        // The M_K share falls linearly from M_Rd_K at F=0 to zero at F=F_Rd_m.
                        double M_Rd_m = this.M_Rd_K * (1 - LC.F / F_Rd_m);
                        // The M_S share is a triangle: zero at F=0, peak M_Rd_S at F=F_Rd_m/2,
                        // zero again at F_Rd_m. For example, F=F_Rd_m/4 gives M_Rd_S/2.
                        if (LC.F <= F_Rd_m / 2)
                        {
                            M_Rd_S = 2 * this.M_Rd_S * LC.F / F_Rd_m;
                        }
                        else
                        {
                            M_Rd_S = 2 * this.M_Rd_S * (1 - LC.F / F_Rd_m);
                        }
                        // Keeps the moment, resistance and M_S share of the combination with the
                        // highest ratio |M|/resistance.
                        if (Math.Abs(LC.M) / (M_Rd_m + M_Rd_S) > biggest)
                        {
                            M_d_max = Math.Abs(LC.M);
                            M_Rd_Fd_max = M_Rd_m + M_Rd_S;
                            biggest = Math.Abs(LC.M) / (M_Rd_m + M_Rd_S);
                            M_Rd_S_Fd_min = M_Rd_S;
                        }
                        M_Rd_m_Fd.Add(M_Rd_m + M_Rd_S);
                    }

                    // H_Rdk gets the same (fck/30)^(2/3) scaling as M_Rd_K.
                    H_Rdk = 222;

                    if (Global.project.concrete < 2)
                    {
                        H_Rdk *= Math.Pow(fck / 30, 2.0 / 3.0);
                    }

                    F_d_stern2 =Double.MinValue;
                    k_c = 0.98;
                    biggest = Double.MinValue;
                    // Both lists come from matching loops, so their counts agree; when the
                    // frequent stage was skipped, both are empty and no fatigue values are chosen.
                    if (combListFreq.Count == combListFreqNr.Count)
                    {
                        for (int i = 0; i < combListFreq.Count; i++)
                        {
                            // Ratio of the stress term F/A + |M*100|/W for the qNr-only
                            // combination to the same term for its frequent partner.
                            double n_NR_FM = (combListFreqNr[i].F / project.A + Math.Abs(combListFreqNr[i].M * 100) / project.W)
                            / (combListFreq[i].F / project.A + Math.Abs(combListFreq[i].M * 100) / project.W);
                            // r_fat = 0.98/(1.22+n). The cap 0.80328 equals 0.98/1.22, the value
                            // at n=0, so it binds only for negative n. For example, n=0.5 gives
                            // 0.98/1.72, about 0.570.
                            double r_fat_FM = k_c / (1.22 + n_NR_FM);
                            r_fat_FM = Math.Min(r_fat_FM, 0.80328);
                            double F_Rd_m_fat = r_fat_FM * F_Rd_m;
                            // The governing combination has the largest F/F_Rd_m_fat. Its force
                            // replaces the F_d_freq_max found during generation.
                            if (combListFreq[i].F / F_Rd_m_fat > biggest)
                            {
                                biggest = combListFreq[i].F / F_Rd_m_fat;
                                this.n_NR_FM = n_NR_FM;
                                this.r_fat_FM = r_fat_FM;
                                this.F_Rd_m_fat = F_Rd_m_fat;
                                F_d_freq_max = combListFreq[i].F;
                            }
                        }
                    }
                    r_fat_FM = Math.Min(r_fat_FM, 0.80328);

                    M_d_stern = Double.MinValue;

                    M_Rd_fat_Fd_freq = new List<double>();
                    M_Rd_S_fat_Fd_freq_min = Double.MaxValue;
                    biggest = 0;
                    foreach (var LC in combListFreq)
                    {
                        // IndexOf gives the position used to read the partner in combListFreqNr.
                        int index = combListFreq.IndexOf(LC);
                        double n_NR_FM = (combListFreqNr[index].F / project.A + Math.Abs(combListFreqNr[index].M * 100) / project.W)
                            / (combListFreq[index].F / project.A + Math.Abs(combListFreq[index].M * 100) / project.W);
                        double r_fat_FM = k_c / (1.22 + n_NR_FM);
                        r_fat_FM = Math.Min(r_fat_FM, 0.80328);
                        double F_Rd_m_fat = r_fat_FM * F_Rd_m;

                        // 0/0 when both moments are zero gives NaN, which is set to 0, so
                        // M_Rd_K_fat becomes 0.98/1.22*M_Rd_K.
                        double n_NR_M = Math.Abs(combListFreqNr[index].M) / Math.Abs(combListFreq[index].M);
                        if (Double.IsNaN(n_NR_M))
                            n_NR_M = 0;

                        // Unlike r_fat_FM, this moment factor has no cap.
                        double M_Rd_K_fat = k_c / (1.22 + n_NR_M) * M_Rd_K;
                        double M_Rd_S_fat_base = r_fat_FM * M_Rd_S;

                        // Same linear and triangular interaction as for the design combinations,
                        // using the fatigue-reduced force and moment resistances.
                        double M_Rd_m_fat = M_Rd_K_fat * (1 - LC.F / F_Rd_m_fat);
                        double M_Rd_S_fat = 0;

                        if (LC.F <= F_Rd_m_fat / 2)
                        {
                            M_Rd_S_fat = 2 * M_Rd_S_fat_base * LC.F / F_Rd_m_fat;
                        }
                        else
                        {
                            M_Rd_S_fat = 2 * M_Rd_S_fat_base * (1 - LC.F / F_Rd_m_fat);
                        }

                        M_Rd_fat_Fd_freq.Add(M_Rd_m_fat + M_Rd_S_fat);

                        // Keeps the M_S share of the frequent combination with the highest
                        // |M|/resistance ratio.
                        if (Math.Abs(LC.M) / (M_Rd_m_fat + M_Rd_S_fat) > biggest)
                        {
                            biggest = Math.Abs(LC.M) / (M_Rd_m_fat + M_Rd_S_fat);
                            M_Rd_S_fat_Fd_freq_min = M_Rd_S_fat;
                        }
                    }




                    k_BM = 0.275;
                    double Le = Math.Min(Global.project.Le, 33);
                    // k_BM = 0.275*(1.1 - Le/180) with Le capped at 33. For example, Le=18 gives
                    // 0.275 and Le=33 gives about 0.252.
                    k_BM *= 1.1 - Le / 180;

                    k_BH = 0.013;

                    double biggest1 = Double.MinValue;
                    foreach (var LC in combList)
                    {
                        // This local shadows the field: it is the M_S share available at this
                        // combination's force.
                        double M_Rd_S = 0;

                        if (LC.F <= F_Rd_m / 2)
                        {
                            M_Rd_S = 2 * this.M_Rd_S * LC.F / F_Rd_m;
                        }
                        else
                        {
                            M_Rd_S = 2 * this.M_Rd_S * (1 - LC.F / F_Rd_m);
                        }

                        double M_d_S1 = 0;
                        double M_d_B1 = 0;
                        double H_d_BS1 = 0;

                        // |M| up to the available M_S share goes to S, and only the excess goes to
                        // the K part. For example, a share of 10 with |M|=14 gives 10 and 4.
                        if (Math.Abs(LC.M) <= M_Rd_S)
                        {
                            M_d_S1 = Math.Abs(LC.M);
                            M_d_B1 = 0;
                        }
                        else
                        {
                            M_d_S1 = M_Rd_S;
                            M_d_B1 = Math.Abs(LC.M) - M_d_S1;
                        }
                        H_d_BS1 = Math.Abs(LC.H);

                        // Picks the design combination with the largest k_BM*excess + k_BH*|H| and
                        // records its parts.
                        if (k_BM * M_d_B1 + k_BH * H_d_BS1 > biggest1)
                        {
                            biggest1 = k_BM * M_d_B1 + k_BH * H_d_BS1;
                            this.M_d_S1 = M_d_S1;
                            M_d_K1 = M_d_B1;
                            H_d1 = H_d_BS1;
                        }
                    }

                    double biggest2 = Double.MinValue;

                    // Index i reads both frequent lists, relying on their alignment.
                    for (int i = 0; i < combListFreqNr.Count; i++)
                    {
                        // The qNr-only moment scaled by 6.21.
                        double M_d_stern = Math.Abs(combListFreqNr[i].M) * 6.21;
                        double n_NR_FM = (combListFreqNr[i].F / project.A + Math.Abs(combListFreqNr[i].M * 100) / project.W)
                            / (combListFreq[i].F / project.A + Math.Abs(combListFreq[i].M * 100) / project.W);
                        double r_fat_FM = k_c / (1.22 + n_NR_FM);
                        r_fat_FM = Math.Min(r_fat_FM, 0.80328);
                        double F_Rd_m_fat = r_fat_FM * F_Rd_m;

                        // No local M_Rd_S exists in this loop, so the field value is used.
                        double M_Rd_S_fat_base = r_fat_FM * M_Rd_S;

                        double M_Rd_S_fat = 0;

                        if (combListFreq[i].F <= F_Rd_m_fat / 2)
                        {
                            M_Rd_S_fat = 2 * M_Rd_S_fat_base * combListFreq[i].F / F_Rd_m_fat;
                        }
                        else
                        {
                            M_Rd_S_fat = 2 * M_Rd_S_fat_base * (1 - combListFreq[i].F / F_Rd_m_fat);
                        }

                        double M_d_B_stern1 = 0;
                        double M_d_S_stern1 = 0;

                        // The S part is recorded as 6.21*M_Rd_S_fat even when M_d_stern is
                        // smaller; only the excess above it enters the comparison.
                        M_d_S_stern1 = 6.21 * M_Rd_S_fat;
                        if(M_d_stern <= 6.21 * M_Rd_S_fat)
                        {
                            M_d_B_stern1 = 0;
                        }
                        else
                        {
                            M_d_B_stern1 = M_d_stern - M_d_S_stern1;
                        }

                        if (k_BM * M_d_B_stern1 > biggest2)
                        {
                            biggest2 = k_BM * M_d_B_stern1;

                            M_d_K_stern1 = M_d_B_stern1;
                            this.M_d_S_stern1 = M_d_S_stern1;
                            this.M_d_stern = M_d_stern;
                        }
                    }
                    // When the qNr list is empty, biggest2 stays Double.MinValue and the
                    // design-combination value governs.
                    a_Bue_K = Math.Max(biggest1, biggest2);



                    
                    k_LF = project._k_LF;
                    k_QF = project._k_QF;
                    k_QM = project._k_QM;
                    // k_QK = 0.23*15/(Le-3) with the capped Le. For example, Le=18 gives 0.23 and
                    // Le=33 gives 0.115.
                    k_QK = 0.23;
                    k_QK *= 15 / (Le - 3);

                    k_QH = 0.023;

                    // Halving keeps the starting sum at Double.MinValue instead of overflowing to
                    // negative infinity.
                    double biggest3 = Double.MinValue / 2;
                    double biggest4 = Double.MinValue / 2;
                    foreach (var LC in combList)
                    {
                        double M_Rd_S = 0;

                        if (LC.F <= F_Rd_m / 2)
                        {
                            M_Rd_S = 2 * this.M_Rd_S * LC.F / F_Rd_m;
                        }
                        else
                        {
                            M_Rd_S = 2 * this.M_Rd_S * (1 - LC.F / F_Rd_m);
                        }

                        double M_d_S2 = 0;
                        double M_d_K2 = 0;
                        double H_d2 = 0;

                        if (Math.Abs(LC.M) <= M_Rd_S)
                        {
                            M_d_S2 = Math.Abs(LC.M);
                            M_d_K2 = 0;
                        }
                        else
                        {
                            M_d_S2 = M_Rd_S;
                            M_d_K2 = Math.Abs(LC.M) - M_d_S2;
                        }
                        H_d2 = Math.Abs(LC.H);

                        // The K part combines excess moment and horizontal force; the Q part
                        // combines F/1000 and the S share of the moment.
                        double kSpK = k_QK * M_d_K2 + k_QH * H_d2;
                        double kSpQ = k_QF * LC.F / 1000 + k_QM * M_d_S2;

                        // The sum decides, and both parts plus their inputs are taken from the
                        // same combination.
                        if (kSpK + kSpQ > biggest3 + biggest4)
                        {
                            biggest3 = kSpK;
                            this.M_d_K2 = M_d_K2;
                            this.H_d2 = H_d2;
                            biggest4 = kSpQ;
                            this.M_d_S2 = M_d_S2;
                            F_d2 = LC.F;
                        }
                    }

                    double biggest5 = Double.MinValue / 2;
                    double biggest6 = Double.MinValue / 2;
                    for (int i = 0; i < combListFreqNr.Count; i++)
                    {
                        double M_d_stern = Math.Abs(combListFreqNr[i].M) * 6.21;
                        double n_NR_FM = (combListFreqNr[i].F / project.A + Math.Abs(combListFreqNr[i].M * 100) / project.W)
                            / (combListFreq[i].F / project.A + Math.Abs(combListFreq[i].M * 100) / project.W);
                        double r_fat_FM = k_c / (1.22 + n_NR_FM);
                        r_fat_FM = Math.Min(r_fat_FM, 0.80328);
                        double F_Rd_m_fat = r_fat_FM * F_Rd_m;

                        double M_Rd_S_fat_base = r_fat_FM * M_Rd_S;

                        double M_Rd_S_fat = 0;

                        if (combListFreq[i].F <= F_Rd_m_fat / 2)
                        {
                            M_Rd_S_fat = 2 * M_Rd_S_fat_base * combListFreq[i].F / F_Rd_m_fat;
                        }
                        else
                        {
                            M_Rd_S_fat = 2 * M_Rd_S_fat_base * (1 - combListFreq[i].F / F_Rd_m_fat);
                        }

                        double M_d_K_stern2 = 0;
                        double M_d_S_stern2 = 0;
                        double F_d_stern2 = 0;

                        // Here the S part is reduced to M_d_stern when M_d_stern stays under the
                        // limit, so S plus K always equals M_d_stern.
                        M_d_S_stern2 = 6.21 * M_Rd_S_fat;
                        if (M_d_stern <= 6.21 * M_Rd_S_fat)
                        {
                            M_d_K_stern2 = 0;
                            M_d_S_stern2 = M_d_stern;
                        }
                        else
                        {
                            M_d_K_stern2 = M_d_stern - M_d_S_stern2;
                        }
                        // The qNr-only force scaled by 6.21, in the same way as the moment.
                        F_d_stern2 = combListFreqNr[i].F * 6.21;

                        // Unlike the design-combination loop, the K part has no horizontal-force
                        // term.
                        double kSpK = k_QK * M_d_K_stern2;
                        double kSpQ = k_QF * F_d_stern2 / 1000 + k_QM * M_d_S_stern2;

                        if (kSpK + kSpQ > biggest5 + biggest6)
                        {
                            biggest5 = kSpK;
                            this.M_d_K_stern2 = M_d_K_stern2;
                            this.M_d_S_stern2 = M_d_S_stern2;
                            biggest6 = kSpQ;
                            this.F_d_stern2 = F_d_stern2;
                        }
                    }
                    // Larger of the design and qNr-only sums.
                    a_SpQ = Math.Max(biggest3 + biggest4, biggest5 + biggest6);

                    

                    

                    // Largest 6.21-scaled qNr-only force; it stays Double.MinValue when the list
                    // is empty.
                    F_d_stern3 = Double.MinValue;
                    foreach (var LC in combListFreqNr)
                    {
                        F_d_stern3 = Math.Max(F_d_stern3, LC.F * 6.21);
                    }

                    // Uses the larger of the design force F_d_max and the scaled qNr force, each
                    // times k_LF/1000.
                    A_SpL = Math.Max(k_LF * F_d_max / 1000, k_LF * F_d_stern3 / 1000);
                }
                else
                {
                    // Without fixing, only force-based values are computed; fields set only in the
                    // other branch keep their earlier values.
                    F_Rd_m = project._F_Rdm;
                    M_Rd_K = project._M_RdK;
                    M_Rd_S = project._M_RdS;

                    fck = Concrete.GetFckVal(Global.project.concrete);
                    if (fck > 30)
                        fck = 30;

                    if (Global.project.concrete < 2)
                    {
                        F_Rd_m *= fck / 30;
                        M_Rd_S *= fck / 30;
                        M_Rd_K *= Math.Pow(fck / 30, 2.0 / 3.0);
                    }
                    k_c = 0.98;
                    double biggest = Double.MinValue;
                    if (combListFreq.Count == combListFreqNr.Count)
                    {
                        for (int i = 0; i < combListFreq.Count; i++)
                        {
                            // Without fixing, the ratio uses forces only, with no section values A
                            // or W.
                            double n_NR_FM = combListFreqNr[i].F / combListFreq[i].F;
                            double r_fat_FM = k_c / (1.22 + n_NR_FM);
                            r_fat_FM = Math.Min(r_fat_FM, 0.80328);
                            double F_Rd_m_fat = r_fat_FM * F_Rd_m;
                            if (combListFreq[i].F / F_Rd_m_fat > biggest)
                            {
                                biggest = combListFreq[i].F / F_Rd_m_fat;
                                this.n_NR_FM = n_NR_FM;
                                this.r_fat_FM = r_fat_FM;
                                this.F_Rd_m_fat = F_Rd_m_fat;
                                F_d_freq_max = combListFreq[i].F;
                            }
                        }
                    }
                    r_fat_FM = Math.Min(r_fat_FM, 0.80328);

                    // Fixed value without fixing; no combination is scanned.
                    a_Bue_K = 5.24;

                    // Largest 6.21-scaled qNr-only force, or Double.MinValue when that list is
                    // empty.
                    F_d_stern2 = Double.MinValue;
                    foreach (var LC in combListFreqNr)
                    {
                        F_d_stern2 = Math.Max(F_d_stern2, LC.F * 6.21);
                    }

                    k_QF = project._k_QF;
                    // Clamped so a negative k_QF product never gives a negative result.
                    a_SpQ = Math.Max(k_QF * F_d_max / 1000, k_QF * F_d_stern2 / 1000);
                    if (a_SpQ < 0)
                        a_SpQ = 0;

                    k_LF = project._k_LF;

                    // Reuses the scaled force from above and, unlike a_SpQ, is not clamped at
                    // zero.
                    A_SpL = Math.Max(k_LF * F_d_max / 1000, k_LF * F_d_stern2 / 1000);
                }
                // Reached only when no stage returned early or threw.
                newCalcNeeded = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when at least one vertical variable load has a nonzero qNr, the same
        /// test DoCalc uses to build the frequent lists; an empty list or any exception gives
        /// false.
        /// </summary>
        public bool ErmuedungsEvidence()
        {
            try
            {
                bool hasVZ = false;

                if (Global.project.variableVert.Count == 0)
                    return false;
                
                foreach (var vload in Global.project.variableVert)
                {
                    if (vload.qNr != 0)
                    {
                        hasVZ = true;
                        break;
                    }
                }

                if (!hasVZ)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
