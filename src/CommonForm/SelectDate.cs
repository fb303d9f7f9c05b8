/*
 * A borderless popup that shows a one-date calendar, sizes itself to that calendar on load, and
 * closes as soon as a date is picked or the mouse leaves. The calendar is public, so its selection
 * stays reachable from outside.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace CommonForm
{
    public partial class SelectDate : Form
    {
        const int CS_DROPSHADOW = 0x00020000;

        protected override CreateParams CreateParams
        {

            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the system drop shadow to the window class, since the form has no border.
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }

        }

        public bool LeftPosition = true;

        public SelectDate()
        {
            InitializeComponent();
        }

        private void SelectDate_Load(object sender, EventArgs e)
        {
            // The calendar sits at (-2,-2), so a panel 4 pixels smaller crops 2 pixels from each
            // edge; e.g. a 262x166 calendar gives a 258x162 panel and form.
            Pan_Calendar_SelectDate.Width = Calendar_SelectDate.Width - 4;
            Pan_Calendar_SelectDate.Height = Calendar_SelectDate.Height - 4;
            
            this.Width = Pan_Calendar_SelectDate.Width;
            this.Height = Pan_Calendar_SelectDate.Height;

            // With manual start position, this puts the form's right edge where its left edge was
            // set.
            if (LeftPosition) this.Left -= this.Width;
        }

        private void SelectDate_MouseLeave(object sender, EventArgs e)
        {
            Close();
        }

        private void Calendar_SelectDate_DateSelected(object sender, DateRangeEventArgs e)
        {
            Close();
        }

        private void SelectDate_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
