/*
 * A dialog form that hosts a week-view agenda control filling the window above a bar with a close
 * button. On load it runs the holidays check and adds the default day-text tables and categories
 * for the current file. It then passes the caller's two flags to the control and opens it on
 * today's date.
 */
using System;
using System.Windows.Forms;
using AppLib;
using BradaTra.Components;

namespace BradaTra
{
    /// <summary>
    /// Agenda en vue semaine.
    /// </summary>
    public class AgendaWeek : Form
    {
        private AgendaWeekEventsCtrl AgendaWeekEventsCtrl;
        private MiscCtrl.ModPanel Pan_BottomDlg;
        private GlassCtrl.GlassBtn Btn_Close;

        /// <summary>
        /// ShowAnniversary and ConfigEnabled are read only once, in Enter_Load, so the caller must
        /// set them before showing the form.
        /// </summary>
        public bool ShowAnniversary = false;
        public bool ConfigEnabled = false;

        // **********************************************************
        public AgendaWeek()
        {
            InitializeComponent();

            // Scaling runs after InitializeComponent because it walks the controls that call
            // creates.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        // **********************************************************
        private void Enter_Load(object sender, EventArgs e)
        {
            // Same preparation as the calendar: holidays file, day lists and categories.
            Agenda.FrenchScoolHolidays.Check(this);
            Agenda.DaysString.Default.Add(AppData.Id_File, "AGENDASAINTSDAYS", "AgendaSaintsDays.xml");
            Agenda.DaysString.Default.Add(AppData.Id_File, "AGENDAINFOSDAYS", "AgendaInfosDays.xml");
            Agenda.DaysString.Default.Add(AppData.Id_File, "AGENDAPUBLICHOLIDAYS", "AgendaPublicHolidays.xml");
            Agenda.Category.Default.Add(AppData.Id_File);

            AgendaWeekEventsCtrl.AnniversaryVisible = ShowAnniversary;
            AgendaWeekEventsCtrl.ConfigEnabled = ConfigEnabled;
            AgendaWeekEventsCtrl.SetAgendaDaysDates(DateTime.Now);
        }

        // **********************************************************
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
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
                // components holds the designer-created components; disposing it releases them
                // with the form.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AgendaWeekEventsCtrl = new AgendaWeekEventsCtrl();
            this.Pan_BottomDlg = new MiscCtrl.ModPanel();
            this.Btn_Close = new GlassCtrl.GlassBtn();
            this.Pan_BottomDlg.SuspendLayout();
            this.SuspendLayout();
            // 
            // AgendaWeekEventsCtrl
            // 
            this.AgendaWeekEventsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AgendaWeekEventsCtrl.Location = new System.Drawing.Point(0, 0);
            this.AgendaWeekEventsCtrl.Name = "AgendaWeekEventsCtrl";
            this.AgendaWeekEventsCtrl.Size = new System.Drawing.Size(1118, 567);
            this.AgendaWeekEventsCtrl.TabIndex = 0;
            // 
            // Pan_BottomDlg
            // 
            this.Pan_BottomDlg.Appearance = MiscCtrl.ModPanel.Appearances.BottomDialogBar;
            this.Pan_BottomDlg.Controls.Add(this.Btn_Close);
            this.Pan_BottomDlg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_BottomDlg.Location = new System.Drawing.Point(0, 567);
            this.Pan_BottomDlg.Name = "Pan_BottomDlg";
            this.Pan_BottomDlg.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Pan_BottomDlg.Size = new System.Drawing.Size(1118, 30);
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
            // AgendaWeek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1118, 597);
            this.Controls.Add(this.AgendaWeekEventsCtrl);
            this.Controls.Add(this.Pan_BottomDlg);
            this.MinimizeBox = false;
            this.Name = "AgendaWeek";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agenda";
            this.Load += new System.EventHandler(this.Enter_Load);
            this.Pan_BottomDlg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
