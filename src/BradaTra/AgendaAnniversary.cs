/*
 * Shows a list of anniversary events next to an editor for the selected one, reading and writing
 * its fields in the ADDRESSEVENTS and ADDRESS tables. The list control supplies the current event
 * and person ids. LoadData copies the stored fields into the editor, and SaveData writes them
 * back, first creating rows when the event id is -1. The Loading and LoadingData flags stop
 * programmatic filling from counting as user edits. Adding, OK, Close and selecting another
 * existing row each call SaveData before moving on.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AppLib;
using CommonLib;
using MiscCtrl;
using GlassCtrl;
using DataBaseLib;
using static Ctrls.Properties;

namespace BradaTra
{
	/// <summary>
	/// Description résumée de Agenda_Anniversary.
	/// </summary>
	public class AgendaAnniversary : Form
	{
		private ToolTip ToolTip_Std;
		private Label label3;
		private Label label4;
		private TextBox Ed_ForeName;
		private TextBox Ed_Name;
		private Label label20;
		
		/// <summary>
		/// -1 means no event row exists yet, and a save then creates one. Enter_Load passes the
		/// caller's value to the list as the row to preselect.
		/// </summary>
		public int     AnniversaryId = -1;
		public int     PeopleId      = -1;
		/// <summary>
		/// Cleared after each save or delete. IsModified is never cleared, so it records whether
		/// anything was edited while the dialog was open, and Btn_Close_Click uses it to choose its
		/// result.
		/// </summary>
		private bool   Modified      = false;
		private bool   IsModified    = false;
		/// <summary>
		/// Stays true until Enter_Load ends, so change tracking, saving and selection handling do
		/// nothing during the first fill.
		/// </summary>
		private bool   Loading       = true;
		/// <summary>
		/// True while LoadData or Btn_Add_Click fill the controls, so the change events they raise
		/// are not treated as edits.
		/// </summary>
		private bool   LoadingData   = false;
		private System.ComponentModel.IContainer components = null;
		internal GroupBox GroupBox_Editor;
		internal GroupBox GroupBox_List;
		private Components.AnniversaryListCtrl ListCtrl;
		private DataComboBox Cb_Civility;
		private ModDateTimePicker DateTime_Birthday;
		private Label Lab_Comment;
		private TextBox Ed_Comment;
		private DataComboBox Cb_Title;
		private ModPanel Pan_BottomDlg;
		private EmptyCtrl emptyCtrl1;
		private GlassBtn Btn_Cancel;
		private GlassBtn Btn_Close;
		private ImageBtn Btn_Print;
		private ImageBtn Btn_Delete;
		private ImageBtn Btn_Save;
		private ImageBtn Btn_Add;
		private GlassBtn Btn_Ok;

		//***************************************
		// FORM (CREATE,LOAD,DISPOSE)
		//***************************************
		/// <summary>
		/// Initialise les variables et objets composants la boîte de dialogue.
		/// </summary>
		public AgendaAnniversary()
		{
			InitializeComponent();
			// Runs after InitializeComponent so the designer-created controls and components exist
			// when they are scaled.
			GfxLib.Screen.Scale.Factor.Controls.Set( Controls, components );
		}

		private void Enter_Load(object sender, EventArgs e)
		{
			ListCtrl.CreateDataSet();
			// The requested id is only a preselection, so the ids are read back from whatever row
			// the list actually selected.
			ListCtrl.RefreshList( AnniversaryId );
			AnniversaryId = ListCtrl.GetAnniversaryId();
			PeopleId    = ListCtrl.GetPeopleId();
			LoadData();
			ControlsState();
			// Cleared last, so every change event raised by LoadData above is ignored.
			Loading = false;
		}
		private void Enter_Activated(object sender, EventArgs e)
		{
			DateTime_Birthday.Focus();
		}

		private void Enter_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
		///  Signal to Parent form that the user wants to Escape
		/// </summary>
		private void Btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// OK. Signal to Parent form that user wants to Validate
		/// </summary>
		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			( (Control) sender).Focus();
			// Pending edits are written before DialogResult is set, because setting it ends the
			// modal dialog.
			SaveData();
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Close. Signal to Parent form that user wants to Validate
		/// </summary>
		private void Btn_Close_Click(object sender, EventArgs e)
		{
			( (Control) sender).Focus();
			SaveData();
			// Returns OK if any edit happened during the session, even one already saved, so the
			// caller knows data changed.
			if( IsModified )
				DialogResult = DialogResult.OK;
			else 
				Close();
		}

		//***************************************
		// VERIFY CONTROLS STATE (ENABLED/DISABLED)
		//***************************************
		private void ControlsState()
		{
			// Mirrors SaveData's rule: saving needs unsaved edits and at least one of name or
			// forename to be non-empty.
			if(Modified && ( Ed_Name.Text != string.Empty || Ed_ForeName.Text != string.Empty ))
			{
				Btn_Save.Enabled   = true;
			}
			else
			{
				Btn_Save.Enabled   = false;
			}

			// Only an existing row can be deleted.
			if ( AnniversaryId == -1 )
		    {
				Btn_Delete.Enabled = false;
			}
			else
			{
				Btn_Delete.Enabled = true;
			}
		}

		private void Ed_TextChanged(object sender, EventArgs e)
		{
			if( Loading == false && LoadingData == false )
			{
				Modified   = true;
				IsModified = true;
				ControlsState();
			}
		}

		//***************************************
		// LOAD DATA
		//***************************************
		private void LoadData()
		{
			LoadingData = true;
			// Event fields are read by AnniversaryId and person fields by PeopleId, so both ids
			// must describe the same selected row.
			if ( AnniversaryId != -1 )
			{
				DateTime_Birthday.Value = DB.Direct.GetField( "ADDRESSEVENTS", "EventDate", AnniversaryId );
				Cb_Title.Text           = DB.Direct.GetField( "ADDRESSEVENTS", "Title"    , AnniversaryId ).ToString();
				Cb_Civility.Text        = DB.Direct.GetField( "ADDRESS"      , "Civility" , PeopleId ).ToString();
				Ed_Name.Text            = DB.Direct.GetField( "ADDRESS"      , "Name"     , PeopleId ).ToString();
				Ed_ForeName.Text        = DB.Direct.GetField( "ADDRESS"      , "ForeName" , PeopleId ).ToString();
				Ed_Comment.Text          = DB.Direct.GetField( "ADDRESSEVENTS", "Comment"   , AnniversaryId ).ToString();
			}
			else
			{
				ClearControls();
			}
			// Cleared before ControlsState so the button state reflects the freshly loaded values.
			LoadingData = false;
			ControlsState();
		}

		//***************************************
		// SAVE DATA
		//***************************************
		private void SaveData()
		{
			// A new record (id -1) goes through even with Modified false, but the name check below
			// still skips it when both names are empty.
			if( Loading == false && (Modified || AnniversaryId == -1 ) )
			{
				if ( Ed_Name.Text != string.Empty || Ed_ForeName.Text != string.Empty ) 
				{
					if ( AnniversaryId == -1 )
					{
						// Reuses an existing person in the current file with the exact same name
						// and forename instead of adding a duplicate. Single quotes are doubled
						// for the SQL literal, for example O'Neil becomes O''Neil.
						PeopleId = DB.Command.GetId("ADDRESS", "Id_File=" + AppData.Id_File.ToString() + " AND Name='" + Ed_Name.Text.Replace("'", "''") + "' AND ForeName='" + Ed_ForeName.Text.Replace("'", "''") + "'");
						
						if ( PeopleId == -1 )
						{
							PeopleId = DB.Tools.AddNewEmptyRecord("ADDRESS");
							DB.Direct.SetField("ADDRESS", "Add_date" , PeopleId, DateTime.Now);
							DB.Direct.SetField("ADDRESS", "Id_File"  , PeopleId, AppData.Id_File);
						}

						// The new event is linked to the person and given defaults. EventDate and
						// Title are overwritten just below with the editor values.
						AnniversaryId = DB.Tools.AddNewEmptyRecord("ADDRESSEVENTS");
						DB.Direct.SetField("ADDRESSEVENTS", "Add_date"   , AnniversaryId, DateTime.Now);
						DB.Direct.SetField("ADDRESSEVENTS", "Id_File"    , AnniversaryId, AppData.Id_File);
						DB.Direct.SetField("ADDRESSEVENTS", "Id_Address" , AnniversaryId, PeopleId);
						DB.Direct.SetField("ADDRESSEVENTS", "Id_Event"   , AnniversaryId, Anniversary.GetId() );
						DB.Direct.SetField("ADDRESSEVENTS", "EventDate"  , AnniversaryId, DateTime.Now);
						DB.Direct.SetField("ADDRESSEVENTS", "Title"      , AnniversaryId, "Anniversaire");
						DB.Direct.SetField("ADDRESSEVENTS", "Alarm"      , AnniversaryId, true);
						DB.Direct.SetField("ADDRESSEVENTS", "Diary"      , AnniversaryId, true);
					}

					DB.Direct.SetField("ADDRESSEVENTS", "EventDate" , AnniversaryId, DateTime_Birthday.Value);
					DB.Direct.SetField("ADDRESSEVENTS", "Title"     , AnniversaryId, Cb_Title.Text );
					DB.Direct.SetField("ADDRESS"      , "Civility"  , PeopleId     , Cb_Civility.Text );
					DB.Direct.SetField("ADDRESS"      , "Name"      , PeopleId     , Ed_Name.Text );
					DB.Direct.SetField("ADDRESS"      , "ForeName"  , PeopleId     , Ed_ForeName.Text );
					DB.Direct.SetField("ADDRESSEVENTS", "Comment"   , AnniversaryId, Ed_Comment.Text );
					
					DB.Direct.SetField("ADDRESS"      , "Mod_date"  , PeopleId     , DateTime.Now);
					DB.Direct.SetField("ADDRESSEVENTS", "Mod_date"  , AnniversaryId, DateTime.Now);
                    Modified = false;

					// Handlers are detached while the list refreshes, so the refresh cannot
					// re-enter ListCtrl_SelectionChanged and trigger another SaveData or LoadData
					// with stale ids.
					ListCtrl.RefreshGrid   -= new Components.AnniversaryListCtrl.RefreshGridEventHandler  ( ListCtrl_SelectionChanged );
					ListCtrl.SelectionChanged -= new Components.AnniversaryListCtrl.SelectionChangedEventHandler  ( ListCtrl_SelectionChanged );
					ListCtrl.RefreshList( AnniversaryId );
					ListCtrl.RefreshGrid += new Components.AnniversaryListCtrl.RefreshGridEventHandler( ListCtrl_SelectionChanged );
  					ListCtrl.SelectionChanged += new Components.AnniversaryListCtrl.SelectionChangedEventHandler( ListCtrl_SelectionChanged );

					ControlsState();
				}
			}
		}

		private void ClearControls()
		{
			// Resets every editor field. The ControlsState call then disables Delete whenever
			// AnniversaryId is -1.
			DateTime_Birthday.Value = DateTime.Now;
			Cb_Title.Text           = "";
			Cb_Civility.Text        = "";
			Ed_Name.Text            = "";
			Ed_ForeName.Text        = "";
			Ed_Comment.Text          = "";
			ControlsState();
			DateTime_Birthday.Focus();
		}

		private void Btn_Add_Click(object sender, EventArgs e)
		{
			SaveData();
			// Pending edits are saved first. The id is set to -1 so the next save creates a new
			// event, and LoadingData keeps the cleared fields from marking the form modified.
			AnniversaryId = -1;
			LoadingData = true;
			ClearControls();
			LoadingData = false;
		}

		private void Btn_Save_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		private void Btn_Delete_Click(object sender, EventArgs e)
		{
			// Deletes only the event row; the linked ADDRESS row is left in place.
			if ( CommonLib.Dialog.ConfirmMsg( "Avertissement !!", "Confirmez-vous la suppression de cet anniversaire ?", false ) == true )
			{
				if ( AnniversaryId != -1 )
				{
					DB.Command.DeleteRecord("ADDRESSEVENTS", AnniversaryId);
					Modified = false;
					// After deletion the list picks its own selection, and the editor reloads from
					// the ids it reports.
					ListCtrl.RefreshList( -1 );		
					AnniversaryId = ListCtrl.GetAnniversaryId();
					PeopleId    = ListCtrl.GetPeopleId();
					LoadData();
					ControlsState();
				}
			}
		}
	
		//***************************************
		// LIST CONTROL STATE CHANGED
		//***************************************
		private void ListCtrl_SelectionChanged(object sender, Components.AnniversaryListCtrl.ListEventArgs e)
		{
			if ( Loading == false )
			{
				// The current edits are saved only when moving to a real row. Either way, the
				// editor then loads the new selection's ids.
				if ( e.AnniversaryId != -1 )
				{
					if ( Loading == false || AnniversaryId == -1 )
					{
						SaveData();
					}
				}

				AnniversaryId = e.AnniversaryId;
				PeopleId    = e.PeopleId;

				LoadData();
				ControlsState();
			}
		}

		private void Btn_Print_Click(object sender, EventArgs e)
		{
			// Strips the keywords so the report receives bare clauses, for example "WHERE x=1"
			// becomes " x=1". Replace removes every occurrence, including any inside the clause
			// itself.
			Anniversary.Reports.List( ListCtrl.GetSqlWhereLine().Replace("WHERE",""), ListCtrl.GetSqlOrderByLine().Replace("ORDER BY","") ); 
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true, and the base class
			// always gets its call.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgendaAnniversary));
            this.Btn_Delete = new MiscCtrl.ImageBtn();
            this.Btn_Save = new MiscCtrl.ImageBtn();
            this.Btn_Add = new MiscCtrl.ImageBtn();
            this.Btn_Print = new MiscCtrl.ImageBtn();
            this.GroupBox_List = new System.Windows.Forms.GroupBox();
            this.ListCtrl = new BradaTra.Components.AnniversaryListCtrl();
            this.GroupBox_Editor = new System.Windows.Forms.GroupBox();
            this.Cb_Title = new MiscCtrl.DataComboBox();
            this.DateTime_Birthday = new MiscCtrl.ModDateTimePicker();
            this.Lab_Comment = new System.Windows.Forms.Label();
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.Ed_ForeName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Ed_Name = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Cb_Civility = new MiscCtrl.DataComboBox();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.emptyCtrl1 = new MiscCtrl.EmptyCtrl();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.GroupBox_List.SuspendLayout();
            this.GroupBox_Editor.SuspendLayout();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Delete.BlinkImage = null;
            this.Btn_Delete.Checked = false;
            this.Btn_Delete.CheckedImage = null;
            this.Btn_Delete.CheckedToolTip = "";
            this.Btn_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Delete.DisableImageAlpha = -100;
            this.Btn_Delete.EnabledLeaveTimer = false;
            this.Btn_Delete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Delete.Image")));
            this.Btn_Delete.ImageAlpha = -20;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.ImageGrey = false;
            this.Btn_Delete.ImageGreyAlpha = -80;
            this.Btn_Delete.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Delete.ImageShadowAlpha = -150;
            this.Btn_Delete.ImageShadowWidth = 1;
            this.Btn_Delete.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.Location = new System.Drawing.Point(35, 330);
            this.Btn_Delete.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.OverImage = null;
            this.Btn_Delete.OverImageAlpha = 0;
            this.Btn_Delete.OverImageGrey = false;
            this.Btn_Delete.OverImageGreyAlpha = -80;
            this.Btn_Delete.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Delete.OverImageShadowAlpha = -150;
            this.Btn_Delete.OverImageShadowWidth = 1;
            this.Btn_Delete.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.PressImage = null;
            this.Btn_Delete.PressImageAlpha = ((byte)(0));
            this.Btn_Delete.PressImageGrey = false;
            this.Btn_Delete.PressImageGreyAlpha = -80;
            this.Btn_Delete.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Delete.PressImageShadowAlpha = -150;
            this.Btn_Delete.PressImageShadowWidth = ((byte)(0));
            this.Btn_Delete.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Delete.SecondImage = null;
            this.Btn_Delete.SecondImageBlink = false;
            this.Btn_Delete.SecondImageBlinkInterval = 700;
            this.Btn_Delete.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Delete.SecondImageVisible = true;
            this.Btn_Delete.Size = new System.Drawing.Size(25, 20);
            this.Btn_Delete.StretchImage = false;
            this.Btn_Delete.TabIndex = 204;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextColor = System.Drawing.Color.Black;
            this.Btn_Delete.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Delete.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Delete.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShadowDepth = 1;
            this.Btn_Delete.TextShape = true;
            this.Btn_Delete.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Delete.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Delete.TextShapeShadowDepth = 1;
            this.Btn_Delete.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer");
            this.Btn_Delete.UnCheckedToolTip = "";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Save.BlinkImage = null;
            this.Btn_Save.Checked = false;
            this.Btn_Save.CheckedImage = null;
            this.Btn_Save.CheckedToolTip = "";
            this.Btn_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Save.DisableImageAlpha = -100;
            this.Btn_Save.EnabledLeaveTimer = false;
            this.Btn_Save.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Save.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.ImageAlpha = -20;
            this.Btn_Save.ImageBlink = false;
            this.Btn_Save.ImageBlinkInterval = 700;
            this.Btn_Save.ImageGrey = false;
            this.Btn_Save.ImageGreyAlpha = -80;
            this.Btn_Save.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Save.ImageShadowAlpha = -150;
            this.Btn_Save.ImageShadowWidth = 1;
            this.Btn_Save.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Save.Location = new System.Drawing.Point(65, 330);
            this.Btn_Save.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.OverImage = null;
            this.Btn_Save.OverImageAlpha = 0;
            this.Btn_Save.OverImageGrey = false;
            this.Btn_Save.OverImageGreyAlpha = -80;
            this.Btn_Save.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Save.OverImageShadowAlpha = -150;
            this.Btn_Save.OverImageShadowWidth = 1;
            this.Btn_Save.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Save.PressImage = null;
            this.Btn_Save.PressImageAlpha = ((byte)(0));
            this.Btn_Save.PressImageGrey = false;
            this.Btn_Save.PressImageGreyAlpha = -80;
            this.Btn_Save.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Save.PressImageShadowAlpha = -150;
            this.Btn_Save.PressImageShadowWidth = ((byte)(0));
            this.Btn_Save.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Save.SecondImage = null;
            this.Btn_Save.SecondImageBlink = false;
            this.Btn_Save.SecondImageBlinkInterval = 700;
            this.Btn_Save.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Save.SecondImageVisible = true;
            this.Btn_Save.Size = new System.Drawing.Size(25, 20);
            this.Btn_Save.StretchImage = false;
            this.Btn_Save.TabIndex = 205;
            this.Btn_Save.TabStop = false;
            this.Btn_Save.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Save.TextBlink = false;
            this.Btn_Save.TextBlinkInterval = 700;
            this.Btn_Save.TextColor = System.Drawing.Color.Black;
            this.Btn_Save.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Save.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Save.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Save.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Save.TextShadowDepth = 1;
            this.Btn_Save.TextShape = true;
            this.Btn_Save.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Save.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Save.TextShapeShadowDepth = 1;
            this.Btn_Save.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Save, "Enregistrer");
            this.Btn_Save.UnCheckedToolTip = "";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Add
            // 
            this.Btn_Add.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Add.BlinkImage = null;
            this.Btn_Add.Checked = false;
            this.Btn_Add.CheckedImage = null;
            this.Btn_Add.CheckedToolTip = "";
            this.Btn_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Add.DisableImageAlpha = -100;
            this.Btn_Add.EnabledLeaveTimer = false;
            this.Btn_Add.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Add.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Add.Image")));
            this.Btn_Add.ImageAlpha = -20;
            this.Btn_Add.ImageBlink = false;
            this.Btn_Add.ImageBlinkInterval = 700;
            this.Btn_Add.ImageGrey = false;
            this.Btn_Add.ImageGreyAlpha = -80;
            this.Btn_Add.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Add.ImageShadowAlpha = -150;
            this.Btn_Add.ImageShadowWidth = 1;
            this.Btn_Add.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.Location = new System.Drawing.Point(10, 330);
            this.Btn_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.OverImage = null;
            this.Btn_Add.OverImageAlpha = 0;
            this.Btn_Add.OverImageGrey = false;
            this.Btn_Add.OverImageGreyAlpha = -80;
            this.Btn_Add.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Add.OverImageShadowAlpha = -150;
            this.Btn_Add.OverImageShadowWidth = 1;
            this.Btn_Add.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.PressImage = null;
            this.Btn_Add.PressImageAlpha = ((byte)(0));
            this.Btn_Add.PressImageGrey = false;
            this.Btn_Add.PressImageGreyAlpha = -80;
            this.Btn_Add.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Add.PressImageShadowAlpha = -150;
            this.Btn_Add.PressImageShadowWidth = ((byte)(0));
            this.Btn_Add.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Add.SecondImage = null;
            this.Btn_Add.SecondImageBlink = false;
            this.Btn_Add.SecondImageBlinkInterval = 700;
            this.Btn_Add.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Add.SecondImageVisible = true;
            this.Btn_Add.Size = new System.Drawing.Size(25, 20);
            this.Btn_Add.StretchImage = false;
            this.Btn_Add.TabIndex = 206;
            this.Btn_Add.TabStop = false;
            this.Btn_Add.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Add.TextBlink = false;
            this.Btn_Add.TextBlinkInterval = 700;
            this.Btn_Add.TextColor = System.Drawing.Color.Black;
            this.Btn_Add.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Add.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Add.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Add.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShadowDepth = 1;
            this.Btn_Add.TextShape = true;
            this.Btn_Add.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Add.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Add.TextShapeShadowDepth = 1;
            this.Btn_Add.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Add, "Ajouter");
            this.Btn_Add.UnCheckedToolTip = "";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Print
            // 
            this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Print.BlinkImage = null;
            this.Btn_Print.Checked = false;
            this.Btn_Print.CheckedImage = null;
            this.Btn_Print.CheckedToolTip = "";
            this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Print.DisableImageAlpha = -100;
            this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btn_Print.EnabledLeaveTimer = false;
            this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.ImageAlpha = -20;
            this.Btn_Print.ImageBlink = false;
            this.Btn_Print.ImageBlinkInterval = 700;
            this.Btn_Print.ImageGrey = false;
            this.Btn_Print.ImageGreyAlpha = -80;
            this.Btn_Print.ImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.ImageShadowAlpha = -150;
            this.Btn_Print.ImageShadowWidth = 1;
            this.Btn_Print.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.Location = new System.Drawing.Point(10, 5);
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.OverImage = null;
            this.Btn_Print.OverImageAlpha = 0;
            this.Btn_Print.OverImageGrey = false;
            this.Btn_Print.OverImageGreyAlpha = -80;
            this.Btn_Print.OverImageLocation = new System.Drawing.Point(0, 2);
            this.Btn_Print.OverImageShadowAlpha = -150;
            this.Btn_Print.OverImageShadowWidth = 1;
            this.Btn_Print.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.PressImage = null;
            this.Btn_Print.PressImageAlpha = ((byte)(0));
            this.Btn_Print.PressImageGrey = false;
            this.Btn_Print.PressImageGreyAlpha = -80;
            this.Btn_Print.PressImageLocation = new System.Drawing.Point(1, 3);
            this.Btn_Print.PressImageShadowAlpha = -150;
            this.Btn_Print.PressImageShadowWidth = ((byte)(0));
            this.Btn_Print.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Print.SecondImage = null;
            this.Btn_Print.SecondImageBlink = false;
            this.Btn_Print.SecondImageBlinkInterval = 700;
            this.Btn_Print.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Print.SecondImageVisible = true;
            this.Btn_Print.Size = new System.Drawing.Size(25, 20);
            this.Btn_Print.StretchImage = false;
            this.Btn_Print.TabIndex = 204;
            this.Btn_Print.TabStop = false;
            this.Btn_Print.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Print.TextBlink = false;
            this.Btn_Print.TextBlinkInterval = 700;
            this.Btn_Print.TextColor = System.Drawing.Color.Black;
            this.Btn_Print.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Print.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShadowDepth = 1;
            this.Btn_Print.TextShape = true;
            this.Btn_Print.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Print.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Print.TextShapeShadowDepth = 1;
            this.Btn_Print.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
            this.Btn_Print.UnCheckedToolTip = "";
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
            // 
            // GroupBox_List
            // 
            this.GroupBox_List.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GroupBox_List.Controls.Add(this.ListCtrl);
            this.GroupBox_List.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox_List.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_List.Location = new System.Drawing.Point(10, 10);
            this.GroupBox_List.Name = "GroupBox_List";
            this.GroupBox_List.Padding = new System.Windows.Forms.Padding(10, 8, 10, 12);
            this.GroupBox_List.Size = new System.Drawing.Size(510, 317);
            this.GroupBox_List.TabIndex = 1;
            this.GroupBox_List.TabStop = false;
            this.GroupBox_List.Text = "Liste des anniversaires ";
            // 
            // ListCtrl
            // 
            this.ListCtrl.ActiveAddControlState = true;
            this.ListCtrl.ActiveDeleteControlState = true;
            this.ListCtrl.ActiveEditControlState = true;
            this.ListCtrl.ActiveReportEnvelopeControlState = true;
            this.ListCtrl.ActiveReportFichControlState = false;
            this.ListCtrl.ActiveReportLabelControlState = true;
            this.ListCtrl.ActiveReportListFullControlState = false;
            this.ListCtrl.ActiveReportListLightControlState = false;
            this.ListCtrl.ActiveReportListMediumControlState = false;
            this.ListCtrl.AdjustedColumnSize = "Person";
            this.ListCtrl.AlphaCharFilter = "";
            this.ListCtrl.AlphaCharFilterField = "";
            this.ListCtrl.BackGroundPeopleImg = null;
            this.ListCtrl.ButtonBarTitle = "EVENEMENTS";
            this.ListCtrl.ButtonBarVisible = false;
            this.ListCtrl.ColumnHeadersVisible = true;
            this.ListCtrl.ControlAdd = null;
            this.ListCtrl.ControlDelete = null;
            this.ListCtrl.ControlEdit = null;
            this.ListCtrl.ControlPrint = null;
            this.ListCtrl.ControlPrintFich = null;
            this.ListCtrl.ControlPrintListFull = null;
            this.ListCtrl.ControlPrintListLight = null;
            this.ListCtrl.ControlPrintListMedium = null;
            this.ListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListCtrl.DoubleClickEdit = false;
            this.ListCtrl.EnableSortColumns = false;
            this.ListCtrl.Id = -1;
            this.ListCtrl.KeyWordFieldsList = null;
            this.ListCtrl.Location = new System.Drawing.Point(10, 21);
            this.ListCtrl.Name = "ListCtrl";
            this.ListCtrl.OnlyAnniversary = true;
            this.ListCtrl.PeopleId = -1;
            this.ListCtrl.QueryList = null;
            this.ListCtrl.RowHeaderFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ListCtrl.RowHeaderHeight = 30;
            this.ListCtrl.RowsFont = new System.Drawing.Font("Arial", 8F);
            this.ListCtrl.RowsHeight = 30;
            this.ListCtrl.SearchKeyWord = null;
            this.ListCtrl.SelectMode = false;
            this.ListCtrl.ShowContextMenuStrip = false;
            this.ListCtrl.Size = new System.Drawing.Size(490, 284);
            this.ListCtrl.SortFieldsList = null;
            this.ListCtrl.SqlQuery = null;
            this.ListCtrl.TabIndex = 251;
            this.ListCtrl.TopShadowVisible = false;
            this.ListCtrl.VisibleColumns = new string[] {
        "EventDate",
        "YearDuration:60",
        "Person"};
            this.ListCtrl.XmlDataBaseFieldsModel = null;
            this.ListCtrl.SelectionChanged += new BradaTra.Components.AnniversaryListCtrl.SelectionChangedEventHandler(this.ListCtrl_SelectionChanged);
            this.ListCtrl.RefreshGrid += new BradaTra.Components.AnniversaryListCtrl.RefreshGridEventHandler(this.ListCtrl_SelectionChanged);
            // 
            // GroupBox_Editor
            // 
            this.GroupBox_Editor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GroupBox_Editor.Controls.Add(this.Cb_Title);
            this.GroupBox_Editor.Controls.Add(this.DateTime_Birthday);
            this.GroupBox_Editor.Controls.Add(this.Lab_Comment);
            this.GroupBox_Editor.Controls.Add(this.Ed_Comment);
            this.GroupBox_Editor.Controls.Add(this.Ed_ForeName);
            this.GroupBox_Editor.Controls.Add(this.label4);
            this.GroupBox_Editor.Controls.Add(this.Ed_Name);
            this.GroupBox_Editor.Controls.Add(this.label20);
            this.GroupBox_Editor.Controls.Add(this.Cb_Civility);
            this.GroupBox_Editor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox_Editor.ForeColor = System.Drawing.Color.SteelBlue;
            this.GroupBox_Editor.Location = new System.Drawing.Point(529, 10);
            this.GroupBox_Editor.Name = "GroupBox_Editor";
            this.GroupBox_Editor.Padding = new System.Windows.Forms.Padding(2, 8, 2, 10);
            this.GroupBox_Editor.Size = new System.Drawing.Size(270, 317);
            this.GroupBox_Editor.TabIndex = 0;
            this.GroupBox_Editor.TabStop = false;
            this.GroupBox_Editor.Text = "Edition de l\'anniversaire sélectionné ";
            // 
            // Cb_Title
            // 
            this.Cb_Title.ActiveToolTip = true;
            this.Cb_Title.Appearance = MiscCtrl.DataComboBox.Appearances.Origin;
            this.Cb_Title.CanEdit = true;
            this.Cb_Title.ComboBoxDrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cb_Title.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Title.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Title.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Title.ComboBoxItemHeight = 14;
            this.Cb_Title.DataBaseBuildListField = "";
            this.Cb_Title.DataFieldName = "Address_EventTitle";
            this.Cb_Title.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Title.ForeColor = System.Drawing.Color.Black;
            this.Cb_Title.HideLabel = false;
            this.Cb_Title.IsFlat = false;
            this.Cb_Title.Location = new System.Drawing.Point(20, 65);
            this.Cb_Title.Name = "Cb_Title";
            this.Cb_Title.NoSelectionText = "Sélectionnez ...";
            this.Cb_Title.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Title.NoSelectionVisible = false;
            this.Cb_Title.ReadOnly = false;
            this.Cb_Title.Size = new System.Drawing.Size(230, 37);
            this.Cb_Title.Sorted = true;
            this.Cb_Title.TabIndex = 1;
            this.Cb_Title.Title = "Titre";
            this.Cb_Title.UseFileId = false;
            this.Cb_Title.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
            this.Cb_Title.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // DateTime_Birthday
            // 
            this.DateTime_Birthday.CustomFormat = "d MMMM yyyy";
            this.DateTime_Birthday.DateFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Birthday.ForeColor = System.Drawing.Color.Black;
            this.DateTime_Birthday.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.DateTime_Birthday.HideTitle = false;
            this.DateTime_Birthday.Location = new System.Drawing.Point(20, 25);
            this.DateTime_Birthday.Name = "DateTime_Birthday";
            this.DateTime_Birthday.Nullable = false;
            this.DateTime_Birthday.ReadOnly = false;
            this.DateTime_Birthday.ReadOnlyCtrlBackColor = System.Drawing.Color.WhiteSmoke;
            this.DateTime_Birthday.ReadOnlyCtrlFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Birthday.ReadOnlyCtrlForeColor = System.Drawing.Color.Black;
            this.DateTime_Birthday.ReadOnlyFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateTime_Birthday.Size = new System.Drawing.Size(230, 37);
            this.DateTime_Birthday.TabIndex = 0;
            this.DateTime_Birthday.Title = "Date de naissance";
            this.DateTime_Birthday.Value = new System.DateTime(2010, 9, 10, 0, 0, 0, 0);
            this.DateTime_Birthday.ValueChanged += new MiscCtrl.ModDateTimePicker.ValueChangedHandler(this.Ed_TextChanged);
            // 
            // Lab_Comment
            // 
            this.Lab_Comment.AutoSize = true;
            this.Lab_Comment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Comment.ForeColor = System.Drawing.Color.Black;
            this.Lab_Comment.Location = new System.Drawing.Point(20, 225);
            this.Lab_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Comment.Name = "Lab_Comment";
            this.Lab_Comment.Size = new System.Drawing.Size(75, 14);
            this.Lab_Comment.TabIndex = 212;
            this.Lab_Comment.Text = "Commentaires";
            this.Lab_Comment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.Location = new System.Drawing.Point(20, 240);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(230, 65);
            this.Ed_Comment.TabIndex = 5;
            this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Ed_ForeName
            // 
            this.Ed_ForeName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ForeName.ForeColor = System.Drawing.Color.Black;
            this.Ed_ForeName.Location = new System.Drawing.Point(20, 200);
            this.Ed_ForeName.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ForeName.Name = "Ed_ForeName";
            this.Ed_ForeName.Size = new System.Drawing.Size(230, 20);
            this.Ed_ForeName.TabIndex = 4;
            this.Ed_ForeName.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(20, 185);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 14);
            this.label4.TabIndex = 209;
            this.label4.Text = "Prénom";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Name
            // 
            this.Ed_Name.AcceptsReturn = true;
            this.Ed_Name.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Name.ForeColor = System.Drawing.Color.Black;
            this.Ed_Name.Location = new System.Drawing.Point(20, 160);
            this.Ed_Name.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Name.Name = "Ed_Name";
            this.Ed_Name.Size = new System.Drawing.Size(230, 20);
            this.Ed_Name.TabIndex = 3;
            this.Ed_Name.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(20, 145);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 14);
            this.label20.TabIndex = 208;
            this.label20.Text = "Nom";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cb_Civility
            // 
            this.Cb_Civility.ActiveToolTip = true;
            this.Cb_Civility.Appearance = MiscCtrl.DataComboBox.Appearances.Origin;
            this.Cb_Civility.CanEdit = true;
            this.Cb_Civility.ComboBoxDrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cb_Civility.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.Cb_Civility.ComboBoxFlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Cb_Civility.ComboBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility.ComboBoxItemHeight = 14;
            this.Cb_Civility.DataBaseBuildListField = "";
            this.Cb_Civility.DataFieldName = "Civility";
            this.Cb_Civility.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Cb_Civility.ForeColor = System.Drawing.Color.Black;
            this.Cb_Civility.HideLabel = false;
            this.Cb_Civility.IsFlat = false;
            this.Cb_Civility.Location = new System.Drawing.Point(20, 105);
            this.Cb_Civility.Name = "Cb_Civility";
            this.Cb_Civility.NoSelectionText = "Sélectionnez ...";
            this.Cb_Civility.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_Civility.NoSelectionVisible = false;
            this.Cb_Civility.ReadOnly = false;
            this.Cb_Civility.Size = new System.Drawing.Size(230, 37);
            this.Cb_Civility.Sorted = true;
            this.Cb_Civility.TabIndex = 2;
            this.Cb_Civility.Title = "Civilité";
            this.Cb_Civility.UseFileId = false;
            this.Cb_Civility.Change += new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
            this.Cb_Civility.ValueChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.AutoHide = false;
            this.Pan_BottomDlg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Pan_BottomDlg.Borders.BottomColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.BottomVisible = false;
            this.Pan_BottomDlg.Borders.BottomWidth = 1;
            this.Pan_BottomDlg.Borders.LeftColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.LeftVisible = false;
            this.Pan_BottomDlg.Borders.LeftWidth = 1;
            this.Pan_BottomDlg.Borders.RightColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.RightVisible = false;
            this.Pan_BottomDlg.Borders.RightWidth = 1;
            this.Pan_BottomDlg.Borders.TopColor = System.Drawing.Color.Gray;
            this.Pan_BottomDlg.Borders.TopVisible = false;
            this.Pan_BottomDlg.Borders.TopWidth = 1;
            this.Pan_BottomDlg.BottomColor = System.Drawing.Color.Silver;
            this.Pan_BottomDlg.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.emptyCtrl1);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pan_BottomDlg.GradientBackground.Color1 = System.Drawing.Color.Blue;
            this.Pan_BottomDlg.GradientBackground.Color2 = System.Drawing.Color.White;
            this.Pan_BottomDlg.GradientBackground.Enabled = false;
            this.Pan_BottomDlg.GradientBackground.GradientMode = Ctrls.Properties.GradientBackground.Mode.Horizontal;
            this.Pan_BottomDlg.GradientBackground.Margin = new System.Drawing.Rectangle(-1, -1, 2, 2);
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 360);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.ShadowBottomImage = null;
            this.Pan_BottomDlg.ShadowBottomIntensity = ((byte)(0));
            this.Pan_BottomDlg.ShadowBottomLeftImage = null;
            this.Pan_BottomDlg.ShadowBottomRightImage = null;
            this.Pan_BottomDlg.ShadowLeftBottomImage = null;
            this.Pan_BottomDlg.ShadowLeftImage = null;
            this.Pan_BottomDlg.ShadowLeftIntensity = ((byte)(0));
            this.Pan_BottomDlg.ShadowLeftTopImage = null;
            this.Pan_BottomDlg.ShadowRightBottomImage = null;
            this.Pan_BottomDlg.ShadowRightImage = null;
            this.Pan_BottomDlg.ShadowRightIntensity = ((byte)(0));
            this.Pan_BottomDlg.ShadowRightTopImage = null;
            this.Pan_BottomDlg.ShadowTopImage = null;
            this.Pan_BottomDlg.ShadowTopIntensity = ((byte)(0));
            this.Pan_BottomDlg.ShadowTopLeftImage = null;
            this.Pan_BottomDlg.ShadowTopRightImage = null;
            this.Pan_BottomDlg.ShapeBackgroundColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorder = false;
            this.Pan_BottomDlg.ShapeBorderColor = System.Drawing.Color.White;
            this.Pan_BottomDlg.ShapeBorderWidth = 1;
            this.Pan_BottomDlg.ShapeStyle = MiscCtrl.ModPanel.ShapeStyles.None;
            this.Pan_BottomDlg.Size = new System.Drawing.Size(809, 30);
            this.Pan_BottomDlg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_BottomDlg.TabIndex = 200;
            this.Pan_BottomDlg.TopColor = System.Drawing.Color.White;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerWidth = ((byte)(0));
            this.Btn_Ok.BorderMargin = ((byte)(5));
            this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Ok.BorderOuterWidth = ((byte)(1));
            this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Ok.BottomRound = true;
            this.Btn_Ok.Checked = true;
            this.Btn_Ok.CheckedToolTip = "";
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = ((byte)(8));
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Ok.DisableImage = null;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(531, 5);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Ok.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.SubTextShadowDepth = ((byte)(0));
            this.Btn_Ok.TabIndex = 35;
            this.Btn_Ok.TabStop = false;
            this.Btn_Ok.Tag = "BottomForm";
            this.Btn_Ok.Text = "Ok";
            this.Btn_Ok.Text2SubTextSpacing = 0;
            this.Btn_Ok.TextBlink = false;
            this.Btn_Ok.TextBlinkInterval = 700;
            this.Btn_Ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Ok.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Ok.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.TextShadowDepth = ((byte)(0));
            this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Ok.TopRound = true;
            this.Btn_Ok.UnCheckedToolTip = "";
            this.Btn_Ok.UnChekedImage = null;
            this.Btn_Ok.Visible = false;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // emptyCtrl1
            // 
            this.emptyCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.emptyCtrl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.emptyCtrl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyCtrl1.Location = new System.Drawing.Point(617, 5);
            this.emptyCtrl1.Name = "emptyCtrl1";
            this.emptyCtrl1.Size = new System.Drawing.Size(10, 20);
            this.emptyCtrl1.TabIndex = 36;
            this.emptyCtrl1.Visible = false;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerWidth = ((byte)(0));
            this.Btn_Cancel.BorderMargin = ((byte)(5));
            this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BorderOuterWidth = ((byte)(1));
            this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Cancel.BottomRound = true;
            this.Btn_Cancel.Checked = true;
            this.Btn_Cancel.CheckedToolTip = "";
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = ((byte)(8));
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Cancel.DisableImage = null;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(627, 5);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.SubTextShadowDepth = ((byte)(0));
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.Tag = "BottomForm";
            this.Btn_Cancel.Text = "Annuler";
            this.Btn_Cancel.Text2SubTextSpacing = 0;
            this.Btn_Cancel.TextBlink = false;
            this.Btn_Cancel.TextBlinkInterval = 700;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cancel.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Cancel.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.TextShadowDepth = ((byte)(0));
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.TopRound = true;
            this.Btn_Cancel.UnCheckedToolTip = "";
            this.Btn_Cancel.UnChekedImage = null;
            this.Btn_Cancel.Visible = false;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Close.BorderInnerWidth = ((byte)(0));
            this.Btn_Close.BorderMargin = ((byte)(5));
            this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Close.BorderOuterWidth = ((byte)(1));
            this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Close.BottomRound = true;
            this.Btn_Close.Checked = true;
            this.Btn_Close.CheckedToolTip = "";
            this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Close.CornerAngle = ((byte)(8));
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.BorderImageText;
            this.Btn_Close.DisableImage = null;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
            this.Btn_Close.Image2TextSpacing = 2;
            this.Btn_Close.ImageBlink = false;
            this.Btn_Close.ImageBlinkInterval = 700;
            this.Btn_Close.Location = new System.Drawing.Point(713, 5);
            this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawAll;
            this.Btn_Close.Size = new System.Drawing.Size(86, 20);
            this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Close.SubText = "";
            this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.SubTextShadowDepth = ((byte)(0));
            this.Btn_Close.TabIndex = 35;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Tag = "BottomForm";
            this.Btn_Close.Text = "Fermer";
            this.Btn_Close.Text2SubTextSpacing = 0;
            this.Btn_Close.TextBlink = false;
            this.Btn_Close.TextBlinkInterval = 700;
            this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Close.TextShadowDepth = ((byte)(0));
            this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Close.TopRound = true;
            this.Btn_Close.UnCheckedToolTip = "";
            this.Btn_Close.UnChekedImage = null;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // AgendaAnniversary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(809, 390);
            this.Controls.Add(this.Btn_Delete);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Btn_Add);
            this.Controls.Add(this.Pan_BottomDlg);
            this.Controls.Add(this.GroupBox_Editor);
            this.Controls.Add(this.GroupBox_List);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AgendaAnniversary";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestion des anniversaires";
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Load += new System.EventHandler(this.Enter_Load);
            this.GroupBox_List.ResumeLayout(false);
            this.GroupBox_Editor.ResumeLayout(false);
            this.GroupBox_Editor.PerformLayout();
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
