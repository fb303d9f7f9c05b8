/*
 * Edits one AGENDA row in a dialog, and creates an empty row first when no id is given. Enter_Load
 * opens that row into Query_Enter and fills defaults for a new row. LoadData then copies the
 * fields into the controls and takes an "enter" snapshot. On Ok, SaveData writes the controls back
 * and takes a "leave" snapshot. Btn_Ok_Click compares the two snapshots to decide whether to
 * rebuild the series of repeated copies or push edits to existing copies, and posts the row only
 * if the user did not back out. Closing without OK deletes a row this dialog created.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static DataBaseLib.DB;
using static DataBaseLib.Sql;
using static CommonLib.DatesTimes;
using MiscCtrl;
using AppLib;
using System.Reflection;
using Application = System.Windows.Forms.Application;

namespace BradaTra
{
    public partial class EnterAgenda : Form
    {
        /// <summary>
        /// Id of the AGENDA row to edit. The caller leaves it at -1 to ask for a new row, and
        /// Enter_Load then replaces it with the id of the empty row it inserts.
        /// </summary>
        public int Id_Agenda = -1;
        /// <summary>
        /// Date, StartTime and EndTime are read only when a new row is created. Date gives the day,
        /// and the two times are applied only if both have a positive Minutes value.
        /// </summary>
        public DateTime Date;
        public Time StartTime;
        public Time EndTime;
        /// <summary>
        /// RepeatChanged and DateChanged are results for the caller after an OK close.
        /// RepeatChanged is set whenever copies are deleted, inserted or mass-updated. DateChanged
        /// is set when the event's day differs between load and save.
        /// </summary>
        public bool RepeatChanged = false;
        public bool DateChanged = false;
        //
        private bool Add = false;
        /// <summary>
        /// EnterDate and LeaveDate hold only the day part (time 00:00) of the date picker at load
        /// and at save. Comparing them ignores changes to the hours.
        /// </summary>
        private DateTime EnterDate = DateTime.MinValue;
        private DateTime LeaveDate = DateTime.MinValue;

        /// <summary>
        /// The enter/leave pairs are snapshots of the repeat settings and of all editable fields.
        /// LoadData fills the enter snapshots and SaveData fills the leave snapshots. Btn_Ok_Click
        /// compares each pair with != to detect what the user changed.
        /// </summary>
        private Agenda.Repeat.Data RepeatDataEnter = new Agenda.Repeat.Data();
        private Agenda.Repeat.Data RepeatDataLeave = new Agenda.Repeat.Data();
        private Agenda.Data.Struct DataEnter = new Agenda.Data.Struct();
        private Agenda.Data.Struct DataLeave = new Agenda.Data.Struct();
        //
        private QueryDataSet Query_Enter = new QueryDataSet();
        //
        public EnterAgenda()
        {
            // The controls must exist before the scale factor can be applied to them, so the order
            // of these two calls matters.
            InitializeComponent();
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        //
        //
        // Evenement de la fenêtre
        // 
        // 

        #region EVENEMENT FORM

        //
        // Chargement et déchargement de la fenêtre
        // 

        #region CHARGEMENT FORM
        //
        // Load
        //

        private void Enter_Load(object sender, EventArgs e)
        {


            // -1 means add mode. The row is inserted at once so that the SELECT below finds it by
            // id, and so that GedTabsCtrl gets a real Id_Ref to attach documents to.
            // Enter_FormClosing deletes the row again if the dialog is not confirmed.
            if (Id_Agenda == -1)
            {
                Add = true;
                Id_Agenda = Tools.AddNewEmptyRecord("AGENDA"); 
            }


            // The query holds a single row, selected by primary key. GetField and SetField on
            // Query_Enter all act on that row, and nothing reaches the table until Post in
            // Btn_Ok_Click.
            Query_Enter.Sql.Lines.Add(@"SELECT [AGENDA].[Id], [AGENDA].[Id_File], [AGENDA].[Id_Event], [AGENDA].[Id_Category], [AGENDA].[StartDate], [AGENDA].[EndDate], [AGENDA].[Title], [AGENDA].[Comment] , [AGENDA].[Priority], [AGENDA].[Alarm_Active], [AGENDA].[Alarm_AtTime], [AGENDA].[Alarm_Value], [AGENDA].[Alarm_Unit], [AGENDA].[Alarm_Date],[AGENDA].[Repeat_Active], [AGENDA].[Repeat_Date], [AGENDA].[Repeat_Value], [AGENDA].[Repeat_Unit], [AGENDA].[Locked], [AGENDA].[Misc01], [AGENDA].[Misc02], [AGENDA].[Misc03], [AGENDA].[Misc04], [AGENDA].[Misc05], [AGENDA].[Misc06], [AGENDA].[Misc07], [AGENDA].[Misc08], [AGENDA].[Misc09], [AGENDA].[Misc10], [AGENDA].[Misc11], [AGENDA].[Misc12], [AGENDA].[Add_Date], [AGENDA].[Mod_Date]");
            Query_Enter.Sql.Lines.Add(@"FROM [AGENDA]");
            Query_Enter.Sql.Lines.Add(@"WHERE [AGENDA].[Id]=" + Id_Agenda);
            Query_Enter.Open();

            if (Add)
            {
                // Defaults for a new row. Id_Event -1 marks a master event rather than a generated
                // copy. Alarm_Unit 1 and Repeat_Unit 1 become combo index 1 in LoadData, which
                // shows "heure(s)" and "semaine(s)".
                Query_Enter.SetField("Id_File", AppData.Id_File.ToString());
                Query_Enter.SetField("Id_Event", -1);
                Query_Enter.SetField("Id_Category", -1);
                Query_Enter.SetField("Add_Date", DateTime.Now);

                Query_Enter.SetField("Priority", 0);

                Query_Enter.SetField("Alarm_Active", false);
                Query_Enter.SetField("Alarm_AtTime", true);
                Query_Enter.SetField("Alarm_Value", 1);
                Query_Enter.SetField("Alarm_Unit", 1);

                Query_Enter.SetField("Repeat_Active", 0);
                // The repeat limit date for a new row starts ten days after the current day.
                Query_Enter.SetField("Repeat_Date", DateTime.Now.AddDays(10));
                Query_Enter.SetField("Repeat_Value", 1);
                Query_Enter.SetField("Repeat_Unit", 1);

                Query_Enter.SetField("Locked", 0);

                // Start and end both begin as the caller's Date, including whatever time part it
                // carries.
                DateTime Datetemp_Start = DateTime.Now; DateTime Datetemp_End = DateTime.Now; DateTime DateToUse; DateToUse = Date;
                Datetemp_Start = DateToUse; Datetemp_End = DateToUse;
                {
                    // Both supplied times must have a positive Minutes value. Otherwise start and
                    // end stay equal to Date, so the duration shown is zero.
                    if (StartTime.Minutes > 0 && EndTime.Minutes > 0)
                    {
                        // Only the day is taken from Date, and the hour and minute come from the
                        // supplied times. For example, Date 10 Sept with StartTime 9:15 and
                        // EndTime 10:00 gives a start of 10 Sept 09:15 and an end of 10 Sept
                        // 10:00.
                        Datetemp_Start = new DateTime(Datetemp_Start.Year, Datetemp_Start.Month, Datetemp_Start.Day, StartTime.Hour, StartTime.Minute, 0);
                        Datetemp_End = new DateTime(Datetemp_End.Year, Datetemp_End.Month, Datetemp_End.Day, EndTime.Hour, EndTime.Minute, 0);
                    }
                }

                Query_Enter.SetField("StartDate", Datetemp_Start);
                Query_Enter.SetField("EndDate", Datetemp_End); 
            }

            // LoadData runs after the defaults are set, so a new row shows them in the controls
            // and the enter snapshot matches them.
            LoadData();

            //
            if (Convert.ToInt32(Query_Enter.GetField("Id_Event")) != -1) Check_Repeat.Enabled = false;

            // The date cannot be changed on a master that already has copies, or on a row that is
            // itself a copy (Id_Event not -1). Moving it would put the day out of step with the
            // rest of the series.
            if (Agenda.Repeat.Count(Id_Agenda) > 0 || Convert.ToInt32(Query_Enter.GetField("Id_Event")) != -1) DateTime_Date.Enabled = false;

            //
            // Afficher les docs associés.
            // 
            GedTabsCtrl.DataTag = CommonLib.Tags.Agenda.Tag();
            // The documents control is keyed by the agenda tag, the current file id and this row's
            // id, which is why the row must exist before this point.
            GedTabsCtrl.Id_File = AppData.Id_File;
            GedTabsCtrl.Id_Ref = Id_Agenda;
            GedTabsCtrl.RefreshData();
            GedTabsCtrl.SelectNoEmptyTab();
            //
            // Afficher les champs personnalisés
            // 
            CustomFieldsPanel.DataTag = CommonLib.Tags.Agenda.ToString();
            //
            ControlsState();


            // Set last, after every control has been filled.
            Loading = false;
        }

        #endregion

        //
        // Activation de la fenêtre
        //
        
        #region ACTIVATED FORM

        private void Enter_Activated(object sender, EventArgs e)
        {
            // Focus goes to the title each time the dialog is activated, not only on the first
            // show.
            Cb_Title.Focus();
        }

        #endregion

        //
        // Quitter la fenêtre
        //

        #region QUITTER LA FENETRE

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Si on clique sur Annuler, on supprime l'enregistrement que l'on vient de créer
            if (this.DialogResult != DialogResult.OK)
            {
                // Only a row this dialog inserted is deleted on a close without OK. An existing
                // row is left as it is in the database, and its edits are lost because Post never
                // runs.
                if (Add)
                {
                    Agenda.Event.Delete(Id_Agenda);
                }
            }
            //
            Query_Enter.Dispose();
        }

        #endregion

        #endregion

        //
        // Actions
        // 

        #region ACTIONS

        #region ANNULER LA SAISIE

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, which leads into Enter_FormClosing
            // and the deletion of a new row.
            DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region OK SAISIE


        /// <summary>
        /// Saves the controls into the row, then handles the repeated copies in one of two ways. If
        /// the repeat settings changed, it deletes the old copies (after asking) and inserts a new
        /// series. If only the other fields changed, it can update every existing copy. The row is
        /// posted and the dialog closed only when CanContinue stays true.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // The button is the sender, and focusing it moves focus away from any time picker
            // being edited. The picker's Leave handler then reconciles start and end before
            // SaveData reads them.
            Control Ctrl = sender as Control;

            Ctrl.Focus();

            // SaveData must run before the comparisons below, because it builds RepeatDataLeave,
            // DataLeave and LeaveDate.
            SaveData();

            bool CanContinue = true;

            // Date_Changed !
            if (EnterDate != LeaveDate) DateChanged = true;

            // 
            if (RepeatDataEnter != RepeatDataLeave) // Repetition modifié
            {
                {
                    // A new row has no copies yet, so the confirmation is asked only when editing.
                    if (!Add)
                    {
                        // If the user refuses the deletion, CanContinue becomes false: nothing is
                        // inserted or posted and the dialog stays open.
                        if (Agenda.Repeat.Count(Id_Agenda) > 0)
                        {
                            if (MessageBox.Show("Les répétitions déjà enregistrées seront supprimées ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Agenda.Repeat.Delete(Id_Agenda);
                                RepeatChanged = true;
                            }
                            else CanContinue = false;
                        }
                    }
                    if (CanContinue)
                    {
                        // When repeating was switched off, the old copies have been deleted (if
                        // confirmed) and no new ones are made.
                        if (RepeatDataLeave.Active) // Repétition généré
                        {
                            // Every copy's date is computed from Dt_Date plus a running offset,
                            // not from the previous copy. This keeps month steps from drifting:
                            // from 31 Jan, one month gives 28 or 29 Feb and two months give 31
                            // Mar.
                            DateTime Dt_RepeatDate = DateTime_Date.Date;
                            DateTime Dt_Date = DateTime_Date.Date; 
                            // With no limit date, copies are generated up to five years after the
                            // event date.
                            DateTime Dt_Max = DateTime_Date.Date.AddYears(5); if (DateTime_Repeat_MaxDate.Value != DBNull.Value) Dt_Max = DateTime_Repeat_MaxDate.Date;

                            int Ns_AddDays = 0; // Nombre de jours à ajouter.
                            int Ns_AddMonths = 0;
                            //
                            {
                                // A progress window is shown while the copies are inserted. It is
                                // disposed after the inserts finish.
                                CommonForm.GaugeForm Frm_Gauge = new CommonForm.GaugeForm();
                                Frm_Gauge.Text = "Ajout de la série de répétition";
                                //
                                Frm_Gauge.Pan_Top.Visible = true;
                                Frm_Gauge.Lab_Info1.Visible = true;
                                Frm_Gauge.Lab_Info2.Visible = false;
                                Frm_Gauge.Pan_ProgressBar1.Visible = true;
                                Frm_Gauge.Pan_Middle.Visible = false;
                                Frm_Gauge.Pan_ProgressBar2.Visible = false;
                                Frm_Gauge.Lab_Info3.Visible = true;
                                Frm_Gauge.Lab_Info4.Visible = false;
                                //
                                Frm_Gauge.ProgressBar1.Minimum = 0;
                                // The bar's maximum is only an estimate from the series
                                // parameters. The increments below are guarded so that Value never
                                // goes above Maximum.
                                Frm_Gauge.ProgressBar1.Maximum = Agenda.Repeat.CountEstimation(Dt_Date, Dt_Max, Convert.ToInt32(Ed_Repeat_Value.Value), Cb_Repeat_Unit.SelectedIndex);
                                Frm_Gauge.ProgressBar1.Value = 0;
                                //
                                Frm_Gauge.Show();
                                Frm_Gauge.Refresh();
                                // DoEvents lets the progress window repaint between inserts, since
                                // the loop runs on the UI thread.
                                Application.DoEvents();

                                // Index 3 is the "date précise" entry of the unit list. It makes a
                                // single copy on the limit date instead of a series.
                                if (Cb_Repeat_Unit.SelectedIndex != 3)
                                {
                                    // The offset is added before the insert, so the event's own
                                    // date is never duplicated and the first copy falls one
                                    // interval later.
                                    while (Dt_RepeatDate <= Dt_Max)
                                    {
                                        if (Frm_Gauge.ProgressBar1.Value < Frm_Gauge.ProgressBar1.Maximum) Frm_Gauge.ProgressBar1.Value++;
                                        //
                                        Application.DoEvents();
                                        // The combo index is cast directly to the repeat unit
                                        // enum. Ed_Repeat_Value has a designer minimum of 1, so
                                        // the offset grows on every pass.
                                        switch ((Agenda.Types.RepeatUnit.Item)Cb_Repeat_Unit.SelectedIndex)
                                        {
                                            // For example, with a date of 10 Sept, a step of 2
                                            // weeks and a limit of 1 Oct: the offset becomes 14
                                            // and a copy is made on 24 Sept; the offset then
                                            // becomes 28, giving 8 Oct, which passes the limit and
                                            // stops the loop.
                                            case Agenda.Types.RepeatUnit.Item.Day: Ns_AddDays += Convert.ToInt32(Ed_Repeat_Value.Value); Dt_RepeatDate = Dt_Date.AddDays(Ns_AddDays); break;
                                            case Agenda.Types.RepeatUnit.Item.Week: Ns_AddDays += Convert.ToInt32(Ed_Repeat_Value.Value) * 7; Dt_RepeatDate = Dt_Date.AddDays(Ns_AddDays); break;
                                            case Agenda.Types.RepeatUnit.Item.Month: Ns_AddMonths += Convert.ToInt32(Ed_Repeat_Value.Value); Dt_RepeatDate = Dt_Date.AddMonths(Ns_AddMonths); break;
                                        }
                                        // A copy past the limit date is not made.
                                        if (Dt_RepeatDate > Dt_Max) break;

                                        // Each copy keeps the master's start and end hour and
                                        // minute on the new day, with seconds set to zero.
                                        DateTime Dt_Start = Convert.ToDateTime(Query_Enter.GetField("StartDate")); Dt_Start = new DateTime(Dt_RepeatDate.Year, Dt_RepeatDate.Month, Dt_RepeatDate.Day, Dt_Start.Hour, Dt_Start.Minute, 0, 0);
                                        DateTime Dt_End = Convert.ToDateTime(Query_Enter.GetField("EndDate")); Dt_End = new DateTime(Dt_RepeatDate.Year, Dt_RepeatDate.Month, Dt_RepeatDate.Day, Dt_End.Hour, Dt_End.Minute, 0, 0);
                                        // The alarm time of each copy is recomputed from its own
                                        // start, using the alarm settings as they are in the
                                        // controls.
                                        DateTime Dt_AddAlarm = Agenda.Alarm.GetAlarmDate(Dt_Start, Check_Alarm_AtTime.Checked, Convert.ToInt32(Ed_Alarm_BeforeTime_Value.Value), Cb_Alarm_BeforeTime_Unit.SelectedIndex);

                                        // Each copy points back to the master through Id_Event and
                                        // is stored with Repeat_Active 0, so it is not treated as
                                        // a series itself. Its Repeat_Date is set to its own
                                        // start. Title and comment go through
                                        // CommonLib.Strings.DoubleQuote before being placed in
                                        // single-quoted literals.
                                        Command.ExecuteNonQuery("INSERT INTO AGENDA (Id_File,Id_Event,Id_Category,StartDate,EndDate,Title,Comment,Priority,Alarm_Active,Alarm_AtTime,Alarm_Value,Alarm_Unit,Alarm_Date,Repeat_Active,Repeat_Date,Repeat_Value,Repeat_Unit,Locked,Add_Date,Mod_Date) VALUES (" + AppData.Id_File + ", " + Id_Agenda + ", " + Query_Enter.GetField("Id_Category") + ", '" + SQLite.Date.ConvertToString(Dt_Start) + "', '" + SQLite.Date.ConvertToString(Dt_End) + "', '" + CommonLib.Strings.DoubleQuote(Query_Enter.GetField("Title").ToString()) + "', '" + CommonLib.Strings.DoubleQuote(Query_Enter.GetField("Comment").ToString()) + "', " + Query_Enter.GetField("Priority") + ", " + Convert.ToInt32(Query_Enter.GetField("Alarm_Active")) + ", " + Convert.ToInt32(Query_Enter.GetField("Alarm_AtTime")) + ", " + Query_Enter.GetField("Alarm_Value") + ", " + Query_Enter.GetField("Alarm_Unit") + ", '" + SQLite.Date.ConvertToString(Dt_AddAlarm) + "', 0, '" + SQLite.Date.ConvertToString(Dt_Start) + "', " + Query_Enter.GetField("Repeat_Value") + ", " + Query_Enter.GetField("Repeat_Unit") + ", " + Convert.ToInt32(Query_Enter.GetField("Locked")) + ", datetime('now','localtime'), datetime('now','localtime'))");
                                        // This is set for each copy inserted. If no copy fits
                                        // before the limit, it stays as it was.
                                        RepeatChanged = true;
                                    }
                                }
                                else
                                {
                                    // The single copy falls on the limit date, or, when no limit
                                    // is set, on the five-year default from Dt_Max.
                                    Dt_RepeatDate = Dt_Max;
                                    if (Frm_Gauge.ProgressBar1.Value < Frm_Gauge.ProgressBar1.Maximum) Frm_Gauge.ProgressBar1.Value++;
                                    //
                                    Application.DoEvents();

                                    DateTime Dt_Start = Convert.ToDateTime(Query_Enter.GetField("StartDate")); Dt_Start = new DateTime(Dt_RepeatDate.Year, Dt_RepeatDate.Month, Dt_RepeatDate.Day, Dt_Start.Hour, Dt_Start.Minute, 0, 0);
                                    DateTime Dt_End = Convert.ToDateTime(Query_Enter.GetField("EndDate")); Dt_End = new DateTime(Dt_RepeatDate.Year, Dt_RepeatDate.Month, Dt_RepeatDate.Day, Dt_End.Hour, Dt_End.Minute, 0, 0);
                                    DateTime Dt_AddAlarm = Agenda.Alarm.GetAlarmDate(Dt_Start, Check_Alarm_AtTime.Checked, Convert.ToInt32(Ed_Alarm_BeforeTime_Value.Value), Cb_Alarm_BeforeTime_Unit.SelectedIndex);

                                    Command.ExecuteNonQuery("INSERT INTO AGENDA (Id_File,Id_Event,Id_Category,StartDate,EndDate,Title,Comment,Priority,Alarm_Active,Alarm_AtTime,Alarm_Value,Alarm_Unit,Alarm_Date,Repeat_Active,Repeat_Date,Repeat_Value,Repeat_Unit,Locked,Add_Date,Mod_Date) VALUES (" + AppData.Id_File + ", " + Id_Agenda + ", " + Query_Enter.GetField("Id_Category") + ", '" + SQLite.Date.ConvertToString(Dt_Start) + "', '" + SQLite.Date.ConvertToString(Dt_End) + "', '" + CommonLib.Strings.DoubleQuote(Query_Enter.GetField("Title").ToString()) + "', '" + CommonLib.Strings.DoubleQuote(Query_Enter.GetField("Comment").ToString()) + "', " + Query_Enter.GetField("Priority") + ", " + Convert.ToInt32(Query_Enter.GetField("Alarm_Active")) + ", " + Convert.ToInt32(Query_Enter.GetField("Alarm_AtTime")) + ", " + Query_Enter.GetField("Alarm_Value") + ", " + Query_Enter.GetField("Alarm_Unit") + ", '" + SQLite.Date.ConvertToString(Dt_AddAlarm) + "', 0, '" + SQLite.Date.ConvertToString(Dt_Start) + "', " + Query_Enter.GetField("Repeat_Value") + ", " + Query_Enter.GetField("Repeat_Unit") + ", " + Convert.ToInt32(Query_Enter.GetField("Locked")) + ", datetime('now','localtime'), datetime('now','localtime'))");
                                    RepeatChanged = true;
                                }

                                // The gauge form is disposed once all inserts are done.
                                Frm_Gauge.Dispose(); Frm_Gauge = null;
                            }
                        }
                    }
                }
            }
            else
            {
                // Repeat settings are unchanged here, so any existing copies are kept and may only
                // be updated.
                int Ns_Count = Agenda.Repeat.Count(Id_Agenda);
                if (Ns_Count > 0)
                {
                    // The series is updated only when some field differs between the enter and
                    // leave snapshots, and only after the user agrees.
                    if (DataEnter != DataLeave)
                    {
                        if (MessageBox.Show("Cette évènement est répété " + Ns_Count + " fois.\r\n\r\nSouhaitez-vous mettre à jour les " + Ns_Count + " évènements de la série ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Each copy keeps its own day, and its time of day is replaced by the
                            // new start and end times. A copy on 2010-09-24 08:30 with a new start
                            // of 09:15 becomes '2010-09-24 09:15'. The text fields, priority,
                            // category, alarm settings and lock are copied from the master row as
                            // SaveData left them.
                            Command.ExecuteNonQuery("UPDATE [AGENDA] SET " +
                                                    "StartDate=strftime('%Y', StartDate) || '-' || strftime('%m', StartDate) || '-' || strftime('%d', StartDate) || ' ' || '" + Time_Start.Hour.ToString("00") + ":" + Time_Start.Minute.ToString("00") + "' " +
                                                    ", EndDate=strftime('%Y', EndDate) || '-' || strftime('%m', EndDate) || '-' || strftime('%d', EndDate) || ' ' || '" + Time_End.Hour.ToString("00") + ":" + Time_End.Minute.ToString("00") + "' " +
                                                    ", Title='" + CommonLib.Strings.DoubleQuote(Query_Enter.GetField("Title").ToString()) + "'" +
                                                    ", Comment='" + CommonLib.Strings.DoubleQuote(Query_Enter.GetField("Comment").ToString()) + "'" +
                                                    ", Priority=" + Query_Enter.GetField("Priority") +
                                                    ", Id_Category=" + Query_Enter.GetField("Id_Category") +
                                                    ", Alarm_Active=" + Convert.ToInt32(Query_Enter.GetField("Alarm_Active")) + "" +
                                                    ", Alarm_AtTime=" + Convert.ToInt32(Query_Enter.GetField("Alarm_AtTime")) +
                                                    ", Alarm_Value=" + Query_Enter.GetField("Alarm_Value") +
                                                    ", Alarm_Unit=" + Query_Enter.GetField("Alarm_Unit") +
                                                    ", Locked=" + Convert.ToInt32(Query_Enter.GetField("Locked")) +
                                                    ", Mod_Date=datetime('now','localtime')" +
                                                    " WHERE Id_Event=" + Id_Agenda);



                            //
                            //
                            // Si c'est un évènement généré par répétition : conserver le temps de l'alarme initiale
                            // Si c'est un évènement initiale : conserver le temps de l'alarme initiale
                            Command.ExecuteNonQuery("UPDATE [AGENDA] SET Alarm_Date="
                                                + "datetime(" + "StartDate" + ",'" + Agenda.Alarm.GetSqliteArgToDecStartDate(Check_Alarm_AtTime.Checked, Convert.ToInt32(Ed_Alarm_BeforeTime_Value.Value), Cb_Alarm_BeforeTime_Unit.SelectedIndex) + "')"
                                                + " WHERE Id_Event=" + Id_Agenda);
                            //
                            RepeatChanged = true;
                        }
                    }
                }
            }

            // The master row is posted only here. When the user refused to delete the old copies,
            // the edits stay in Query_Enter and the dialog remains open.
            if (CanContinue)
            {
                Query_Enter.Post();
                // Setting an OK result closes the modal form, so Enter_FormClosing keeps a new row
                // instead of deleting it.
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region TOOLS

        #region ControlsState SaveData LoadData
        //
        // ControlsState
        //

        /// <summary>
        /// Mise à jour état enabled des Controls.
        /// </summary>
        private void ControlsState()
        {
            // Alarme.
            GroupBox_Alarm.Enabled = Check_Alarm.Checked;
            // The value and unit of the "before" alarm are editable only when that option is
            // chosen, not when the alarm is at the scheduled time.
            Ed_Alarm_BeforeTime_Value.Enabled = Check_Alarm_BeforeTime.Checked;
            Cb_Alarm_BeforeTime_Unit.Enabled = Check_Alarm_BeforeTime.Checked;
            // Répétition.
            GroupBox_Repeat.Enabled = Check_Repeat.Checked;

            // The title of the date field follows the unit choice. For "date précise" (index 3)
            // the field is the date of the copy; otherwise it is the end of the series.
            if (Cb_Repeat_Unit.SelectedIndex == 3) DateTime_Repeat_MaxDate.Title = "Date de répétition"; else DateTime_Repeat_MaxDate.Title = "Date limite (5 ans max.)";
        }

        //
        // Ed_TextChanged
        //

        /// <summary>
        /// Mise à jour état des Controls lors d'un changement.
        /// </summary>
        private void Ed_TextChanged(object sender, EventArgs e)
        {
            // Every checkbox, radio button, combo and numeric box in the dialog is wired here, so
            // any change refreshes the enabled state.
            ControlsState(); // Activer/désactiver lors du changement.
        }

        //
        // LoadData
        //

        /// <summary>
        /// Charger les données d'un enregistrement.
        /// </summary>
        private void LoadData()
        {
            // Date.
            if (Query_Enter.GetField("StartDate") != DBNull.Value) DateTime_Date.Value = Query_Enter.GetField("StartDate"); else DateTime_Date.Value = DateTime.Now.ToShortDateString();

            // Heures.
            if (Query_Enter.GetField("StartDate") != DBNull.Value)
            {
                // The start and end times are taken from the stored datetimes. Without a stored
                // value they fall back to the current clock time.
                Time_Start.Hour = Convert.ToDateTime(Query_Enter.GetField("StartDate")).Hour;
                Time_Start.Minute = Convert.ToDateTime(Query_Enter.GetField("StartDate")).Minute;
            }
            else
            {
                Time_Start.Hour = DateTime.Now.Hour;
                Time_Start.Minute = DateTime.Now.Minute;
            }

            //
            if (Query_Enter.GetField("EndDate") != DBNull.Value)
            {
                // For example, StartDate 08:30 and EndDate 10:00 give 510 and 600 in the minute
                // count the time pickers use, so the duration shows 90 minutes.
                Time_End.Hour = Convert.ToDateTime(Query_Enter.GetField("EndDate")).Hour;
                Time_End.Minute = Convert.ToDateTime(Query_Enter.GetField("EndDate")).Minute;
            }
            else
            {
                Time_End.Hour = DateTime.Now.Hour;
                Time_End.Minute = DateTime.Now.Minute;
            }

            //
            Time_Duration.Value = Time_End.Value - Time_Start.Value;
            
            // Titre
            Cb_Title.Text = Query_Enter.GetField("Title").ToString();

            // Commentaires.
            Ed_Comment.Text = Query_Enter.GetField("Comment").ToString();

            // Priorité.
            PriorityCtrl.Value= (Agenda.Priority.Item)Convert.ToInt32(Query_Enter.GetField("Priority"));

            // Catégorie.
            CateroryCtrl.Value = Convert.ToInt32(Query_Enter.GetField("Id_Category"));

            // Alarme
            Check_Alarm.Checked = Convert.ToBoolean(Query_Enter.GetField("Alarm_Active"));
            // Loading the alarm and repeat settings raises the change handlers, which call
            // ControlsState. The explicit call in Enter_Load still runs after every field is in
            // place.
            Check_Alarm_AtTime.Checked = Convert.ToBoolean(Query_Enter.GetField("Alarm_AtTime"));
            Ed_Alarm_BeforeTime_Value.Value = (decimal)Convert.ToInt32(Query_Enter.GetField("Alarm_Value"));
            // The stored unit is used directly as the combo index, so 0, 1 and 2 select minutes,
            // hours and days in the list order.
            Cb_Alarm_BeforeTime_Unit.SelectedIndex = Convert.ToInt32(Query_Enter.GetField("Alarm_Unit"));

            // Répéter
            Check_Repeat.Checked = Convert.ToBoolean(Query_Enter.GetField("Repeat_Active"));
            Ed_Repeat_Value.Value = (decimal)Convert.ToInt32(Query_Enter.GetField("Repeat_Value"));
            // The stored repeat unit is likewise a direct combo index: 0 days, 1 weeks, 2 months,
            // 3 specific date.
            Cb_Repeat_Unit.SelectedIndex = Convert.ToInt32(Query_Enter.GetField("Repeat_Unit"));
            DateTime_Repeat_MaxDate.Value = Query_Enter.GetField("Repeat_Date");

            // Verrouillé 
            Check_Locked.Checked = Convert.ToBoolean(Query_Enter.GetField("Locked"));

            // Misc01 à 12
            CustomFieldsPanel.FieldMisc01 = Query_Enter.GetField("Misc01").ToString();
            // The twelve custom fields are copied as text into the custom fields panel, and
            // SaveData writes them back from the same panel properties.
            CustomFieldsPanel.FieldMisc02 = Query_Enter.GetField("Misc02").ToString();
            CustomFieldsPanel.FieldMisc03 = Query_Enter.GetField("Misc03").ToString();
            CustomFieldsPanel.FieldMisc04 = Query_Enter.GetField("Misc04").ToString();
            CustomFieldsPanel.FieldMisc05 = Query_Enter.GetField("Misc05").ToString();
            CustomFieldsPanel.FieldMisc06 = Query_Enter.GetField("Misc06").ToString();
            CustomFieldsPanel.FieldMisc07 = Query_Enter.GetField("Misc07").ToString();
            CustomFieldsPanel.FieldMisc08 = Query_Enter.GetField("Misc08").ToString();
            CustomFieldsPanel.FieldMisc09 = Query_Enter.GetField("Misc09").ToString();
            CustomFieldsPanel.FieldMisc10 = Query_Enter.GetField("Misc10").ToString();
            CustomFieldsPanel.FieldMisc11 = Query_Enter.GetField("Misc11").ToString();
            CustomFieldsPanel.FieldMisc12 = Query_Enter.GetField("Misc12").ToString();

            // Enter_Data
            RepeatDataEnter = new Agenda.Repeat.Data(Check_Repeat.Checked, Convert.ToInt32(Ed_Repeat_Value.Value), Cb_Repeat_Unit.SelectedIndex,
                                                    (DateTime_Repeat_MaxDate.Value == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(DateTime_Repeat_MaxDate.Value));
            // The snapshots are taken from the controls after they are filled, not from the raw
            // fields, so the comparison on Ok sees the same conversions on both sides. An empty
            // limit date is recorded as DateTime.MinValue.
            DataEnter = new Agenda.Data.Struct(new Time(Time_Start.Value), new Time(Time_End.Value), Cb_Title.Text, Ed_Comment.Text, Convert.ToInt32(PriorityCtrl.Value), CateroryCtrl.Value, Check_Alarm.Checked, Check_Alarm_AtTime.Checked, Convert.ToInt32(Ed_Alarm_BeforeTime_Value.Value), Cb_Alarm_BeforeTime_Unit.SelectedIndex, Check_Repeat.Checked, Convert.ToInt32(Ed_Repeat_Value.Value), Cb_Repeat_Unit.SelectedIndex, (DateTime_Repeat_MaxDate.Value == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(DateTime_Repeat_MaxDate.Value), Check_Locked.Checked);
            // Keeps only the day of the date picker, for comparison with LeaveDate.
            EnterDate = new DateTime(Convert.ToDateTime(DateTime_Date.Value).Year, Convert.ToDateTime(DateTime_Date.Value).Month, Convert.ToDateTime(DateTime_Date.Value).Day, 0, 0, 0, 0);
        }

        //
        // SaveData
        //

        /// <summary>
        /// Sauvegarder les données de controles.
        /// </summary>
        private void SaveData()
        {
            {
                // The start and end share the day of the date picker and take their times from the
                // two pickers. An end earlier than the start is not corrected here, only by the
                // Leave handlers.
                DateTime Datetemp_Start = new DateTime(Convert.ToDateTime(DateTime_Date.Value).Year, Convert.ToDateTime(DateTime_Date.Value).Month, Convert.ToDateTime(DateTime_Date.Value).Day, Time_Start.Hour, Time_Start.Minute, 0, 0);
                Query_Enter.SetField("StartDate", Datetemp_Start);
                //
                DateTime Datetemp_End = new DateTime(Convert.ToDateTime(DateTime_Date.Value).Year, Convert.ToDateTime(DateTime_Date.Value).Month, Convert.ToDateTime(DateTime_Date.Value).Day, Time_End.Hour, Time_End.Minute, 0, 0);
                Query_Enter.SetField("EndDate", Datetemp_End);
            }
            //
            Query_Enter.SetField("Title", Cb_Title.Text);
            // Title and comment are saved as typed, including when they are empty.
            Query_Enter.SetField("Comment", Ed_Comment.Text);
            
            // Priority is stored as its integer value, and the category as the id from the
            // category control.
            Query_Enter.SetField("Priority", Convert.ToInt32(PriorityCtrl.Value));
            Query_Enter.SetField("Id_Category", CateroryCtrl.Value);

            Query_Enter.SetField("Alarm_Active", Check_Alarm.Checked);
            Query_Enter.SetField("Alarm_AtTime", Check_Alarm_AtTime.Checked);
            // The alarm fields are saved even when the alarm is off, so the user's choices are
            // kept for later.
            Query_Enter.SetField("Alarm_Value", Convert.ToInt32(Ed_Alarm_BeforeTime_Value.Value));
            // The combo index is saved directly as the unit, matching how LoadData reads it back.
            Query_Enter.SetField("Alarm_Unit", Cb_Alarm_BeforeTime_Unit.SelectedIndex);

            Query_Enter.SetField("Repeat_Active", Check_Repeat.Checked);
            Query_Enter.SetField("Repeat_Value", Convert.ToInt32(Ed_Repeat_Value.Value));
            Query_Enter.SetField("Repeat_Unit", Cb_Repeat_Unit.SelectedIndex);
            // The limit date may be DBNull when the picker is cleared, since that picker is
            // nullable.
            Query_Enter.SetField("Repeat_Date", DateTime_Repeat_MaxDate.Value);

            // The lock state is saved from the image checkbox.
            Query_Enter.SetField("Locked", Check_Locked.Checked);

            // Custom fields are saved back from the panel, one column per field.
            Query_Enter.SetField("Misc01", CustomFieldsPanel.FieldMisc01);
            Query_Enter.SetField("Misc02", CustomFieldsPanel.FieldMisc02);
            Query_Enter.SetField("Misc03", CustomFieldsPanel.FieldMisc03);
            Query_Enter.SetField("Misc04", CustomFieldsPanel.FieldMisc04);
            Query_Enter.SetField("Misc05", CustomFieldsPanel.FieldMisc05);
            Query_Enter.SetField("Misc06", CustomFieldsPanel.FieldMisc06);
            Query_Enter.SetField("Misc07", CustomFieldsPanel.FieldMisc07);
            Query_Enter.SetField("Misc08", CustomFieldsPanel.FieldMisc08);
            Query_Enter.SetField("Misc09", CustomFieldsPanel.FieldMisc09);
            Query_Enter.SetField("Misc10", CustomFieldsPanel.FieldMisc10);
            Query_Enter.SetField("Misc11", CustomFieldsPanel.FieldMisc11);
            Query_Enter.SetField("Misc12", CustomFieldsPanel.FieldMisc12);
            // Mod_Date is always refreshed, even when nothing else changed.
            Query_Enter.SetField("Mod_Date", DateTime.Now);


            // The alarm date is recomputed from the new start on every save, whether or not the
            // alarm is active.
            DateTime StartDate = new DateTime(Convert.ToDateTime(DateTime_Date.Value).Year, Convert.ToDateTime(DateTime_Date.Value).Month, Convert.ToDateTime(DateTime_Date.Value).Day, Time_Start.Hour, Time_Start.Minute, 0, 0);
            Query_Enter.SetField("Alarm_Date", Agenda.Alarm.GetAlarmDate(StartDate, Check_Alarm_AtTime.Checked, Convert.ToInt32(Ed_Alarm_BeforeTime_Value.Value), Cb_Alarm_BeforeTime_Unit.SelectedIndex));

            //
            RepeatDataLeave = new Agenda.Repeat.Data(Check_Repeat.Checked, Convert.ToInt32(Ed_Repeat_Value.Value), Cb_Repeat_Unit.SelectedIndex, (DateTime_Repeat_MaxDate.Value == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(DateTime_Repeat_MaxDate.Value));
            // DataLeave has the same field order as DataEnter, so the != test in Btn_Ok_Click
            // compares like with like.
            DataLeave = new Agenda.Data.Struct(new Time(Time_Start.Value), new Time(Time_End.Value), Cb_Title.Text, Ed_Comment.Text, Convert.ToInt32(PriorityCtrl.Value), CateroryCtrl.Value, Check_Alarm.Checked, Check_Alarm_AtTime.Checked, Convert.ToInt32(Ed_Alarm_BeforeTime_Value.Value), Cb_Alarm_BeforeTime_Unit.SelectedIndex, Check_Repeat.Checked, Convert.ToInt32(Ed_Repeat_Value.Value), Cb_Repeat_Unit.SelectedIndex, (DateTime_Repeat_MaxDate.Value == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(DateTime_Repeat_MaxDate.Value), Check_Locked.Checked);
            // Same day-only truncation as EnterDate, so only a change of day sets DateChanged.
            LeaveDate = new DateTime(Convert.ToDateTime(DateTime_Date.Value).Year, Convert.ToDateTime(DateTime_Date.Value).Month, Convert.ToDateTime(DateTime_Date.Value).Day, 0, 0, 0, 0);
        }

        #endregion

        ///////////////////////////////////////////////// HEURE

        //
        // Start
        //

        #region TIMEPICKER / TIMETEXTBOX
        /////////////////////////////////////////////////

        //
        // Leave
        //

        private void Time_Start_Leave(object sender, System.EventArgs e)
        {
            // The name check makes the handler act only when it was raised by Time_Start.
            Control Ctrl = sender as Control; if (Ctrl.Name == "Time_Start")
            {
                // Start is not allowed to pass end: a start of 10:00 (600) with an end of 8:30
                // (510) pushes the end to 600, and the duration becomes 0.
                if (Time_Start.Value > Time_End.Value) Time_End.Value = Time_Start.Value;
                // The duration is refreshed after the clamp so that it matches the corrected
                // times.
                RefreshDuration();
            }
        }

        /////
        ///// Value
        /////
        private void Time_Start_ValueChanged(object sender, MiscCtrl.TimeTextBox.CtrlEventArgs e)
        {
        }

        /////////////////////////////////////////////////END

        //
        // End
        //

        /////////////////////////////////////////////////

        //
        // Leave
        //

        private void Time_End_Leave(object sender, System.EventArgs e)
        {
            // The mirror of Time_Start_Leave: an end set before the start pulls the start back to
            // it.
            Control Ctrl = sender as Control; if (Ctrl.Name == "Time_End")
            {
                // For example, an end of 8:00 (480) with a start of 8:30 (510) sets the start to
                // 480, giving a duration of 0.
                if (Time_End.Value < Time_Start.Value) Time_Start.Value = Time_End.Value;
                RefreshDuration();
            }
        }

        /////
        ///// Value
        /////

        private void Time_End_ValueChanged(object sender, MiscCtrl.TimeTextBox.CtrlEventArgs e)
        {
        }

        /////////////////////////////////////////////////Duration

        //
        // RefreshDuration
        //

        private void RefreshDuration()
        {
            // This guard is cleared while Time_Duration_Change rewrites the times. A refresh
            // reached in between therefore leaves the typed duration untouched.
            if (CanRefreshDuration)
            {
                // The duration is end minus start in picker minutes: 600 - 510 gives 90.
                Time_Duration.Value = Time_End.Value - Time_Start.Value;
            }
        }

        //
        // Time_Duration_Change
        //

        private void Time_Duration_Change(object sender, TimeTextBox.CtrlEventArgs e)
        {
            // Typing a duration moves the end rather than the start. A start of 510 with a
            // duration of 90 gives an end of 600.
            CanRefreshDuration = false;
            Time_End.Value = Time_Start.Value + Time_Duration.Value;
            // In the minute count the pickers use (8:30 = 510), 1439 is 23:59. When the end lands
            // on that value, the start is recomputed as end minus duration, so that the typed
            // duration still holds between the two times.
            if (Time_End.Value == 1439) Time_Start.Value = Time_End.Value - Time_Duration.Value;
            // Refreshing is allowed again once both times have been written.
            CanRefreshDuration = true;
        }

        /////////////////////////////////////////////////



        private bool Loading = true;
        /// <summary>
        /// Cleared only inside Time_Duration_Change, and set back to true before that handler
        /// returns.
        /// </summary>
        private bool CanRefreshDuration = true;

        #endregion

        /// <summary>
        /// Locking disables all three tabs together, so no field, custom value or document can be
        /// edited while the event is locked.
        /// </summary>
        private void Check_Locked_Change(object sender, EventArgs e)
        {
            MainTab.Enabled                     = !Check_Locked.Checked;
            CustomTab.Enabled                   = !Check_Locked.Checked;
            DocumentTab.Enabled                 = !Check_Locked.Checked;
        }

        /// <summary>
        /// Keeps the limit date within five years of the event date and then refreshes the control
        /// states.
        /// </summary>
        private void DateTime_Repeat_MaxDate_ValueChanged(object sender, EventArgs e)
        {
            // A cleared (DBNull) limit is accepted as it is, and Btn_Ok_Click then falls back to
            // five years.
            if (DateTime_Repeat_MaxDate.Value != DBNull.Value)
            {
                DateTime Ds_Date = DateTime_Repeat_MaxDate.Date;
                DateTime Ds_Max = DateTime_Date.Date;
                Ds_Max = Ds_Max.AddYears(5);
                // One day of slack is allowed past the five-year mark. For an event on 10 Sept
                // 2010, a limit of 11 Sept 2015 passes, while 12 Sept 2015 is reset to 10 Sept
                // 2015 after a warning.
                if (Ds_Date > Ds_Max.AddDays(1))
                {
                    MessageBox.Show("La date limite ne peut exéder 5 ans !!", "Attention !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Setting the value here can raise this handler again, and the new value then
                    // passes the check.
                    DateTime_Repeat_MaxDate.Value = DateTime_Date.Date.AddYears(5);
                }
            }

            // Refreshing the states also updates the title of the limit date field to match the
            // selected unit.
            ControlsState();
        }

        #endregion

        #endregion
    }
}
