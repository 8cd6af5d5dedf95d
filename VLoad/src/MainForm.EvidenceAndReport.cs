/*
 * Runs the structural evidence for the current project and shows the outcome on the main form. A
 * button or nav link calls DoEvidence, which checks Global.project through CheckPlausibility, runs
 * Evidence.DoCalc on a worker thread while the UI thread keeps pumping messages, and then either
 * fills or resets the result fields. FillEvidenceResult and ResetEvidenceResult share the
 * visibility rule keyed on Global.project.fixing. Between them they set Global.evidenceOk, which
 * gates dimensioning, and they enable or disable the report buttons. DoReport uses the same
 * worker-thread and wait-form pattern to build the shared rep field before previewing it. SetImage
 * redraws the two preview pictures for the active tab at the end of DoEvidence and on every
 * resize, and the remaining handlers open help files and info dialogs or set the language option.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using common;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraNavBar;
using reportGeneration;
using reportGeneration.Content;
using Newtonsoft.Json;
using Common = VLoad.Properties.Common;

namespace VLoad
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Finds the database entry for the project, then draws cross-section and plan images for
        /// the active left-menu tab. On the input tab these are the load drawings when
        /// navBarGroupLoad is expanded and the system drawings otherwise, and on the evidence tab
        /// they are the reinforcement drawings. Any other tab leaves the pictures unchanged. An
        /// exception during the lookup, such as profileForm outside the name list, ends the method
        /// before the pictures are touched, and every exception is swallowed.
        /// </summary>
        public void SetImage()
        {
            try
            {
                // profileForm counts only the entries of the matching profileType, in entryList
                // order, so this filtered list turns it into a name. For example, with entries A
                // (type 1), B (type 2) and C (type 1) and profileType 1, profileForm 1 selects C.
                List<string> profiles = new List<string>();
                foreach (DBEdit.DbEntry item in Global.cdb.entryList)
                {
                    if (item.profileType == Global.project.profileType)
                    {
                        profiles.Add(item.profileName);
                    }
                }
                // Stays null when no entry carries that name, and the null checks below then skip
                // the label note.
                DBEdit.DbEntry load = null;
                foreach (DBEdit.DbEntry item in Global.cdb.entryList)
                {
                    if (item.profileName == profiles[Global.project.profileForm])
                    {
                        load = item;
                        break;
                    }
                }

                // Placeholder and label are reset on every call, so a note appended by an earlier
                // call is not repeated.
                pictureEditTop.Properties.NullText = "";
                pictureEditBottom.Properties.NullText = "";
                labelControlBottomDesc.Text = Common.ImageDesc_TopView;
                DynamicDrawing db = new DynamicDrawing();
                // Images are rendered at twice the control size, so a 300 by 150 picture edit asks
                // for a 600 by 300 image.
                int factor = 2;
                if (xtraTabControlLeftMenu.SelectedTabPage == xtraTabPageInput)
                {
                    // With the load group collapsed the system drawings are shown, and with it
                    // expanded the load drawings.
                    if (navBarGroupLoad.Expanded == false)
                    {
                        pictureEditTop.Image = db.GetImage(DrawingType.SystemQuerschnitt, pictureEditTop.Width * factor, pictureEditTop.Height * factor);
                        pictureEditBottom.Image = db.GetImage(DrawingType.SystemDraufsicht, pictureEditBottom.Width * factor, pictureEditBottom.Height * factor);
                        // An entry whose _profileForm has no points gets the no-profile-data note
                        // appended to the top-view description.
                        if (Global.project != null && load != null && load._profileForm.pointList.Count == 0)
                        {
                            labelControlBottomDesc.Text += Common.No_profile_data;
                        }
                        // When the drawing returns no image, the picture edit shows its NullText,
                        // so the note appears inside the empty picture.
                        if (pictureEditBottom.Image == null && Global.project != null)
                        {
                            pictureEditBottom.Properties.NullText = Common.No_profile_data;
                        }
                    }
                    else
                    {
                        pictureEditTop.Image = db.GetImage(DrawingType.BelastungQuerschnitt, pictureEditTop.Width * factor, pictureEditTop.Height * factor);
                        pictureEditBottom.Image = db.GetImage(DrawingType.BelastungDraufsicht, pictureEditBottom.Width * factor, pictureEditBottom.Height * factor);
                        if (Global.project != null && load != null && load._profileForm.pointList.Count == 0)
                        {
                            labelControlBottomDesc.Text += Common.No_profile_data;
                        }
                        if (pictureEditBottom.Image == null && Global.project != null)
                        {
                            pictureEditBottom.Properties.NullText = Common.No_profile_data;
                        }
                    }
                }
                else if (xtraTabControlLeftMenu.SelectedTabPage == xtraTabPageEvidence)
                {
                    // On the evidence tab the placeholder note also requires a found entry with no
                    // points, unlike the input branches.
                    pictureEditTop.Image = db.GetImage(DrawingType.BewehrungQuerschnitt, pictureEditTop.Width * factor, pictureEditTop.Height * factor);
                    pictureEditBottom.Image = db.GetImage(DrawingType.BewehrungDraufsicht, pictureEditBottom.Width * factor, pictureEditBottom.Height * factor);
                    if (Global.project != null && load != null && load._profileForm.pointList.Count == 0)
                    {
                        labelControlBottomDesc.Text += Common.No_profile_data;
                    }
                    if (pictureEditBottom.Image == null && Global.project != null && load != null && load._profileForm.pointList.Count == 0)
                    {
                        pictureEditBottom.Properties.NullText = Common.No_profile_data;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Checks Global.project before a calculation and stops at the first broken rule, showing
        /// that rule's message through Global.ErrorForm and returning false. True means every rule
        /// passed. Any exception returns false without a message, including the one raised when no
        /// database entry matches the selected profile name, because load then stays null and
        /// load._h throws.
        /// </summary>
        private bool CheckPlausibility()
        {
            try
            {
                // Negative indices mean nothing is selected, and zero values of b, h, Le and cnom
                // are rejected as missing.
                if (Global.project.profileForm < 0)
                {
                    Global.ErrorForm(Common.Plausible_no_profileForm, Common.Plausible_Header);
                    return false;
                }
                if (Global.project.profileType < 0)
                {
                    Global.ErrorForm(Common.Plausible_no_profileType, Common.Plausible_Header);
                    return false;
                }
                if (Global.project.b == 0)
                {
                    Global.ErrorForm(Common.Plausible_no_b, Common.Plausible_Header);
                    return false;
                }
                if (Global.project.h == 0)
                {
                    Global.ErrorForm(Common.Plausible_no_h, Common.Plausible_Header);
                    return false;
                }
                if (Global.project.Le == 0)
                {
                    Global.ErrorForm(Common.Plausible_no_Le, Common.Plausible_Header);
                    return false;
                }
                if (Global.project.concrete < 0)
                {
                    Global.ErrorForm(Common.Plausible_no_concrete, Common.Plausible_Header);
                    return false;
                }
                if (Global.project.cnom == 0)
                {
                    Global.ErrorForm(Common.Plausible_no_cnom, Common.Plausible_Header);
                    return false;
                }
                // At least one load of any of the four kinds is required, and it does not matter
                // which lists are empty.
                if (Global.project.alwaysHor.Count == 0 && Global.project.alwaysVert.Count == 0 && Global.project.variableHor.Count == 0 && Global.project.variableVert.Count == 0)
                {
                    Global.ErrorForm(Common.Plausible_no_load, Common.Plausible_Header);
                    return false;
                }

                // Same profile lookup as in SetImage; its entry supplies _h for the width rule
                // below.
                List<string> profiles = new List<string>();
                foreach (DBEdit.DbEntry item in Global.cdb.entryList)
                {
                    if (item.profileType == Global.project.profileType)
                    {
                        profiles.Add(item.profileName);
                    }
                }
                DBEdit.DbEntry load = null;
                foreach (DBEdit.DbEntry item in Global.cdb.entryList)
                {
                    if (item.profileName == profiles[Global.project.profileForm])
                    {
                        load = item;
                        break;
                    }
                }

                // The loops below only set flags, and their messages are raised after the geometry
                // rules, so geometry errors are reported first.
                bool vertAlwaysPos = true;
                foreach (AlwaysLoad item in Global.project.alwaysVert)
                {
                    if (item.g<0)
                    {
                        vertAlwaysPos = false;
                        break;
                    }
                }
                bool vertVariSameSign = true;
                foreach (VariableLoad item in Global.project.variableVert)
                {
                    // A load fails only when both values are nonzero with opposite signs, such as
                    // q = 2 and qNr = -1. The pair q = 0 and qNr = -1 passes.
                    if (Math.Sign(item.q) != Math.Sign(item.qNr) && item.q!=0 && item.qNr!=0)
                    {
                        vertVariSameSign = false;
                        break;
                    }
                }

                // Both variable load lists share one flag, so a negative psi0, psi1 or psi2 in
                // either list fails the check.
                bool psiPos = true;
                foreach (VariableLoad item in Global.project.variableHor)
                {
                    if (item.psi0 < 0 || item.psi1 < 0 || item.psi2 < 0)
                    {
                        psiPos = false;
                        break;
                    }
                }
                foreach (VariableLoad item in Global.project.variableVert)
                {
                    if (item.psi0 < 0 || item.psi1 < 0 || item.psi2 < 0)
                    {
                        psiPos = false;
                        break;
                    }
                }

                // Counts vertical variable loads with negative qNr. The check below fails only
                // when every one is negative and the list is not empty, so an empty list passes.
                int allVarNeg = 0;
                foreach (VariableLoad item in Global.project.variableVert)
                {
                    if (item.qNr <0)
                    {
                        allVarNeg++;
                    }
                }

                // The minimum width depends on the profile: with _h = 200, b must be at least 200
                // / 10 + 44 = 64.
                if (Global.project.b < load._h / 10 + 44)
                {
                    Global.ErrorForm(Common.Plausible_b_value, Common.Plausible_Header);
                    return false;
                }
                // h must exceed Le by at least 45, so Le = 20 requires h of 65 or more.
                if (Global.project.h < Global.project.Le + 45)
                {
                    Global.ErrorForm(Common.Plausible_h_value, Common.Plausible_Header);
                    return false;
                }
                // The lower limit on Le depends on fixing: it is 18 with fixing and 5 without.
                if (Global.project.fixing == true && Global.project.Le < 18)
                {
                    Global.ErrorForm(Common.Plausible_Le_18, Common.Plausible_Header);
                    return false;
                }
                if (Global.project.fixing == false && Global.project.Le < 5)
                {
                    Global.ErrorForm(Common.Plausible_Le_5, Common.Plausible_Header);
                    return false;
                }
                if (vertAlwaysPos == false)
                {
                    Global.ErrorForm(Common.Plausible_alwaysPos, Common.Plausible_Header);
                    return false;
                }
                if (vertVariSameSign == false)
                {
                    Global.ErrorForm(Common.Plausible_sameSign, Common.Plausible_Header);
                    return false;
                }
                if (psiPos == false)
                {
                    Global.ErrorForm(Common.Plausible_psiPos, Common.Plausible_Header);
                    return false;
                }
                if(allVarNeg>0 && allVarNeg==Global.project.variableVert.Count)
                {
                    Global.ErrorForm(Common.Plausible_onlyNeg, Common.Plausible_Header);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the input, runs the evidence calculation on a worker thread while the form stays
        /// responsive, then shows the results and enables or disables dimensioning. Exceptions are
        /// reported through Global.Error with their message.
        /// </summary>
        private void DoEvidence()
        {
            try
            {

                // Application.DoEvents in the wait loop below lets the user trigger the evidence
                // again during a run. This guard makes that nested call return at once instead of
                // starting a second thread.
                if (calcThread != null && calcThread.IsAlive)
                {
                    return;
                }

                loadControlMain.UpdateEditors();

                WaitForm wf = new WaitForm(Common.WaitText_Evidence, Common.WaitText_Header);
                // The evidence object is created only after the plausibility check passes, so a
                // failed check keeps the previous result in Global.evidence, and the wait form is
                // only shown once the check passes.
                // When the input is rejected, the method returns before the wait form is shown and
                // before any thread is started.
                if (!CheckPlausibility())
                {
                    return;
                }
                // From here on the rest of the form reads its results from this new object.
                Global.evidence = new Evidence(wf);
                wf.Show();
                calcThread = new Thread(Global.evidence.DoCalc);
                // The worker takes the UI thread's cultures, so number formatting and resource
                // lookups during the calculation match the form.
                calcThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                calcThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                calcThread.Start();


                // Polls every 20 ms while pumping messages, so the wait form repaints and the form
                // stays responsive. Control continues only after DoCalc has finished.
                while (calcThread.IsAlive)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                // Clearing the field lets the next call pass the running-thread guard.
                calcThread = null;
                wf.Close();
                wf.Dispose();
                this.BringToFront();

                // Only a run that left newCalcNeeded false is displayed. Otherwise the old values
                // in the result fields are wiped so they do not stand beside the new Evidence
                // object.
                if (Global.evidence.newCalcNeeded == false)
                {
                    FillEvidenceResult();
                    // Global.evidenceOk is written by FillEvidenceResult, so this test must come
                    // after that call.
                    if (Global.evidenceOk)
                    {
                        dimensioningControl1.Enabled = true;
                        navBarGroupDimensioning.Visible = true;
                    }
                    else
                    {
                        dimensioningControl1.Enabled = false;
                        navBarGroupDimensioning.Visible = false;
                        statusControl1.SetStatus(Common.Evidence_failed, Color.LightCoral);
                    }
                    // Switching to the evidence tab and expanding the result group brings the
                    // filled fields into view.
                    xtraTabControlLeftMenu.SelectedTabPage = xtraTabPageEvidence;
                    navBarGroupEvidenceResult.Expanded = true;
                    // Dimensioning is recalculated automatically only when the evidence passed and
                    // Global.dimensioningOk is still false after CheckDimensioningData.
                    CheckDimensioningData();
                    if (Global.dimensioningOk == false && Global.evidenceOk)
                    {
                        dimensioningControl1.CalcDimensioning();
                    }
                }
                else
                {
                    ResetEvidenceResult();
                    dimensioningControl1.Enabled = false;
                }
                // Runs after either branch. After filled results the evidence tab is selected, so
                // its reinforcement drawings appear.
                SetImage();
            }
            catch (Exception ex)
            {
                Global.Error(ex.Message, Common.Header_error);
            }
        }

        private void navBarItemStartEvidence_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            DoEvidence();
        }

        /// <summary>
        /// Clears every evidence and dimensioning output, restores white backgrounds, hides the
        /// report tab, disables both report buttons and sets Global.evidenceOk to false. Visibility
        /// of the fixing-only rows follows Global.project.fixing exactly as in FillEvidenceResult.
        /// </summary>
        public void ResetEvidenceResult()
        {
            try
            {
                // The moment, horizontal-force and position-5 rows are shown only for projects
                // with fixing.
                if (Global.project.fixing == true)
                { 
                    labelControlEvidenceMd.Visible = true;
                    textEditEvidenceMd.Visible = true;
                    labelControlEvidenceMdfreq.Visible = true;
                    textEditEvidenceMdfreq.Visible = true;
                    labelControlEvidenceHd.Visible = true;
                    textEditEvidenceHd.Visible = true;
                    labelControlDimensioning5.Visible = true;
                    textEditDimensioning5.Visible = true;
                }
                else
                {
                    labelControlEvidenceMd.Visible = false;
                    textEditEvidenceMd.Visible = false;
                    labelControlEvidenceMdfreq.Visible = false;
                    textEditEvidenceMdfreq.Visible = false;
                    labelControlEvidenceHd.Visible = false;
                    textEditEvidenceHd.Visible = false;
                    labelControlDimensioning5.Visible = false;
                    textEditDimensioning5.Visible = false;
                }

                dimensioningControl1.Clear();

                textEditEvidenceFd.Text = "";
                textEditEvidenceHd.Text = "";
                textEditEvidenceMd.Text = "";
                textEditEvidenceFdfreq.Text = "";
                textEditEvidenceMdfreq.Text = "";

                textEditEvidenceFd.BackColor=Color.White;
                textEditEvidenceHd.BackColor = Color.White;
                textEditEvidenceMd.BackColor = Color.White;
                textEditEvidenceFdfreq.BackColor = Color.White;
                textEditEvidenceMdfreq.BackColor = Color.White;

                // Report creation stays blocked until FillEvidenceResult enables it again.
                barLargeButtonItemReport.Enabled = false;
                simpleButtonCreateReport.Enabled = false;
                xtraTabPageReport.PageVisible = false;

                memoEditDimensioning1.Text = "";
                textEditDimensioning2.Text = "";
                textEditDimensioning3.Text = "";
                memoEditDimensioning4.Text = "";
                textEditDimensioning5.Text = "";

                Global.evidenceOk = false;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Writes each check of Global.evidence as "demand ≤ resistance" on light green or "demand
        /// &gt; resistance" on light coral, with two decimals in the current culture, and any
        /// failed check makes Global.evidenceOk false. Projects with fixing get the force,
        /// horizontal, moment and both fatigue checks, and those without get only the force and
        /// force-fatigue checks. The method also fills the dimensioning positions and enables
        /// reporting even when a check failed. An exception stops filling partway and leaves
        /// Global.evidenceOk unchanged.
        /// </summary>
        private void FillEvidenceResult()
        {
            try
            {
                bool evidenceSucceeded = true;
                

                //Evidence
                if (Global.project.fixing == true)
                { 
                    // Visibility is set again here, matching ResetEvidenceResult, in case fixing
                    // changed since the last reset.
                    labelControlEvidenceMd.Visible = true;
                    textEditEvidenceMd.Visible = true;
                    labelControlEvidenceMdfreq.Visible = true;
                    textEditEvidenceMdfreq.Visible = true;
                    labelControlEvidenceHd.Visible = true;
                    textEditEvidenceHd.Visible = true;
                    labelControlDimensioning5.Visible = true;
                    textEditDimensioning5.Visible = true;
                    

                    //Fd*
                    if (Global.evidence.F_d_max <= Global.evidence.F_Rd_m)
                    {
                        // Equality counts as passing, so 12.5 against 12.5 shows "12.50 ≤ 12.50"
                        // in green.
                        textEditEvidenceFd.Text = string.Format("{0:f2} ≤ {1:f2}", Global.evidence.F_d_max, Global.evidence.F_Rd_m);
                        textEditEvidenceFd.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        textEditEvidenceFd.Text = string.Format("{0:f2} > {1:f2}", Global.evidence.F_d_max, Global.evidence.F_Rd_m);
                        textEditEvidenceFd.BackColor = Color.LightCoral;
                        evidenceSucceeded = false;
                    }

                    //Hd
                    if (Global.evidence.H_d <= Global.evidence.H_Rdk)
                    {
                        textEditEvidenceHd.Text = string.Format("{0:f2} ≤ {1:f2}", Global.evidence.H_d, Global.evidence.H_Rdk);
                        textEditEvidenceHd.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        textEditEvidenceHd.Text = string.Format("{0:f2} > {1:f2}", Global.evidence.H_d, Global.evidence.H_Rdk);
                        textEditEvidenceHd.BackColor = Color.LightCoral;
                        evidenceSucceeded = false;
                    }

                    //Md
                    if (Global.evidence.M_d_max <= Global.evidence.M_Rd_Fd_max)
                    {
                        textEditEvidenceMd.Text = string.Format("{0:f2} ≤ {1:f2}", Global.evidence.M_d_max, Global.evidence.M_Rd_Fd_max);
                        textEditEvidenceMd.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        textEditEvidenceMd.Text = string.Format("{0:f2} > {1:f2}", Global.evidence.M_d_max, Global.evidence.M_Rd_Fd_max);
                        textEditEvidenceMd.BackColor = Color.LightCoral;
                        evidenceSucceeded = false;
                    }


                    //Ermüdung
                    //F
                    double f_d_freq = Global.evidence.F_d_freq_max;
                    // Fatigue is checked only when ErmuedungsEvidence returns true. Otherwise the
                    // field shows the not-needed text and keeps whatever background it already
                    // had.
                    if(Global.evidence.ErmuedungsEvidence()==true)
                    {
                        if (f_d_freq <= Global.evidence.F_Rd_m_fat)
                        {
                            textEditEvidenceFdfreq.Text = string.Format("{0:f2} ≤ {1:f2}", f_d_freq, Global.evidence.F_Rd_m_fat);
                            textEditEvidenceFdfreq.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            textEditEvidenceFdfreq.Text = string.Format("{0:f2} > {1:f2}", f_d_freq, Global.evidence.F_Rd_m_fat);
                            textEditEvidenceFdfreq.BackColor = Color.LightCoral;
                            evidenceSucceeded = false;
                        }
                    }
                    else
                    {
                        textEditEvidenceFdfreq.Text = Common.EvidenceNotNeeded;
                    }


                    //M
                    double M_fatigue = 0;
                    double M_resistance = 0;
                    // Starting at the lowest double lets the first finite ratio replace it.
                    double maxUt = double.MinValue;
                    // Shows the frequent combination with the highest utilisation, |M| divided by
                    // its resistance. For example, moments -30 and 20 against resistances 60 and
                    // 25 give 0.5 and 0.8, so 20 and 25 are shown. The lists are paired by index,
                    // so the search runs only when their counts agree. Otherwise, or when both are
                    // empty, the pair stays 0 and 0, which compares as passing below.
                    if (Global.evidence.combListFreq.Count == Global.evidence.M_Rd_fat_Fd_freq.Count)
                    {
                        for (int i = 0; i < Global.evidence.combListFreq.Count; i++)
                        {
                            double M_freq = Math.Abs(Global.evidence.combListFreq[i].M);
                            if (M_freq / Global.evidence.M_Rd_fat_Fd_freq[i] > maxUt)
                            {
                                maxUt= M_freq / Global.evidence.M_Rd_fat_Fd_freq[i];
                                M_fatigue = M_freq;
                                M_resistance =Global.evidence.M_Rd_fat_Fd_freq[i];
                            }
                        }
                    }

                    if (Global.evidence.ErmuedungsEvidence() == true)
                    {
                        if (M_fatigue <= M_resistance)
                        {
                            textEditEvidenceMdfreq.Text = string.Format("{0:f2} ≤ {1:f2}", M_fatigue, M_resistance);
                            textEditEvidenceMdfreq.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            textEditEvidenceMdfreq.Text = string.Format("{0:f2} > {1:f2}", M_fatigue, M_resistance);
                            textEditEvidenceMdfreq.BackColor = Color.LightCoral;
                            evidenceSucceeded = false;
                        }
                    }
                    else
                    {
                        textEditEvidenceMdfreq.Text = Common.EvidenceNotNeeded;
                    }


                    //Dimensioning
                    //Position 1
                    if (Global.evidence.a_Bue_K < 5.24)
                    {
                        // Below 5.24 the no-fixing text is used. From 5.24 up the text is
                        // formatted with a_Bue_K and twice its value, so 6.0 gives 6.0 and 12.0.
                        memoEditDimensioning1.Text = Common.DimensioningPos1_no_fixing;
                    }
                    else
                    {
                        memoEditDimensioning1.Text = string.Format(Common.DimensioningPos1_fixing, Global.evidence.a_Bue_K, Global.evidence.a_Bue_K * 2);
                    }

                    //Position 2
                    if (Global.evidence.a_SpQ > 5.24)
                    {
                        // The test is strictly greater than 5.24, so exactly 5.24 falls to the
                        // minimum-dimension text, while position 1 treats 5.24 as its upper
                        // branch.
                        textEditDimensioning2.Text = string.Format(Common.DimensioningPos2, Global.evidence.a_SpQ);
                    }
                    else
                    {
                        textEditDimensioning2.Text = Common.DimensioningPos2_minDim;
                    }

                    //Position 3
                    if(Global.evidence.A_SpL > 2.36)
                    {
                        // Same pattern with a limit of 2.36 for A_SpL; values at or below it show
                        // the minimum-dimension text.
                        textEditDimensioning3.Text = string.Format(Common.DimensioningPos3, Global.evidence.A_SpL);
                    }
                    else
                    {
                        textEditDimensioning3.Text = Common.DimensioningPos3_minDim;
                    }

                    //Position 4
                    memoEditDimensioning4.Text = Common.DimensioningPos4;

                    //Position 5
                    textEditDimensioning5.Text = Common.DimensioningPos5;
                }
                else
                {
                    // Without fixing, the moment and horizontal rows are hidden and their checks
                    // skipped, so they cannot clear the success flag.
                    labelControlEvidenceMd.Visible = false;
                    textEditEvidenceMd.Visible = false;
                    labelControlEvidenceMdfreq.Visible = false;
                    textEditEvidenceMdfreq.Visible = false;
                    labelControlEvidenceHd.Visible = false;
                    textEditEvidenceHd.Visible = false;
                    labelControlDimensioning5.Visible = false;
                    textEditDimensioning5.Visible = false;
                    

                    //Fd*
                    if (Global.evidence.F_d_max <= Global.evidence.F_Rd_m)
                    {
                        textEditEvidenceFd.Text = string.Format("{0:f2} ≤ {1:f2}", Global.evidence.F_d_max, Global.evidence.F_Rd_m);
                        textEditEvidenceFd.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        textEditEvidenceFd.Text = string.Format("{0:f2} > {1:f2}", Global.evidence.F_d_max, Global.evidence.F_Rd_m);
                        textEditEvidenceFd.BackColor = Color.LightCoral;
                        evidenceSucceeded = false;
                    }


                    //Ermüdung
                    //F
                    if (Global.evidence.ErmuedungsEvidence() == true)
                    {
                        // Unlike the fixing branch, only the force-fatigue check runs here, and no
                        // moment-fatigue pair is searched.
                        if (Global.evidence.F_d_freq_max <= Global.evidence.F_Rd_m_fat)
                        {
                            textEditEvidenceFdfreq.Text = string.Format("{0:f2} ≤ {1:f2}", Global.evidence.F_d_freq_max, Global.evidence.F_Rd_m_fat);
                            textEditEvidenceFdfreq.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            textEditEvidenceFdfreq.Text = string.Format("{0:f2} > {1:f2}", Global.evidence.F_d_freq_max, Global.evidence.F_Rd_m_fat);
                            textEditEvidenceFdfreq.BackColor = Color.LightCoral;
                            evidenceSucceeded = false;
                        }
                    }
                    else
                    {
                        textEditEvidenceFdfreq.Text = Common.EvidenceNotNeeded;
                    }


                    //Dimensioning
                    //Position 1
                    memoEditDimensioning1.Text = Common.DimensioningPos1_no_fixing;

                    //Position 2
                    textEditDimensioning2.Text = string.Format("{0:f2}", Math.Max(Global.evidence.a_SpQ - 5.24, 0));

                    //Position 3
                    if (Global.evidence.A_SpL > 2.36)
                    {
                        // Position 2 above shows only the excess of a_SpQ over 5.24, clipped at
                        // zero: 7.00 gives "1.76" and 4.00 gives "0.00". Position 3 follows the
                        // same rule as with fixing.
                        textEditDimensioning3.Text = string.Format(Common.DimensioningPos3, Global.evidence.A_SpL);
                    }
                    else
                    {
                        textEditDimensioning3.Text = Common.DimensioningPos3_minDim;
                    }

                    //Position 4
                    memoEditDimensioning4.Text = Common.DimensioningPos4;

                    //Position 5
                    textEditDimensioning5.Text = Common.DimensioningPos5;
                }

                // Written only after every applicable check has run, so one failure anywhere
                // yields false.
                Global.evidenceOk = evidenceSucceeded;

                //data to reporting
                dimensioningControl1.UpdateData();
                // The dimensioning and report content controls are refreshed before the report
                // buttons and tab are enabled, whether or not the checks passed.
                reportContentControl.UpdateControls();
                barLargeButtonItemReport.Enabled = true;
                simpleButtonCreateReport.Enabled = true;
                xtraTabPageReport.PageVisible = true;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Runs on reportThread. It builds a new Report into the shared rep field, adds the custom
        /// sub-reports from reportContentControl and generates the document. DoReport reads rep
        /// only after this thread has ended, and exceptions here are swallowed.
        /// </summary>
        private void CreateReport()
        {
            try
            {
                rep = new Report();
                reportContentControl.CreateCustomSubReports(rep);
                rep.CreateDocument();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Both report buttons lead to DoReport.
        /// </summary>
        private void simpleButtonCreateReport_Click(object sender, EventArgs e)
        {
            DoReport();
        }

        private void barButtonItemHelpAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Shown modally with Global.version.
                AboutForm info = new AboutForm(Global.version);
                info.ShowDialog();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// When dimensioning is not marked ok, the user must answer Yes to continue. The report is
        /// then built on a worker thread, using the same culture copy and 20 ms message-pumping
        /// wait loop as DoEvidence. The preview opens on the UI thread once that thread has
        /// finished, and exceptions are swallowed.
        /// </summary>
        private void DoReport()
        {
            try
            {
                if (Global.dimensioningOk == false)
                {
                    if (Global.Question(Common.DimensioningErrorQuestion, Common.DimensioningErrorQuestionheader) != DialogResult.Yes)
                    {
                        return;
                    }
                }


                // The cultures are copied so that report text and numbers are formatted like the
                // form.
                reportThread = new Thread(CreateReport);
                reportThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                reportThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
                WaitForm wf = new WaitForm(Common.WaitText_Report, Common.WaitText_Header);
                wf.Show();
                reportThread.Start();

                // Messages keep flowing while the report is built, so the wait form stays painted.
                while (reportThread.IsAlive)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                reportThread = null;
                wf.Close();
                wf.Dispose();
                // Runs on the UI thread after the worker has filled rep.
                rep.ShowPreviewDialog();
            }
            catch (Exception ex)
            {

            }
        }

        private void barLargeButtonItemReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoReport();
        }

        private void barLargeButtonItemEvidence_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoEvidence();
        }

        /// <summary>
        /// Forwards to the tab-change handler with null arguments, so that handler must not rely on
        /// sender or e.
        /// </summary>
        private void navBarControlInput_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
            xtraTabControlLeftMenu_SelectedPageChanged(null, null);
        }

        private void barButtonItemZulassung_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the PDF in the program's start-up folder with the shell's associated
                // application. A missing file or application ends in the empty catch.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\Bauartgenehmigung.pdf");
            }
            catch (Exception ex)
            {

            }
        }

        private void barLargeButtonItemZulassung_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Same action as the menu item above, for the large toolbar button.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\Bauartgenehmigung.pdf");
            }
            catch (Exception ex)
            {

            }
        }

        private void infoButton_Click(object sender, EventArgs e)
        {
            try
            {
                Global.InfoForm(Common.Concrete_info, Common.Header_info);
            }
            catch (Exception ex)
            {

            }
        }

        private void simpleButtonPropertiesInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened modally with no data passed in.
                ProfileInfoForm i = new ProfileInfoForm();
                i.ShowDialog();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Every resize renders both pictures again at double size.
        /// </summary>
        private void pictureEditTop_Resize(object sender, EventArgs e)
        {
            SetImage();
        }

        /// <summary>
        /// Resizing the bottom picture redraws the top one as well.
        /// </summary>
        private void pictureEditBottom_Resize(object sender, EventArgs e)
        {
            SetImage();
        }

        private void barCheckItemGerman_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                // While Global.loading is set, check changes neither store the option nor show the
                // message, and unchecking never does anything. The handler only stores the
                // language code; it switches no form text itself.
                if(Global.loading==false && barCheckItemGerman.Checked == true)
                {
                    Global.options.language = "de";
                    Global.Info(Common.Language_changed, Common.Header_info);
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void barCheckItemEnglish_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Global.loading == false && barCheckItemEnglish.Checked == true)
                {
                    Global.options.language = "en";
                    Global.Info(Common.Language_changed, Common.Header_info);
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void barButtonItemHelpShow_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Any language other than "de" opens the English-named description file.
                if(Global.options.language == "de")
                {
                    System.Diagnostics.Process.Start(Application.StartupPath + "\\PROGRAMMBESCHREIBUNG.pdf");
                }
                else
                {
                    System.Diagnostics.Process.Start(Application.StartupPath + "\\PROGRAM DESCRIPTION.pdf");
                }
                
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created non-visual components and is disposed only on
            // an explicit dispose, while base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
