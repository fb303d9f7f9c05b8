/*
 * A modal dialog edits one row of the PROPERTYDESCMETER table: its meter type, a decimal value and
 * a comment. On load it opens the row whose id is in Id_PropertyMeter. When that id is -1, it
 * first inserts an empty row and fills in its defaults. LoadData copies the row into the controls,
 * and SaveData copies the controls back before Ok posts the row. Closing without Ok deletes a row
 * that this dialog inserted.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using static DataBaseLib.DB;
using AppLib;

namespace TelreRio
{
    public class EnterPropertyDescMeter : Form
    {
        private Panel Pan_BottomDlg;
        private ToolTip ToolTip_Std;
        private GlassCtrl.GlassPanel Pan_Space;
        private GlassCtrl.GlassBtn Btn_Ok;
        private GlassCtrl.GlassBtn Btn_Cancel;
        private TextBox Ed_Comment;
        private Label label1;
        private Components.MeterTypeCtrl MeterTypeCtrl;
        private MiscCtrl.CompulsoryField compulsoryField2;
        private Label label19;
        private MiscCtrl.DecimalTextBox Ed_Value;

        /// <summary>
        /// The caller sets these ids before the form loads. An Id_PropertyMeter of -1 means a new
        /// row is to be created.
        /// </summary>
        public int Id_Property = -1;
        public int Id_PropertyMeter = -1;
        /// <summary>
        /// Set only when Load inserted the row. FormClosing reads it to decide whether to delete
        /// that row.
        /// </summary>
        private bool Add = false;
        private QueryDataSet Query_Meter = new QueryDataSet();
        private IContainer components = null;

        public EnterPropertyDescMeter()
        {
            InitializeComponent();
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            // Nouveau ?
            if (Id_PropertyMeter == -1)
            {
                Add = true;
                // The row is inserted before the query is built, so the SELECT below finds it by
                // its new Id.
                Id_PropertyMeter = Tools.AddNewEmptyRecord("PROPERTYDESCMETER");
            }

            // Prépare la requête
            Query_Meter.Sql.Lines.Add("SELECT [PROPERTYDESCMETER].[Id], [PROPERTYDESCMETER].[Id_File], [PROPERTYDESCMETER].[Id_Property], [PROPERTYDESCMETER].[Id_MeterType], [PROPERTYDESCMETER].[MeterValue], [PROPERTYDESCMETER].[Comment], [PROPERTYDESCMETER].[Add_Date], [PROPERTYDESCMETER].[Mod_Date]");
            Query_Meter.Sql.Lines.Add("FROM [PROPERTYDESCMETER]");
            Query_Meter.Sql.Lines.Add("WHERE [PROPERTYDESCMETER].[Id]=" + Id_PropertyMeter.ToString());

            // Ouvre la requête
            Query_Meter.Open();

            // Initialisations
            if (Add)
            {
                // Id_MeterType starts at -1, so ControlsState keeps Ok disabled until a type is
                // chosen.
                Query_Meter.SetField("Id_File", AppData.Id_File.ToString());
                Query_Meter.SetField("Id_Property", Id_Property.ToString());
                Query_Meter.SetField("Id_MeterType", -1);
                Query_Meter.SetField("Add_Date", DateTime.Now);
                Query_Meter.SetField("Mod_Date", DateTime.Now);
                Query_Meter.SetField("MeterValue", 0);
            }

            // Affiche les données
            LoadData();

            // Etat des controles
            ControlsState();
        }

        private void Enter_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus, so focus returns to the meter
            // type each time.
            MeterTypeCtrl.Focus();
        }

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An existing row that was edited and then cancelled is not touched here, because Post
            // is only called from the Ok handler.
            if (DialogResult != DialogResult.OK && Add)
                Property.Description.Meter.Delete(Id_PropertyMeter);

            // Libère le DataSet
            Query_Meter.Dispose();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control)sender).Focus();
            // The sender takes focus first, which moves focus off the edit controls before
            // SaveData reads their values. SaveData must run before Post so the new values are the
            // ones written.
            SaveData();
            Query_Meter.Post();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Ok is enabled only when a meter type is selected; the value and the comment do not
        /// affect it.
        /// </summary>
        private void ControlsState()
        {
            // Les saisies obligatoires sont obligatoires quand même...
            if (MeterTypeCtrl.Id == -1)
            {
                Btn_Ok.Enabled = false;
            }
            else
            {
                Btn_Ok.Enabled = true;
            }
        }

        private void Ed_TextChanged(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void MeterTypeCtrl_Change(object sender, EventArgs e)
        {
            // Unité et précision selon le type de compteur
            if (MeterTypeCtrl.Id != -1)
            {
                // The unit and digit count follow the chosen type. If the type goes back to -1,
                // the previous symbol and digits stay.
                Ed_Value.Symbol = Property.Description.Meter.Type.GetUnit(MeterTypeCtrl.Id);
                Ed_Value.DigitsCount = Property.Description.Meter.Type.GetDigitCount(MeterTypeCtrl.Id);
            }

            ControlsState();
        }

        private void LoadData()
        { 
            MeterTypeCtrl.Id = Convert.ToInt32(Query_Meter.GetField("Id_MeterType"));
            Ed_Value.Value = Convert.ToDecimal(Query_Meter.GetField("MeterValue"));
            Ed_Comment.Text = Query_Meter.GetField("Comment").ToString();
        }

        private void SaveData()
        {
            // Mod_Date is refreshed on every save, while Add_Date is set only on insert.
            Query_Meter.SetField("Id_MeterType", MeterTypeCtrl.Id);
            Query_Meter.SetField("MeterValue", Ed_Value.Value);
            Query_Meter.SetField("Comment", Ed_Comment.Text);
            Query_Meter.SetField("Mod_Date", DateTime.Now);
        }

        /// <summary>
        /// Only the designer components are freed here; Query_Meter is disposed in FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Until a meter type changes them, Ed_Value starts with three digits and the € symbol.
        /// This method also wires the Load, Activated and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterPropertyDescMeter));
            this.Pan_BottomDlg = new System.Windows.Forms.Panel();
            this.Pan_Space = new GlassCtrl.GlassPanel();
            this.Btn_Ok = new GlassCtrl.GlassBtn();
            this.Btn_Cancel = new GlassCtrl.GlassBtn();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Ed_Comment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Ed_Value = new MiscCtrl.DecimalTextBox();
            this.compulsoryField2 = new MiscCtrl.CompulsoryField();
            this.MeterTypeCtrl = new TelreRio.Components.MeterTypeCtrl();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
            this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 189);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Size = new System.Drawing.Size(458, 20);
            this.Pan_BottomDlg.TabIndex = 15;
            // 
            // Ed_Comment
            // 
            this.Ed_Comment.AcceptsTab = true;
            this.Ed_Comment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Comment.ForeColor = System.Drawing.Color.Black;
            this.Ed_Comment.Location = new System.Drawing.Point(10, 70);
            this.Ed_Comment.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Comment.Multiline = true;
            this.Ed_Comment.Name = "Ed_Comment";
            this.Ed_Comment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ed_Comment.Size = new System.Drawing.Size(436, 109);
            this.Ed_Comment.TabIndex = 2;
            this.Ed_Comment.TextChanged += new System.EventHandler(this.Ed_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 55);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 14);
            this.label1.TabIndex = 189;
            this.label1.Text = "Commentaire";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(320, 10);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 13);
            this.label19.TabIndex = 194;
            this.label19.Text = "Valeur";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Value
            // 
            this.Ed_Value.AcceptNegativeValue = true;
            this.Ed_Value.DigitsCount = 3;
            this.Ed_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_Value.Location = new System.Drawing.Point(320, 25);
            this.Ed_Value.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Ed_Value.Name = "Ed_Value";
            this.Ed_Value.Size = new System.Drawing.Size(126, 22);
            this.Ed_Value.Symbol = "€";
            this.Ed_Value.TabIndex = 1;
            this.Ed_Value.Text = "0,000 €";
            this.Ed_Value.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            // 
            // compulsoryField2
            // 
            this.compulsoryField2.Location = new System.Drawing.Point(271, 11);
            this.compulsoryField2.Name = "compulsoryField2";
            this.compulsoryField2.Size = new System.Drawing.Size(12, 12);
            this.compulsoryField2.TabIndex = 195;
            // 
            // MeterTypeCtrl
            // 
            this.MeterTypeCtrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MeterTypeCtrl.Id = -1;
            this.MeterTypeCtrl.Location = new System.Drawing.Point(10, 10);
            this.MeterTypeCtrl.Name = "MeterTypeCtrl";
            this.MeterTypeCtrl.ReadOnly = false;
            this.MeterTypeCtrl.Size = new System.Drawing.Size(300, 40);
            this.MeterTypeCtrl.TabIndex = 0;
            this.MeterTypeCtrl.Change += new TelreRio.Components.MeterTypeCtrl.ChangeHandler(this.MeterTypeCtrl_Change);
            // 
            // Pan_Space
            // 
            this.Pan_Space.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Pan_Space.BackColor = System.Drawing.Color.Transparent;
            this.Pan_Space.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Pan_Space.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.Pan_Space.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Pan_Space.Image = null;
            this.Pan_Space.Image2TextSpacing = 0;
            this.Pan_Space.Location = new System.Drawing.Point(0, 0);
            this.Pan_Space.Margin = new System.Windows.Forms.Padding(0);
            this.Pan_Space.Name = "Pan_Space";
            this.Pan_Space.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Pan_Space.Size = new System.Drawing.Size(286, 20);
            this.Pan_Space.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Pan_Space.Style = GlassCtrl.TStyle.Vista;
            this.Pan_Space.SubText = "";
            this.Pan_Space.SubTextColor = System.Drawing.Color.Black;
            this.Pan_Space.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Pan_Space.TabIndex = 33;
            this.Pan_Space.Tag = "BottomForm";
            this.Pan_Space.Text2SubTextSpacing = 0;
            this.Pan_Space.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Pan_Space.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Pan_Space.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Pan_Space.TextShadowDepth = 0;
            this.Pan_Space.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Pan_Space.TopColor2 = System.Drawing.Color.LightGray;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Ok.BorderInnerWidth = 0;
            this.Btn_Ok.BorderMargin = 5;
            this.Btn_Ok.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Ok.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Ok.BorderOuterWidth = 1;
            this.Btn_Ok.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Ok.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Ok.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Ok.CornerAngle = 0;
            this.Btn_Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ok.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Ok.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Ok.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Ok.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
            this.Btn_Ok.Image2TextSpacing = 2;
            this.Btn_Ok.ImageBlink = false;
            this.Btn_Ok.ImageBlinkInterval = 700;
            this.Btn_Ok.Location = new System.Drawing.Point(286, 0);
            this.Btn_Ok.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Ok.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Ok.Size = new System.Drawing.Size(86, 20);
            this.Btn_Ok.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Ok.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Ok.SubText = "";
            this.Btn_Ok.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Ok.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Ok.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Ok.SubTextShadowDepth = 0;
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
            this.Btn_Ok.TextShadowDepth = 0;
            this.Btn_Ok.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Ok.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.BorderInnerColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Btn_Cancel.BorderInnerWidth = 0;
            this.Btn_Cancel.BorderMargin = 5;
            this.Btn_Cancel.BorderOuterColor1 = System.Drawing.Color.White;
            this.Btn_Cancel.BorderOuterColor2 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BorderOuterWidth = 1;
            this.Btn_Cancel.BottomColor1 = System.Drawing.Color.Silver;
            this.Btn_Cancel.BottomColor2 = System.Drawing.Color.Gainsboro;
            this.Btn_Cancel.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            this.Btn_Cancel.CornerAngle = 0;
            this.Btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cancel.DefaultRendering = GlassCtrl.TDefaultRendering.DrawAll;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Cancel.GlowColor = System.Drawing.Color.AliceBlue;
            this.Btn_Cancel.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Image2TextSpacing = 2;
            this.Btn_Cancel.ImageBlink = false;
            this.Btn_Cancel.ImageBlinkInterval = 700;
            this.Btn_Cancel.Location = new System.Drawing.Point(372, 0);
            this.Btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Cancel.OverRendering = GlassCtrl.TOverRendering.DrawGlow;
            this.Btn_Cancel.Size = new System.Drawing.Size(86, 20);
            this.Btn_Cancel.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            this.Btn_Cancel.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Cancel.SubText = "";
            this.Btn_Cancel.SubTextColor = System.Drawing.Color.Black;
            this.Btn_Cancel.SubTextFont = new System.Drawing.Font("Arial", 10F);
            this.Btn_Cancel.SubTextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Cancel.SubTextShadowDepth = 0;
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
            this.Btn_Cancel.TextShadowDepth = 0;
            this.Btn_Cancel.TopColor1 = System.Drawing.Color.WhiteSmoke;
            this.Btn_Cancel.TopColor2 = System.Drawing.Color.LightGray;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // EnterPropertyDescMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(458, 209);
            this.Controls.Add(this.Ed_Value);
            this.Controls.Add(this.compulsoryField2);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.MeterTypeCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Ed_Comment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterPropertyDescMeter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compteur ";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Activated += new System.EventHandler(this.Enter_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
