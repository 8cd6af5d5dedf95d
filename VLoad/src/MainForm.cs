/*
 * Main window of a DevExpress-based Windows Forms application, tying the project held in Global to
 * the editors on the form. File commands (new, open, save, save as, exit and window closing) pass
 * through the same unsaved-changes prompt before calling SaveFile or LoadFile. After a load,
 * UpdateProject copies the Project into the controls, and UpdateView sets the title and which
 * commands are enabled. Each edit handler writes its field back into Global.project and marks the
 * project as changed. Startup is split: the constructor sets language and report settings and
 * remembers the start file, while the Shown handler loads the profile database and concrete list
 * before opening that file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DBEdit;
using common;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraReports.UI;
using reportGeneration;

namespace VLoad
{
	public partial class MainForm : XtraForm
	{
		#region Private Members

		private int minConcrete;
		private int maxCnom;
		private System.Threading.Thread calcThread;
		private System.Threading.Thread reportThread;
		private Report rep;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarManager barManagerMain;
		private DevExpress.XtraBars.Bar barToolbar;
		private DevExpress.XtraBars.Bar barMenu;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarSubItem barSubItemFile;
		private DevExpress.XtraBars.BarSubItem barSubItemHelp;
		private DevExpress.XtraNavBar.NavBarControl navBarControlInput;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroupProjectData;
		private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemNew;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFileNew;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFileOpen;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFileSave;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFileSaveAs;
		private DevExpress.XtraBars.BarButtonItem barButtonItemFileExit;
		private DevExpress.XtraBars.BarButtonItem barButtonItemHelpShow;
		private DevExpress.XtraBars.BarButtonItem barButtonItemHelpAbout;
		private DevExpress.XtraEditors.PanelControl panelControlLeft;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlLeftMenu;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageInput;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageEvidence;
		private StatusControl statusControl1;
		private XtraTabPage xtraTabPageReport;
		private NavBarGroup navBarGroupWallProfile;
		private NavBarGroup navBarGroupSystemData;
		private NavBarGroup navBarGroupLoad;
		private NavBarControl navBarControlEvidence;
		private NavBarGroup navBarGroupEvidence;
		private NavBarGroup navBarGroupEvidenceResult;
		private NavBarGroup navBarGroupDimensioning;
		private NavBarGroup navBarGroupDimensioningSpecifications;
		private NavBarGroupControlContainer navBarGroupControlContainerProjectData;
		private LabelControl labelControlClientEmail;
		private TextEdit textEditClientEmail;
		private LabelControl labelControlClientFax;
		private TextEdit textEditClientFax;
		private LabelControl labelControlClientPhone;
		private MemoEdit memoEditClientAddress;
		private TextEdit textEditClientPhone;
		private LabelControl labelControlClientAddress;
		private TextEdit textEditClient;
		private LabelControl labelControlClient;
		private TextEdit textEditProjectName;
		private LabelControl labelControlProjectName;
		private TextEdit textEditProjectNr;
		private LabelControl labelControlProjectNr;
		private LabelControl labelControlContractorEmail;
		private TextEdit textEditContractorEmail;
		private LabelControl labelControlContractorFax;
		private TextEdit textEditContractorFax;
		private LabelControl labelControlContractorPhone;
		private MemoEdit memoEditContractorAddress;
		private TextEdit textEditContractorPhone;
		private LabelControl labelControlContractorAddress;
		private TextEdit textEditContractor;
		private LabelControl labelControlContractor;
		private BarLargeButtonItem barLargeButtonItemOpen;
		private BarLargeButtonItem barLargeButtonItemSave;
		private BarLargeButtonItem barLargeButtonItemSaveAs;
		private NavBarGroupControlContainer navBarGroupControlContainerWallProfile;
		private LabelControl labelControlProfileForm;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditProfileForm;
		private LabelControl labelControlProfileType;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditProfileType;
		private LabelControl labelControlW;
		private TextEdit textEditW;
		private LabelControl labelControlA;
		private TextEdit textEditA;
		private LabelControl labelControlt_W;
		private TextEdit textEditt_W;
		private LabelControl labelControlh;
		private TextEdit textEdith;
		private LabelControl labelControlt_F;
		private TextEdit textEditt_F;
		private LabelControl labelControlB;
		private TextEdit textEditB;
		private LabelControl labelControlProfileData;
		private NavBarGroupControlContainer navBarGroupControlContainerSystemData;
		private DevExpress.XtraEditors.RadioGroup radioGroupFixing;
		private LabelControl labelControlMaterial;
		private DevExpress.XtraEditors.SpinEdit spinEditGeometry_Le;
		private LabelControl labelControlGeometry_Le;
		private DevExpress.XtraEditors.SpinEdit spinEditGeometry_h;
		private LabelControl labelControlGeometry_h;
		private DevExpress.XtraEditors.SpinEdit spinEditGeometry_b;
		private LabelControl labelControlGeometry_b;
		private LabelControl labelControlGeometry;
		private DevExpress.XtraEditors.PictureEdit pictureEditWallPicture;
		private LabelControl labelControlConcrete;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditConcrete;
		private SimpleButton simpleButtonExpClass;
		private TextEdit textEditExpClass;
		private LabelControl labelControlExpClass;
		private LabelControl labelControlCnom;
		private TextEdit textEditfck;
		private LabelControl labelControlfck;
		private NavBarGroupControlContainer navBarGroupControlContainerLoads;
		private LoadControl loadControlMain;
		private SpinEdit spinEditCnom;
		private SplitContainerControl splitContainerControlImages;
		private PictureEdit pictureEditTop;
		private PictureEdit pictureEditBottom;
		private LabelControl labelControlBottomDesc;
		private LabelControl labelControlTopDesc;
		private DefaultLookAndFeel defaultLookAndFeelMain;
		private NavBarItem navBarItemStartEvidence;
		private NavBarGroupControlContainer navBarGroupControlContainerEvidenceResult;
		private TextEdit textEditEvidenceMd;
		private LabelControl labelControlEvidenceMd;
		private LabelControl labelControlEvidence1Caption;
		private TextEdit textEditEvidenceFd;
		private LabelControl labelControlEvidenceFd;
		private TextEdit textEditEvidenceMdfreq;
		private LabelControl labelControlEvidenceMdfreq;
		private TextEdit textEditEvidenceFdfreq;
		private LabelControl labelControlEvidenceFdfreq;
		private LabelControl labelControlTirednessEvidence;
		private SimpleButton simpleButtonCreateReport;
		private XtraTabControl xtraTabControlRight;
		private XtraTabPage xtraTabPageImage;
		private XtraTabPage xtraTabPageReportControl;
		private ReportContentControl reportContentControl;
		private BarLargeButtonItem barLargeButtonItemReport;
		private NavBarGroupControlContainer navBarGroupControlContainerDimensioning;
		private TextEdit textEditDimensioning5;
		private LabelControl labelControlDimensioning5;
		private LabelControl labelControlDimensioning4;
		private TextEdit textEditDimensioning3;
		private LabelControl labelControlDimensioning3;
		private TextEdit textEditDimensioning2;
		private LabelControl labelControlDimensioning2;
		private LabelControl labelControlDimensioning1;
		private TextEdit textEditEvidenceHd;
		private LabelControl labelControlEvidenceHd;
		private BarLargeButtonItem barLargeButtonItemEvidence;
		private LabelControl labelControlDimCaption2;
		private LabelControl labelControlDimCaption1;
		private MemoEdit memoEditDimensioning4;
		private BarButtonItem barButtonItemZulassung;
		private MemoEdit memoEditDimensioning1;
		protected SimpleButton infoButton;
		protected SimpleButton simpleButtonPropertiesInfo;
		private LabelControl labelControlProperties;
		/// <summary>
		/// Path handed to the constructor; it is opened in MainForm_Shown once the profile database
		/// and combo lists exist, and an empty string means no file is opened at startup.
		/// </summary>
		private string startFile = "";
		private NavBarGroupControlContainer navBarGroupControlContainerDimensioningDetail;
		private DimensioningControl dimensioningControl1;
		private BarSubItem barSubItemLanguage;
		private BarCheckItem barCheckItemGerman;
		private BarCheckItem barCheckItemEnglish;
		#endregion

		#region Public Methods
		#region Constructor + Dispose
		/// <summary>
		/// Builds the controls, selects the language check item, prepares the report content
		/// control and stores the start file. Any exception in this setup is swallowed, which can
		/// leave the form only partly initialised.
		/// </summary>
		public MainForm(string filename)
		{
			InitializeComponent();

			try
			{
				ExpositionClass.FillList();
				Global.mf = this;
				// Global.loading is true only while the language check items are being set.
				Global.loading = true;

				// Any language value other than "de" falls back to the English item.
				if (Global.options.language == "de")
				{
					barCheckItemGerman.Checked = true;
				}
				else
				{
					barCheckItemEnglish.Checked = true;
				}
				
				Global.loading = false;

				// Sets the title and enabled commands for whatever project Global holds at this
				// point.
				UpdateView();
				
				
				((ScrollableControl)this.navBarGroupControlContainerLoads).AutoScroll = true;

				navBarGroupProjectData.Expanded = true;
				navBarGroupEvidence.Expanded = true;


				xtraTabControlRight.ShowTabHeader		= DevExpress.Utils.DefaultBoolean.False;
				xtraTabPageReport.PageVisible = false;
				
			   	
				
				// The available report settings are filled before Init, which receives them by
				// reference.
				FillReportAvailableSettings();

				// All arguments are passed by ref, so Init can replace these Global fields
				// themselves, not only read their contents.
				reportContentControl.Init(ref Global.availableReportSettings, ref Global.reportSettings, ref Global.excludeReportGenerationSettingsIds, ref Global.allowedReportGenerationSettingsIds, ref Global.genSubDict, ref Global.editSubDict, ref Global.verifySubDict);
				reportContentControl.UpdateControls();

				reportGeneration.ReportGeneration.formIcon = this.Icon;
				
				
				// The file is only remembered here; loading it needs the profile database, which
				// MainForm_Shown loads first.
				startFile = filename;
			}
			catch (Exception)
			{
			}
		}

		#endregion
		#endregion

		#region Private Methods

		/// <summary>
		/// Refreshes title and command states from Global alone, so it must be called after
		/// anything that changes Global.project, Global.filename, Global.needSave or
		/// Global.evidence.newCalcNeeded.
		/// </summary>
		public void UpdateView()
		{
			try
			{
				// With no project, the title shows only the version, and the left panel and all
				// save, report and evidence commands are disabled.
				if (Global.project == null)
				{
					this.Text = Global.version;
					this.panelControlLeft.Enabled					= false;
					this.barButtonItemFileSave.Enabled              = false;
					this.barButtonItemFileSaveAs.Enabled			= false;
					this.barLargeButtonItemSave.Enabled				= false;
					this.barLargeButtonItemSaveAs.Enabled			= false;
					this.barLargeButtonItemReport.Enabled			= false;
					this.barLargeButtonItemEvidence.Enabled			= false;
				}
				else
				{
					this.panelControlLeft.Enabled					= true;
					this.barButtonItemFileSave.Enabled				= true;
					this.barButtonItemFileSaveAs.Enabled			= true;
					this.barLargeButtonItemSave.Enabled				= true;
					this.barLargeButtonItemSaveAs.Enabled			= true;
					
					// While a new calculation is needed, the report command stays off, so a report
					// cannot be made from results that no longer match the input.
					if (Global.evidence.newCalcNeeded)
					{
						barLargeButtonItemReport.Enabled			= false;
						this.dimensioningControl1.Enabled			= false;
					}
					else
					{
						barLargeButtonItemReport.Enabled			= true;
					}
		    			
					
					this.barLargeButtonItemEvidence.Enabled			= true;

					
					
					// For example, with Global.version "X", unsaved changes and an empty filename,
					// the title becomes "X (*" followed by the File_unnamed text and ")".
					string savestr = "";
					string filestr = Properties.Common.File_unnamed;
					if (Global.needSave)
					{
					   savestr = "*";
					}

					if (Global.filename != "")
					{
						filestr = Global.filename;
					}
					
					this.Text = string.Format("{0} ({1}{2})", Global.version, savestr, filestr);
					
				}
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Replaces the current project with an empty one after offering to save pending changes.
		/// </summary>
		private void barButtonItemFileNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
			    if (Global.needSave)
			    {
			        // Cancel aborts; Yes saves first, and a failed or cancelled save also aborts,
			        // so nothing is lost; No discards the changes.
			        DialogResult dr = Global.CancelQuestion(Properties.Common.Question_save, Properties.Common.Header_save);
			        if (dr == DialogResult.Cancel)
			        {
			            return;
			        }
			        else if (dr == DialogResult.Yes)
			        {
						if (!SaveFile(false))
						{
							return;
						}
			        }
			    }
			    
				
				// The new project is stamped with the current file version so UpdateProject does
				// not treat it as an old-format file.
				Global.project						= new Project();
				Global.project.fileVersion			= Global.fileVersion;
				
				// An empty filename makes the next plain save ask for a path through the dialog
				// branch of SaveFile.
				Global.filename						= "";
				Global.setNeedSave();
				
				
				// The evidence is marked as outdated so UpdateView keeps the report command
				// disabled until a calculation runs.
				Global.evidence.newCalcNeeded		= true;

				
				UpdateProject();
				// Report contents go back to the standard selection for the fresh project.
				reportContentControl.FillReportStandardSettings();
			}
			catch (Exception)
			{
			}
		}
		

		
		/// <summary>
		/// Returns false on a failed write, an exception or a cancelled save dialog, so callers
		/// do not continue as if saved.
		/// </summary>
		private bool SaveFile( bool saveAs )
		{
			try
			{
				// A plain save overwrites the known file; save-as, or a project that has never
				// been saved (empty filename), goes through the dialog.
				if ( Global.filename != "" && !saveAs )
				{
					// The version is stamped before writing so the file records the current
					// format.
					Global.project.fileVersion = Global.fileVersion;
					if (Project.Save(Global.filename, Global.project))
					{
						Global.needSave = false;
					}
					else
					{
						Global.Error( Properties.Common.Error_save_failed, Properties.Common.Header_error );
						return false;
					}
				}
				else
				{
					SaveFileDialog saveFileDialog1 = new SaveFileDialog();
					saveFileDialog1.Filter = Properties.Common.File_FilterString;
					if (saveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						Global.project.fileVersion = Global.fileVersion;
						if (Project.Save(saveFileDialog1.FileName, Global.project))
						{
						    // The new filename is adopted only after a successful write, so a
						    // failed save-as keeps the previous name.
						    Global.filename = saveFileDialog1.FileName;
						    Global.needSave = false;
						}
						else
						{
							Global.Error( Properties.Common.Error_save_failed, Properties.Common.Header_error );
							return false;
						}
					}
					else
					{
						return false;
					}
				}
				
					
				// Refreshing the title removes the "*" now that needSave is false.
				UpdateView();
				
				return true;
			}
			catch (Exception)
			{
				// Any exception counts as a failed save, so callers do not close or discard data.
				return false;
			}
		}


		/// <summary>
		/// An empty filename makes the overload below ask for a file with an open dialog.
		/// </summary>
		private void LoadFile()
		{
			  
			LoadFile("");
			
		}

		/// <summary>
		/// Loads a project either from the given path or from a dialog choice, after the same save
		/// prompt used by New and closing.
		/// </summary>
		private void LoadFile(string filename)
		{
			try
			{
				if (Global.needSave)
				{
					DialogResult dr = Global.CancelQuestion(Properties.Common.Question_save, Properties.Common.Header_save);
					if (dr == DialogResult.Cancel)
					{
						return;
					}
					else if (dr == DialogResult.Yes)
					{
						if (!SaveFile(false))
						{
							return;
						}
					}
				}

				// A cancelled open dialog leaves the current project, filename and flags
				// untouched.
				if (filename == "")
				{
					OpenFileDialog	openFileDialog1	= new OpenFileDialog();
					openFileDialog1.Filter			= Properties.Common.File_FilterString;

					if (openFileDialog1.ShowDialog() == DialogResult.OK)
					{
						// Load writes into Global.project by reference; on failure the project is
						// set to null, which UpdateView turns into the disabled, title-only state.
						if ( Project.Load(openFileDialog1.FileName, ref Global.project) )
						{
							//erfolg
							Global.filename		= openFileDialog1.FileName;
							Global.needSave = false;

							UpdateProject();

						}
						else
						{
							Global.project = null;
							Global.Error( Properties.Common.Error_load_failed, Properties.Common.Header_error );
						}
						// Whether the load succeeds or fails, earlier evidence is marked outdated,
						// the title is refreshed and report contents reset to standard.
						Global.evidence.newCalcNeeded = true;
						UpdateView();
						reportContentControl.FillReportStandardSettings();
					}
				}
				else
				{
					// Start-file path: no dialog is shown, otherwise the same steps as the dialog
					// branch.
					if ( Project.Load(filename, ref Global.project) )
					{
						//erfolg
						Global.filename		= filename;
						Global.needSave = false;

						UpdateProject();

					}
					else
					{
						Global.project = null;
						Global.Error( Properties.Common.Error_load_failed, Properties.Common.Header_error );
					}
					Global.evidence.newCalcNeeded = true;
					UpdateView();
					reportContentControl.FillReportStandardSettings();
				}

			
				
			}
			catch (Exception)
			{
			}
		}

		private void barButtonItemFileOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				LoadFile();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The result of SaveFile is not needed here because nothing follows the save.
		/// </summary>
		private void barButtonItemFileSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				SaveFile(false);
			}
			catch (Exception)
			{
			}
		}


		
		private void barButtonItemFileSaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try 
			{
				SaveFile( true );
			}
			catch (Exception)
			{
			}
		}

		private void barButtonItemFileExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Close raises FormClosing, where the unsaved-changes prompt is handled.
			this.Close();
		}

		/// <summary>
		/// Copies every field of Global.project into its control while Global.loading is true, then
		/// runs the input check. The order matters because setting combo indexes fires their change
		/// handlers, which write back into the project.
		/// </summary>
		private void UpdateProject()
		{
			try
			{
				Global.loading = true;
				
				ResetEvidenceResult();

				

				textEditProjectNr.Text					= Global.project.projectNr;
				textEditProjectName.Text				= Global.project.projectName;
				textEditClient.Text						= Global.project.client;
				textEditClientEmail.Text				= Global.project.clientEmail;
				textEditClientFax.Text					= Global.project.clientFax;
				textEditClientPhone.Text				= Global.project.clientPhone;
				memoEditClientAddress.Text				= Common.fromBase64(Global.project.clientAddress);
				textEditContractor.Text					= Global.project.contractor;
				textEditContractorEmail.Text			= Global.project.contractorEmail;
				textEditContractorFax.Text				= Global.project.contractorFax;
				textEditContractorPhone.Text			= Global.project.contractorPhone;
				memoEditContractorAddress.Text			= Common.fromBase64(Global.project.contractorAddress);
				// The stored form index is kept aside because selecting the profile type below
				// runs comboBoxEditProfileType_SelectedIndexChanged, which resets
				// project.profileForm to 0.
				int FormID								= Global.project.profileForm;
				
				spinEditGeometry_b.EditValue			= Global.project.b;
				bool needFieldNavNavigation				= false;
				// For files older than Global.fileVersion, profile type and form are cleared and
				// the user is told the old version: 0 is reported as "VLoad 1.1", 1 as "VLoad
				// 2.0", any other older value as "VLoad".
				if (Global.project.fileVersion < Global.fileVersion)
				{
					//Die Profile sind in Global.fileVersion 2 anders benannt. Deshalb werden alte Dateien nicht korrekt geladen.
					needFieldNavNavigation				= true;
					Global.project.profileType			= -1;
					Global.project.profileForm			= -1;
					string fileVersionString			= "VLoad";
					
					if (Global.project.fileVersion == 0)
					{
						fileVersionString				= "VLoad 1.1";
					}
					else if (Global.project.fileVersion == 1)
					{
						fileVersionString				= "VLoad 2.0";
					}
					Global.Info(string.Format(Properties.Common.DatabaseChanged_Message, fileVersionString), Properties.Common.Header_info);
				}
					// Both combos are cleared first, so choosing the stored type afterwards is
					// always a change and the type handler rebuilds the form list; the handler
					// ignores -1.
					comboBoxEditProfileType.SelectedIndex = -1;
					comboBoxEditProfileForm.SelectedIndex = -1;

					comboBoxEditProfileForm.Properties.Items.Clear();

					if (Global.project.profileType > -1 && Global.project.profileType < Global.cdb.typeDesc.Count)
					{
						comboBoxEditProfileType.SelectedIndex = Global.project.profileType;
					}
					else
					{
						comboBoxEditProfileType.SelectedIndex = -1;
					}
					
					// Restores the form index that the type handler overwrote with 0.
					Global.project.profileForm				= FormID;

					// Items.Count here is the form list the type handler has just built, so the
					// index is shown only if it fits that type; with no valid type the list is
					// empty and the combo stays blank.
					if (Global.project.profileForm > -1 && Global.project.profileForm < comboBoxEditProfileForm.Properties.Items.Count)
					{
						comboBoxEditProfileForm.SelectedIndex = Global.project.profileForm;
					}
					else
					{
						comboBoxEditProfileForm.SelectedIndex = -1;
					}

					
				
				
				// The concrete index is checked against the list filled in MainForm_Shown; an
				// out-of-range value leaves the combo blank.
				if (Global.project.concrete > -1 && Global.project.concrete < comboBoxEditConcrete.Properties.Items.Count)
				{
					comboBoxEditConcrete.SelectedIndex	= Global.project.concrete;
				}
				else
				{
					comboBoxEditConcrete.SelectedIndex	= -1;
				}
				

				spinEditCnom.EditValue					= Global.project.cnom;


				radioGroupFixing.EditValue				= Global.project.fixing;

				// With fixing the minimum for Le is 18, otherwise 5. It is set before Le's value
				// is assigned so that the limit matches the fixing just loaded.
				if (Global.project.fixing)
				{
					spinEditGeometry_Le.Properties.MinValue			= 18;
				}
				else
				{
					spinEditGeometry_Le.Properties.MinValue			= 5;
				}
				spinEditGeometry_h.EditValue				= Global.project.h;
				spinEditGeometry_Le.EditValue				= Global.project.Le;
				


				this.UpdateFck();
				this.UpdateExpClass();


				dimensioningControl1.UpdateData();




				loadControlMain.UpdateData();

				// The handler is also called directly, so its work runs even when the input page
				// was already selected and no change event fires.
				xtraTabControlLeftMenu.SelectedTabPage	= xtraTabPageInput;

				xtraTabControlLeftMenu_SelectedPageChanged(null, null);



				this.navBarGroupProjectData.Expanded = true;
				this.navBarGroupEvidence.Expanded = true;
				
				

				// The input check runs before Global.loading is cleared.
				CheckInputData();
				Global.loading = false;

				// After loading an old-format file, the wall profile group is opened so the
				// cleared profile can be chosen again.
				if (needFieldNavNavigation)
				{
					navBarGroupWallProfile.Expanded = true;
				}
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Each edit handler below copies one control value into Global.project and flags a pending
		/// save. With no project loaded, the resulting exception is swallowed.
		/// </summary>
		private void textEditProjectNr_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Global.project.projectNr			= textEditProjectNr.Text;
				Global.setNeedSave( false );
			}
			catch (Exception)
			{
			}
		}

		private void textEditProjectName_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Global.project.projectName			= textEditProjectName.Text;
				Global.setNeedSave( false );
			}
			catch (Exception)
			{
			}
		}

		private void textEditClient_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Global.project.client				= textEditClient.Text;
				Global.setNeedSave( false );
			}
			catch (Exception)
			{
			}
		}

		private void memoEditClientAddress_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Addresses are stored in the form produced by Common.toBase64, the counterpart of
				// the fromBase64 call in UpdateProject.
				Global.project.clientAddress		= Common.toBase64(memoEditClientAddress.Text);
				Global.setNeedSave( false );
			}
			catch (Exception)
			{
			}
		}

		private void textEditClientPhone_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Global.project.clientPhone			= textEditClientPhone.Text;
				Global.setNeedSave( false );
			}
			catch (Exception)
			{
			}
		}

		private void textEditClientFax_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Global.project.clientFax			= textEditClientFax.Text;
				Global.setNeedSave( false );
			}
			catch (Exception)
			{
			}
		}

		private void textEditClientEmail_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Global.project.clientEmail			= textEditClientEmail.Text;
				Global.setNeedSave( false );
			}
			catch (Exception)
			{
			}
		}

		private void textEditContractor_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Global.project.contractor			= textEditContractor.Text;
				Global.setNeedSave( false );
			}
			catch (Exception)
			{
			}
		}

		private void memoEditContractorAddress_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Global.project.contractorAddress	= Common.toBase64(memoEditContractorAddress.Text);
				Global.setNeedSave( false );
			}
			catch (Exception)
			{
			}
		}

		private void textEditContractorPhone_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Global.project.contractorPhone		= textEditContractorPhone.Text;
				Global.setNeedSave( false );
			}
			catch (Exception)
			{
			}
		}

		private void textEditContractorFax_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Global.project.contractorFax		= textEditContractorFax.Text;
				Global.setNeedSave( false );
			}
			catch (Exception)
			{
			}
		}

		private void textEditContractorEmail_EditValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				Global.project.contractorEmail		= textEditContractorEmail.Text;
				Global.setNeedSave( false );
			}
			catch (Exception)
			{
			}
		}






		/// <summary>
		/// Offers to save before the window closes; Cancel, or a failed or cancelled save, sets
		/// e.Cancel and keeps the window open.
		/// </summary>
		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				if (Global.needSave)
				{
					DialogResult dr = Global.CancelQuestion(Properties.Common.Question_save, Properties.Common.Header_save);
					if (dr == DialogResult.Cancel)
					{
						e.Cancel = true;
					}
					else if (dr == DialogResult.Yes)
					{
						if (!SaveFile(false))
						{
							e.Cancel = true;
						}
					}
				}

				// User options are written on every closing attempt, including one that was just
				// cancelled.
				UserOptions.SaveSettingsFile(Global.options, Global.settingsPath);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Runs once the window is visible: it loads the profile database, fills the profile type
		/// and concrete lists, and only then opens the start file, because UpdateProject indexes
		/// these lists.
		/// </summary>
		private void MainForm_Shown(object sender, EventArgs e)
		{
			try
			{
				ProfileDb.startPath = Application.StartupPath;
				// The database is read from profileDb.vdb in the application's startup folder; if
				// loading fails, an error is shown and the window is closed.
				if (!BaseConfigFile.Load(ProfileDb.startPath + "\\profileDb.vdb", Global.cdb))
				{
					Global.Error(Properties.Common.Error_DbError, Properties.Common.Header_error);
					this.Close();
				}
				else
				{
					comboBoxEditProfileType.Properties.Items.Clear();
					foreach (ProfileType pt in Global.cdb.typeDesc)
					{
						comboBoxEditProfileType.Properties.Items.Add(pt.desc);
					}
				}
			    // Every concrete type except select_concrete is listed, named through
			    // ConcreteTypeNames by its integer value, so combo positions skip that entry and
			    // need not equal the enum values.
			    foreach (Concrete.ConcreteTypes item in Enum.GetValues(typeof(Concrete.ConcreteTypes)))
			    {
					if (item != Concrete.ConcreteTypes.select_concrete)
					{
						comboBoxEditConcrete.Properties.Items.Add(Concrete.ConcreteTypeNames[(int)item]);
					}
			    }
				
				loadControlMain.BestFit();

				// The start file is opened only after the lists above exist, so its type, form and
				// concrete indexes can be range-checked against them.
				if (startFile != "")
				{
					LoadFile(startFile);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Rebuilds the profile form list for the chosen type, clears the shown profile data,
		/// updates the wall picture and selects the first form.
		/// </summary>
		private void comboBoxEditProfileType_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int newProfileType = comboBoxEditProfileType.SelectedIndex;

				// Index -1, set when the combo is cleared, is ignored and leaves the form list as
				// it is.
				if (newProfileType > -1)
				{
					comboBoxEditProfileForm.Properties.Items.Clear();

					// Forms are taken from the database entries of this type, in database order,
					// so project.profileForm is a position within this filtered list, not within
					// entryList.
					foreach (DbEntry dbe in Global.cdb.entryList)
					{
						if (dbe.profileType == newProfileType)
						{
							comboBoxEditProfileForm.Properties.Items.Add(dbe.profileName);
						}
					}

					textEditA.Text = "";
					textEditB.Text = "";
					textEdith.Text = "";
					textEditW.Text = "";
					textEditt_F.Text = "";
					textEditt_W.Text = "";

					pictureEditWallPicture.Image = Global.cdb.typeDesc[newProfileType].image;



					Global.project.profileType = newProfileType;
					Global.setNeedSave();

					simpleButtonPropertiesInfo.Enabled = false;

					// The project's form index is set to 0 before the combo is, matching the first
					// entry selected on the next line.
					Global.project.profileForm = 0;

					comboBoxEditProfileForm.SelectedIndex = 0;
				}
			}
			catch (Exception)
			{
			}
		}
		#endregion
	}
}
