/*
 * A dialog listing the alarms due at Date through an alarm list control, which reports back to the
 * caller. Choosing an alarm stores its Id and Source and ends the dialog with OK. Deleting alarms
 * sets AlarmChanged so the caller can tell that data changed. Date must be set before the form
 * loads, since List_Load copies it to the control before building and filling the list.
 */
using System;
using System.Windows.Forms;
using BradaTra.Components;

namespace BradaTra
{
    /// <summary>
    /// Liste des alarmes échues à une date.
    /// </summary>
    public class AlarmList : Form
    {
        private AlarmListCtrl AlarmListCtrl;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Close;

        public DateTime Date = DateTime.Now;
        public bool AlarmChanged = false;
        /// <summary>
        /// Id stays -1 and Source stays None when the dialog is closed without choosing an alarm.
        /// </summary>
        public int Id = -1;
        public Alarm.Source.Item Source = Alarm.Source.Item.None;

        // **********************************************************
        public AlarmList()
        {
            InitializeComponent();

            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        // **********************************************************
        private void List_Load(object sender, EventArgs e)
        {
            AlarmListCtrl.Date = Date;
            AlarmListCtrl.CreateDataSet();
            AlarmListCtrl.RefreshList();
        }

        // **********************************************************
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        // **********************************************************
        private void AlarmListCtrl_Search(object sender, AlarmListCtrl.ListEventArgs e)
        {
            // The caller reads Id and Source to show the event.
            Id = e.Id;
            Source = e.Source;
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        // **********************************************************
        private void AlarmListCtrl_AfterDelete(object sender, AlarmListCtrl.ListEventArgs e)
        {
            // Only the flag is set here; this handler does not reload the list.
            AlarmChanged = true;
        }

        // **********************************************************
        private void AlarmListCtrl_AfterDeleteAll(object sender, EventArgs e)
        {
            // After every alarm is deleted, the list is reloaded so the grid matches the database
            // again.
            AlarmChanged = true;
            AlarmListCtrl.RefreshList();
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AlarmListCtrl = new AlarmListCtrl();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // AlarmListCtrl
            // 
            this.AlarmListCtrl.AdjustedColumnSize = "Title";
            this.AlarmListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlarmListCtrl.DoubleClickEdit = false;
            this.AlarmListCtrl.Location = new System.Drawing.Point(0, 0);
            this.AlarmListCtrl.Name = "AlarmListCtrl";
            this.AlarmListCtrl.SelectMode = true;
            this.AlarmListCtrl.Size = new System.Drawing.Size(600, 330);
            this.AlarmListCtrl.TabIndex = 0;
            this.AlarmListCtrl.Search += new AlarmListCtrl.SearchEventHandler(this.AlarmListCtrl_Search);
            this.AlarmListCtrl.AfterDelete += new AlarmListCtrl.AfterDeleteEventHandler(this.AlarmListCtrl_AfterDelete);
            this.AlarmListCtrl.AfterDeleteAll += new System.EventHandler(this.AlarmListCtrl_AfterDeleteAll);
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 330);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.Size = new System.Drawing.Size(600, 30);
            this.Pan_BottomDlg.TabIndex = 1;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Appearance = GlassCtrl.GlassBtn.Appearances.WebFlat;
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(86, 20);
            this.Btn_Close.TabIndex = 0;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "Fermer";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // AlarmList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.AlarmListCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlarmList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Liste des alarmes";
            this.Load += new System.EventHandler(this.List_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
