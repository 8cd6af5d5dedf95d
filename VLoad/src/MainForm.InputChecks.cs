/*
 * Handles the main form's input events for profile, fixing, geometry, concrete, exposure class and
 * cover, writing each value into Global.project and calling Global.setNeedSave. CheckInputData
 * then checks the stored project values in a fixed order, shows the first problem in
 * statusControl1 and sets Global.dataOk. CheckDimensioningData checks the chosen reinforcement
 * against Global.evidence and sets Global.dimensioningOk, while UpdateSelectedDimensioningData
 * writes required and selected areas to the dimensioning labels. The tab handler redraws, sets
 * description texts and can start the evidence calculation. Most handlers swallow exceptions, so a
 * failing step silently stops its handler and keeps whatever was already written.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using VLoad.Properties;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;
using Newtonsoft.Json;
using JsonSerializer = Newtonsoft.Json.JsonSerializer;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using System.Diagnostics.CodeAnalysis;

namespace VLoad {
	public partial class MainForm : DevExpress.XtraEditors.XtraForm {
		#region comboBoxEditProfileForm_
		/// <summary>
		/// Stores the index, then finds the first database entry whose profileName equals the shown
		/// item text. A match fills the section fields and picture and sets the lower bound of b.
		/// No match, or index -1, disables the properties button.
		/// </summary>
		private void comboBoxEditProfileForm_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				int i = this.comboBoxEditProfileForm.SelectedIndex;
				// The index is stored even when it is -1; CheckInputData later reports that as
				// missing input.
				Global.project.profileForm = i;
				Global.setNeedSave();
				if (i > -1) {
					DBEdit.DbEntry dbEntry = null;
					foreach (DBEdit.DbEntry entry in Global.cdb.entryList) {
						if (entry.profileName == this.comboBoxEditProfileForm.SelectedItem.ToString()) {
							dbEntry = entry;
							break;
						}
					}
					if (dbEntry != null) {
						Global.project.profileName = dbEntry.profileName;
						Global.UpdateProfile_s_list(dbEntry);
						simpleButtonPropertiesInfo.Enabled = true;
						textEditA.Text = dbEntry.A.ToString("f1");
						textEditB.Text = dbEntry.B.ToString("f0");
						textEdith.Text = dbEntry.h.ToString("f1");
						textEditW.Text = dbEntry.W.ToString("f0");
						textEditt_F.Text = dbEntry.t_F.ToString("f1");
						textEditt_W.Text = dbEntry.t_W.ToString("f1");
						pictureEditWallPicture.Image = dbEntry.Image;
						// The fallback picture is looked up by the project's current profileType,
						// not by the entry itself.
						if (dbEntry.Image == null) { //use default wall image for profile type
							pictureEditWallPicture.Image = Global.cdb.typeDesc[Global.project.profileType].image;
						}
						// Sets the minimum of b to 44 + h/10 rounded up to a whole number. It
						// truncates, then adds one if the truncated value differs from the value
						// rounded to one decimal. Example: h=125 gives 56.5, which truncates to
						// 56; 56 is not 56.5, so the minimum is 57. h=120 gives 56, which stays
						// 56. h=1200.4 gives 164.04, which rounds to 164.0, so it stays 164 and
						// fractions below 0.05 are not rounded up.
						this.spinEditGeometry_b.Properties.MinValue = (decimal)Math.Truncate(44d + dbEntry.h / 10d);
						if (this.spinEditGeometry_b.Properties.MinValue != (decimal)Math.Round(44d + dbEntry.h / 10d, 1)) {
							this.spinEditGeometry_b.Properties.MinValue++;
						}
					} else {
						simpleButtonPropertiesInfo.Enabled = false;
					}
				} else {
					simpleButtonPropertiesInfo.Enabled = false;
				}
			} catch (Exception) {
				//do nothing
			}
		}
		#endregion comboBoxEditProfileForm_

		#region radioGroupFixing_
		/// <summary>
		/// A non-bool EditValue makes the cast throw before the project changes. Afterwards the
		/// Ausmitte display and the tab texts are refreshed, because both depend on fixing.
		/// </summary>
		private void radioGroupFixing_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				Global.project.fixing = (bool)this.radioGroupFixing.EditValue;
				dimensioningControl1.UpdateData();
				if (Global.project.fixing) {
					// Le is raised to 18 before the minimum is set, so the spin edit never holds a
					// value below its new minimum.
					if (Global.project.Le < 18) {
						this.spinEditGeometry_Le.Value = 18;
					}
					this.spinEditGeometry_Le.Properties.MinValue = 18;
				} else {
					this.spinEditGeometry_Le.Properties.MinValue = 5;

					// Without fixing, all horizontal loads are removed and every vertical load's
					// eccentricity e is reset to 0.
					Global.project.alwaysHor.Clear();
					Global.project.variableHor.Clear(); 
					foreach (AlwaysLoad load in Global.project.alwaysVert) {
						load.e = 0;
					}
					foreach (VariableLoad load in Global.project.variableVert) {
						load.e = 0;
					}
				}
				Global.setNeedSave();
				this.loadControlMain.UpdateAusmitte();
				// Null arguments are fine here because the tab handler reads neither of them.
				xtraTabControlLeftMenu_SelectedPageChanged(null, null);
			} catch (Exception) {
			}
		}
		#endregion radioGroupFixing_

		#region spinEditGeometry_
		private void spinEditGeometry_b_EditValueChanged(object sender, EventArgs e) {
			try {
				Global.project.b = Convert.ToDouble(this.spinEditGeometry_b.EditValue);
				Global.setNeedSave();
			} catch (Exception) {
			}
		}
		private void spinEditGeometry_h_EditValueChanged(object sender, EventArgs e) {
			try {
				Global.project.h = Convert.ToDouble(this.spinEditGeometry_h.EditValue);
				Global.setNeedSave();
			} catch (Exception) {
			}
		}
		private void spinEditGeometry_Le_EditValueChanged(object sender, EventArgs e) {
			try {
				Global.project.Le = Convert.ToDouble(this.spinEditGeometry_Le.EditValue);
				Global.setNeedSave();
			} catch (Exception) {
			}
		}
		#endregion spinEditGeometry_

		#region comboBoxEditConcrete_
		private void comboBoxEditConcrete_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				// old still holds the last accepted index, because the project is only updated
				// after the check passes.
				int old = Global.project.concrete;
				int newSel = comboBoxEditConcrete.SelectedIndex;
				// An index below minConcrete is refused unless a project is being loaded or no
				// exposure class sets a minimum (minConcrete 0). Restoring the old index raises
				// this handler again, with the old value.
				if (!Global.loading && this.minConcrete > 0 && newSel < this.minConcrete) {
					Global.Info(Common.Info_concrete_not_allowed, Common.Header_info);
					comboBoxEditConcrete.SelectedIndex = old;
					return;
				}
				Global.project.concrete = comboBoxEditConcrete.SelectedIndex;
				Global.setNeedSave();
				UpdateFck();
			} catch (Exception) {
			}
		}
		/// <summary>
		/// Shows the fck value for the stored concrete index. Index -1, or a lookup that throws,
		/// leaves the field empty.
		/// </summary>
		private void UpdateFck() {
			try {
				if (Global.project.concrete > -1) {
					this.textEditfck.Text = Concrete.GetFckVal(Global.project.concrete).ToString("f0");
				} else {
					this.textEditfck.Text = "";
				}
			} catch (Exception) {
				this.textEditfck.Text = "";
			}
		}
		#endregion comboBoxEditConcrete_

		#region simpleButtonExpClass_
		/// <summary>
		/// The dialog opens with the current selection. Only OK applies the new one, and it then
		/// forces cover to maxCnom and concrete to minConcrete, both computed by UpdateExpClass.
		/// The concrete assignment runs the concrete handler, and that index passes its minimum
		/// check.
		/// </summary>
		private void simpleButtonExpClass_Click(object sender, EventArgs e) {
			ExpositionClassForm form = new ExpositionClassForm(Global.project.expClass);
			if(form.ShowDialog()==DialogResult.OK) {
				Global.project.expClass = form.SelectedIndex();
				Global.setNeedSave();
				UpdateExpClass();
				if (this.maxCnom > 0) {
					this.spinEditCnom.EditValue = this.maxCnom;
				}
				if (this.minConcrete > 0 && this.minConcrete < this.comboBoxEditConcrete.Properties.Items.Count) {
					this.comboBoxEditConcrete.SelectedIndex = this.minConcrete;
				}
			}
		}
		/// <summary>
		/// Joins the names of all selected classes with " / " and keeps the largest minConcrete and
		/// cnom among them in the form fields that the concrete handler and the click handler read.
		/// Example: classes with minConcrete 2 and 4 and cnom 25 and 35 give 4 and 35, raising
		/// cover to at least 35 within 35..60. An empty selection gives 0 and 0 and the range
		/// 20..60.
		/// </summary>
		private void UpdateExpClass() {
			try {
				int tempMinConcrete = 0;
				int tempMaxCnom = 0;
				string expClass = "";
				foreach(int select in Global.project.expClass) {
					if (expClass != "") {
						expClass += " / ";
					}
					expClass += ExpositionClass.expositionList[select].ExpClass;
					tempMinConcrete = Math.Max(tempMinConcrete, ExpositionClass.expositionList[select].minConcrete);
					tempMaxCnom = Math.Max(tempMaxCnom, ExpositionClass.expositionList[select].cnom);
				}
				this.textEditExpClass.Text = expClass;
				this.minConcrete = tempMinConcrete;
				this.maxCnom = tempMaxCnom;
				if (tempMaxCnom > 0) {
					// The value is raised before MinValue so that the current value is never below
					// the new minimum.
					if (Convert.ToDouble(this.spinEditCnom.EditValue) < tempMaxCnom) {
						this.spinEditCnom.EditValue = tempMaxCnom;
					}
					this.spinEditCnom.Properties.MinValue = tempMaxCnom;
					this.spinEditCnom.Properties.MaxValue = 60;
				} else {
					this.spinEditCnom.Properties.MinValue = 20;
					this.spinEditCnom.Properties.MaxValue = 60;
				}
			} catch (Exception) {
			}
		}
		#endregion simpleButtonExpClass_

		#region spinEditCnom_
		private void spinEditCnom_EditValueChanged(object sender, EventArgs e) {
			try {
				Global.project.cnom = Convert.ToDouble(this.spinEditCnom.EditValue);
				Global.setNeedSave();
			} catch (Exception) {
			}
		}
		#endregion spinEditCnom_

		#region common
		/// <summary>
		/// Gathers load flags first, then runs a chain of checks where the first failing condition
		/// sets the status and later ones are skipped, so order decides which message appears.
		/// Global.dataOk becomes true only in the final branch.
		/// </summary>
		public void CheckInputData() {
			try {
				DBEdit.DbEntry dbEntry = null;
				if (this.comboBoxEditProfileForm.SelectedIndex > -1) {
					foreach (DBEdit.DbEntry entry in Global.cdb.entryList) {
						if (entry.profileName == this.comboBoxEditProfileForm.SelectedItem.ToString()) {
							dbEntry = entry;
							break;
						}
					}
				}
				bool alwaysPos = true;
				foreach(AlwaysLoad load in Global.project.alwaysVert) {
					if(load.g<0) {
						alwaysPos = false;
						break;
					}
				}
				bool sameSign = true;
				foreach (VariableLoad load in Global.project.variableVert) {
					// Flags a load only when q and qNr are both nonzero with different signs.
					// Example: q=2, qNr=-1 fails; q=0, qNr=-1 is skipped.
					if (Math.Sign(load.q) != Math.Sign(load.qNr) && load.q != 0 && load.qNr != 0) {
						sameSign = false;
						break;
					}
				}
				// psiPos covers both horizontal and vertical variable loads; any negative psi0,
				// psi1 or psi2 clears it.
				bool psiPos = true;
				int neg = 0;
				foreach (VariableLoad load in Global.project.variableVert) {
					if (load.qNr < 0) {
						neg++;
					}
				}
				foreach (VariableLoad load in Global.project.variableHor) {
					if(load.psi0<0 || load.psi1<0 || load.psi2<0) {
						psiPos = false;
						break;
					}
				} 
				foreach (VariableLoad load in Global.project.variableVert) {
					if (load.psi0 < 0 || load.psi1 < 0 || load.psi2 < 0) {
						psiPos = false;
						break;
					}
				}
				Global.dataOk = false;
				// Missing input wins over everything else, including no matching database entry
				// for the displayed profile.
				if (Global.project.profileForm == -1 || Global.project.profileType == -1 || Global.project.h == 0 || Global.project.Le == 0 || Global.project.b == 0 || Global.project.cnom == 0 || Global.project.concrete == -1 || dbEntry == null) {
					statusControl1.SetStatus(Common.InputCheck_Missing, Color.LightCoral);
				} else if (Global.project.b < (dbEntry._h / 10d) + 44) {
					statusControl1.SetStatus(string.Format(Common.InputCheck_Wrong, Common.InputCheck_b_value), Color.LightYellow);
				} else if (Global.project.h < (Global.project.Le + 45)) {
					statusControl1.SetStatus(string.Format(Common.InputCheck_Wrong, Common.InputCheck_h_value), Color.LightYellow);
				} else if (Global.project.fixing && (Global.project.Le < 18)) {
					statusControl1.SetStatus(string.Format(Common.InputCheck_Wrong, Common.InputCheck_Le_18), Color.LightYellow);
				} else if (!Global.project.fixing && (Global.project.Le < 5)) {
					statusControl1.SetStatus(string.Format(Common.InputCheck_Wrong, Common.InputCheck_Le_5), Color.LightYellow);
				} else if(!alwaysPos) {
					statusControl1.SetStatus(string.Format(Common.InputCheck_Wrong, Common.InputCheck_alwaysPos), Color.LightYellow);
				} else if (!sameSign) {
					statusControl1.SetStatus(string.Format(Common.InputCheck_Wrong, Common.InputCheck_sameSign), Color.LightYellow);
				} else if (!psiPos) {
					statusControl1.SetStatus(string.Format(Common.InputCheck_Wrong, Common.InputCheck_psiPos), Color.LightYellow);
				} else if (neg > 0 && neg == Global.project.variableVert.Count) {
					statusControl1.SetStatus(string.Format(Common.InputCheck_Wrong, Common.InputCheck_onlyNeg), Color.LightYellow);
				} else {
					statusControl1.SetStatus(Common.InputCheck_OK, Color.LightGreen);
					Global.dataOk = true;
				}
				SetImage();
				// When evidence exists but dimensioning failed, its error text replaces the input
				// status message, though dataOk keeps its value.
				if (Global.evidenceOk && !Global.dimensioningOk && Global.dimensioningErrorText != "") {
					statusControl1.SetStatus(Common.DimensioningErrorInit + Global.dimensioningErrorText, Color.LightYellow);
				}
			} catch (Exception) {
				//do nothing
			}
		}
		/// <summary>
		/// Each required value (sf) is shown next to the selected area (ss). A selected area is the
		/// section of one bar with diameter d_list/10, divided by spacing s/100, or multiplied by
		/// the bar count n for position 3. Example: d=12 and s=20 give 0.6²·π/0.2 ≈ 5.65; d=12 with
		/// n=4 gives ≈ 4.52.
		/// </summary>
		public void UpdateSelectedDimensioningData() {
			try {
				if (Global.project.fixing) {
					double pos1sf = Global.evidence.a_Bue_K;
					pos1sf = Math.Max(pos1sf, 5.24);
					double pos2sf = Global.evidence.a_SpQ + Global.evidence.delta_a_SpQ;
					pos2sf = Math.Max(pos2sf, 5.24);
					double pos3sf = Global.evidence.A_SpL;
					pos3sf = Math.Max(pos3sf, 2.36);
					// With fixing, spacings come from s_list2 and position 2 reuses position 1's
					// spacing index pos1s.
					double pos1ss = Math.Pow((Global.d_list[Global.project.pos1d] / 10d) / 2d, 2) * Math.PI / (Global.s_list2[Global.project.pos1s] / 100d);
					double pos2ss = Math.Pow((Global.d_list[Global.project.pos2d] / 10d) / 2d, 2) * Math.PI / (Global.s_list2[Global.project.pos1s] / 100d);
					double pos3ss = Math.Pow((Global.d_list[Global.project.pos3d] / 10d) / 2d, 2) * Math.PI * Global.n_list[Global.project.pos3n];
					// pos2n 1 doubles position 2's selected area.
					if (Global.project.pos2n == 1) {
						pos2ss *= 2;
					}
					dimensioningControl1.labelControlPos1selected.Text = string.Format(Common.Dimensioining_selected_format, pos1sf, pos1ss);
					dimensioningControl1.labelControlPos2selected.Text = string.Format(Common.Dimensioining_selected_format, pos2sf, pos2ss);
					dimensioningControl1.labelControlPos3selected.Text = string.Format(Common.Dimensioining_selected_format, pos3sf, pos3ss);
				} else {
					// Without fixing, spacings come from s_list, and position 2's required value
					// is shown as what remains after position 1, never below 0. Example: a_SpQ 8
					// and pos1ss 5.65 show 2.35.
					double pos1sf = 5.24;
					double pos2sf = Global.evidence.a_SpQ;
					double pos3sf = Global.evidence.A_SpL;
					pos3sf = Math.Max(pos3sf, 2.36);
					double pos1ss = Math.Pow((Global.d_list[Global.project.pos1d] / 10d) / 2d, 2) * Math.PI / (Global.s_list[Global.project.pos1s] / 100d);
					double pos2ss = 0;
					double pos3ss = Math.Pow((Global.d_list[Global.project.pos3d] / 10d) / 2d, 2) * Math.PI * Global.n_list[Global.project.pos3n];
					if (Global.project.noPos2) {
						dimensioningControl1.labelControlPos2selected.Text = "";
					} else {
						pos2ss = Math.Pow((Global.d_list[Global.project.pos2d] / 10d) / 2d, 2) * Math.PI / (Global.s_list[Global.project.pos1s] / 100d);
						if (Global.project.pos2n == 1) {
							pos2ss *= 2;
						}
						dimensioningControl1.labelControlPos2selected.Text = string.Format(Common.Dimensioining_selected_format, Math.Max(pos2sf - pos1ss, 0), pos2ss);
					}
					dimensioningControl1.labelControlPos1selected.Text = string.Format(Common.Dimensioining_selected_format, pos1sf, pos1ss);
					dimensioningControl1.labelControlPos3selected.Text = string.Format(Common.Dimensioining_selected_format, pos3sf, pos3ss);
				}
			} catch (Exception) {
				//do nothing
			}
		}
		/// <summary>
		/// Validates the chosen reinforcement against the evidence. The first failure sets
		/// dimensioningErrorText and returns. The finally block always sets dimensioningOk from
		/// error and redraws, including on early returns and exceptions. An exception sets error
		/// to true, so it counts as failure.
		/// </summary>
		public void CheckDimensioningData() {
			// Every failing check sets error before returning, so only a full pass leaves it false
			// for the finally block.
			bool error = false;
			try {
				Global.dimensioningErrorText = "";
				if (!Global.evidenceOk) {
					error = true;
					return;
				}
				if (Global.project.fixing) {
					// Any unselected position counts as missing; position 2 is exempt only when
					// noPos2 is set.
					if (Global.project.pos1d == -1 || Global.project.pos1s == -1 || (!Global.project.noPos2 && (Global.project.pos2d == -1 || Global.project.pos2n == -1) || (Global.project.pos3d == -1 || Global.project.pos3n == -1 || Global.project.pos4d == -1 || Global.project.pos5d == -1))) {
						Global.dimensioningErrorText = Common.DimensioningError_missing;
						error = true;
						return;
					} else if (Global.project.pos1s >= Global.s_list2.Count) {
						Global.dimensioningErrorText = Common.DimensioningError_missing;
						error = true;
						return;
					} else {
						// If no entry matches, the dbEntry.h access further down throws and the
						// catch records failure.
						DBEdit.DbEntry dbEntry = null;
						if (this.comboBoxEditProfileForm.SelectedIndex > -1) {
							foreach (DBEdit.DbEntry entry in Global.cdb.entryList) {
								if (entry.profileName == this.comboBoxEditProfileForm.SelectedItem.ToString()) {
									dbEntry = entry;
									break;
								}
							}
						}
						double pos1sf = Global.evidence.a_Bue_K;
						pos1sf = Math.Max(pos1sf, 5.24);
						double pos2sf = Global.evidence.a_SpQ + Global.evidence.delta_a_SpQ;
						pos2sf = Math.Max(pos2sf, 5.24);
						double pos3sf = Global.evidence.A_SpL;
						pos3sf = Math.Max(pos3sf, 2.36);
						double pos1ss = Math.Pow((Global.d_list[Global.project.pos1d] / 10d / 2d), 2d) * Math.PI / (Global.s_list2[Global.project.pos1s] / 100d);
						double pos2ss = Math.Pow((Global.d_list[Global.project.pos2d] / 10d / 2d), 2d) * Math.PI / (Global.s_list2[Global.project.pos1s] / 100d);
						double pos3ss = Math.Pow((Global.d_list[Global.project.pos3d] / 10d / 2d), 2d) * Math.PI * Global.n_list[Global.project.pos3n];
						// Selected areas are rounded to two decimals before comparing, so 6.004
						// meets a requirement of 6.0.
						if (Math.Round(pos1ss, 2) < pos1sf) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_too_small, "1");
							error = true;
							return;
						}
						// With fixing, a position 2 requirement above 10 rejects pos2n 0 outright;
						// pos2n 1 doubles the selected area before its check.
						if (pos2sf > 10 && Global.project.pos2n == 0) {
							Global.dimensioningErrorText = Common.DimensioningError_pos2_2_layer;
							error = true;
							return;
						} else if (Global.project.pos2n == 1) {
							pos2ss = pos2ss * 2;
						}
						if (Math.Round(pos2ss, 2) < pos2sf) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_too_small, "2");
							error = true;
							return;
						}
						// These compare indexes into d_list, not diameters: positions 1, 2 and 3
						// may differ by at most one step. Example: pos1d=2 and pos2d=4 fail.
						if (Math.Abs(Global.project.pos1d - Global.project.pos2d) > 1) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser, "1", "2");
							error = true;
							return;
						}
						if (Math.Abs(Global.project.pos3d - Global.project.pos2d) > 1) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser, "3", "2");
							error = true;
							return;
						}
						if (Math.Abs(Global.project.pos1d - Global.project.pos3d) > 1) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser, "1", "3");
							error = true;
							return;
						}
						if (Math.Round(pos3ss, 2) < pos3sf) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_too_small, "3");
							error = true;
							return;
						}
						// Bar distance is h/10 spread over n-1 gaps and must lie in 4.5..15.
						// Example: h=300 with n=5 gives 7.5. A count of 1 divides by zero; with
						// positive h that gives infinity, which fails the upper limit.
						double dist = (dbEntry.h / 10d) / (Global.n_list[Global.project.pos3n] - 1);
						if (dist < 4.5) {
							Global.dimensioningErrorText = Common.DimensioningError_pos3_dist_small;
							error = true;
							return;
						}
						if (dist > 15) {
							Global.dimensioningErrorText = Common.DimensioningError_pos3_dist_big;
							error = true;
							return;
						}
						// Positions 4 and 5 may differ from positions 1, 2 and 3 by at most two
						// d_list steps.
						if (Math.Abs(Global.project.pos4d-Global.project.pos1d) > 2) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser_neben, "4", "1");
							error = true;
							return;
						}
						if (Math.Abs(Global.project.pos4d-Global.project.pos2d) > 2) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser_neben, "4", "2");
							error = true;
							return;
						}
						if (Math.Abs(Global.project.pos4d-Global.project.pos3d) > 2) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser_neben, "4", "3");
							error = true;
							return;
						}
						if (Math.Abs(Global.project.pos5d-Global.project.pos1d) > 2) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser_neben, "5", "1");
							error = true;
							return;
						}
						if (Math.Abs(Global.project.pos5d-Global.project.pos2d) > 2) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser_neben, "5", "2");
							error = true;
							return;
						}
						if (Math.Abs(Global.project.pos5d-Global.project.pos3d) > 2) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser_neben, "5", "3");
							error = true;
							return;
						}
					}
				} else {
					if (Global.project.pos1d == -1 || Global.project.pos1s == -1 || (!Global.project.noPos2 && (Global.project.pos2d == -1 || Global.project.pos2n == -1) || (Global.project.pos3d == -1 || Global.project.pos3n == -1 || Global.project.pos4d == -1))) {
						Global.dimensioningErrorText = Common.DimensioningError_missing;
						error = true;
						return;
					} else if (Global.project.pos1s >= Global.s_list.Count) {
						Global.dimensioningErrorText = Common.DimensioningError_missing;
						error = true;
						return;
					} else {
						DBEdit.DbEntry dbEntry = null;
						if (this.comboBoxEditProfileForm.SelectedIndex > -1) {
							foreach (DBEdit.DbEntry entry in Global.cdb.entryList) {
								if (entry.profileName == this.comboBoxEditProfileForm.SelectedItem.ToString()) {
									dbEntry = entry;
									break;
								}
							}
						}
						// Position 1 needs a flat 5.24 here, and position 2 only has to cover what
						// position 1 leaves of a_SpQ.
						double pos1sf = 5.24;
						double pos2sf = Global.evidence.a_SpQ;
						double pos3sf = Global.evidence.A_SpL;
						pos3sf = Math.Max(pos3sf, 2.36);
						double pos1ss = Math.Pow((Global.d_list[Global.project.pos1d] / 10d / 2d), 2d) * Math.PI / (Global.s_list[Global.project.pos1s] / 100d);
						double pos2ss = 0;
						double pos3ss = Math.Pow((Global.d_list[Global.project.pos3d] / 10d / 2d), 2d) * Math.PI * Global.n_list[Global.project.pos3n];
						// These labels are written with pos2ss still 0 and the unreduced a_SpQ.
						// UpdateSelectedDimensioningData writes position 2 differently, so
						// whichever runs last decides what is shown.
						dimensioningControl1.labelControlPos1selected.Text = string.Format(Common.Dimensioining_selected_format, pos1sf, pos1ss);
						dimensioningControl1.labelControlPos2selected.Text = string.Format(Common.Dimensioining_selected_format, pos2sf, pos2ss);
						dimensioningControl1.labelControlPos3selected.Text = string.Format(Common.Dimensioining_selected_format, pos3sf, pos3ss);
						if (Math.Round(pos1ss, 2) < pos1sf) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_too_small, "1");
							error = true;
							return;
						}
						// Position 2 is needed only when a_SpQ exceeds position 1's selected area;
						// then noPos2 is an error. Example: a_SpQ 8 and pos1ss 5.65 require at
						// least 2.35 from position 2.
						if ((pos2sf - pos1ss) > 0) {
							if (Global.project.noPos2) {
								Global.dimensioningErrorText = Common.DimensioningError_pos2_required;
								error = true;
								return;
							}
							pos2ss = Math.Pow((Global.d_list[Global.project.pos2d] / 10d / 2d), 2d) * Math.PI / (Global.s_list[Global.project.pos1s] / 100d);
							if (Global.project.pos2n == 1) {
								pos2ss = pos2ss * 2;
							}
							if (Math.Round(pos2ss, 2) < pos2sf - pos1ss) {
								Global.dimensioningErrorText = string.Format(Common.DimensioningError_too_small, "2");
								error = true;
								return;
							}
						}
						// Diameter checks involving position 2 are skipped when it is switched
						// off.
						if (!Global.project.noPos2) {
							if (Math.Abs(Global.project.pos1d - Global.project.pos2d) > 1) {
								Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser, "1", "2");
								error = true;
								return;
							}
							if (Math.Abs(Global.project.pos3d - Global.project.pos2d) > 1) {
								Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser, "3", "2");
								error = true;
								return;
							}
						}
						if (Math.Abs(Global.project.pos1d - Global.project.pos3d) > 1) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser, "1", "3");
							error = true;
							return;
						}
						// Unlike the fixing branch, position 3 is compared here without rounding.
						if (pos3ss < pos3sf) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_too_small, "3");
							error = true;
							return;
						}
						double dist = (dbEntry.h / 10d) / (Global.n_list[Global.project.pos3n] - 1);
						if (dist < 4.5) {
							Global.dimensioningErrorText = Common.DimensioningError_pos3_dist_small;
							error = true;
							return;
						}
						if (dist > 15) {
							Global.dimensioningErrorText = Common.DimensioningError_pos3_dist_big;
							error = true;
							return;
						}
						if (Math.Abs(Global.project.pos4d-Global.project.pos1d) > 2) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser_neben, "4", "1");
							error = true;
							return;
						}
						if (!Global.project.noPos2 && Math.Abs(Global.project.pos4d-Global.project.pos2d) > 2) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser_neben, "4", "2");
							error = true;
							return;
						}
						if (Math.Abs(Global.project.pos4d-Global.project.pos3d) > 2) {
							Global.dimensioningErrorText = string.Format(Common.DimensioningError_durchmesser_neben, "4", "3");
							error = true;
							return;
						}
					}
				}
			} catch (Exception) {
				// Any exception, such as a failing index lookup, counts as a dimensioning failure.
				error = true;
			}finally {
				if (!error) {
					Global.dimensioningOk = true;
				} else {
					Global.dimensioningOk = false;
				}
				SetImage();
			}
		}
		#endregion common

		#region Events
		/// <summary>
		/// Does nothing until a project exists. Each left tab selects the matching right tab and
		/// description text, and the report tab only switches the right tab without redrawing.
		/// </summary>
		private void xtraTabControlLeftMenu_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
			try {
				if (Global.project == null) {
					return;
				}
				var dynDraw = new DynamicDrawing();
				if (this.xtraTabControlLeftMenu.SelectedTabPage == this.xtraTabPageInput) {
					SetImage();
					this.xtraTabControlRight.SelectedTabPage = this.xtraTabPageImage;
					// The input tab's text depends on whether the load group is expanded, and in
					// both cases on fixing.
					if (!this.navBarGroupLoad.Expanded) {
						if (Global.project.fixing) {
							this.labelControlTopDesc.Text = Common.ImageDesc_System_fixing;
						} else {
							this.labelControlTopDesc.Text = Common.ImageDesc_System_no_fixing;
						}
					} else {
						if (Global.project.fixing) {
							this.labelControlTopDesc.Text = Common.ImageDesc_Load_fixing;
						} else {
							this.labelControlTopDesc.Text = Common.ImageDesc_Load_no_fixing;
						}
					}
				} else if (this.xtraTabControlLeftMenu.SelectedTabPage == this.xtraTabPageEvidence) {
					SetImage();
					this.xtraTabControlRight.SelectedTabPage = this.xtraTabPageImage;
					if (Global.project.fixing) {
						this.labelControlTopDesc.Text = Common.ImageDesc_Dimensioning_fixing;
					} else {
						this.labelControlTopDesc.Text = Common.ImageDesc_Dimensioning_no_fixing;
					}
					// Opening the evidence tab starts the evidence calculation through its toolbar
					// button, but only for valid input with existing evidence that needs
					// recalculation.
					if (Global.dataOk && Global.evidence != null && Global.evidence.newCalcNeeded) {
						this.barLargeButtonItemEvidence.PerformClick();
					}
				} else if (this.xtraTabControlLeftMenu.SelectedTabPage == this.xtraTabPageReport) {
					this.xtraTabControlRight.SelectedTabPage = this.xtraTabPageReportControl;
				}
			} catch (Exception) {
				//do nothing
			}
		}
		#endregion Events
	}
}
