namespace TelreRio {
	partial class EnterPropertyDescKey {
		private System.Windows.Forms.Panel Pan_BottomDlg;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private GlassCtrl.GlassPanel Pan_Space;
		private GlassCtrl.GlassBtn Btn_Ok;
		private GlassCtrl.GlassBtn Btn_Cancel;
		private System.Windows.Forms.TextBox Ed_Comment;
		public System.Windows.Forms.ContextMenuStrip Menu_Desc;
		public System.Windows.Forms.ToolStripMenuItem Menu_Desc_Add_Location;
		public System.Windows.Forms.ToolStripMenuItem Menu_Desc_Add_Item;
		private System.Windows.Forms.NumericUpDown Ed_Quantity;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private MiscCtrl.DataComboBox Cb_Title;
		private MiscCtrl.DataComboBox Cb_KeyType;
		private MiscCtrl.CompulsoryField compulsoryField2;
		private MiscCtrl.CompulsoryField compulsoryField1;
		private MiscCtrl.CompulsoryField compulsoryField3;

		private System.ComponentModel.IContainer components=null;
		protected override void Dispose(bool disposing) {
			if(disposing && (components!=null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components=new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(EnterPropertyDescKey));
			this.Pan_BottomDlg=new System.Windows.Forms.Panel();
			this.Pan_Space=new GlassCtrl.GlassPanel();
			this.Btn_Ok=new GlassCtrl.GlassBtn();
			this.Btn_Cancel=new GlassCtrl.GlassBtn();
			this.ToolTip_Std=new System.Windows.Forms.ToolTip(this.components);
			this.label2=new System.Windows.Forms.Label();
			this.Ed_Quantity=new System.Windows.Forms.NumericUpDown();
			this.openFileDialog1=new System.Windows.Forms.OpenFileDialog();
			this.Menu_Desc=new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Menu_Desc_Add_Location=new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_Desc_Add_Item=new System.Windows.Forms.ToolStripMenuItem();
			this.Ed_Comment=new System.Windows.Forms.TextBox();
			this.label1=new System.Windows.Forms.Label();
			this.Cb_KeyType=new MiscCtrl.DataComboBox();
			this.Cb_Title=new MiscCtrl.DataComboBox();
			this.compulsoryField2=new MiscCtrl.CompulsoryField();
			this.compulsoryField1=new MiscCtrl.CompulsoryField();
			this.compulsoryField3=new MiscCtrl.CompulsoryField();
			this.Pan_BottomDlg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Ed_Quantity)).BeginInit();
			this.Menu_Desc.SuspendLayout();
			this.SuspendLayout();
			// 
			// Pan_BottomDlg
			// 
			this.Pan_BottomDlg.Controls.Add(this.Pan_Space);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Ok);
			this.Pan_BottomDlg.Controls.Add(this.Btn_Cancel);
			this.Pan_BottomDlg.Dock=System.Windows.Forms.DockStyle.Bottom;
			this.Pan_BottomDlg.Location=new System.Drawing.Point(0,173);
			this.Pan_BottomDlg.Name="Pan_BottomDlg";
			this.Pan_BottomDlg.Size=new System.Drawing.Size(489,20);
			this.Pan_BottomDlg.TabIndex=15;
			// 
			// Pan_Space
			// 
			this.Pan_Space.Alignment=GlassCtrl.TAlignment.MiddleCenter;
			this.Pan_Space.BackColor=System.Drawing.Color.Transparent;
			this.Pan_Space.BorderInnerColor1=System.Drawing.Color.FromArgb(((int)(((byte)(100)))),((int)(((byte)(255)))),((int)(((byte)(255)))),((int)(((byte)(255)))));
			this.Pan_Space.BorderInnerColor2=System.Drawing.Color.FromArgb(((int)(((byte)(100)))),((int)(((byte)(255)))),((int)(((byte)(255)))),((int)(((byte)(255)))));
			this.Pan_Space.BorderInnerWidth=0;
			this.Pan_Space.BorderMargin=5;
			this.Pan_Space.BorderOuterColor1=System.Drawing.Color.White;
			this.Pan_Space.BorderOuterColor2=System.Drawing.Color.Silver;
			this.Pan_Space.BorderOuterWidth=1;
			this.Pan_Space.BottomColor1=System.Drawing.Color.Silver;
			this.Pan_Space.BottomColor2=System.Drawing.Color.Gainsboro;
			this.Pan_Space.CompositingQuality=System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Pan_Space.CornerAngle=0;
			this.Pan_Space.Dock=System.Windows.Forms.DockStyle.Fill;
			this.Pan_Space.Font=new System.Drawing.Font("Arial",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.Pan_Space.Image=null;
			this.Pan_Space.Image2TextSpacing=0;
			this.Pan_Space.Location=new System.Drawing.Point(0,0);
			this.Pan_Space.Margin=new System.Windows.Forms.Padding(0);
			this.Pan_Space.Name="Pan_Space";
			this.Pan_Space.Orientation=GlassCtrl.TOrientation.Horizontal;
			this.Pan_Space.Size=new System.Drawing.Size(317,20);
			this.Pan_Space.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Pan_Space.Style=GlassCtrl.TStyle.Vista;
			this.Pan_Space.SubText="";
			this.Pan_Space.SubTextColor=System.Drawing.Color.Black;
			this.Pan_Space.SubTextFont=new System.Drawing.Font("Arial",10F);
			this.Pan_Space.TabIndex=33;
			this.Pan_Space.Tag="BottomForm";
			this.Pan_Space.Text2SubTextSpacing=0;
			this.Pan_Space.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Pan_Space.TextRendering=System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Pan_Space.TextShadowColor=System.Drawing.Color.FromArgb(((int)(((byte)(50)))),((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
			this.Pan_Space.TextShadowDepth=0;
			this.Pan_Space.TopColor1=System.Drawing.Color.WhiteSmoke;
			this.Pan_Space.TopColor2=System.Drawing.Color.LightGray;
			// 
			// Btn_Ok
			// 
			this.Btn_Ok.Alignment=GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Ok.BackColor=System.Drawing.Color.Transparent;
			this.Btn_Ok.BorderInnerColor1=System.Drawing.Color.FromArgb(((int)(((byte)(100)))),((int)(((byte)(255)))),((int)(((byte)(255)))),((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerColor2=System.Drawing.Color.FromArgb(((int)(((byte)(100)))),((int)(((byte)(255)))),((int)(((byte)(255)))),((int)(((byte)(255)))));
			this.Btn_Ok.BorderInnerWidth=0;
			this.Btn_Ok.BorderMargin=5;
			this.Btn_Ok.BorderOuterColor1=System.Drawing.Color.White;
			this.Btn_Ok.BorderOuterColor2=System.Drawing.Color.Silver;
			this.Btn_Ok.BorderOuterWidth=1;
			this.Btn_Ok.BottomColor1=System.Drawing.Color.Silver;
			this.Btn_Ok.BottomColor2=System.Drawing.Color.Gainsboro;
			this.Btn_Ok.CompositingQuality=System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Ok.CornerAngle=0;
			this.Btn_Ok.Cursor=System.Windows.Forms.Cursors.Hand;
			this.Btn_Ok.DefaultRendering=GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Ok.Dock=System.Windows.Forms.DockStyle.Right;
			this.Btn_Ok.Font=new System.Drawing.Font("Arial",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.Btn_Ok.GlowColor=System.Drawing.Color.AliceBlue;
			this.Btn_Ok.Image=((System.Drawing.Bitmap)(resources.GetObject("Btn_Ok.Image")));
			this.Btn_Ok.Image2TextSpacing=2;
			this.Btn_Ok.ImageBlink=false;
			this.Btn_Ok.ImageBlinkInterval=700;
			this.Btn_Ok.Location=new System.Drawing.Point(317,0);
			this.Btn_Ok.Margin=new System.Windows.Forms.Padding(0);
			this.Btn_Ok.Name="Btn_Ok";
			this.Btn_Ok.Orientation=GlassCtrl.TOrientation.Horizontal;
			this.Btn_Ok.OverRendering=GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Ok.Size=new System.Drawing.Size(86,20);
			this.Btn_Ok.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Ok.Style=GlassCtrl.TStyle.Vista;
			this.Btn_Ok.SubText="";
			this.Btn_Ok.SubTextColor=System.Drawing.Color.Black;
			this.Btn_Ok.SubTextFont=new System.Drawing.Font("Arial",10F);
			this.Btn_Ok.TabIndex=35;
			this.Btn_Ok.TabStop=false;
			this.Btn_Ok.Tag="BottomForm";
			this.Btn_Ok.Text="Ok";
			this.Btn_Ok.Text2SubTextSpacing=0;
			this.Btn_Ok.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Ok.TextRendering=System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Ok.TextShadowColor=System.Drawing.Color.FromArgb(((int)(((byte)(50)))),((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
			this.Btn_Ok.TextShadowDepth=0;
			this.Btn_Ok.TopColor1=System.Drawing.Color.WhiteSmoke;
			this.Btn_Ok.TopColor2=System.Drawing.Color.LightGray;
			this.Btn_Ok.Click+=new System.EventHandler(this.Btn_Ok_Click);
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.Alignment=GlassCtrl.TAlignment.MiddleCenter;
			this.Btn_Cancel.BackColor=System.Drawing.Color.Transparent;
			this.Btn_Cancel.BorderInnerColor1=System.Drawing.Color.FromArgb(((int)(((byte)(100)))),((int)(((byte)(255)))),((int)(((byte)(255)))),((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerColor2=System.Drawing.Color.FromArgb(((int)(((byte)(100)))),((int)(((byte)(255)))),((int)(((byte)(255)))),((int)(((byte)(255)))));
			this.Btn_Cancel.BorderInnerWidth=0;
			this.Btn_Cancel.BorderMargin=5;
			this.Btn_Cancel.BorderOuterColor1=System.Drawing.Color.White;
			this.Btn_Cancel.BorderOuterColor2=System.Drawing.Color.Silver;
			this.Btn_Cancel.BorderOuterWidth=1;
			this.Btn_Cancel.BottomColor1=System.Drawing.Color.Silver;
			this.Btn_Cancel.BottomColor2=System.Drawing.Color.Gainsboro;
			this.Btn_Cancel.CompositingQuality=System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			this.Btn_Cancel.CornerAngle=0;
			this.Btn_Cancel.Cursor=System.Windows.Forms.Cursors.Hand;
			this.Btn_Cancel.DefaultRendering=GlassCtrl.TDefaultRendering.DrawAll;
			this.Btn_Cancel.Dock=System.Windows.Forms.DockStyle.Right;
			this.Btn_Cancel.Font=new System.Drawing.Font("Arial",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.Btn_Cancel.GlowColor=System.Drawing.Color.AliceBlue;
			this.Btn_Cancel.Image=((System.Drawing.Bitmap)(resources.GetObject("Btn_Cancel.Image")));
			this.Btn_Cancel.Image2TextSpacing=2;
			this.Btn_Cancel.ImageBlink=false;
			this.Btn_Cancel.ImageBlinkInterval=700;
			this.Btn_Cancel.Location=new System.Drawing.Point(403,0);
			this.Btn_Cancel.Margin=new System.Windows.Forms.Padding(0);
			this.Btn_Cancel.Name="Btn_Cancel";
			this.Btn_Cancel.Orientation=GlassCtrl.TOrientation.Horizontal;
			this.Btn_Cancel.OverRendering=GlassCtrl.TOverRendering.DrawGlow;
			this.Btn_Cancel.Size=new System.Drawing.Size(86,20);
			this.Btn_Cancel.SmoothingMode=System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			this.Btn_Cancel.Style=GlassCtrl.TStyle.Vista;
			this.Btn_Cancel.SubText="";
			this.Btn_Cancel.SubTextColor=System.Drawing.Color.Black;
			this.Btn_Cancel.SubTextFont=new System.Drawing.Font("Arial",10F);
			this.Btn_Cancel.TabIndex=34;
			this.Btn_Cancel.TabStop=false;
			this.Btn_Cancel.Tag="BottomForm";
			this.Btn_Cancel.Text="Annuler";
			this.Btn_Cancel.Text2SubTextSpacing=0;
			this.Btn_Cancel.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Cancel.TextRendering=System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.Btn_Cancel.TextShadowColor=System.Drawing.Color.FromArgb(((int)(((byte)(50)))),((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
			this.Btn_Cancel.TextShadowDepth=0;
			this.Btn_Cancel.TopColor1=System.Drawing.Color.WhiteSmoke;
			this.Btn_Cancel.TopColor2=System.Drawing.Color.LightGray;
			this.Btn_Cancel.Click+=new System.EventHandler(this.Btn_Cancel_Click);
			// 
			// label2
			// 
			this.label2.AutoSize=true;
			this.label2.FlatStyle=System.Windows.Forms.FlatStyle.System;
			this.label2.Font=new System.Drawing.Font("Arial",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.label2.ForeColor=System.Drawing.Color.Black;
			this.label2.Location=new System.Drawing.Point(430,10);
			this.label2.Margin=new System.Windows.Forms.Padding(0);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(44,14);
			this.label2.TabIndex=188;
			this.label2.Text="Nombre";
			this.label2.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Ed_Quantity
			// 
			this.Ed_Quantity.Font=new System.Drawing.Font("Arial",9.75F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.Ed_Quantity.ForeColor=System.Drawing.Color.Black;
			this.Ed_Quantity.Location=new System.Drawing.Point(430,25);
			this.Ed_Quantity.Margin=new System.Windows.Forms.Padding(0);
			this.Ed_Quantity.Maximum=new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.Ed_Quantity.Minimum=new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.Ed_Quantity.Name="Ed_Quantity";
			this.Ed_Quantity.Size=new System.Drawing.Size(50,22);
			this.Ed_Quantity.TabIndex=2;
			this.Ed_Quantity.Value=new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.Ed_Quantity.ValueChanged+=new System.EventHandler(this.Ed_TextChanged);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName="openFileDialog1";
			// 
			// Menu_Desc
			// 
			this.Menu_Desc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Desc_Add_Location,
            this.Menu_Desc_Add_Item});
			this.Menu_Desc.Name="ContextMenu_Img";
			this.Menu_Desc.Size=new System.Drawing.Size(200,48);
			// 
			// Menu_Desc_Add_Location
			// 
			this.Menu_Desc_Add_Location.Image=((System.Drawing.Image)(resources.GetObject("Menu_Desc_Add_Location.Image")));
			this.Menu_Desc_Add_Location.ImageTransparentColor=System.Drawing.Color.Transparent;
			this.Menu_Desc_Add_Location.Name="Menu_Desc_Add_Location";
			this.Menu_Desc_Add_Location.Size=new System.Drawing.Size(199,22);
			this.Menu_Desc_Add_Location.Text="Ajouter une &localisation";
			// 
			// Menu_Desc_Add_Item
			// 
			this.Menu_Desc_Add_Item.Image=((System.Drawing.Image)(resources.GetObject("Menu_Desc_Add_Item.Image")));
			this.Menu_Desc_Add_Item.ImageTransparentColor=System.Drawing.Color.Transparent;
			this.Menu_Desc_Add_Item.Name="Menu_Desc_Add_Item";
			this.Menu_Desc_Add_Item.Size=new System.Drawing.Size(199,22);
			this.Menu_Desc_Add_Item.Text="Ajouter un &élément";
			// 
			// Ed_Comment
			// 
			this.Ed_Comment.AcceptsTab=true;
			this.Ed_Comment.Font=new System.Drawing.Font("Arial",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.Ed_Comment.ForeColor=System.Drawing.Color.Black;
			this.Ed_Comment.Location=new System.Drawing.Point(10,70);
			this.Ed_Comment.Margin=new System.Windows.Forms.Padding(0);
			this.Ed_Comment.Multiline=true;
			this.Ed_Comment.Name="Ed_Comment";
			this.Ed_Comment.ScrollBars=System.Windows.Forms.ScrollBars.Vertical;
			this.Ed_Comment.Size=new System.Drawing.Size(470,92);
			this.Ed_Comment.TabIndex=3;
			// 
			// label1
			// 
			this.label1.AutoSize=true;
			this.label1.FlatStyle=System.Windows.Forms.FlatStyle.System;
			this.label1.Font=new System.Drawing.Font("Arial",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
			this.label1.ForeColor=System.Drawing.Color.Black;
			this.label1.Location=new System.Drawing.Point(10,55);
			this.label1.Margin=new System.Windows.Forms.Padding(0);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(69,14);
			this.label1.TabIndex=189;
			this.label1.Text="Commentaire";
			this.label1.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Cb_KeyType
			// 
			this.Cb_KeyType.DataFieldName="Property_Desc_KeyType";
			this.Cb_KeyType.HideLabel=false;
			this.Cb_KeyType.Location=new System.Drawing.Point(220,10);
			this.Cb_KeyType.Name="Cb_KeyType";
			this.Cb_KeyType.ReadOnly=false;
			this.Cb_KeyType.Size=new System.Drawing.Size(200,40);
			this.Cb_KeyType.Sorted=true;
			this.Cb_KeyType.TabIndex=1;
			this.Cb_KeyType.Title="Type";
			this.Cb_KeyType.Change+=new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
			// 
			// Cb_Title
			// 
			this.Cb_Title.DataFieldName="Property_Desc_KeyTitle";
			this.Cb_Title.HideLabel=false;
			this.Cb_Title.Location=new System.Drawing.Point(10,10);
			this.Cb_Title.Name="Cb_Title";
			this.Cb_Title.ReadOnly=false;
			this.Cb_Title.Size=new System.Drawing.Size(200,40);
			this.Cb_Title.Sorted=true;
			this.Cb_Title.TabIndex=0;
			this.Cb_Title.Title="Titre";
			this.Cb_Title.Change+=new MiscCtrl.DataComboBox.ChangeHandler(this.Ed_TextChanged);
			// 
			// compulsoryField2
			// 
			this.compulsoryField2.Location=new System.Drawing.Point(198,10);
			this.compulsoryField2.Name="compulsoryField2";
			this.compulsoryField2.Size=new System.Drawing.Size(12,12);
			this.compulsoryField2.TabIndex=196;
			// 
			// compulsoryField1
			// 
			this.compulsoryField1.Location=new System.Drawing.Point(408,10);
			this.compulsoryField1.Name="compulsoryField1";
			this.compulsoryField1.Size=new System.Drawing.Size(12,12);
			this.compulsoryField1.TabIndex=197;
			// 
			// compulsoryField3
			// 
			this.compulsoryField3.Location=new System.Drawing.Point(470,12);
			this.compulsoryField3.Name="compulsoryField3";
			this.compulsoryField3.Size=new System.Drawing.Size(10,10);
			this.compulsoryField3.TabIndex=198;
			// 
			// EnterPropertyDescKey
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
			this.BackColor=System.Drawing.Color.WhiteSmoke;
			this.ClientSize=new System.Drawing.Size(489,193);
			this.Controls.Add(this.compulsoryField3);
			this.Controls.Add(this.compulsoryField1);
			this.Controls.Add(this.Pan_BottomDlg);
			this.Controls.Add(this.compulsoryField2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Cb_KeyType);
			this.Controls.Add(this.Cb_Title);
			this.Controls.Add(this.Ed_Quantity);
			this.Controls.Add(this.Ed_Comment);
			this.Controls.Add(this.label2);
			this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview=true;
			this.MaximizeBox=false;
			this.MinimizeBox=false;
			this.Name="EnterPropertyDescKey";
			this.ShowIcon=false;
			this.ShowInTaskbar=false;
			this.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text="Clé, badge, télécommande, ...";
			this.Load+=new System.EventHandler(this.Enter_Load);
			this.Activated+=new System.EventHandler(this.Enter_Activated);
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.Enter_FormClosing);
			this.Pan_BottomDlg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Ed_Quantity)).EndInit();
			this.Menu_Desc.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
