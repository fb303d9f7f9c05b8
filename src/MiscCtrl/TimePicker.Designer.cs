namespace MiscCtrl {
	partial class TimePicker {
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur de composants

		/// <summary> 
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimePicker));
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Ed_Value = new System.Windows.Forms.TextBox();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Btn_Time = new ImageBtn();
            this.Time_Value = new MiscCtrl.TimeTextBox();
            this.SuspendLayout();
            // 
            // Lab_Title
            // 
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(300, 15);
            this.Lab_Title.TabIndex = 144;
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ed_Value
            // 
            this.Ed_Value.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ed_Value.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_Value.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Ed_Value.ForeColor = System.Drawing.Color.Black;
            this.Ed_Value.Location = new System.Drawing.Point(0, 35);
            this.Ed_Value.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_Value.Name = "Ed_Value";
            this.Ed_Value.ReadOnly = true;
            this.Ed_Value.Size = new System.Drawing.Size(300, 20);
            this.Ed_Value.TabIndex = 181;
            this.Ed_Value.TabStop = false;
            this.Ed_Value.Tag = "";
            this.Ed_Value.Visible = false;
            // 
            // Btn_Time
            // 
            this.Btn_Time.BackColor = System.Drawing.Color.White;
            this.Btn_Time.BlinkImage = null;
            this.Btn_Time.Checked = false;
            this.Btn_Time.CheckedImage = null;
            this.Btn_Time.DisableImageAlpha = -100;
            this.Btn_Time.EnabledLeaveTimer = false;
            this.Btn_Time.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Btn_Time.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Time.Image")));
            this.Btn_Time.ImageAlpha = 0;
            this.Btn_Time.ImageBlink = false;
            this.Btn_Time.ImageBlinkInterval = 700;
            this.Btn_Time.ImageGrey = false;
            this.Btn_Time.ImageGreyAlpha = -80;
            this.Btn_Time.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Time.ImageShadowAlpha = 0;
            this.Btn_Time.ImageShadowWidth = 0;
            this.Btn_Time.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Time.Location = new System.Drawing.Point(272, 17);
            this.Btn_Time.Name = "Btn_Time";
            this.Btn_Time.OverImage = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Time.OverImage")));
            this.Btn_Time.OverImageAlpha = 0;
            this.Btn_Time.OverImageGrey = false;
            this.Btn_Time.OverImageGreyAlpha = -80;
            this.Btn_Time.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Time.OverImageShadowAlpha = 0;
            this.Btn_Time.OverImageShadowWidth = 0;
            this.Btn_Time.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Time.PressImage = null;
            this.Btn_Time.PressImageAlpha = 0;
            this.Btn_Time.PressImageGrey = false;
            this.Btn_Time.PressImageGreyAlpha = -80;
            this.Btn_Time.PressImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Time.PressImageShadowAlpha = 0;
            this.Btn_Time.PressImageShadowWidth = 0;
            this.Btn_Time.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Time.SecondImage = null;
            this.Btn_Time.SecondImageBlink = false;
            this.Btn_Time.SecondImageBlinkInterval = 700;
            this.Btn_Time.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Time.SecondImageVisible = true;
            this.Btn_Time.Size = new System.Drawing.Size(16, 16);
            this.Btn_Time.StretchImage = true;
            this.Btn_Time.TabIndex = 183;
            this.Btn_Time.TabStop = false;
            this.Btn_Time.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Time.TextBlink = false;
            this.Btn_Time.TextBlinkInterval = 700;
            this.Btn_Time.TextColor = System.Drawing.Color.Black;
            this.Btn_Time.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Time.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Time.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Time.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Time.TextShadowDepth = 1;
            this.Btn_Time.TextShape = true;
            this.Btn_Time.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Time.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Time.TextShapeShadowDepth = 1;
            this.Btn_Time.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.Btn_Time.Click += new System.EventHandler(this.Btn_Time_Click);
            // 
            // Time_Value
            // 
            this.Time_Value.DayTime = true;
            this.Time_Value.Dock = System.Windows.Forms.DockStyle.Top;
            this.Time_Value.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Time_Value.Hour = 8;
            this.Time_Value.HourSize = 2;
            this.Time_Value.Location = new System.Drawing.Point(0, 15);
            this.Time_Value.Minute = 30;
            this.Time_Value.Name = "Time_Value";
            this.Time_Value.Size = new System.Drawing.Size(300, 20);
            this.Time_Value.TabIndex = 182;
            this.Time_Value.Tag = "ReadOnly";
            this.Time_Value.Text = "08:30";
            this.Time_Value.Value = 510;
            this.Time_Value.Change += new MiscCtrl.TimeTextBox.ChangeEventHandler(this.Time_Value_Change);
            this.Time_Value.TextChanged += new System.EventHandler(this.Time_Value_TextChanged);
            // 
            // TimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Btn_Time);
            this.Controls.Add(this.Ed_Value);
            this.Controls.Add(this.Time_Value);
            this.Controls.Add(this.Lab_Title);
            this.Name = "TimePicker";
            this.Size = new System.Drawing.Size(300, 80);
            this.Resize += new System.EventHandler(this.TimePicker_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label Lab_Title;
		private System.Windows.Forms.TextBox Ed_Value;
		private System.Windows.Forms.ToolTip ToolTip_Std;
		private MiscCtrl.TimeTextBox Time_Value;
        private ImageBtn Btn_Time;
    }
}
