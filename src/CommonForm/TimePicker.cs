/*
 * Small popup form for picking an hour from 0 to 23 and a minute from 0 to 59. Ok copies both
 * values into TimeControl, when one is set, and then closes the form.
 */
using System;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Fenêtre contextuelle de saisie d'une heure, ouverte par MiscCtrl.TimePicker
    /// </summary>
    public class TimePicker : Form
    {
        public MiscCtrl.TimePicker TimeControl = null;
        private NumericUpDown Ed_Hour;
        private NumericUpDown Ed_Minute;
        private Label Lab_Separator;
        private Button Btn_Ok;

        public TimePicker()
        {
            InitializeComponent();
        }

        public int Hour
        {
            get { return (int)Ed_Hour.Value; }
            // NumericUpDown rejects values outside its range, so setting 24 here, or 60 in Minute,
            // throws.
            set { Ed_Hour.Value = value; }
        }

        public int Minute
        {
            get { return (int)Ed_Minute.Value; }
            set { Ed_Minute.Value = value; }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // The form is shown modeless, so the picked time is written straight into the control.
            if (TimeControl != null)
            {
                TimeControl.Hour = Hour;
                TimeControl.Minute = Minute;
            }
            Close();
        }

        /// <summary>
        /// Losing focus closes the form without copying anything, so the pick is discarded.
        /// </summary>
        private void TimePicker_Deactivate(object sender, EventArgs e)
        {
            Close();
        }

        #region Code généré par le Concepteur Windows Form
        private void InitializeComponent()
        {
            this.Ed_Hour = new System.Windows.Forms.NumericUpDown();
            this.Lab_Separator = new System.Windows.Forms.Label();
            this.Ed_Minute = new System.Windows.Forms.NumericUpDown();
            this.Btn_Ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Hour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Minute)).BeginInit();
            this.SuspendLayout();
            // 
            // Ed_Hour
            // 
            this.Ed_Hour.Location = new System.Drawing.Point(4, 4);
            this.Ed_Hour.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.Ed_Hour.Size = new System.Drawing.Size(40, 20);
            this.Ed_Hour.TabIndex = 0;
            // 
            // Lab_Separator
            // 
            this.Lab_Separator.Location = new System.Drawing.Point(46, 6);
            this.Lab_Separator.Size = new System.Drawing.Size(10, 16);
            this.Lab_Separator.Text = ":";
            // 
            // Ed_Minute
            // 
            this.Ed_Minute.Location = new System.Drawing.Point(58, 4);
            this.Ed_Minute.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.Ed_Minute.Size = new System.Drawing.Size(40, 20);
            this.Ed_Minute.TabIndex = 1;
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(102, 3);
            this.Btn_Ok.Size = new System.Drawing.Size(40, 22);
            this.Btn_Ok.TabIndex = 2;
            this.Btn_Ok.Text = "&Ok";
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // TimePicker
            // 
            this.AcceptButton = this.Btn_Ok;
            this.ClientSize = new System.Drawing.Size(146, 28);
            this.Controls.Add(this.Ed_Hour);
            this.Controls.Add(this.Lab_Separator);
            this.Controls.Add(this.Ed_Minute);
            this.Controls.Add(this.Btn_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TimePicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Heure";
            this.Deactivate += new System.EventHandler(this.TimePicker_Deactivate);
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Hour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ed_Minute)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
