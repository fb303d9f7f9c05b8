/*
 * A borderless, semi-transparent popup that shows one calendar day: day number, month and year,
 * weekday, moon phase, saint and info strings, holiday and anniversary images, and day of year.
 * Callers fill it through Set, and then it hides itself when the mouse leaves its bounds (checked
 * by a 10 ms timer), when clicked, or when it loses activation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace BradaTra
{
    public partial class AgendaCalendarToolTip : Form
    {
        public Timer TimerControl = null;

        public DateTime Date = DateTime.Now;
        /// <summary>
        /// Read only inside Set, so a change takes effect on the next Set call.
        /// </summary>
        public bool AnniversaryVisible = false;
        
        //------------------
        //  Private Members
        //------------------

        private bool Loading = true;

        private int TextHeight = 15;

        private string Title = "";
        private string StartDate = "";
        private string EndDate = "";
        private string Priority = "";

        private string Category = "";

        private string Alarm = "";
        private string Repeat = "";

        private string Comment = "";

        public 
        AgendaCalendarToolTip()
        { 
            InitializeComponent();
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);  // Put at the end of the procedure (avoid to change same controls more than once).
        }
 
        private void
        AgendaCalendarToolTip_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void
        AgendaCalendarToolTip_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void
        List_Load(object sender, EventArgs e)
        {
            Loading = false;
        }

        private void    
        ControlsState()
        {
        }

        /// <summary>
        /// Replaces the designer's sample texts and dates in every child control with values
        /// derived from aDate.
        /// </summary>
        public void
        Set(DateTime aDate)
        {
            Date = aDate;

            Lab_DayNo.Text = Date.Day.ToString();
            Lab_MonthYear.Text = CommonLib.Strings.FirstCharToUpper(Date.ToString("MMMM yyyy"));
            Lab_Day.Text = CommonLib.Strings.FirstCharToUpper(Date.ToString("dddd"));

            MoonPhaseCtrl.Date = Date;

            DayStringLabel_Saint.Set(Date);
            DayStringLabel_Info.Set(Date);

            // The zone refresh comes before Set so the holiday image is computed with the current
            // zones.
            FrenchSchoolHolidayCtrl.RefreshZone();
            FrenchSchoolHolidayCtrl.Set(Date);

            PublicHolidayCtrl.Set(Date);

            AnniversaryCtrl.Visible = AnniversaryVisible;
            AnniversaryCtrl.Set(Date);

            Lab_DayOfYear.Text = Date.DayOfYear.ToString();
        }

        private void AgendaCalendarToolTip_Paint(object sender, PaintEventArgs e)
        {
            // Width and Height match the client area because the form has no border.
            Rectangle ClientRectangle = new Rectangle(0, 0, Width, Height);
                
            // Vertical gradient from BackColor brightened by 50 at the top to BackColor shifted by
            // -1 at the bottom.
            GfxLib.Draw.FillRoundRectangle(e.Graphics, ClientRectangle, 0, new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, Color.FromArgb(255, GfxLib.Colors.ChangeIntensity(BackColor, 50)), Color.FromArgb(255, GfxLib.Colors.ChangeIntensity(BackColor, -1)), System.Drawing.Drawing2D.LinearGradientMode.Vertical), GfxLib.TPosition.Top);
        }

        private void AgendaCalendarToolTip_Activated(object sender, EventArgs e)
        {
            Focus();
        }

        private void AgendaCalendarToolTip_Deactivate(object sender, EventArgs e)
        {
            // Any click on another window deactivates the popup and so hides it.
            Hide();
        }

        private void AgendaCalendarToolTip_Leave(object sender, EventArgs e)
        {
            Hide();  
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Right and Bottom lie one pixel past the form, so with X=100 and width 295 the popup
            // hides only once the pointer X exceeds 395.
            if (   Control.MousePosition.X < Bounds.X || Control.MousePosition.X > Bounds.Right
                || Control.MousePosition.Y < Bounds.Y || Control.MousePosition.Y > Bounds.Bottom)
                Hide();
        }

        private void AgendaCalendarToolTip_Click(object sender, EventArgs e)
        {
            Hide();
        }
   }
}
