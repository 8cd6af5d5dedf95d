/*
 * A modal-style editor for four border masks, one each for the first, middle, last and single
 * cell, shown as four groups of Left/Right/Top/Bottom checkboxes. The constructor stores the four
 * masks and Init copies each flag into its checkbox. Every later click runs the handler for that
 * group, which rebuilds the whole mask from its four boxes and writes it back to the public field,
 * so the caller reads the edited masks from the fields after the form closes. The loading flag
 * keeps those handlers idle while Init is setting the boxes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System;
using System.Windows.Forms;

namespace reportGeneration.StyleEdit {
    public partial class BorderSideEditForm : BaseEditForm {
		#region Felder
		/// <summary>
		/// Public so the caller can read the result; the shown constructor overwrites these initial
		/// values with its arguments.
		/// </summary>
		public BorderSide firstSide = BorderSide.Left;
        public BorderSide middleSide;
        public BorderSide lastSide = BorderSide.Right;
        public BorderSide singleSide = BorderSide.Left | BorderSide.Right;
        private bool showSingleSide;
        /// <summary>
        /// True only while Init copies masks into checkboxes; each CheckedChanged handler returns
        /// at once while it is set.
        /// </summary>
        private bool loading;
        #endregion //Felder

		#region Konstruktoren
		/// <summary>
		/// showSingleSide defaults to false, in which case the single-cell group is hidden and
		/// singleSide keeps the passed value unchanged.
		/// </summary>
		public BorderSideEditForm(BorderSide firstSide, BorderSide middleSide, BorderSide lastSide, BorderSide singleSide, bool showSingleSide = false) {
            InitializeComponent();
            this.firstSide = firstSide;
            this.middleSide = middleSide;
            this.lastSide = lastSide;
            this.singleSide = singleSide;
            this.showSingleSide = showSingleSide;
            // Runs after InitializeComponent because the checkboxes must exist and already have
            // their handlers attached before their Checked values are set.
            Init();
        }
        #endregion //Konstruktoren

        #region Methoden
        private void Init() {
            try {
                // Without this guard, setting a box below would fire its group handler mid-load.
                // Example: firstSide = Left|Top; checking Left would rebuild firstSide from
                // Left=true and Top still unchecked, giving just Left, and the Top test below
                // would then find the bit gone.
                loading = true;

                #region Control Initialisierung
                // Each flag is tested on its own, so any combination maps to the four boxes; e.g.
                // Left|Bottom checks Left and Bottom and clears Right and Top.
                if ((firstSide & BorderSide.Left) == BorderSide.Left) {
                    this.checkEditFirstLeft.Checked = true;
                } else {
                    this.checkEditFirstLeft.Checked = false;
                }
                if ((firstSide & BorderSide.Right) == BorderSide.Right) {
                    this.checkEditFirstRight.Checked = true;
                } else {
                    this.checkEditFirstRight.Checked = false;
                }
                if ((firstSide & BorderSide.Top) == BorderSide.Top) {
                    this.checkEditFirstTop.Checked = true;
                } else {
                    this.checkEditFirstTop.Checked = false;
                }
                if ((firstSide & BorderSide.Bottom) == BorderSide.Bottom) {
                    this.checkEditFirstBottom.Checked = true;
                } else {
                    this.checkEditFirstBottom.Checked = false;
                }


                if ((middleSide & BorderSide.Left) == BorderSide.Left) {
                    this.checkEditMiddleLeft.Checked = true;
                } else {
                    this.checkEditMiddleLeft.Checked = false;
                }
                if ((middleSide & BorderSide.Right) == BorderSide.Right) {
                    this.checkEditMiddleRight.Checked = true;
                } else {
                    this.checkEditMiddleRight.Checked = false;
                }
                if ((middleSide & BorderSide.Top) == BorderSide.Top) {
                    this.checkEditMiddleTop.Checked = true;
                } else {
                    this.checkEditMiddleTop.Checked = false;
                }
                if ((middleSide & BorderSide.Bottom) == BorderSide.Bottom) {
                    this.checkEditMiddleBottom.Checked = true;
                } else {
                    this.checkEditMiddleBottom.Checked = false;
                }

                if ((lastSide & BorderSide.Left) == BorderSide.Left) {
                    this.checkEditLastLeft.Checked = true;
                } else {
                    this.checkEditLastLeft.Checked = false;
                }
                if ((lastSide & BorderSide.Right) == BorderSide.Right) {
                    this.checkEditLastRight.Checked = true;
                } else {
                    this.checkEditLastRight.Checked = false;
                }
                if ((lastSide & BorderSide.Top) == BorderSide.Top) {
                    this.checkEditLastTop.Checked = true;
                } else {
                    this.checkEditLastTop.Checked = false;
                }
                if ((lastSide & BorderSide.Bottom) == BorderSide.Bottom) {
                    this.checkEditLastBottom.Checked = true;
                } else {
                    this.checkEditLastBottom.Checked = false;
                }

                // The single-cell boxes are only filled when the group is shown; otherwise they
                // keep their designer state, unchecked.
                if (showSingleSide) {
                    if ((singleSide & BorderSide.Left) == BorderSide.Left) {
                        this.checkEditSingleLeft.Checked = true;
                    } else {
                        this.checkEditSingleLeft.Checked = false;
                    }
                    if ((singleSide & BorderSide.Right) == BorderSide.Right) {
                        this.checkEditSingleRight.Checked = true;
                    } else {
                        this.checkEditSingleRight.Checked = false;
                    }
                    if ((singleSide & BorderSide.Top) == BorderSide.Top) {
                        this.checkEditSingleTop.Checked = true;
                    } else {
                        this.checkEditSingleTop.Checked = false;
                    }
                    if ((singleSide & BorderSide.Bottom) == BorderSide.Bottom) {
                        this.checkEditSingleBottom.Checked = true;
                    } else {
                        this.checkEditSingleBottom.Checked = false;
                    }
                } else {
                    // Hidden boxes cannot be clicked, so checkEditSingle_CheckedChanged never runs
                    // and singleSide stays as given.
                    this.groupControlSingle.Visible = false;
                }
                #endregion //Control Initialisierung

                // From here on, every checkbox change updates its mask field.
                loading = false;
            }
            catch (Exception) {
            }
        }
		#endregion //Methoden

		#region EventHandler
		private void checkEditFirst_CheckedChanged(object sender, EventArgs e) {
            try {
                // Skips the rebuild while Init is still writing the boxes.
                if (loading) {
                    return;
                }
				#region UserCode
				// Starts from None and ORs in one flag per checked box, so the mask always matches
				// the current state of all four boxes rather than toggling the one clicked.
				// Example: Left and Bottom checked gives Left|Bottom; all unchecked gives None.
				BorderSide b = BorderSide.None;
                if (checkEditFirstLeft.Checked) {
                    b = b | BorderSide.Left;
                }
                if (checkEditFirstRight.Checked) {
                    b = b | BorderSide.Right;
                }
                if (checkEditFirstTop.Checked) {
                    b = b | BorderSide.Top;
                }
                if (checkEditFirstBottom.Checked) {
                    b = b | BorderSide.Bottom;
                }

                // Replaces the whole mask, dropping any bits other than the four sides.
                firstSide = b;
				#endregion //UserCode
			}
			catch (Exception) {
            }
        }

        /// <summary>
        /// Same rebuild as the first-cell handler, reading the middle group's boxes into
        /// middleSide.
        /// </summary>
        private void checkEditMiddle_CheckedChanged(object sender, EventArgs e) {
            try {
                if (loading) {
                    return;
                }
				#region UserCode
				BorderSide b = BorderSide.None;
                if (checkEditMiddleLeft.Checked) {
                    b = b | BorderSide.Left;
                }
                if (checkEditMiddleRight.Checked) {
                    b = b | BorderSide.Right;
                }
                if (checkEditMiddleTop.Checked) {
                    b = b | BorderSide.Top;
                }
                if (checkEditMiddleBottom.Checked) {
                    b = b | BorderSide.Bottom;
                }

                middleSide = b;
				#endregion //UserCode
			}
			catch (Exception) {
            }
        }

        /// <summary>
        /// Same rebuild as the first-cell handler, reading the last group's boxes into lastSide.
        /// </summary>
        private void checkEditLast_CheckedChanged(object sender, EventArgs e) {
            try {
                if (loading) {
                    return;
                }
				#region UserCode
				BorderSide b = BorderSide.None;
                if (checkEditLastLeft.Checked) {
                    b = b | BorderSide.Left;
                }
                if (checkEditLastRight.Checked) {
                    b = b | BorderSide.Right;
                }
                if (checkEditLastTop.Checked) {
                    b = b | BorderSide.Top;
                }
                if (checkEditLastBottom.Checked) {
                    b = b | BorderSide.Bottom;
                }

                lastSide = b;
				#endregion //UserCode
			}
			catch (Exception) {
            }
        }

        /// <summary>
        /// Same rebuild as the first-cell handler, reading the single group's boxes into
        /// singleSide; only reachable when that group is visible.
        /// </summary>
        private void checkEditSingle_CheckedChanged(object sender, EventArgs e) {
            try {
                if (loading) {
                    return;
                }
				#region UserCode
				BorderSide b = BorderSide.None;
                if (checkEditSingleLeft.Checked) {
                    b = b | BorderSide.Left;
                }
                if (checkEditSingleRight.Checked) {
                    b = b | BorderSide.Right;
                }
                if (checkEditSingleTop.Checked) {
                    b = b | BorderSide.Top;
                }
                if (checkEditSingleBottom.Checked) {
                    b = b | BorderSide.Bottom;
                }

                // Example: only Top and Right checked gives singleSide = Right|Top, replacing the
                // constructor's value.
                singleSide = b;
				#endregion //UserCode
			}
			catch (Exception) {
            }
        }
		#endregion //EventHandler
	}
}
