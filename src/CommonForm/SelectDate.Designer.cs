namespace CommonForm
{
    partial class SelectDate
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.MonthCalendar Calendar_SelectDate;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private MiscCtrl.ShadowShape shadowShape1;
        private System.Diagnostics.Process process1;
        private System.Windows.Forms.Panel Pan_Calendar_SelectDate;

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.Calendar_SelectDate = new System.Windows.Forms.MonthCalendar();
            this.shadowShape1 = new MiscCtrl.ShadowShape();
            this.process1 = new System.Diagnostics.Process();
            this.Pan_Calendar_SelectDate = new System.Windows.Forms.Panel();
            this.Pan_Calendar_SelectDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // Calendar_SelectDate
            // 
            this.Calendar_SelectDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Calendar_SelectDate.Location = new System.Drawing.Point(-2, -2);
            this.Calendar_SelectDate.Margin = new System.Windows.Forms.Padding(0);
            this.Calendar_SelectDate.MaxSelectionCount = 1;
            this.Calendar_SelectDate.Name = "Calendar_SelectDate";
            this.Calendar_SelectDate.ShowWeekNumbers = true;
            this.Calendar_SelectDate.TabIndex = 0;
            this.Calendar_SelectDate.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.Calendar_SelectDate_DateSelected);
            this.Calendar_SelectDate.MouseLeave += new System.EventHandler(this.SelectDate_MouseLeave);
            // 
            // shadowShape1
            // 
            this.shadowShape1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadowShape1.Location = new System.Drawing.Point(0, 0);
            this.shadowShape1.Name = "shadowShape1";
            this.shadowShape1.ShadowColor = System.Drawing.Color.Gray;
            this.shadowShape1.ShadowWidth = 5;
            this.shadowShape1.Size = new System.Drawing.Size(262, 166);
            this.shadowShape1.TabIndex = 1;
            this.shadowShape1.TabStop = false;
            this.shadowShape1.Visible = false;
            // 
            // process1
            // 
            this.process1.StartInfo.Domain = "";
            this.process1.StartInfo.LoadUserProfile = false;
            this.process1.StartInfo.Password = null;
            this.process1.StartInfo.StandardErrorEncoding = null;
            this.process1.StartInfo.StandardOutputEncoding = null;
            this.process1.StartInfo.UserName = "";
            this.process1.SynchronizingObject = this;
            // 
            // Pan_Calendar_SelectDate
            // 
            this.Pan_Calendar_SelectDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pan_Calendar_SelectDate.Controls.Add(this.Calendar_SelectDate);
            this.Pan_Calendar_SelectDate.Location = new System.Drawing.Point(0, 0);
            this.Pan_Calendar_SelectDate.Name = "Pan_Calendar_SelectDate";
            this.Pan_Calendar_SelectDate.Size = new System.Drawing.Size(259, 163);
            this.Pan_Calendar_SelectDate.TabIndex = 2;
            // 
            // SelectDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(262, 166);
            this.Controls.Add(this.Pan_Calendar_SelectDate);
            this.Controls.Add(this.shadowShape1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.Name = "SelectDate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "fSelectDate";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectDate_FormClosed);
            this.Load += new System.EventHandler(this.SelectDate_Load);
            this.MouseLeave += new System.EventHandler(this.SelectDate_MouseLeave);
            this.Pan_Calendar_SelectDate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
