/*
 * Shows the holiday entries of three zones side by side for one selected year, lets the user step
 * that year between stored bounds, and saves each zone's title, description and color. On load and
 * after a download, each zone control rebuilds its data set, the year bounds are read from
 * Agenda.FrenchScoolHolidays and Year is set to the last year. LoadData then pushes the zone
 * metadata and the year into each control and refreshes its list. Year, FirstYear and LastYear are
 * shared by the step buttons, LoadData and ControlsState. Ok writes the three zones back before
 * the dialog closes with OK.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;

using GfxLib;

using BradaTra;
using BradaTra.Components;

using DataBaseLib;
using static DataBaseLib.DB;



using Ctrls;
using MiscCtrl;
using GlassCtrl;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace BradaTra {
    public partial class FrenchScoolHolidays : Form {
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private bool Add = false;
        private bool Loading = true;
        /// <summary>
        /// Holds the current year only until AssignYearLimit replaces it with LastYear during Load.
        /// </summary>
        private int Year = DateTime.Now.Year;
        private int FirstYear = DateTime.Now.Year;
        private int LastYear = DateTime.Now.Year;

        private DataBaseLib.DB.QueryDataSet Query_Enter = new DataBaseLib.DB.QueryDataSet();
        //---------------------------------------------------------------------------
        public FrenchScoolHolidays() {
            InitializeComponent();

            // Scaling runs after InitializeComponent, because the controls it resizes don't exist
            // before that call.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }
        //---------------------------------------------------------------------------
        private void Enter_Load(object sender, EventArgs e) {
            // Each zone control builds its data set before any year is loaded, since LoadData
            // calls RefreshList on it.
            FrenchScoolHolidaysZoneACtrl.CreateDataSet();
            FrenchScoolHolidaysZoneBCtrl.CreateDataSet();
            FrenchScoolHolidaysZoneCCtrl.CreateDataSet();

            // The bounds must be set before LoadData and ControlsState, which both compare Year
            // against them.
            AssignYearLimit();

            LoadData();

            ControlsState();

            Loading = false;
        }
        //---------------------------------------------------------------------------
        private void Enter_Activated(object sender, EventArgs e) {
        }
        //---------------------------------------------------------------------------
        private void Enter_FormClosing(object sender, FormClosingEventArgs e) {
            if (DialogResult != DialogResult.OK && Add) {
            }

            // Query_Enter is disposed on every close, whatever the dialog result.
            Query_Enter.Dispose();
        }
        //---------------------------------------------------------------------------
        private void Btn_Close_Click(object sender, EventArgs e) {
            // The designer hides Btn_Close, so Ok and Cancel are the visible ways to leave.
            Close();
        }
        //---------------------------------------------------------------------------
        private void Btn_Cancel_Click(object sender, EventArgs e) {
            // Setting DialogResult on a modal form closes it, which runs Enter_FormClosing.
            DialogResult = DialogResult.Cancel;
        }
        //---------------------------------------------------------------------------
        private void Btn_Ok_Click(object sender, EventArgs e) {
            ((Control)sender).Focus();

            // The zones are saved before the result is set, so they are stored before the form
            // closes.
            SaveData();

            DialogResult = DialogResult.OK;
        }
        //---------------------------------------------------------------------------
        void ControlsState() {
            // For example, with FirstYear 2012, LastYear 2014 and Year 2012, decrement is disabled
            // and increment enabled. When FirstYear equals LastYear, both are disabled.
            if (Year > FirstYear)
                Btn_Year_Dec.Enabled = true;
            else
                Btn_Year_Dec.Enabled = false;

            if (Year < LastYear)
                Btn_Year_Inc.Enabled = true;
            else
                Btn_Year_Inc.Enabled = false;
        }
        //---------------------------------------------------------------------------
        private void Ed_TextChanged(object sender, EventArgs e) {
            ControlsState();        
        }
        //---------------------------------------------------------------------------
        void LoadData() {
            // Years at or below 2000 leave the label empty rather than showing the number.
            if (Year > 2000)
                Lab_Year.Text = Year.ToString();
            else
                Lab_Year.Text = "";

            // Title, description and color are re-read from Agenda on every year step, so unsaved
            // edits in a zone control are overwritten.
            FrenchScoolHolidaysZoneACtrl.Title = Agenda.FrenchScoolHolidays.Zone.GetTitle(Agenda.FrenchScoolHolidays.Zones.A);
            FrenchScoolHolidaysZoneACtrl.Description = Agenda.FrenchScoolHolidays.Zone.GetDescription(Agenda.FrenchScoolHolidays.Zones.A);
            FrenchScoolHolidaysZoneACtrl.Color = Agenda.FrenchScoolHolidays.Zone.GetColor(Agenda.FrenchScoolHolidays.Zones.A);
            // Year must be assigned before RefreshList, so the list shows that year's entries.
            FrenchScoolHolidaysZoneACtrl.Year = Year;
            FrenchScoolHolidaysZoneACtrl.RefreshList();

            FrenchScoolHolidaysZoneBCtrl.Title = Agenda.FrenchScoolHolidays.Zone.GetTitle(Agenda.FrenchScoolHolidays.Zones.B);
            FrenchScoolHolidaysZoneBCtrl.Description = Agenda.FrenchScoolHolidays.Zone.GetDescription(Agenda.FrenchScoolHolidays.Zones.B);
            FrenchScoolHolidaysZoneBCtrl.Color = Agenda.FrenchScoolHolidays.Zone.GetColor(Agenda.FrenchScoolHolidays.Zones.B);
            FrenchScoolHolidaysZoneBCtrl.Year = Year;
            FrenchScoolHolidaysZoneBCtrl.RefreshList();

            FrenchScoolHolidaysZoneCCtrl.Title = Agenda.FrenchScoolHolidays.Zone.GetTitle(Agenda.FrenchScoolHolidays.Zones.C);
            FrenchScoolHolidaysZoneCCtrl.Description = Agenda.FrenchScoolHolidays.Zone.GetDescription(Agenda.FrenchScoolHolidays.Zones.C);
            FrenchScoolHolidaysZoneCCtrl.Color = Agenda.FrenchScoolHolidays.Zone.GetColor(Agenda.FrenchScoolHolidays.Zones.C);
            FrenchScoolHolidaysZoneCCtrl.Year = Year;
            FrenchScoolHolidaysZoneCCtrl.RefreshList();

            // The button states are refreshed after every load, so stepping onto a bound disables
            // that button at once.
            ControlsState();
        }
        //---------------------------------------------------------------------------
        void SaveData() {
            // Only title, description and color are written here. The year and the listed entries
            // are not saved by this method.
            Agenda.FrenchScoolHolidays.Zone.SetTitle(Agenda.FrenchScoolHolidays.Zones.A, FrenchScoolHolidaysZoneACtrl.Title);
            Agenda.FrenchScoolHolidays.Zone.SetDescription(Agenda.FrenchScoolHolidays.Zones.A,FrenchScoolHolidaysZoneACtrl.Description);
            Agenda.FrenchScoolHolidays.Zone.SetColor(Agenda.FrenchScoolHolidays.Zones.A, FrenchScoolHolidaysZoneACtrl.Color);

            Agenda.FrenchScoolHolidays.Zone.SetTitle(Agenda.FrenchScoolHolidays.Zones.B, FrenchScoolHolidaysZoneBCtrl.Title);
            Agenda.FrenchScoolHolidays.Zone.SetDescription(Agenda.FrenchScoolHolidays.Zones.B,FrenchScoolHolidaysZoneBCtrl.Description);
            Agenda.FrenchScoolHolidays.Zone.SetColor(Agenda.FrenchScoolHolidays.Zones.B, FrenchScoolHolidaysZoneBCtrl.Color);

            Agenda.FrenchScoolHolidays.Zone.SetTitle(Agenda.FrenchScoolHolidays.Zones.C, FrenchScoolHolidaysZoneCCtrl.Title);
            Agenda.FrenchScoolHolidays.Zone.SetDescription(Agenda.FrenchScoolHolidays.Zones.C,FrenchScoolHolidaysZoneCCtrl.Description);
            Agenda.FrenchScoolHolidays.Zone.SetColor(Agenda.FrenchScoolHolidays.Zones.C, FrenchScoolHolidaysZoneCCtrl.Color);
        }

        private void Btn_Update_Click(object sender, EventArgs e) {
            // After the Agenda update, the data sets and year bounds are rebuilt, because the new
            // data can change the year range.
            Agenda.FrenchScoolHolidays.Update(this, true);

            FrenchScoolHolidaysZoneACtrl.CreateDataSet();
            FrenchScoolHolidaysZoneBCtrl.CreateDataSet();
            FrenchScoolHolidaysZoneCCtrl.CreateDataSet();

            AssignYearLimit();
   
            LoadData();
            ControlsState();
        }

        private void AssignYearLimit() {
            FirstYear = Agenda.FrenchScoolHolidays.FirstYear();
            LastYear = Agenda.FrenchScoolHolidays.LastYear();

            // Each reload of the bounds resets the view to the newest year, so after an update the
            // form shows LastYear.
            Year = LastYear;
        }

        private void Btn_Year_Dec_Click(object sender, EventArgs e) {
            // This guard repeats the ControlsState check, so a click can't go below FirstYear. For
            // example, with Year 2013 and FirstYear 2013, the click does nothing.
            if (Year > FirstYear) {
                Year--;
                LoadData();
            }
        }
        private void Btn_Year_Inc_Click(object sender, EventArgs e) {
            // Symmetric to the decrement: Year never passes LastYear, and each step reloads all
            // three zones.
            if (Year < LastYear) {
                Year++;
                LoadData();
            }
        }
    }
}
