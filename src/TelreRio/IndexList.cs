/*
 * Shows the quarterly values of the RENTINDEX table in a read-only grid and plots them as a line
 * chart in a fixed dialog. On Load the query is built, opened and bound to the grid. Two computed
 * columns, Period and Rate, are then added to the bound table, and RefreshList fills them and
 * redraws the chart. RefreshList is the single refresh path: it rewrites the WHERE line from
 * IndexType, re-runs the query, recomputes both computed columns and rebuilds the chart series.
 * The radio buttons and the update button only change state and call RefreshList, and the grid and
 * chart both read the same table from Query_List.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using DataBaseLib;
using GlassCtrl;
using CustomGrid;
using ChartCtrl;
using static ChartCtrl.Data;
namespace TelreRio {
	public class IndexList : System.Windows.Forms.Form {
		private System.Windows.Forms.Panel Pan_BottomDlg;
		private GlassCtrl.GlassBtn Btn_Update;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Close;
		private CustomGrid.ModDataGridView Grid_List;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton Rb_IndexType_ILC;
		private System.Windows.Forms.RadioButton Rb_IndexType_IRL;
		private ChartCtrl.GraphChartControl GraphChartControl;
		private GlassCtrl.GlassBtn Btn_Print;
		private System.Windows.Forms.ToolTip ToolTip_Std;

		/// <summary>
		/// Booléen indiquant si le formulaire est en cours de chargement
		/// </summary>
		private bool Loading = true;
		/// <summary>
		/// The integer value of this field is written into the WHERE clause by RefreshList. The
		/// radio buttons replace it with their Tag ("1" or "2") cast to this enum.
		/// </summary>
		private Index.Type.Item IndexType = Index.Type.Item.IRL;
		/// <summary>
		/// Its first result table is shared by the grid binding, the Period/Rate fill loop and the
		/// chart series builder.
		/// </summary>
		private DataBaseLib.DB.QueryDataSet Query_List = new DataBaseLib.DB.QueryDataSet();
		

		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public IndexList() {
			//
			// Requis pour la prise en charge du concepteur Windows Forms
			//
			InitializeComponent();
		}

		//---------------------------------------------------------------
		// Evenement Load : Lecture de la liste
		//---------------------------------------------------------------
		private void List_Load(object sender, System.EventArgs e) {
			// Requête liste
			Query_List.Sql.Lines.Add("SELECT [RENTINDEX].[Id], [RENTINDEX].[Id_File], [RENTINDEX].[IndexType], [RENTINDEX].[IndexQuarter], [RENTINDEX].[IndexYear], [RENTINDEX].[IndexValue], [RENTINDEX].[Comment]");
			Query_List.Sql.Lines.Add("FROM [RENTINDEX]");
			// This WHERE line is the one RefreshList replaces with a clause built from IndexType
			// on every refresh.
			Query_List.Sql.Lines.Add("WHERE [RENTINDEX].[IndexType]=1");
			Query_List.Sql.Lines.Add("ORDER BY [RENTINDEX].[IndexYear] DESC, [RENTINDEX].[IndexQuarter] DESC");
			Query_List.Open();
			Grid_List.DataSource = Query_List.DataSet.Tables[0];
			// The columns are added to the table after it is bound, so the grid generates them
			// too. That makes Grid_List.Columns["Period"] and ["Rate"] available to the formatting
			// below. Both start empty until RefreshList fills them.
			Query_List.DataSet.Tables[0].Columns.Add("Period", System.Type.GetType("System.String"));
			Query_List.DataSet.Tables[0].Columns.Add("Rate", System.Type.GetType("System.Decimal"));

			// Police
			DataBaseLib.DataGrid.ColumnsFont(Grid_List, new System.Drawing.Font("Arial", 8, FontStyle.Regular));

			// Format
			Grid_List.Columns["Period"].HeaderText="Période";
			Grid_List.Columns["Period"].Width=200;
			Grid_List.Columns["Period"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			Grid_List.Columns["IndexYear"].HeaderText="Année";
			Grid_List.Columns["IndexYear"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; 
            Grid_List.Columns["IndexYear"].Width = 60;

			Grid_List.Columns["IndexValue"].HeaderText="Indice";
			Grid_List.Columns["IndexValue"].DefaultCellStyle.Format="0.00";
			Grid_List.Columns["IndexValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; 
            Grid_List.Columns["IndexValue"].Width = 60;

			Grid_List.Columns["Rate"].HeaderText="Variation";
			// The custom "%" format multiplies by 100, so a stored Rate of 0.0412 is displayed as
			// "4.12 %".
			Grid_List.Columns["Rate"].DefaultCellStyle.Format="0.00 %";
			Grid_List.Columns["Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			Grid_List.Columns["Rate"].Width = 60;

			DataBaseLib.DataGrid.AllHeaderCellTextAlignment(Grid_List, DataGridViewContentAlignment.MiddleCenter);

			// Désactivation tri alphabétique
			DataBaseLib.DataGrid.DisableColumnSort(Grid_List);

            // Colonnes visibles
            DataBaseLib.DataGrid.VisibleColumns(Grid_List, new string[] { "Period", "IndexYear", "IndexValue", "Rate" });     

			// Rafraichissement des données
			RefreshList(-1);

			// Fin de chargement
			Loading=false;
		}

		//---------------------------------------------------------------
		// Ajustement des controles suite à resize
		//---------------------------------------------------------------
		protected override void OnResize(EventArgs e) {
			// Classe de base
			base.OnResize(e);

			// On place les différents controles à leur endroit
			ControlsSize();
		}

		//---------------------------------------------------------------
		// Activation des controles
		//---------------------------------------------------------------
		private void ControlsState() {

		}

		//---------------------------------------------------------------
		// Placement des controles suite à rafraichissement
		//---------------------------------------------------------------
		private void ControlsSize() {
			// Called from OnResize and again at the end of every RefreshList.
			DataBaseLib.DataGrid.NoScrollResizeColumn(Grid_List, "Period");
		}

		//---------------------------------------------------------------
		// Evenement Click : Bouton Fermer
		//---------------------------------------------------------------
		private void Btn_Close_Click(object sender, System.EventArgs e) {
			Close();
		}

		//---------------------------------------------------------------
		// Rafraichissement de la liste des Indices
		//---------------------------------------------------------------
		public void RefreshList(int AId) {
			// Requête liste
			Query_List.ReplaceWhereLine("WHERE [RENTINDEX].[IndexType]=" + Convert.ToInt32(IndexType).ToString());
			Query_List.Refresh();

			// Placement des lignes
			for (int i = Query_List.DataSet.Tables[0].Rows.Count-1; i >= 0; i--) {
				// Period is derived from the quarter number alone; the year stays in its own
				// column.
				Query_List.DataSet.Tables[0].Rows[i]["Period"]=Index.GetQuarterString(Convert.ToInt32(Query_List.DataSet.Tables[0].Rows[i]["IndexQuarter"])); 

                // Rows are sorted newest first, so row i+4 is four rows older. With no missing
                // quarters, that row is the same quarter one year earlier. The test keeps i+4
                // inside the table. With 8 rows, only rows 3 to 0 get a Rate: row 3 is compared
                // with row 7, and for example 130 / 125 - 1 = 0.04. The last four rows keep an
                // empty Rate.
                if (i <= Query_List.DataSet.Tables[0].Rows.Count - 5)
                    Query_List.DataSet.Tables[0].Rows[i]["Rate"] = Convert.ToDecimal(Convert.ToDecimal(Query_List.DataSet.Tables[0].Rows[i]["IndexValue"]) / Convert.ToDecimal(Query_List.DataSet.Tables[0].Rows[i + 4]["IndexValue"]) - 1);
			}

			// Rafraichissement graphique
			RefreshChart();

			// Mise à jour des controles
			ControlsSize();
			ControlsState();
		}



		//---------------------------------------------------------------
		// Evenement Clik : Bouton Modifier
		//---------------------------------------------------------------
		private void Btn_Update_Click(object sender, System.EventArgs e) {
			// Disabling the button prevents a second click from starting another Index.Update
			// while one is running. The list is reloaded only when Update returns a positive
			// count.
			Btn_Update.Enabled=false;

			// On tente la mise à jour
			if (Index.Update(this)>0) {
				// Rafraichit la liste
				RefreshList(-1);
			}
			Btn_Update.Enabled=true;
		}

		//---------------------------------------------------------------
		// Evenement CheckedChanged :  Choix du type d'indice
		//---------------------------------------------------------------
		private void Rb_IndexType_CheckedChanged(object sender, System.EventArgs e) {
			// Switching options raises CheckedChanged on both buttons, once for the one being
			// unchecked and once for the one being checked. Only the newly checked button is
			// handled.
			if (((RadioButton)sender).Checked==true) {
				// InitializeComponent sets the IRL button to Checked before Load has built the
				// query. The Loading flag stops that early event from calling RefreshList.
				if (! Loading) {
					IndexType=(Index.Type.Item)Convert.ToInt32(((RadioButton)sender).Tag);
					RefreshList(-1);
				}
			}
		}



		//---------------------------------------------------------------
		// Raffraichissement du graphique
		//---------------------------------------------------------------
		private void RefreshChart() {
			PointSerieList MySerie = new PointSerieList(); 
			// i walks from the last (oldest) row up to the first while Cpt counts up from 0. The
			// chart therefore runs in chronological order, opposite to the grid. Each label joins
			// "T", the quarter, "-" and the year.
			int Cpt = 0;for (int i = Query_List.DataSet.Tables[0].Rows.Count-1; i >= 0; i--) {
				// Ajout d'un point
				MySerie.AddValues(Cpt, Convert.ToDouble(Convert.ToDecimal(Query_List.DataSet.Tables[0].Rows[i]["IndexValue"])), "T"+Query_List.DataSet.Tables[0].Rows[i]["IndexQuarter"].ToString()+"-"+Query_List.DataSet.Tables[0].Rows[i]["IndexYear"].ToString());
				Cpt++;
			}

			// Gestion axe X
			GraphChartControl.XAxis.Title.Visible = false;
			// This overrides the Numeric type set for the X axis in InitializeComponent.
			GraphChartControl.XAxis.Type = TAxisType.Text; 

            // Gestion axe Y
            GraphChartControl.YAxis.Title.Visible = false;
            GraphChartControl.YAxis.Format ="0.00";
            // The old series is cleared so that each refresh replaces the plotted series rather
            // than adding another one.
            GraphChartControl.ClearSeries();
			GraphChartControl.AddSerie("Index", MySerie, Color.FromArgb(255,Color.YellowGreen));
		}

		//-------------------------------------------------------------
		// Click sur Bouton 'Imprimer'
		//-------------------------------------------------------------
		private void Btn_Print_Click(object sender, System.EventArgs e) {
			Reports.Index.List("","");
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components owns the ToolTip created with it in InitializeComponent, so disposing it
			// releases the tooltip as well.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndexList));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Pan_BottomDlg = new System.Windows.Forms.Panel();
			this.Pan_Space = new GlassCtrl.GlassPanel();
			this.Btn_Print = new GlassCtrl.GlassBtn();
			this.Btn_Update = new GlassCtrl.GlassBtn();
			this.Btn_Close = new GlassCtrl.GlassBtn();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Rb_IndexType_ILC = new System.Windows.Forms.RadioButton();
			this.Rb_IndexType_IRL = new System.Windows.Forms.RadioButton();
			this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
			this.GraphChartControl = new ChartCtrl.GraphChartControl();
			this.Grid_List = new CustomGrid.ModDataGridView();
			this.Pan_BottomDlg.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid_List)).BeginInit();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Print);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Update);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
			this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 314);
			this.Pan_BottomDlg.Name = "Pan_BottomDlg";
			this.Pan_BottomDlg.Size = new System.Drawing.Size(831, 20);
			this.Pan_BottomDlg.TabIndex = 18;
			// 
			// Pan_Space
			// 
			this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
			this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Pan_Space.BorderInnerWidth = 0;
			this.Pan_Space.BorderMargin = 5;
			this.Pan_Space.BorderOuterColor1 = System.Drawing.Color.White;
			this.Pan_Space.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Pan_Space.BorderOuterWidth = 1;
			this.Pan_Space.BottomColor1 = System.Drawing.Color.Silver;
			this.Pan_Space.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Pan_Space.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_Space.CornerAngle = 0;
			this.Pan_Space.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pan_Space.Image = null;
			this.Pan_Space.Image2TextSpacing = 0;
			this.Pan_Space.ImageBlink = false;
			this.Pan_Space.ImageBlinkInterval = 700;
			this.Pan_Space.Location = new System.Drawing.Point(60, 0);
			this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
			this.Pan_Space.Name = "Pan_Space";
			this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Pan_Space.Size = new System.Drawing.Size(685, 20);
			this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
			this.Pan_Space.SubText = "";
			this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
			this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Pan_Space.TabIndex = 34;
			this.Pan_Space.Tag = "BottomForm";
			this.Pan_Space.Text2SubTextSpacing = 0;
			this.Pan_Space.TextBlink = false;
			this.Pan_Space.TextBlinkInterval = 700;
			this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Pan_Space.TextShadowDepth = 0;
			this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
			// 
			// Btn_Print
			// 
			this.Btn_Print.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Print.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Print.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Print.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Print.BorderInnerWidth = 0;
			this.Btn_Print.BorderMargin = 5;
			this.Btn_Print.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Print.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Print.BorderOuterWidth = 1;
			this.Btn_Print.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Print.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Print.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Print.CornerAngle = 0;
			this.Btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Print.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Print.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Print.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Print.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Print.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Print.Image")));
			this.Btn_Print.Image2TextSpacing = 4;
			this.Btn_Print.ImageBlink = false;
			this.Btn_Print.ImageBlinkInterval = 700;
			this.Btn_Print.Location = new System.Drawing.Point(30, 0);
			this.Btn_Print.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Print.Name = "Btn_Print";
			this.Btn_Print.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Print.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Print.Size = new System.Drawing.Size(30, 20);
			this.Btn_Print.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Print.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Print.SubText = "";
			this.Btn_Print.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Print.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Print.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Print.SubTextShadowDepth = 0;
			this.Btn_Print.TabIndex = 40;
			this.Btn_Print.TabStop = false;
			this.Btn_Print.Tag = "BottomForm";
			this.Btn_Print.Text2SubTextSpacing = 0;
			this.Btn_Print.TextBlink = false;
			this.Btn_Print.TextBlinkInterval = 700;
			this.Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Print.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Print.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Print.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_Print, "Imprimer");
			this.Btn_Print.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Print.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
			// 
			// Btn_Update
			// 
			this.Btn_Update.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Update.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Update.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Update.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Update.BorderInnerWidth = 0;
			this.Btn_Update.BorderMargin = 5;
			this.Btn_Update.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Update.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Update.BorderOuterWidth = 1;
			this.Btn_Update.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Update.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Update.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Update.CornerAngle = 0;
			this.Btn_Update.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Update.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Update.Dock = System.Windows.Forms.DockStyle.Left;
			this.Btn_Update.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Update.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Update.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Update.Image")));
			this.Btn_Update.Image2TextSpacing = 2;
			this.Btn_Update.ImageBlink = false;
			this.Btn_Update.ImageBlinkInterval = 700;
			this.Btn_Update.Location = new System.Drawing.Point(0, 0);
			this.Btn_Update.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Update.Name = "Btn_Update";
			this.Btn_Update.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Update.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Update.Size = new System.Drawing.Size(30, 20);
			this.Btn_Update.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Update.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Update.SubText = "";
			this.Btn_Update.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Update.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Update.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Update.SubTextShadowDepth = 0;
			this.Btn_Update.TabIndex = 36;
			this.Btn_Update.TabStop = false;
			this.Btn_Update.Tag = "BottomForm";
			this.Btn_Update.Text2SubTextSpacing = 0;
			this.Btn_Update.TextBlink = false;
			this.Btn_Update.TextBlinkInterval = 700;
			this.Btn_Update.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Update.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Update.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Update.TextShadowDepth = 0;
			this.ToolTip_Std.SetToolTip(this.Btn_Update, "Mise à jour\r\nen ligne");
			this.Btn_Update.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Update.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Update.Click += new System.EventHandler(this.Btn_Update_Click);
			// 
			// Btn_Close
			// 
			this.Btn_Close.Alignment = GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
			this.Btn_Close.BorderInnerColor1 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Close.BorderInnerColor2 = System.Drawing.Color.FromArgb(100, 255, 255, 255);
			this.Btn_Close.BorderInnerWidth = 0;
			this.Btn_Close.BorderMargin = 5;
			this.Btn_Close.BorderOuterColor1 = System.Drawing.Color.White;
			this.Btn_Close.BorderOuterColor2 = System.Drawing.Color.Silver;
			this.Btn_Close.BorderOuterWidth = 1;
			this.Btn_Close.BottomColor1 = System.Drawing.Color.Silver;
			this.Btn_Close.BottomColor2 = System.Drawing.Color.Gainsboro;
			this.Btn_Close.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Close.CornerAngle = 0;
			this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Close.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
			this.Btn_Close.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Btn_Close.GlowColor = System.Drawing.Color.AliceBlue;
			this.Btn_Close.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Close.Image")));
			this.Btn_Close.Image2TextSpacing = 2;
			this.Btn_Close.ImageBlink = false;
			this.Btn_Close.ImageBlinkInterval = 700;
			this.Btn_Close.Location = new System.Drawing.Point(745, 0);
			this.Btn_Close.Margin = new System.Windows.Forms.Padding(0);
			this.Btn_Close.Name = "Btn_Close";
			this.Btn_Close.Orientation = GlassCtrl.TOrientation.Horizontal;
			this.Btn_Close.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Close.Size = new System.Drawing.Size(86, 20);
			this.Btn_Close.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Close.Style = GlassCtrl.TStyle.Vista;
			this.Btn_Close.SubText = "";
			this.Btn_Close.SubTextColor = System.Drawing.Color.Black;
			this.Btn_Close.SubTextFont = new System.Drawing.Font("Arial", 10F);
			this.Btn_Close.SubTextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Close.SubTextShadowDepth = 0;
			this.Btn_Close.TabIndex = 35;
			this.Btn_Close.TabStop = false;
			this.Btn_Close.Tag = "BottomForm";
			this.Btn_Close.Text = "Fermer";
			this.Btn_Close.Text2SubTextSpacing = 0;
			this.Btn_Close.TextBlink = false;
			this.Btn_Close.TextBlinkInterval = 700;
			this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Close.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Close.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.Btn_Close.TextShadowDepth = 0;
			this.Btn_Close.TopColor1 = System.Drawing.Color.WhiteSmoke;
			this.Btn_Close.TopColor2 = System.Drawing.Color.LightGray;
			this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.Rb_IndexType_ILC);
			this.groupBox1.Controls.Add(this.Rb_IndexType_IRL);
			this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
			this.groupBox1.Location = new System.Drawing.Point(341, 10);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(474, 60);
			this.groupBox1.TabIndex = 191;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Type d'indice ";
			this.groupBox1.Visible = false;
			// 
			// Rb_IndexType_ILC
			// 
			this.Rb_IndexType_ILC.AutoSize = true;
			this.Rb_IndexType_ILC.ForeColor = System.Drawing.Color.Black;
			this.Rb_IndexType_ILC.Location = new System.Drawing.Point(254, 22);
			this.Rb_IndexType_ILC.Name = "Rb_IndexType_ILC";
			this.Rb_IndexType_ILC.Size = new System.Drawing.Size(206, 18);
			this.Rb_IndexType_ILC.TabIndex = 197;
			this.Rb_IndexType_ILC.Tag = "2";
			this.Rb_IndexType_ILC.Text = "Indices des loyers commerciaux (ILC)";
			this.Rb_IndexType_ILC.UseVisualStyleBackColor = true;
			this.Rb_IndexType_ILC.CheckedChanged += new System.EventHandler(this.Rb_IndexType_CheckedChanged);
			// 
			// Rb_IndexType_IRL
			// 
			this.Rb_IndexType_IRL.AutoSize = true;
			this.Rb_IndexType_IRL.Checked = true;
			this.Rb_IndexType_IRL.ForeColor = System.Drawing.Color.Black;
			this.Rb_IndexType_IRL.Location = new System.Drawing.Point(17, 22);
			this.Rb_IndexType_IRL.Name = "Rb_IndexType_IRL";
			this.Rb_IndexType_IRL.Size = new System.Drawing.Size(199, 18);
			this.Rb_IndexType_IRL.TabIndex = 196;
			this.Rb_IndexType_IRL.TabStop = true;
			this.Rb_IndexType_IRL.Tag = "1";
			this.Rb_IndexType_IRL.Text = "Indice de référence des loyers (IRL)";
			this.Rb_IndexType_IRL.UseVisualStyleBackColor = true;
			this.Rb_IndexType_IRL.CheckedChanged += new System.EventHandler(this.Rb_IndexType_CheckedChanged);
			// 
			// GraphChartControl
			// 
			this.GraphChartControl.BackColor = System.Drawing.Color.Transparent;
			this.GraphChartControl.Background.Color1 = System.Drawing.Color.FromArgb(240, 240, 255);
			this.GraphChartControl.Background.Color2 = System.Drawing.Color.FromArgb(128, 128, 255);
			this.GraphChartControl.Background.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.GraphChartControl.Background.Transparent = true;
			this.GraphChartControl.ChartType = ChartCtrl.TChartType.LineShadow;
			this.GraphChartControl.ContentMargin = new System.Windows.Forms.Padding(10, 0, 10, 10);
			this.GraphChartControl.GraphMargin = new System.Windows.Forms.Padding(0);
			this.GraphChartControl.Legend.BackgroundBorderColor = System.Drawing.Color.FromArgb(20, 255, 255, 255);
			this.GraphChartControl.Legend.BackgroundBorderWidth = 1;
			this.GraphChartControl.Legend.BackgroundColor1 = System.Drawing.Color.FromArgb(30, 0, 0, 0);
			this.GraphChartControl.Legend.BackgroundColor2 = System.Drawing.Color.FromArgb(30, 0, 0, 0);
			this.GraphChartControl.Legend.BackgroundGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.GraphChartControl.Legend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GraphChartControl.Legend.GraphMargin = 5;
			this.GraphChartControl.Legend.ItemWidth = 85;
			this.GraphChartControl.Legend.Margin = new System.Windows.Forms.Padding(0);
			this.GraphChartControl.Legend.Position = ChartCtrl.TPosition.Right;
			this.GraphChartControl.Legend.TextColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.GraphChartControl.Legend.TextFormatString = "<Text> - <Value> (<Percent>)";
			this.GraphChartControl.Legend.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.GraphChartControl.Legend.TextShadowColor = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.GraphChartControl.Legend.TextShadowDepth = 1;
			this.GraphChartControl.Legend.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.GraphChartControl.Legend.Visible = false;
			this.GraphChartControl.Location = new System.Drawing.Point(336, 10);
			this.GraphChartControl.Margin = new System.Windows.Forms.Padding(0);
			this.GraphChartControl.Name = "GraphChartControl";
			this.GraphChartControl.Percent3D = 5;
			this.GraphChartControl.Size = new System.Drawing.Size(486, 301);
			this.GraphChartControl.TabIndex = 192;
			this.GraphChartControl.TabStop = false;
			this.GraphChartControl.Title.Aligment = GfxLib.TTextAligment.Center;
			this.GraphChartControl.Title.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GraphChartControl.Title.GraphMargin = 5;
			this.GraphChartControl.Title.Margin = new System.Windows.Forms.Padding(0);
			this.GraphChartControl.Title.ShadowColor = System.Drawing.Color.FromArgb(70, 0, 0, 0);
			this.GraphChartControl.Title.ShadowDepth = 1;
			this.GraphChartControl.Title.Text = "Evolution de l'indice par trimestre";
			this.GraphChartControl.Title.TextColor = System.Drawing.Color.DarkRed;
			this.GraphChartControl.Title.TextRendering = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			this.GraphChartControl.Title.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.GraphChartControl.Title.Visible = false;
			this.GraphChartControl.XAxis.Base = 1D;
			this.GraphChartControl.XAxis.Format = "0";
			this.GraphChartControl.XAxis.Max = 1D;
			this.GraphChartControl.XAxis.Min = 1D;
			this.GraphChartControl.XAxis.Scale.Aligment = GfxLib.TTextAligment.Center;
			this.GraphChartControl.XAxis.Scale.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.GraphChartControl.XAxis.Scale.ShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
			this.GraphChartControl.XAxis.Scale.ShadowDepth = 0;
			this.GraphChartControl.XAxis.Scale.TextColor = System.Drawing.Color.Black;
			this.GraphChartControl.XAxis.Scale.Visible = false;
			this.GraphChartControl.XAxis.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.GraphChartControl.XAxis.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.GraphChartControl.XAxis.Title.Aligment = GfxLib.TTextAligment.Center;
			this.GraphChartControl.XAxis.Title.Font = new System.Drawing.Font("Arial", 16F);
			this.GraphChartControl.XAxis.Title.GraphMargin = 10;
			this.GraphChartControl.XAxis.Title.Margin = new System.Windows.Forms.Padding(0);
			this.GraphChartControl.XAxis.Title.ShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
			this.GraphChartControl.XAxis.Title.ShadowDepth = 1;
			this.GraphChartControl.XAxis.Title.Text = "Axe";
			this.GraphChartControl.XAxis.Title.TextColor = System.Drawing.Color.Navy;
			this.GraphChartControl.XAxis.Title.Visible = false;
			this.GraphChartControl.XAxis.Type = ChartCtrl.TAxisType.Numeric;
			this.GraphChartControl.YAxis.Base = 100D;
			this.GraphChartControl.YAxis.Format = "0";
			this.GraphChartControl.YAxis.Max = 1D;
			this.GraphChartControl.YAxis.Min = 1D;
			this.GraphChartControl.YAxis.Scale.Aligment = GfxLib.TTextAligment.Center;
			this.GraphChartControl.YAxis.Scale.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.GraphChartControl.YAxis.Scale.ShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
			this.GraphChartControl.YAxis.Scale.ShadowDepth = 0;
			this.GraphChartControl.YAxis.Scale.TextColor = System.Drawing.Color.Black;
			this.GraphChartControl.YAxis.Scale.Visible = false;
			this.GraphChartControl.YAxis.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.GraphChartControl.YAxis.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.GraphChartControl.YAxis.Title.Aligment = GfxLib.TTextAligment.Center;
			this.GraphChartControl.YAxis.Title.Font = new System.Drawing.Font("Arial", 16F);
			this.GraphChartControl.YAxis.Title.GraphMargin = 10;
			this.GraphChartControl.YAxis.Title.Margin = new System.Windows.Forms.Padding(0);
			this.GraphChartControl.YAxis.Title.ShadowColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
			this.GraphChartControl.YAxis.Title.ShadowDepth = 1;
			this.GraphChartControl.YAxis.Title.Text = "Axe";
			this.GraphChartControl.YAxis.Title.TextColor = System.Drawing.Color.Navy;
			this.GraphChartControl.YAxis.Title.Visible = false;
			this.GraphChartControl.YAxis.Type = ChartCtrl.TAxisType.Numeric;
			// 
			// Grid_List
			// 
			this.Grid_List.AllowUserToAddRows = false;
			this.Grid_List.AllowUserToDeleteRows = false;
			this.Grid_List.AllowUserToResizeColumns = false;
			this.Grid_List.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 235, 243);
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
			this.Grid_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid_List.BackgroundColor = System.Drawing.Color.White;
			this.Grid_List.CausesValidation = false;
			this.Grid_List.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.Grid_List.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.Grid_List.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.Grid_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Grid_List.GridColor = System.Drawing.Color.WhiteSmoke;
			this.Grid_List.Location = new System.Drawing.Point(12, 10);
			this.Grid_List.MultiSelect = false;
			this.Grid_List.Name = "Grid_List";
			this.Grid_List.ReadOnly = true;
			this.Grid_List.RowHeadersVisible = false;
			this.Grid_List.RowHeadersWidth = 20;
			this.Grid_List.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.Grid_List.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid_List.Size = new System.Drawing.Size(303, 295);
			this.Grid_List.TabIndex = 39;
			// 
			// IndexList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(831, 334);
			this.Controls.Add(this.GraphChartControl);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.Grid_List);
			this.Controls.Add(this.Pan_BottomDlg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "IndexList";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Indices (source insee)";
			this.Load += new System.EventHandler(this.List_Load);
			this.Pan_BottomDlg.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid_List)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
