/*
 * Loads the agenda time-slot settings from Agenda.Properties.Data.TimeSlot into the editors when
 * the form loads. It writes them back only when Ok is clicked, and the dialog then closes with OK;
 * Cancel closes it without saving. The tree on the left chooses which page of the tab panel is
 * shown, matched by node name.
 */
using System;
using System.Windows.Forms;
using static BradaTra.Agenda.Properties.Data;
using static BradaTra.Agenda;

namespace BradaTra
{
    public partial class AgendaConfig : Form
    {

        public AgendaConfig()
        {
            // To supporte high resolution screen
            InitializeComponent();
            // Runs after InitializeComponent because the scaling is applied to controls that must
            // already exist.
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
            
        }

        private void Enter_Load(object sender, System.EventArgs e)
        {
            LoadData();
        }

        private void ControlsState()
        {

        }




        private void ControlChanged(Object sender, EventArgs e)
        {
            ControlsState();
        }

        private void Btn_Close_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void Btn_Ok_Click(Object sender, EventArgs e)
        {
            SaveData();
            // Setting DialogResult closes a modal form, so the settings are saved before the
            // caller sees OK.
            this.DialogResult = DialogResult.OK;

        }
        private void Btn_Cancel_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void TreeView_Properties_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node's Name must equal a page name. The single "Agenda" node is named "Main", so
            // it shows the Main page.
            tabsPanels1.SelectName(TreeView_Properties.SelectedNode.Name);
        }

        private void LoadData()
        {

            // Agenda
            Ed_Agenda_FirstHour.Value = (decimal)Agenda.Properties.Data.TimeSlot.FirstHour.Get();
            // A stored value outside the editor's Minimum–Maximum range makes the Value setter
            // throw ArgumentOutOfRangeException. For example, a LastHour of 17 fails against the
            // 18–24 range.
            Ed_Agenda_LastHour.Value =  (decimal)Agenda.Properties.Data.TimeSlot.LastHour.Get();
            Color_Agenda_Day.Color = Agenda.Properties.Data.TimeSlot.DayColor.Get();

            Check_Agenda_WorkHour.Checked = Agenda.Properties.Data.TimeSlot.WorkHourVisible.Get();
            Ed_Agenda_FirstWorkHour.Value =  (decimal)Agenda.Properties.Data.TimeSlot.FirstWorkHour.Get();
            Ed_Agenda_LastWorkHour.Value =  (decimal)Agenda.Properties.Data.TimeSlot.LastWorkHour.Get();
            Color_Agenda_WorkArea.Color = Agenda.Properties.Data.TimeSlot.WorkAreaColor.Get();

            Check_Agenda_NoWorkSaturday.Checked = Agenda.Properties.Data.TimeSlot.NoWorkSaturday.Get();
            Check_Agenda_NoWorkSunday.Checked = Agenda.Properties.Data.TimeSlot.NoWorkSunday.Get();

       }

        private void SaveData()
        {

            // Agenda
            Agenda.Properties.Data.TimeSlot.FirstHour.Set(Convert.ToInt32(Ed_Agenda_FirstHour.Value));
            // The editors step in whole hours, so converting the decimal to int loses nothing.
            Agenda.Properties.Data.TimeSlot.LastHour.Set(Convert.ToInt32(Ed_Agenda_LastHour.Value));
            Agenda.Properties.Data.TimeSlot.DayColor.Set(Color_Agenda_Day.Color);

            Agenda.Properties.Data.TimeSlot.WorkHourVisible.Set(Check_Agenda_WorkHour.Checked);
            Agenda.Properties.Data.TimeSlot.FirstWorkHour.Set(Convert.ToInt32(Ed_Agenda_FirstWorkHour.Value));
            Agenda.Properties.Data.TimeSlot.LastWorkHour.Set(Convert.ToInt32(Ed_Agenda_LastWorkHour.Value));
            Agenda.Properties.Data.TimeSlot.WorkAreaColor.Set(Color_Agenda_WorkArea.Color);

            Agenda.Properties.Data.TimeSlot.NoWorkSaturday.Set(Check_Agenda_NoWorkSaturday.Checked);
            Agenda.Properties.Data.TimeSlot.NoWorkSunday.Set(Check_Agenda_NoWorkSunday.Checked);
                     
        }
    }
}
